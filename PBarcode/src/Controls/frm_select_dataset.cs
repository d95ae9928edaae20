/*
 * Manages named data sets, each a plain text file with one value per line, kept in a DataSet
 * folder under the application's startup directory. The form has two panels: groupBox1 lists the
 * folder's files in a combo box so one can be opened or deleted, and groupBox2 shows the opened
 * file's lines in a grid where they can be edited, imported from text, CSV or Excel files,
 * generated as a series, exported, and saved back. Before saving or deleting, the form looks
 * through the documents the caller put in ListofDoc and refuses if any barcode or text item names
 * the data set. Each switch between panels resizes the form to the visible group box and
 * re-centres it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PBarcode.Core;
using PBarcode.Csv;
using PBarcode.Objects;

namespace PBarcode.Controls
{
    public class frm_select_dataset : Form
    {
        /// <summary>
        /// Backing field of Msg; nothing else in the form reads or sets it.
        /// </summary>
        private string message;
        /// <summary>
        /// Name of the data set last loaded into the grid. Save deletes the file under this name
        /// before writing the file named in textBox1, so a rename replaces the old file instead of
        /// leaving a second copy.
        /// </summary>
        private string previousname;
        /// <summary>
        /// Shared by both Document and Document1, so the two properties read and write one value.
        /// </summary>
        private Document _document;
        /// <summary>
        /// Documents checked by Save and Delete Data Set for references to a data set; it starts
        /// empty, so neither check blocks anything until the caller assigns a list.
        /// </summary>
        private List<Document> _documents = new List<Document>();
        private IContainer components = null;

        /// <summary>
        /// Opens the form straight into a read-only view of the named data set. It fills the combo,
        /// loads the file into the grid, then hides the selection panel and every editing button,
        /// leaving only Close.
        /// </summary>
        public frm_select_dataset(string datasetname)
        {
            this.InitializeComponent();
            // Sized to the selection panel first, with 30 pixels added to the height; the view
            // panel's size replaces it further down.
            this.Size = new Size(this.groupBox1.Size.Width, this.groupBox1.Size.Height + 30);
            // The folder is created on demand so GetFiles below has a directory to read on first
            // run.
            if (!Directory.Exists(Application.StartupPath + @"\DataSet"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\DataSet");
            }
            var directoryInfo = new DirectoryInfo(Application.StartupPath + @"\DataSet");
            // Every file in the folder becomes an item, whatever its extension, by bare file name;
            // later code rebuilds the full path by appending this name to the folder path.
            foreach (var file in directoryInfo.GetFiles())
            {
                this.cmb_dataset.Items.Add(file.Name);
            }
            if (this.cmb_dataset.Items.Count >= 1)
            {
                this.cmb_dataset.SelectedIndex = 0;
            }
            this.Centerform(this);
            // The path opened below is built from this combo text, copied through textBox1, so the
            // grid shows that file's lines.
            this.cmb_dataset.Text = datasetname;
            this.textBox1.Text = this.cmb_dataset.Text;
            this.previousname = this.cmb_dataset.Text;
            string text = Application.StartupPath + "\\DataSet\\" + this.textBox1.Text;
            // Each line becomes a row whose first cell is left empty; datagrid1_CellFormatting
            // paints the serial number into it at display time.
            this.datagrid1.Rows.Clear();
            var fileStream = File.OpenRead(text);
            var streamReader = new StreamReader(fileStream);
            while (streamReader.Peek() > 0)
            {
                // If this branch is taken the constructor returns here, and the panel switch and
                // resizing below do not run.
                if (streamReader.EndOfStream)
                {
                    return;
                }
                this.datagrid1.Rows.Add("", streamReader.ReadLine());
            }
            streamReader.Close();
            fileStream.Close();
            // View mode hides Save, Back, Import, Delete Row(s), Export and Create List and makes
            // the name box read-only, so the user can only look and close.
            this.groupBox1.Visible = false;
            this.groupBox2.Visible = true;
            this.textBox1.ReadOnly = true;
            this.button4.Visible = false;
            this.button5.Visible = false;
            this.button6.Visible = false;
            this.button7.Visible = false;
            this.button9.Visible = false;
            this.button10.Visible = false;
            this.Text = "View Data Set";
            // Centerform uses the form's current size, so the resize has to come before
            // re-centring.
            this.Size = new Size(this.groupBox2.Size.Width, this.groupBox2.Size.Height + 30);
            this.Centerform(this);
        }

        /// <summary>
        /// Plain get/set over message; the form itself never assigns it.
        /// </summary>
        public string Msg
        {
            get { return this.message; }
            set { this.message = value; }
        }

        /// <summary>
        /// Same backing field as Document1.
        /// </summary>
        public Document Document
        {
            get { return this._document; }
            set { this._document = value; }
        }

        /// <summary>
        /// Opens in selection mode: groupBox1 shows the folder's data sets and groupBox2 stays
        /// hidden until OK loads one.
        /// </summary>
        public frm_select_dataset()
        {
            this.InitializeComponent();
            this.groupBox1.Visible = true;
            this.groupBox2.Visible = false;
            this.Size = new Size(this.groupBox1.Size.Width, this.groupBox1.Size.Height + 30);
            if (!Directory.Exists(Application.StartupPath + @"\DataSet"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\DataSet");
            }
            var directoryInfo = new DirectoryInfo(Application.StartupPath + @"\DataSet");
            foreach (var file in directoryInfo.GetFiles())
            {
                this.cmb_dataset.Items.Add(file.Name);
            }
            // Pre-selecting the first item gives OK a name to load without the user touching the
            // combo.
            if (this.cmb_dataset.Items.Count >= 1)
            {
                this.cmb_dataset.SelectedIndex = 0;
            }
            this.Centerform(this);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancel on the selection panel closes the form without loading anything.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_select_dataset_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Assigned by the caller; Save and Delete Data Set walk every item of every document in
        /// it.
        /// </summary>
        public List<Document> ListofDoc
        {
            get { return this._documents; }
            set { this._documents = value; }
        }

        /// <summary>
        /// Same backing field as Document, so setting either property changes both.
        /// </summary>
        public Document Document1
        {
            get { return this._document; }
            set { this._document = value; }
        }

        /// <summary>
        /// OK on the selection panel: loads the chosen file into the grid and switches to the edit
        /// panel with the name box editable and all buttons shown. It records the loaded name in
        /// previousname so Save can tell a rename from a plain overwrite.
        /// </summary>
        public void button1_Click(object sender, EventArgs e)
        {
            // An empty folder gives an empty combo, so there is nothing to open.
            if (this.cmb_dataset.Items.Count == 0)
            {
                MessageBox.Show("Please create data set first.", "Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            if (this.cmb_dataset.Text == "")
            {
                MessageBox.Show("Please select data set name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The name box starts with the loaded name, so Save without editing it writes back
                // over the same file.
                this.textBox1.Text = this.cmb_dataset.Text;
                this.previousname = this.cmb_dataset.Text;
                string text = Application.StartupPath + "\\DataSet\\" + this.textBox1.Text;
                // Clearing first means reopening after Back replaces the grid's contents rather
                // than appending to them.
                this.datagrid1.Rows.Clear();
                var fileStream = File.OpenRead(text);
                var streamReader = new StreamReader(fileStream);
                while (streamReader.Peek() > 0)
                {
                    // Returning here would leave the panels unswitched; the switch below runs only
                    // when the loop ends normally.
                    if (streamReader.EndOfStream)
                    {
                        return;
                    }
                    this.datagrid1.Rows.Add("", streamReader.ReadLine());
                }
                streamReader.Close();
                fileStream.Close();
                this.groupBox1.Visible = false;
                this.groupBox2.Visible = true;
                this.Size = new Size(this.groupBox2.Size.Width, this.groupBox2.Size.Height + 30);
                this.Centerform(this);
            }
        }

        /// <summary>
        /// Returns line i1, counted from zero, of the named data set file, or "" when the file has
        /// fewer lines. For a file holding "A", "B", "C", i1 = 1 returns "B" and i1 = 5 returns "".
        /// </summary>
        private string Databyindex(int i1, string sheet1)
        {
            int num = 0;
            string text = Application.StartupPath + "\\DataSet\\" + sheet1;
            var fileStream = File.OpenRead(text);
            var streamReader = new StreamReader(fileStream);
            while (streamReader.Peek() > 0)
            {
                if (streamReader.EndOfStream)
                {
                    return "";
                }
                var result = streamReader.ReadLine();
                // num counts lines already read, so it equals i1 exactly when the wanted line has
                // just been read.
                if (num == i1)
                {
                    return result;
                }
                num++;
            }
            // Reached only when the file ran out before line i1.
            fileStream.Close();
            streamReader.Close();
            return "";
        }

        /// <summary>
        /// Places the form in the middle of the primary screen's working area using only its width
        /// and height. With a 1920×1040 working area and the 469×211 selection form, x = (1920 −
        /// 469) / 2 = 725 and y = (1040 − 211) / 2 = 414 after integer division.
        /// </summary>
        private void Centerform(Form f1)
        {
            int width = f1.Size.Width;
            int height = f1.Size.Height;
            var computer = new Microsoft.VisualBasic.Devices.Computer();
            int x = computer.Screen.WorkingArea.Width;
            int y = computer.Screen.WorkingArea.Height;
            x = (x - width)/2;
            y = (y - height)/2;
            f1.Location = new Point(x, y);
        }

        /// <summary>
        /// Close on the edit panel discards any unsaved grid edits.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save: checks the name and the first value, refuses if the data set is referenced by a
        /// document, handles a rename, then writes every grid value to the file and closes the
        /// form. Any exception is shown in a message box instead of escaping.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox1.Text.Trim() == "")
                {
                    MessageBox.Show("Data Set Name can't leave blank.", "Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    this.textBox1.Focus();
                }
                else if (this.datagrid1.Rows.Count == 1)
                {
                    MessageBox.Show("Please enter data set value.", "Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    this.datagrid1.Focus();
                }
                else if (string.IsNullOrEmpty(Convert.ToString(this.datagrid1.Rows[0].Cells[1].Value)))
                {
                    MessageBox.Show("Data Set First Value can't leave blank.", "Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                else if (this.datagrid1.Rows[0].Cells[1].Value.ToString().Trim() == "")
                {
                    MessageBox.Show("Data Set First Value can't leave blank.", "Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                else
                {
                    string filename = Application.StartupPath + "\\DataSet\\" + this.textBox1.Text;
                    // The in-use check compares against the combo text, the name the data set was
                    // loaded under, not the edited name in textBox1. Item types are told apart by
                    // comparing ToString with the full type name, which relies on those classes
                    // returning their type name from ToString.
                    foreach (Document document in this.ListofDoc)
                    {
                        foreach (DrawObject drawObject in document.Items)
                        {
                            if (drawObject.ToString() == "PBarcode.Objects.DrawBarCode")
                            {
                                var drawBarCode = (DrawBarCode) drawObject;
                                if (drawBarCode.Datasheet == this.cmb_dataset.Text)
                                {
                                    MessageBox.Show(
                                        "Selected data set with the same name is already in use with another sequence. ",
                                        "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            if (drawObject.ToString() == "PBarcode.Objects.DrawText")
                            {
                                var drawText = (DrawText) drawObject;
                                if (drawText.SelectedDataset == this.cmb_dataset.Text)
                                {
                                    MessageBox.Show(
                                        "Selected data set with the same name is already in use with another sequence. ",
                                        "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                        }
                    }
                    // When the loaded file still exists it is deleted before the new one is
                    // written. A rename to a name that already has a file is refused first. For
                    // previousname "A.txt" and a new name "B.txt" with no B.txt present, A.txt is
                    // deleted and B.txt created; with the name unchanged, the same file is deleted
                    // and recreated.
                    if (File.Exists(Application.StartupPath + "\\DataSet\\" + this.previousname))
                    {
                        if (this.previousname != this.textBox1.Text)
                        {
                            if (File.Exists(filename))
                            {
                                MessageBox.Show("Data Set already exist.", "Message", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                this.textBox1.Focus();
                                return;
                            }
                        }
                        File.Delete(Application.StartupPath + "\\DataSet\\" + this.previousname);
                    }
                    // File.Create overwrites any existing file of that name.
                    var fileStream = File.Create(filename);
                    var streamWriter = new StreamWriter(fileStream);
                    // The loop runs to Count − 1 and writes Rows[i − 1], so the trailing new-entry
                    // row is skipped: three values plus that row give Count 4, and rows 0, 1 and 2
                    // are written.
                    for (int i = 1; i < this.datagrid1.Rows.Count; i++)
                    {
                        string value = "";
                        try
                        {
                            value = this.datagrid1.Rows[i - 1].Cells[1].Value.ToString();
                        }
                        catch
                        {
                            value = "";
                        }
                        streamWriter.WriteLine(value);
                    }
                    // Closing the writer also closes the FileStream beneath it and flushes the
                    // buffered lines before the form closes.
                    streamWriter.Close();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Back: returns to the selection panel and re-reads the folder so the combo matches what
        /// is on disk. The grid is left as it is; the next OK clears it before loading.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.groupBox2.Visible = false;
            this.Size = new Size(this.groupBox1.Size.Width, this.groupBox1.Size.Height + 30);
            this.groupBox1.Visible = true;
            this.cmb_dataset.Items.Clear();
            var directoryInfo = new DirectoryInfo(Application.StartupPath + "\\DataSet");
            foreach (var file in directoryInfo.GetFiles())
            {
                this.cmb_dataset.Items.Add(file.Name);
            }
            if (this.cmb_dataset.Items.Count >= 1)
            {
                this.cmb_dataset.SelectedIndex = 0;
            }
            this.Centerform(this);
        }

        /// <summary>
        /// Import: adds values to the grid from a text, Excel or CSV file. When the grid already
        /// holds values the user chooses Yes to replace them, No to append, or Cancel to stop. The
        /// filter chosen in the dialog, not the file's extension, decides how the file is read.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.datagrid1.Rows.Count > 1)
                {
                    DialogResult dialogResult =
                        MessageBox.Show(
                            "Do you want to overwrite the List?\n\nClicking on ‘Yes’ will overwrite the existing list, Clicking on ‘No’ will append the new list to existing list in the panel. Click ‘Cancel’ to come out without performing any action.",
                            "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (dialogResult == DialogResult.Yes)
                    {
                        this.datagrid1.Rows.Clear();
                    }
                }
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Select file to open";
                openFileDialog.Filter =
                    "Text File(*.txt)|*.txt|Excel file(*.xlsx;*.xls;)|*.xlsx;*.xls|CSV File(*.csv)|*.csv";
                if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // FilterIndex is one-based and follows the filter string's order: 1 is text, 2 is
                // Excel, 3 is CSV.
                if (openFileDialog.FilterIndex == 1)
                {
                    this.panel2.BringToFront();
                    this.panel2.Visible = true;
                    // DoEvents lets the "Please Wait..." panel paint before the read blocks the UI
                    // thread.
                    Application.DoEvents();
                    var fileStream = File.OpenRead(openFileDialog.FileName);
                    var streamReader = new StreamReader(fileStream);
                    while (streamReader.Peek() > 0)
                    {
                        if (streamReader.EndOfStream)
                        {
                            return;
                        }
                        string text = streamReader.ReadLine();
                        // Empty lines are skipped here, unlike opening a data set, which keeps
                        // them as blank rows.
                        if (text != "")
                        {
                            this.datagrid1.Rows.Add("", text);
                        }
                    }
                    streamReader.Close();
                    this.panel2.SendToBack();
                    this.panel2.Visible = false;
                }
                // Frm_Csv supplies Pass_Array, the chosen column indices as decimal strings.
                // Columns are walked once in order and picked only advances on a match, so the
                // indices must be ascending: {"0","2"} takes column 0 then column 2, while
                // {"2","0"} takes only column 2. Each chosen column is appended whole before the
                // next starts.
                if (openFileDialog.FilterIndex == 3)
                {
                    Frm_Csv frm_Csv = new Frm_Csv();
                    frm_Csv.FilePath = openFileDialog.FileName;
                    if (frm_Csv.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    this.panel2.BringToFront();
                    this.panel2.Visible = true;
                    Application.DoEvents();
                    CsvReader csvReader = new CsvReader(openFileDialog.FileName);
                    DataTable dataTable = csvReader.ReadToEnd(true, 100000ul);
                    int columnIndex = 0;
                    int picked = 0;
                    foreach (DataColumn dataColumn in dataTable.Columns)
                    {
                        if (picked >= frm_Csv.Pass_Array.Length)
                        {
                            break;
                        }
                        if (frm_Csv.Pass_Array[picked] == columnIndex.ToString())
                        {
                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                this.datagrid1.Rows.Add("", dataRow[columnIndex].ToString());
                            }
                            picked++;
                        }
                        columnIndex++;
                    }
                    this.panel2.SendToBack();
                    this.panel2.Visible = false;
                }
                // Frm_Excel supplies Sheet_Name and Pass_Array, the column letters to read. The
                // workbook is opened through an Excel instance, and any failure while opening is
                // reported as a password or format problem.
                if (openFileDialog.FilterIndex == 2)
                {
                    Frm_Excel frm_Excel = new Frm_Excel();
                    frm_Excel.FilePath = openFileDialog.FileName;
                    if (frm_Excel.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    Microsoft.Office.Interop.Excel.Application application =
                        new Microsoft.Office.Interop.Excel.ApplicationClass();
                    Microsoft.Office.Interop.Excel.Workbook workbook;
                    try
                    {
                        workbook = application.Workbooks.Open(openFileDialog.FileName, 0, false, 5,
                            Type.Missing, Type.Missing, false,
                            Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "", false, false, 0, false,
                            false, false);
                    }
                    catch
                    {
                        MessageBox.Show(
                            "Selected file cannot be accessed due to incorrect password or file format is invalid.",
                            "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Every worksheet is visited, but only the one whose name equals Sheet_Name is
                    // read; the finally block disposes the COM enumerator even when reading
                    // returns early.
                    IEnumerator enumerator = workbook.Worksheets.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            var worksheet = (Microsoft.Office.Interop.Excel.Worksheet) enumerator.Current;
                            this.panel2.BringToFront();
                            this.panel2.Visible = true;
                            Application.DoEvents();
                            if (frm_Excel.Sheet_Name == worksheet.Name)
                            {
                                try
                                {
                                    // Each chosen column letter becomes a range of the sheet from row 1
                                    // to the last used row; for column "B" and data in rows 1-40 the
                                    // range is B1:B40.
                                    string lastRow = (worksheet.UsedRange.Row + worksheet.UsedRange.Rows.Count - 1).ToString();
                                    // Columns are appended in the order Frm_Excel returned them,
                                    // each one in full before the next.
                                    for (int i = 0; i < frm_Excel.Pass_Array.Length; i++)
                                    {
                                        string letter = frm_Excel.Pass_Array[i];
                                        Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(
                                            letter + "1", letter + lastRow);
                                        // Excel returns a one-based object[,] for a multi-cell
                                        // range, so the loops start at 1, and the value itself for a
                                        // single cell, put here at [1,1]. Empty cells come back null
                                        // and are skipped, which closes up gaps in the column.
                                        object value0 = range.get_Value(Missing.Value);
                                        var array = value0 as object[,] ?? new object[,] { { null, null }, { null, value0 } };
                                        // Both bounds are taken from the array itself, so the same
                                        // loops cover a multi-cell range and the single-cell array
                                        // built just above.
                                        long upperBound = array.GetUpperBound(0);
                                        long upperBound2 = array.GetUpperBound(1);
                                        for (long row = 1L; row <= upperBound; row += 1L)
                                        {
                                            for (long column = 1L; column <= upperBound2; column += 1L)
                                            {
                                                if (array[row, column] != null)
                                                {
                                                    this.datagrid1.Rows.Add("", array[row, column].ToString());
                                                }
                                            }
                                        }
                                    }
                                    this.panel2.SendToBack();
                                    this.panel2.Visible = false;
                                }
                                catch
                                {
                                    MessageBox.Show(
                                        "Either File is corrupted or selected file contains invalid characters.", "Message",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.panel2.SendToBack();
                                    this.panel2.Visible = false;
                                    application.Quit();
                                    application = null;
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        var disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                    // After the sheet loop the wait panel is hidden and the Excel instance is
                    // quit.
                    this.panel2.SendToBack();
                    this.panel2.Visible = false;
                    application.Quit();
                    application = null;
                }
            }
            catch (Exception ex)
            {
                // Hides the wait panel as well, since an exception can arrive while it is showing.
                this.panel2.SendToBack();
                this.panel2.Visible = false;
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Delete Row(s): with no row selected and at least one value present it removes the row
        /// holding the cursor; otherwise it removes each selected row except the last grid row, the
        /// new-entry row. Any exception from a removal is ignored by the empty catch.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.datagrid1.SelectedRows.Count == 0 && this.datagrid1.Rows.Count > 1)
                {
                    this.datagrid1.Rows.RemoveAt(this.datagrid1.CurrentRow.Index);
                }
                else
                {
                    foreach (DataGridViewRow dataGridViewRow in this.datagrid1.SelectedRows)
                    {
                        if (dataGridViewRow.Index != this.datagrid1.Rows.Count - 1)
                        {
                            this.datagrid1.Rows.Remove(dataGridViewRow);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Delete Data Set on the selection panel: after confirmation it refuses if any document
        /// item references the chosen name, otherwise deletes the file and refills the combo from
        /// the folder. Any exception shows "File Not Deleted." instead.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmb_dataset.Text != "" &&
                    MessageBox.Show("Are you sure want to delete selected data set?", "Message",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string text = Application.StartupPath + "\\DataSet\\" + this.cmb_dataset.Text;
                    if (File.Exists(text))
                    {
                        foreach (Document document in this.ListofDoc)
                        {
                            foreach (DrawObject drawObject in document.Items)
                            {
                                if (drawObject.ToString() == "PBarcode.Objects.DrawBarCode")
                                {
                                    var drawBarCode = (DrawBarCode) drawObject;
                                    if (drawBarCode.Datasheet == this.cmb_dataset.Text)
                                    {
                                        MessageBox.Show(
                                            "Selected data set can't be deleted because it is currently in use.",
                                            "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                if (drawObject.ToString() == "PBarcode.Objects.DrawText")
                                {
                                    var drawText = (DrawText) drawObject;
                                    if (drawText.SelectedDataset == this.cmb_dataset.Text)
                                    {
                                        MessageBox.Show(
                                            "Selected data set can't be deleted because it is currently in use.",
                                            "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                            }
                        }
                        File.Delete(text);
                    }
                    // The combo is rebuilt from disk and its first item reselected, so it never
                    // offers the deleted name.
                    this.cmb_dataset.Items.Clear();
                    var directoryInfo = new DirectoryInfo(Application.StartupPath + @"\DataSet");
                    foreach (var file in directoryInfo.GetFiles())
                    {
                        this.cmb_dataset.Items.Add(file.Name);
                    }
                    if (this.cmb_dataset.Items.Count >= 1)
                    {
                        this.cmb_dataset.SelectedIndex = 0;
                    }
                    MessageBox.Show("File Deleted Successfully.", "Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show("File Not Deleted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void datagrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Serial numbers are never stored: column 0 shows the row index plus one each time a cell
        /// is painted, so they renumber after deletions or imports; row index 4 shows "5". The last
        /// row, the new-entry row, is left blank.
        /// </summary>
        private void datagrid1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex != this.datagrid1.Rows.Count - 1)
            {
                e.Value = (e.RowIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Export: writes the grid's values to a text file directly, or to an Excel or CSV file
        /// through an Excel instance. Exceptions from either path are caught and dropped.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter =
                    "Text File(*.txt)|*.txt|Excel file(*.xlsx;*.xls;)|*.xlsx;*.xls|CSV File(*.csv)|*.csv";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        string text = saveFileDialog.FileName;
                        // ".txt" is appended unless the name already ends in "txt" in any case:
                        // "list" becomes "list.txt" and "list.TXT" is kept.
                        if (text.Substring(text.Length - 3, 3).ToUpper() != "TXT")
                        {
                            text += ".txt";
                        }
                        StreamWriter streamWriter = File.CreateText(text);
                        // Stops before the last row so the new-entry row is not written; a null
                        // cell is written as a blank line.
                        for (int i = 0; i < this.datagrid1.Rows.Count - 1; i++)
                        {
                            string value;
                            try
                            {
                                value = this.datagrid1.Rows[i].Cells[1].Value.ToString();
                            }
                            catch
                            {
                                value = "";
                            }
                            streamWriter.WriteLine(value);
                        }
                        streamWriter.Flush();
                        streamWriter.Close();
                        streamWriter = null;
                    }
                    else
                    {
                        // The CSV branch puts a bold "Data Set Value" header in A1 and values from
                        // row 2; the Excel branch puts values from row 1. Three values go to
                        // A2..A4 for CSV and A1..A3 for Excel.
                        try
                        {
                            Microsoft.Office.Interop.Excel.Application application =
                                new Microsoft.Office.Interop.Excel.ApplicationClass();
                            application.Visible = true;
                            Microsoft.Office.Interop.Excel._Workbook _Workbook = application.Workbooks.Add(Missing.Value);
                            var _Worksheet = (Microsoft.Office.Interop.Excel._Worksheet) _Workbook.ActiveSheet;
                            if (saveFileDialog.FilterIndex == 3)
                            {
                                _Worksheet.Cells[1, 1] = "Data Set Value";
                                _Worksheet.get_Range("A1", "A1").Font.Bold = true;
                                _Worksheet.get_Range("A1", "A1").VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                                for (int i = 0; i < this.datagrid1.Rows.Count - 1; i++)
                                {
                                    string value;
                                    try
                                    {
                                        value = this.datagrid1.Rows[i].Cells[1].Value.ToString();
                                    }
                                    catch
                                    {
                                        value = "";
                                    }
                                    _Worksheet.Cells[i + 2, 1] = value;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < this.datagrid1.Rows.Count - 1; i++)
                                {
                                    string value;
                                    try
                                    {
                                        value = this.datagrid1.Rows[i].Cells[1].Value.ToString();
                                    }
                                    catch
                                    {
                                        value = "";
                                    }
                                    _Worksheet.Cells[i + 1, 1] = value;
                                }
                            }
                            application.Visible = true;
                            // CSV is saved with the xlCSV format; the Excel branch passes Missing
                            // for the format, leaving the choice to Excel.
                            if (saveFileDialog.FilterIndex == 3)
                            {
                                _Workbook.SaveAs(saveFileDialog.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlCSV,
                                    Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value,
                                    Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                            }
                            else
                            {
                                _Workbook.SaveAs(saveFileDialog.FileName, Missing.Value, Missing.Value, Missing.Value,
                                    Missing.Value, Missing.Value,
                                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value,
                                    Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns one "0" per character of number, for use as a custom numeric format that pads to
        /// that width. "250" gives "000", so 7 formats as "007".
        /// </summary>
        private string Zero_Format(string number)
        {
            int i = 0;
            string text = "";
            for (i = 1; i <= number.Length; i++)
            {
                text += "0";
            }
            return text;
        }

        /// <summary>
        /// Returns the largest number with the given count of digits by summing 9 × 10^(i − 1): for
        /// 3 it adds 9 + 90 + 900 = 999. Zero or fewer digits give 0. At 10 digits the sum passes
        /// Int32.MaxValue and Convert.ToInt32 throws OverflowException.
        /// </summary>
        private int Nine_Format(int digits)
        {
            int i = 0;
            int result = 0;
            for (i = 1; i <= digits; i++)
            {
                result = Convert.ToInt32(result + Math.Pow(10.0, (double) (i - 1))*9.0);
            }
            return result;
        }

        /// <summary>
        /// Returns the smallest number with the given count of digits, 10^(digits − 1): 3 gives
        /// 100. One or fewer digits give 1.
        /// </summary>
        private int One_Format(int digits)
        {
            int i = 0;
            int result = 1;
            for (i = 2; i <= digits; i++)
            {
                result *= 10;
            }
            return result;
        }

        /// <summary>
        /// Create List: appends generated values chosen in FRM_SERIES, whose Indexed value picks
        /// the mode. Mode 0 adds a padded numeric range, mode 1 repeats Barvalue Barcount times,
        /// and mode 2 adds Barcount random numbers with the digit count BarLength. Cancel adds
        /// nothing.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            var formSeries = new FRM_SERIES();
            if (formSeries.ShowDialog() != DialogResult.Cancel)
            {
                if (formSeries.Indexed == 0)
                {
                    // The range is padded to the width of Endto. With Startfrom 8, Endto 12,
                    // Prefix "A" and an empty Suffix, Zero_Format("12") is "00" and the rows are
                    // A08, A09, A10, A11 and A12. A Startfrom above Endto adds no rows.
                    for (double value = formSeries.Startfrom; value <= (double) formSeries.Endto; value += 1.0)
                    {
                        string text = formSeries.Prefix + value.ToString(
                            this.Zero_Format(formSeries.Endto.ToString())) + formSeries.Suffix;
                        this.datagrid1.Rows.Add("", text);
                    }
                }
                if (formSeries.Indexed == 1)
                {
                    for (int i = 0; i < formSeries.Barcount; i++)
                    {
                        this.datagrid1.Rows.Add("", formSeries.Barvalue);
                    }
                }
                if (formSeries.Indexed == 2)
                {
                    // A BarLength of 10 or more makes Nine_Format throw before any row is added.
                    var random = new Random();
                    for (int i = 0; i < formSeries.Barcount; i++)
                    {
                        // Random.Next has an exclusive upper bound, so one is added: for BarLength 3
                        // the values fall in 100..999. Values are not made unique, so duplicates can
                        // occur.
                        string text =
                            formSeries.Prefix +
                            random.Next(this.One_Format(formSeries.BarLength), this.Nine_Format(formSeries.BarLength) + 1) +
                            formSeries.Suffix;
                        this.datagrid1.Rows.Add("", text);
                    }
                }
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so only base.Dispose has work to do here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels at the form's top-left, so they overlap and only visibility decides
        /// which one shows. The grid's Column2 sits at index 0 as the read-only "Serial No." column
        /// and Column1 at index 1 holds the values, which is why value code reads Cells[1]. The
        /// combo is a drop-down list, so names can only be picked, never typed.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var componentResourceManager = new ComponentResourceManager(typeof (frm_select_dataset));
            this.groupBox1 = new GroupBox();
            this.button8 = new Button();
            this.cmb_dataset = new ComboBox();
            this.label1 = new Label();
            this.button2 = new Button();
            this.button1 = new Button();
            this.groupBox2 = new GroupBox();
            this.button10 = new Button();
            this.button9 = new Button();
            this.button7 = new Button();
            this.button6 = new Button();
            this.button5 = new Button();
            this.button4 = new Button();
            this.button3 = new Button();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.datagrid1 = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.datagrid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.cmb_dataset);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new Point(11, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(469, 181);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            this.button8.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.button8.Location = new Point(15, 138);
            this.button8.Name = "button8";
            this.button8.Size = new Size(119, 26);
            this.button8.TabIndex = 4;
            this.button8.Text = "&Delete Data Set";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            this.cmb_dataset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_dataset.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.cmb_dataset.FormattingEnabled = true;
            this.cmb_dataset.Location = new Point(171, 69);
            this.cmb_dataset.Name = "cmb_dataset";
            this.cmb_dataset.Size = new Size(244, 22);
            this.cmb_dataset.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.label1.Location = new Point(65, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(107, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Select Data Set :";
            this.button2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.button2.Location = new Point(335, 138);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 26);
            this.button2.TabIndex = 1;
            this.button2.Text = "&Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.button1.Location = new Point(245, 138);
            this.button1.Name = "button1";
            this.button1.Size = new Size(84, 26);
            this.button1.TabIndex = 0;
            this.button1.Text = "&OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Controls.Add(this.button9);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.datagrid1);
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(696, 478);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.button10.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.button10.Location = new Point(178, 440);
            this.button10.Name = "button10";
            this.button10.Size = new Size(89, 29);
            this.button10.TabIndex = 4;
            this.button10.Text = "Create List";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new EventHandler(this.button10_Click);
            this.button9.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.button9.Location = new Point(267, 440);
            this.button9.Name = "button9";
            this.button9.Size = new Size(89, 29);
            this.button9.TabIndex = 5;
            this.button9.Text = "Export";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            this.button7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.button7.Location = new Point(356, 440);
            this.button7.Name = "button7";
            this.button7.Size = new Size(112, 29);
            this.button7.TabIndex = 6;
            this.button7.Text = "Delete Row(s)";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            this.button6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.button6.Location = new Point(89, 440);
            this.button6.Name = "button6";
            this.button6.Size = new Size(89, 29);
            this.button6.TabIndex = 3;
            this.button6.Text = "Import";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button5.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.button5.Location = new Point(11, 440);
            this.button5.Name = "button5";
            this.button5.Size = new Size(78, 29);
            this.button5.TabIndex = 2;
            this.button5.Text = "&Back";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            this.button4.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.button4.Location = new Point(508, 440);
            this.button4.Name = "button4";
            this.button4.Size = new Size(83, 29);
            this.button4.TabIndex = 7;
            this.button4.Text = "&Save";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button3.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.button3.Location = new Point(591, 440);
            this.button3.Name = "button3";
            this.button3.Size = new Size(90, 29);
            this.button3.TabIndex = 8;
            this.button3.Text = "&Close";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.textBox1.BackColor = Color.White;
            this.textBox1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.textBox1.Location = new Point(130, 41);
            this.textBox1.MaxLength = 190;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(424, 22);
            this.textBox1.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label2.Location = new Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(119, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data Set Name :";
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.datagrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.datagrid1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.datagrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.datagrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrid1.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column2,
                this.Column1
            });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.datagrid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.datagrid1.Location = new Point(11, 67);
            this.datagrid1.Name = "datagrid1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.datagrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.datagrid1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.datagrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.datagrid1.Size = new Size(670, 367);
            this.datagrid1.TabIndex = 1;
            this.datagrid1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.datagrid1_CellFormatting);
            this.datagrid1.CellContentClick += new DataGridViewCellEventHandler(this.datagrid1_CellContentClick);
            dataGridViewCellStyle5.BackColor = Color.FromArgb(224, 224, 224);
            this.Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "Serial No.";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.HeaderText = "Data Set Value";
            this.Column1.MaxInputLength = 1000;
            this.Column1.Name = "Column1";
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 500;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new Point(181, 181);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(334, 112);
            this.panel2.TabIndex = 10;
            this.panel2.Visible = false;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Times New Roman", 21.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(334, 112);
            this.label3.TabIndex = 0;
            this.label3.Text = "Please Wait...";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(696, 475);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon) (componentResourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_select_dataset";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Manage Data Set";
            this.Load += new EventHandler(this.frm_select_dataset_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.datagrid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private Button button2;
        private Button button1;
        private Label label1;
        /// <summary>
        /// Holds bare file names from the DataSet folder; its text is the name checked against
        /// document items.
        /// </summary>
        private ComboBox cmb_dataset;
        private GroupBox groupBox2;
        /// <summary>
        /// Its last row is the empty new-entry row, which is why loops stop at Count − 1 and a
        /// count of 1 means no values.
        /// </summary>
        private DataGridView datagrid1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private Button button3;
        private Button button4;
        private Label label2;
        /// <summary>
        /// The name Save writes under; read-only in view mode.
        /// </summary>
        private TextBox textBox1;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private Button button9;
        private Button button10;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// The "Please Wait..." overlay, shown and brought to the front during imports and hidden
        /// again afterwards.
        /// </summary>
        private Panel panel2;
        private Label label3;
    }
}
