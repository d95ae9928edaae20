/*
 * Collects the parameters for generating a list and leaves building the values to the caller. The
 * combo's index picks the kind, and the change handler enables only the boxes that kind uses. OK
 * checks only those boxes, stores the parsed numbers in the private fields, and closes the form
 * with OK. Text values come straight from the boxes, while the numeric getters return the fields
 * and mean something only after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode.Controls
{
    /// <summary>
    /// Asks how to generate a list: a counter (prefix, start, end, suffix), one value repeated a number of times,
    /// or a number of random numbers of a given length (with prefix and suffix). The caller builds the values.
    /// </summary>
    public class FRM_SERIES : Form
    {
        /// <summary>
        /// Written only by btn_ok_Click, and only for the kinds that use them; otherwise they stay
        /// 0 or keep a value from an earlier OK.
        /// </summary>
        private int startfrom;
        private int endto;
        private int barcount;
        private int barLength;

        public FRM_SERIES()
        {
            this.InitializeComponent();
            // InitializeComponent has already subscribed the change handler, so moving from -1 to
            // 0 runs it and the boxes start enabled for a counter.
            this.cmb_type.SelectedIndex = 0;
        }

        /// <summary>0 counter, 1 one value repeated, 2 random numbers.</summary>
        public int Indexed
        {
            get { return this.cmb_type.SelectedIndex; }
        }

        public int Startfrom
        {
            get { return this.startfrom; }
        }

        public int Endto
        {
            get { return this.endto; }
        }

        public string Prefix
        {
            get { return this.txt_prefix.Text; }
        }

        public string Suffix
        {
            get { return this.txt_suffix.Text; }
        }

        /// <summary>How many values to repeat or draw.</summary>
        public int Barcount
        {
            get { return this.barcount; }
        }

        /// <summary>The value to repeat.</summary>
        public string Barvalue
        {
            get { return this.txt_value.Text; }
        }

        /// <summary>The number of digits of each random number.</summary>
        public int BarLength
        {
            get { return this.barLength; }
        }

        /// <summary>
        /// Shows the boxes the chosen kind of list uses: prefix and suffix for counter and random, start and end
        /// for the counter, the value for repeat, the count for repeat and random, the length for random.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int kind = this.cmb_type.SelectedIndex;
            // For kind 2 (random numbers), prefix, suffix, count and length are enabled, while
            // start, end and value are disabled.
            this.txt_prefix.Enabled = this.txt_suffix.Enabled = kind != 1;
            this.txt_start.Enabled = this.txt_end.Enabled = kind == 0;
            this.txt_value.Enabled = kind == 1;
            this.txt_count.Enabled = kind != 0;
            this.txt_length.Enabled = kind == 2;
        }

        /// <summary>
        /// Reads a whole number of at least min from the box; otherwise tells the user and focuses the box.
        /// </summary>
        private bool ReadNumber(TextBox box, string name, int min, int max, out int value)
        {
            // Surrounding spaces are trimmed, and decimals or numbers outside the int range fail
            // the parse; both bounds are inclusive.
            if (!int.TryParse(box.Text.Trim(), out value) || value < min || value > max)
            {
                // For example: "Count must be a whole number from 1 to 1000000."
                MessageBox.Show(name + " must be a whole number from " + min + " to " + max + ".", "Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                box.Focus();
                return false;
            }
            return true;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.Indexed == 0)
            {
                // The short-circuit reads End only after Start passes, so at most one message
                // appears.
                if (!this.ReadNumber(this.txt_start, "Start from", 0, int.MaxValue - 1, out this.startfrom) ||
                    !this.ReadNumber(this.txt_end, "End to", 0, int.MaxValue - 1, out this.endto))
                {
                    return;
                }
            }
            // Any non-empty text passes, spaces included.
            if (this.Indexed == 1 && this.txt_value.Text == "")
            {
                MessageBox.Show("Please enter the value to repeat.", "Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                this.txt_value.Focus();
                return;
            }
            if (this.Indexed != 0 && !this.ReadNumber(this.txt_count, "Count", 1, 1000000, out this.barcount))
            {
                return;
            }
            // Nine digits at most, so the largest such number, 999999999, is below int.MaxValue.
            if (this.Indexed == 2 && !this.ReadNumber(this.txt_length, "Length", 1, 9, out this.barLength))
            {
                return;
            }
            // Setting DialogResult closes the modal form and gives the caller OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The loop places each label and box on rows 30 pixels apart and gives the boxes tab order
        /// 0 to 7, ahead of OK (8) and Cancel (9).
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmb_type = new ComboBox();
            this.label2 = new Label();
            this.txt_prefix = new TextBox();
            this.label3 = new Label();
            this.txt_start = new TextBox();
            this.label4 = new Label();
            this.txt_end = new TextBox();
            this.label5 = new Label();
            this.txt_suffix = new TextBox();
            this.label6 = new Label();
            this.txt_value = new TextBox();
            this.label7 = new Label();
            this.txt_count = new TextBox();
            this.label8 = new Label();
            this.txt_length = new TextBox();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
                this.label7, this.label8 };
            string[] texts = { "List type :", "Prefix :", "Start from :", "End to :", "Suffix :", "Value :",
                "Count :", "Length (digits) :" };
            Control[] boxes = { this.cmb_type, this.txt_prefix, this.txt_start, this.txt_end, this.txt_suffix,
                this.txt_value, this.txt_count, this.txt_length };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12, 15 + i * 30);
                labels[i].Name = "label" + (i + 1);
                labels[i].Text = texts[i];
                boxes[i].Location = new Point(120, 12 + i * 30);
                boxes[i].Size = new Size(200, 21);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.cmb_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_type.Items.AddRange(new object[] { "Counter", "Repeat a value", "Random numbers" });
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.SelectedIndexChanged += new EventHandler(this.cmb_type_SelectedIndexChanged);
            this.txt_prefix.Name = "txt_prefix";
            this.txt_start.Name = "txt_start";
            this.txt_start.Text = "1";
            this.txt_end.Name = "txt_end";
            this.txt_end.Text = "100";
            this.txt_suffix.Name = "txt_suffix";
            this.txt_value.Name = "txt_value";
            this.txt_count.Name = "txt_count";
            this.txt_count.Text = "10";
            this.txt_length.Name = "txt_length";
            this.txt_length.Text = "6";
            this.btn_ok.Location = new Point(164, 258);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(75, 26);
            this.btn_ok.TabIndex = 8;
            this.btn_ok.Text = "&OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(245, 258);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(75, 26);
            this.btn_cancel.TabIndex = 9;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(334, 296);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_SERIES";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Create List";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private ComboBox cmb_type;
        private TextBox txt_prefix;
        private TextBox txt_start;
        private TextBox txt_end;
        private TextBox txt_suffix;
        private TextBox txt_value;
        private TextBox txt_count;
        private TextBox txt_length;
        private Button btn_ok;
        private Button btn_cancel;
    }
}
