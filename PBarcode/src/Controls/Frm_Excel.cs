/*
 * Setting FilePath starts Excel, opens the workbook read-only, records each sheet's name and last
 * used column number, and quits Excel. It then selects the first sheet, which fills the column
 * list from A to that sheet's last column. OK requires a sheet and at least one ticked column,
 * puts the ticked letters in Pass_Array, and closes with OK. Sheet_Name and Pass_Array can be read
 * after the dialog returns, since Excel is no longer needed by then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode.Controls
{
    /// <summary>
    /// Lets the user pick a sheet of a workbook and tick the columns (by letter) to import. The workbook is read
    /// through Excel once, when FilePath is set.
    /// </summary>
    public class Frm_Excel : Form
    {
        private string filePath;
        private string[] pass_Array = new string[0];
        /// <summary>
        /// Sheet name to the 1-based number of its last used column, cleared whenever FilePath is
        /// set; the combo handler reads it to size the column list.
        /// </summary>
        private readonly Dictionary<string, int> lastColumns = new Dictionary<string, int>();

        public Frm_Excel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The path of the workbook; setting it shows the path and lists the workbook's sheets, each with the
        /// columns from A to the last one used.
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set
            {
                this.filePath = value;
                this.lbl_file.Text = value;
                this.cmb_sheet.Items.Clear();
                this.lastColumns.Clear();
                Microsoft.Office.Interop.Excel.Application application =
                    new Microsoft.Office.Interop.Excel.ApplicationClass();
                try
                {
                    // The third argument opens the workbook read-only.
                    Microsoft.Office.Interop.Excel.Workbook workbook = application.Workbooks.Open(value, 0, true, 5,
                        Type.Missing, Type.Missing, false, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "",
                        false, false, 0, false, false, false);
                    foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in workbook.Worksheets)
                    {
                        Microsoft.Office.Interop.Excel.Range usedRange = worksheet.UsedRange;
                        // A used range that starts at column 2 (B) and spans 3 columns gives 2 + 3
                        // - 1 = 4, so columns A to D are offered.
                        this.lastColumns[worksheet.Name] = usedRange.Column + usedRange.Columns.Count - 1;
                        this.cmb_sheet.Items.Add(worksheet.Name);
                    }
                }
                finally
                {
                    // Excel quits even when opening or reading fails; the exception then goes on
                    // to the code that set the property.
                    application.Quit();
                }
                if (this.cmb_sheet.Items.Count >= 1)
                {
                    // Selecting an item raises SelectedIndexChanged, which fills the columns; a
                    // workbook with no sheets leaves both lists empty.
                    this.cmb_sheet.SelectedIndex = 0;
                }
            }
        }

        /// <summary>The sheet picked.</summary>
        public string Sheet_Name
        {
            get { return this.cmb_sheet.Text; }
        }

        /// <summary>The letters of the ticked columns ("A", "C"), left to right.</summary>
        public string[] Pass_Array
        {
            get { return this.pass_Array; }
        }

        /// <summary>"A" for 1, "Z" for 26, "AA" for 27.</summary>
        private static string ColumnLetters(int column)
        {
            string letters = "";
            // For 28: (27 % 26) gives 'B' and the column becomes 27 / 26 = 1; then 0 % 26 gives
            // 'A' and the column becomes 0, so the result is "AB".
            for (; column > 0; column = (column - 1) / 26)
            {
                letters = (char) ('A' + (column - 1) % 26) + letters;
            }
            return letters;
        }

        private void cmb_sheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.chk_columns.Items.Clear();
            // Looks up the sheet by the combo's text, which matches the names stored as keys when
            // FilePath was set.
            for (int i = 1; i <= this.lastColumns[this.cmb_sheet.Text]; i++)
            {
                this.chk_columns.Items.Add(ColumnLetters(i));
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.cmb_sheet.Text == "")
            {
                MessageBox.Show("Please select a sheet.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.chk_columns.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select at least one column.", "Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            var list = new List<string>();
            // CheckedItems comes in list order, so the letters run left to right, as in the sheet.
            foreach (object item in this.chk_columns.CheckedItems)
            {
                list.Add(item.ToString());
            }
            this.pass_Array = list.ToArray();
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lbl_file = new Label();
            this.label1 = new Label();
            this.cmb_sheet = new ComboBox();
            this.label2 = new Label();
            this.chk_columns = new CheckedListBox();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            this.lbl_file.AutoEllipsis = true;
            this.lbl_file.Location = new Point(12, 9);
            this.lbl_file.Name = "lbl_file";
            this.lbl_file.Size = new Size(310, 20);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Text = "Sheet :";
            this.cmb_sheet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_sheet.Location = new Point(72, 34);
            this.cmb_sheet.Name = "cmb_sheet";
            this.cmb_sheet.Size = new Size(250, 21);
            this.cmb_sheet.TabIndex = 0;
            this.cmb_sheet.SelectedIndexChanged += new EventHandler(this.cmb_sheet_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 64);
            this.label2.Name = "label2";
            this.label2.Text = "Select the column(s) to import :";
            this.chk_columns.CheckOnClick = true;
            this.chk_columns.Location = new Point(12, 84);
            this.chk_columns.Name = "chk_columns";
            this.chk_columns.Size = new Size(310, 154);
            this.chk_columns.TabIndex = 1;
            this.btn_ok.Location = new Point(166, 248);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(75, 26);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "&OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(247, 248);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(75, 26);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(334, 286);
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_sheet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_columns);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Excel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import Excel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lbl_file;
        private Label label1;
        private ComboBox cmb_sheet;
        private Label label2;
        private CheckedListBox chk_columns;
        private Button btn_ok;
        private Button btn_cancel;
    }
}
