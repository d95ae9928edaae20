/*
 * Two-way binding between one DrawStar and a grid of input rows built by the FormRows helpers: the
 * DrawSource setter copies each star property into its control, and bOk_Click reads the same
 * controls back in the same pairing. InitializeComponent, run by the constructor, must create the
 * controls before DrawSource is set, because the setter writes straight into them. Document must
 * also be set before OK is pressed, since the handler calls it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static PBarcode.Objects.Editors.FormRows;

namespace PBarcode.Objects.Editors
{
    /// <summary>
    /// Properties of a star. OK writes the values back and marks the document dirty.
    /// </summary>
    public class frm_star : Form, IDrawObjectEditor
    {
        /// <summary>
        /// The star being edited. OK writes into this same object, so closing without OK leaves the
        /// star unchanged.
        /// </summary>
        private DrawStar _DrawSource;
        private NumericUpDown nX, nY, nWidth, nHeight, nPenWidth, nAngle, nTransparancy, nRotate;
        private ComboBox cFill, cHatch, cBorder;
        private Button bColor, bBColor, bStart, bEnd, bPen, bBack;
        private CheckBox chkNoBorder, chkLock, chkPrint;

        public frm_star()
        {
            InitializeComponent();
        }

        public PBarcode.Core.Document Document { get; set; }

        public DrawObject DrawSource
        {
            get { return _DrawSource; }
            set
            {
                // The cast throws InvalidCastException for anything but a DrawStar. A null passes
                // the cast and then fails on the next line.
                _DrawSource = (DrawStar)value;
                Rectangle r = _DrawSource.Rectangle;
                Set(nX, r.X); Set(nY, r.Y); Set(nWidth, r.Width); Set(nHeight, r.Height);
                Set(nPenWidth, _DrawSource.PenWidth);
                Set(nAngle, _DrawSource.Angle);
                Set(nTransparancy, _DrawSource.Transparancy);
                Set(nRotate, _DrawSource.RotateInAngle);
                // The fill list holds "Solid" twice, so indices 0 and 1 both read Solid and index
                // 3 is Hatch. A value outside 0-3 makes ComboBox throw
                // ArgumentOutOfRangeException.
                cFill.SelectedIndex = _DrawSource.Whatisselected;
                cHatch.SelectedItem = _DrawSource.HatchStle;
                cBorder.SelectedItem = _DrawSource.Borderstyle;
                SetColor(bColor, _DrawSource.Color);
                SetColor(bBColor, _DrawSource.BColor);
                SetColor(bStart, _DrawSource.Start_Color);
                SetColor(bEnd, _DrawSource.End_Color);
                SetColor(bPen, _DrawSource.PENCOLOR);
                SetColor(bBack, _DrawSource.Backstyle);
                chkNoBorder.Checked = _DrawSource.NoBorder;
                chkLock.Checked = _DrawSource.Islocked;
                chkPrint.Checked = _DrawSource.Printthisobject;
            }
        }

        /// <summary>
        /// Rows sit in two columns at x=10 and x=270, 26 pixels apart. Dialog receives bOk_Click as
        /// the OK handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "Star Properties";
            nX = Row(this, 10, 10, "Left (px):", Number(-10000, 10000));
            nY = Row(this, 10, 36, "Top (px):", Number(-10000, 10000));
            nWidth = Row(this, 10, 62, "Width (px):", Number(-10000, 10000));
            nHeight = Row(this, 10, 88, "Height (px):", Number(-10000, 10000));
            nPenWidth = Row(this, 10, 114, "Border width:", Number(1, 100));
            bColor = Row(this, 10, 140, "Border colour:", ColorButton());
            cBorder = Row(this, 10, 166, "Border style:", EnumList(typeof(DashStyle), v => (DashStyle)v != DashStyle.Custom));
            chkNoBorder = Row(this, 10, 192, "No border:", new CheckBox());
            nRotate = Row(this, 10, 218, "Rotation (deg):", Number(-360, 360));
            chkLock = Row(this, 10, 244, "Locked:", new CheckBox());
            chkPrint = Row(this, 10, 270, "Print:", new CheckBox());
            cFill = Row(this, 270, 10, "Fill:", List("Solid", "Solid", "Gradient", "Hatch"));
            bBColor = Row(this, 270, 36, "Fill colour:", ColorButton());
            nTransparancy = Row(this, 270, 62, "Fill opacity (%):", Number(0, 100));
            bStart = Row(this, 270, 88, "Gradient start:", ColorButton());
            bEnd = Row(this, 270, 114, "Gradient end:", ColorButton());
            nAngle = Row(this, 270, 140, "Gradient angle:", Number(-360, 360));
            cHatch = Row(this, 270, 166, "Hatch style:", EnumList(typeof(HatchStyle)));
            bPen = Row(this, 270, 192, "Hatch colour:", ColorButton());
            bBack = Row(this, 270, 218, "Hatch back:", ColorButton());
            Dialog(this, 530, 345, bOk_Click);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // The (int) cast on a decimal truncates toward zero, so 12.7 becomes 12.
            _DrawSource.Rectangle = new Rectangle((int)nX.Value, (int)nY.Value, (int)nWidth.Value, (int)nHeight.Value);
            _DrawSource.PenWidth = (int)nPenWidth.Value;
            _DrawSource.Angle = (int)nAngle.Value;
            _DrawSource.Transparancy = (int)nTransparancy.Value;
            _DrawSource.RotateInAngle = (int)nRotate.Value;
            // The raw index is stored, so choosing the second "Solid" saves 1, not 0.
            _DrawSource.Whatisselected = cFill.SelectedIndex;
            _DrawSource.HatchStle = (HatchStyle)cHatch.SelectedItem;
            _DrawSource.Borderstyle = (DashStyle)cBorder.SelectedItem;
            _DrawSource.Color = ColorOf(bColor);
            _DrawSource.BColor = ColorOf(bBColor);
            _DrawSource.Start_Color = ColorOf(bStart);
            _DrawSource.End_Color = ColorOf(bEnd);
            _DrawSource.PENCOLOR = ColorOf(bPen);
            _DrawSource.Backstyle = ColorOf(bBack);
            _DrawSource.NoBorder = chkNoBorder.Checked;
            _DrawSource.Islocked = chkLock.Checked;
            _DrawSource.Printthisobject = chkPrint.Checked;
            Document.SetDirtyFlag(true);
            // Setting DialogResult on a modal form closes it and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
