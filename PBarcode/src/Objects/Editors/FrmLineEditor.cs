/*
 * Edits one line object in a modal form. The constructor builds the labelled controls, assigning
 * DrawSource copies the line's values into them, and OK copies them back, flags the Document as
 * changed and closes with DialogResult.OK. Nothing touches the line before OK is clicked.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static PBarcode.Objects.Editors.FormRows;

namespace PBarcode.Objects.Editors
{
    /// <summary>
    /// Properties of a line. OK writes the values back and marks the document dirty.
    /// </summary>
    public class FrmLineEditor : Form, IDrawObjectEditor
    {
        private DrawLine _DrawSource;
        private NumericUpDown nX1, nY1, nX2, nY2, nPenWidth;
        private ComboBox cStartCap, cEndCap, cStyle;
        private Button bColor;
        private CheckBox chkLock, chkPrint;

        public FrmLineEditor()
        {
            InitializeComponent();
        }

        public PBarcode.Core.Document Document { get; set; }

        public DrawObject DrawSource
        {
            get { return _DrawSource; }
            set
            {
                // The cast throws InvalidCastException for any object that is not a DrawLine. The
                // controls can be filled here because the constructor has already built them.
                _DrawSource = (DrawLine)value;
                Set(nX1, _DrawSource.StartPoint.X); Set(nY1, _DrawSource.StartPoint.Y);
                Set(nX2, _DrawSource.EndPoint.X); Set(nY2, _DrawSource.EndPoint.Y);
                Set(nPenWidth, _DrawSource.PenWidth);
                SetColor(bColor, _DrawSource.Color);
                cStartCap.SelectedItem = _DrawSource.Toplinecap;
                cEndCap.SelectedItem = _DrawSource.Endlinecap;
                cStyle.SelectedItem = _DrawSource.Linestyle;
                chkLock.Checked = _DrawSource.Islocked;
                chkPrint.Checked = _DrawSource.Printthisobject;
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Line Properties";
            nX1 = Row(this, 10, 10, "Start X (px):", Number(-10000, 10000));
            nY1 = Row(this, 10, 36, "Start Y (px):", Number(-10000, 10000));
            nX2 = Row(this, 10, 62, "End X (px):", Number(-10000, 10000));
            nY2 = Row(this, 10, 88, "End Y (px):", Number(-10000, 10000));
            nPenWidth = Row(this, 10, 114, "Width:", Number(1, 100));
            bColor = Row(this, 10, 140, "Colour:", ColorButton());
            // Custom caps need a cap object the line does not have; AnchorMask is not a cap.
            cStartCap = Row(this, 10, 166, "Start cap:", EnumList(typeof(LineCap), v => (LineCap)v < LineCap.AnchorMask));
            cEndCap = Row(this, 10, 192, "End cap:", EnumList(typeof(LineCap), v => (LineCap)v < LineCap.AnchorMask));
            cStyle = Row(this, 10, 218, "Line style:", EnumList(typeof(DashStyle), v => (DashStyle)v != DashStyle.Custom));
            chkLock = Row(this, 10, 244, "Locked:", new CheckBox());
            chkPrint = Row(this, 10, 270, "Print:", new CheckBox());
            Dialog(this, 270, 345, bOk_Click);
        }

        /// <summary>
        /// Requires Document and DrawSource to have been set, since both are dereferenced here. The
        /// unboxing casts of SelectedItem also need an entry chosen in each list.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            // The spinners' decimal values are cast to int, which drops any fractional part.
            _DrawSource.StartPoint = new Point((int)nX1.Value, (int)nY1.Value);
            _DrawSource.EndPoint = new Point((int)nX2.Value, (int)nY2.Value);
            _DrawSource.PenWidth = (int)nPenWidth.Value;
            _DrawSource.Color = ColorOf(bColor);
            _DrawSource.Toplinecap = (LineCap)cStartCap.SelectedItem;
            _DrawSource.Endlinecap = (LineCap)cEndCap.SelectedItem;
            _DrawSource.Linestyle = (DashStyle)cStyle.SelectedItem;
            _DrawSource.Islocked = chkLock.Checked;
            _DrawSource.Printthisobject = chkPrint.Checked;
            Document.SetDirtyFlag(true);
            DialogResult = DialogResult.OK;
        }
    }
}
