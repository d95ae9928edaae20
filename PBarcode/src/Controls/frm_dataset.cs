/*
 * Dialog that checks a data set name and its values and writes them as a new text file, one value
 * per line. It refuses an empty name, a name with invalid file-name characters, an empty first
 * value or an existing file. Save sets DialogResult only after the write, so the caller sees OK
 * only once the file is on disk.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PBarcode.Controls
{
    /// <summary>
    /// Creates a data set: a name and a list of values, one per line, saved as the text file DataSet\&lt;name&gt;
    /// beside the program (the folder the data set manager reads).
    /// </summary>
    public class frm_dataset : Form
    {
        public frm_dataset()
        {
            this.InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = this.txt_name.Text.Trim();
            // Trailing line breaks are trimmed before splitting so a final Enter adds no blank
            // value: "a\r\nb\r\n" gives {"a","b"}. Blank lines in the middle are kept as empty
            // values.
            string[] lines = this.txt_values.Text.TrimEnd('\r', '\n').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            if (name == "")
            {
                MessageBox.Show("Data Set Name can't leave blank.", "Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                this.txt_name.Focus();
                return;
            }
            // The name becomes the file name itself, so any character listed by
            // Path.GetInvalidFileNameChars is refused.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOf('\\') >= 0)
            {
                MessageBox.Show("Data Set Name can't contain any of these characters: \\ / : * ? \" < > |",
                    "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_name.Focus();
                return;
            }
            // Only the first line is tested. "\n\nabc" splits to {"", "", "abc"} and is refused,
            // while text followed by blank lines passes.
            if (lines[0].Trim() == "")
            {
                MessageBox.Show("Please enter data set value.", "Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                this.txt_values.Focus();
                return;
            }
            string folder = Path.Combine(Application.StartupPath, "DataSet");
            string path = Path.Combine(folder, name);
            // An existing file is never overwritten; the user must pick another name.
            if (File.Exists(path))
            {
                MessageBox.Show("Data Set already exist.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_name.Focus();
                return;
            }
            // CreateDirectory does nothing when the folder already exists, so the first data set
            // also creates the folder.
            Directory.CreateDirectory(folder);
            File.WriteAllLines(path, lines);
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_name = new TextBox();
            this.label2 = new Label();
            this.txt_values = new TextBox();
            this.btn_save = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Data Set Name :";
            this.txt_name.Location = new Point(120, 12);
            this.txt_name.MaxLength = 190;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new Size(262, 20);
            this.txt_name.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Values (one per line) :";
            this.txt_values.AcceptsReturn = true;
            this.txt_values.Location = new Point(12, 62);
            this.txt_values.Multiline = true;
            this.txt_values.Name = "txt_values";
            this.txt_values.ScrollBars = ScrollBars.Vertical;
            this.txt_values.Size = new Size(370, 250);
            this.txt_values.TabIndex = 1;
            this.btn_save.Location = new Point(226, 322);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(75, 26);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "&Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(307, 322);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(75, 26);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(394, 360);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_values);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_dataset";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Create Data Set";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txt_name;
        private Label label2;
        private TextBox txt_values;
        private Button btn_save;
        private Button btn_cancel;
    }
}
