using System;
using System.Windows.Forms;
using PBarcode.Core;
using static PBarcode.Objects.Editors.FormRows;

namespace PBarcode.Objects.Editors
{
    /// <summary>
    /// Label properties: name, panel size in millimetres, the rows and columns in which the panels
    /// lie on the card, the number of panels, their layout, the panel shape and the password. OK
    /// writes them to the Document and marks it dirty when anything but the password changed
    /// (callers check that).
    /// </summary>
    public class FrmDocumentPropertiesEditor : Form
    {
        private Document _Document;
        private TextBox tName, tPassword;
        private NumericUpDown nWidth, nHeight, nRows, nColumns;
        private ComboBox cPanels, cLayout, cShape;

        public FrmDocumentPropertiesEditor()
        {
            InitializeComponent();
        }

        public Document Document
        {
            get { return _Document; }
            set
            {
                _Document = value;
                tName.Text = _Document.Name;
                Set(nWidth, _Document.Width);
                Set(nHeight, _Document.Height);
                Set(nRows, _Document.NumberOfRows);
                Set(nColumns, _Document.NumberOfColumns);
                cPanels.SelectedItem = _Document.NumbersOfFloting;
                cLayout.SelectedItem = _Document.DocumentPrintMode;
                cShape.SelectedIndex = _Document.Imageindex;
                tPassword.Text = _Document.Password;
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Label Properties";
            tName = Row(this, 10, 10, "Name:", new TextBox { Width = 120 });
            nWidth = Row(this, 10, 36, "Width (mm):", Number(1, 2000));
            nHeight = Row(this, 10, 62, "Height (mm):", Number(1, 2000));
            nRows = Row(this, 10, 88, "Rows:", Number(1, 100));
            nColumns = Row(this, 10, 114, "Columns:", Number(1, 100));
            cPanels = Row(this, 10, 140, "Panels:", EnumList(typeof(FlotingNumbers)));
            cLayout = Row(this, 10, 166, "Panel layout:", EnumList(typeof(FillPrintMode)));
            cShape = Row(this, 10, 192, "Panel shape:", List("Rectangle", "Rounded rectangle", "Ellipse", "Ring"));
            tPassword = Row(this, 10, 218, "Password:", new TextBox { Width = 120, UseSystemPasswordChar = true });
            cPanels.SelectionChangeCommitted += Panels_Changed;
            cLayout.SelectionChangeCommitted += Panels_Changed;
            Dialog(this, 270, 295, bOk_Click);
        }

        /// <summary>
        /// Print and export fill the card's rows and columns with the panels, so a new choice of
        /// panels or layout sets the grid that holds them: two panels lie one above the other when
        /// horizontal (the back turned over the front), side by side when vertical.
        /// </summary>
        private void Panels_Changed(object sender, EventArgs e)
        {
            FlotingNumbers panels = (FlotingNumbers)cPanels.SelectedItem;
            bool horizontal = (FillPrintMode)cLayout.SelectedItem == FillPrintMode.Horizontal;
            Set(nRows, panels == FlotingNumbers.One || (panels == FlotingNumbers.Two && !horizontal) ? 1 : 2);
            Set(nColumns, panels == FlotingNumbers.One || (panels == FlotingNumbers.Two && horizontal) ? 1 : 2);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            bool changed = _Document.Name != tName.Text || _Document.Width != (int)nWidth.Value
                || _Document.Height != (int)nHeight.Value || _Document.NumberOfRows != (int)nRows.Value
                || _Document.NumberOfColumns != (int)nColumns.Value
                || _Document.NumbersOfFloting != (FlotingNumbers)cPanels.SelectedItem
                || _Document.DocumentPrintMode != (FillPrintMode)cLayout.SelectedItem
                || _Document.Imageindex != cShape.SelectedIndex;
            _Document.Name = tName.Text;
            _Document.Width = (int)nWidth.Value;
            _Document.Height = (int)nHeight.Value;
            _Document.NumberOfRows = (int)nRows.Value;
            _Document.NumberOfColumns = (int)nColumns.Value;
            _Document.NumbersOfFloting = (FlotingNumbers)cPanels.SelectedItem;
            _Document.DocumentPrintMode = (FillPrintMode)cLayout.SelectedItem;
            _Document.Imageindex = cShape.SelectedIndex;
            _Document.Password = tPassword.Text;
            if (changed) _Document.SetDirtyFlag(true);
            DialogResult = DialogResult.OK;
        }
    }
}
