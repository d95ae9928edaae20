/*
 * Setting FilePath reads the CSV file through CsvReader and lists its column names in a checked
 * list, so the caller sets it before showing the form. OK requires at least one ticked column,
 * stores their positions as strings in Pass_Array, and closes with OK. Pass_Array stays empty
 * unless OK succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PBarcode.Csv;

namespace PBarcode.Controls
{
    /// <summary>
    /// Lets the user tick the columns of a CSV file to import. The first record of the file names the columns.
    /// </summary>
    public class Frm_Csv : Form
    {
        private string filePath;
        /// <summary>
        /// Empty until OK succeeds.
        /// </summary>
        private string[] pass_Array = new string[0];

        public Frm_Csv()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The path of the CSV file; setting it shows the path and lists the file's columns.
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set
            {
                this.filePath = value;
                this.lbl_file.Text = value;
                this.chk_columns.Items.Clear();
                // The whole table is read to get its column names; nothing here catches a failure,
                // so any exception from reading goes to the code that set the property.
                DataTable dataTable = new CsvReader(value).ReadToEnd(true, 1ul);
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    this.chk_columns.Items.Add(dataColumn.ColumnName);
                }
            }
        }

        /// <summary>
        /// The indexes of the ticked columns as strings, in ascending order ("0", "2").
        /// </summary>
        public string[] Pass_Array
        {
            get { return this.pass_Array; }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.chk_columns.CheckedIndices.Count == 0)
            {
                MessageBox.Show("Please select at least one column.", "Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            var list = new List<string>();
            // CheckedIndices comes in list order, which is the file's column order, so "0" is the
            // first column.
            foreach (int index in this.chk_columns.CheckedIndices)
            {
                list.Add(index.ToString());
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
            this.chk_columns = new CheckedListBox();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            this.lbl_file.AutoEllipsis = true;
            this.lbl_file.Location = new Point(12, 9);
            this.lbl_file.Name = "lbl_file";
            this.lbl_file.Size = new Size(310, 20);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Text = "Select the column(s) to import :";
            this.chk_columns.CheckOnClick = true;
            this.chk_columns.Location = new Point(12, 54);
            this.chk_columns.Name = "chk_columns";
            this.chk_columns.Size = new Size(310, 184);
            this.chk_columns.TabIndex = 0;
            this.btn_ok.Location = new Point(166, 248);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(75, 26);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "&OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(247, 248);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(75, 26);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(334, 286);
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chk_columns);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Csv";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import CSV";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lbl_file;
        private Label label1;
        private CheckedListBox chk_columns;
        private Button btn_ok;
        private Button btn_cancel;
    }
}
