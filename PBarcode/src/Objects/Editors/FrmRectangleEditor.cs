/*
 * Edits a rectangle or an arc in a modal form laid out in two columns of labelled controls, with
 * geometry and border on the left and fill on the right. Assigning DrawSource loads every property
 * into the controls and enables the angle or corner fields according to the object's type. OK
 * writes every control back, sets the Document's dirty flag and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static PBarcode.Objects.Editors.FormRows;

namespace PBarcode.Objects.Editors
{
    /// <summary>
    /// Properties of a rectangle, and of an arc (DrawArc derives from DrawRectangle; only then are
    /// the start and sweep angles enabled). OK writes the values back and marks the document dirty.
    /// </summary>
    public class FrmRectangleEditor : Form, IDrawObjectEditor
    {
        private DrawRectangle _DrawSource;
        private NumericUpDown nX, nY, nWidth, nHeight, nPenWidth, nCorner, nAngle, nTransparency, nStartAngle, nSweepAngle, nRotate;
        private ComboBox cFill, cHatch, cBorder;
        private Button bColor, bBColor, bStart, bEnd, bPen, bBack;
        private CheckBox chkNoBorder, chkLock, chkPrint;

        public FrmRectangleEditor()
        {
            InitializeComponent();
        }

        public PBarcode.Core.Document Document { get; set; }

        public DrawObject DrawSource
        {
            get { return _DrawSource; }
            set
            {
                // A DrawArc passes this cast because it derives from DrawRectangle. Any other type
                // throws InvalidCastException.
                _DrawSource = (DrawRectangle)value;
                Rectangle r = _DrawSource.Rectangle;
                Set(nX, r.X); Set(nY, r.Y); Set(nWidth, r.Width); Set(nHeight, r.Height);
                Set(nPenWidth, _DrawSource.PenWidth);
                Set(nCorner, _DrawSource.Roundedcorner);
                Set(nAngle, _DrawSource.Angle);
                Set(nTransparency, _DrawSource.Transparency);
                Set(nStartAngle, _DrawSource.StartAngle);
                Set(nSweepAngle, _DrawSource.SweepAngle);
                Set(nRotate, _DrawSource.RotateAngle);
                // The fill mode is stored as an index into the cFill list, so the list's order
                // must match the stored values. For example, 3 selects "Hatch" and 4 selects "No
                // fill".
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
                // Arcs use start and sweep angles and plain rectangles use a rounded corner, so
                // each type gets only its own fields enabled.
                bool arc = _DrawSource is DrawArc;
                nStartAngle.Enabled = arc;
                nSweepAngle.Enabled = arc;
                nCorner.Enabled = !arc;
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Rectangle Properties";
            nX = Row(this, 10, 10, "Left (px):", Number(-10000, 10000));
            nY = Row(this, 10, 36, "Top (px):", Number(-10000, 10000));
            nWidth = Row(this, 10, 62, "Width (px):", Number(-10000, 10000));
            nHeight = Row(this, 10, 88, "Height (px):", Number(-10000, 10000));
            nPenWidth = Row(this, 10, 114, "Border width:", Number(1, 100));
            bColor = Row(this, 10, 140, "Border colour:", ColorButton());
            cBorder = Row(this, 10, 166, "Border style:", EnumList(typeof(DashStyle), v => (DashStyle)v != DashStyle.Custom));
            chkNoBorder = Row(this, 10, 192, "No border:", new CheckBox());
            nCorner = Row(this, 10, 218, "Rounded corner:", Number(0, 1000));
            nRotate = Row(this, 10, 244, "Rotation (deg):", Number(-360, 360));
            nStartAngle = Row(this, 10, 270, "Start angle:", Number(-360, 360));
            nSweepAngle = Row(this, 10, 296, "Sweep angle:", Number(-360, 360));
            cFill = Row(this, 270, 10, "Fill:", List("Solid", "Rounded solid", "Gradient", "Hatch", "No fill"));
            bBColor = Row(this, 270, 36, "Fill colour:", ColorButton());
            nTransparency = Row(this, 270, 62, "Fill opacity (%):", Number(0, 100));
            bStart = Row(this, 270, 88, "Gradient start:", ColorButton());
            bEnd = Row(this, 270, 114, "Gradient end:", ColorButton());
            nAngle = Row(this, 270, 140, "Gradient angle:", Number(-360, 360));
            cHatch = Row(this, 270, 166, "Hatch style:", EnumList(typeof(HatchStyle)));
            bPen = Row(this, 270, 192, "Hatch colour:", ColorButton());
            bBack = Row(this, 270, 218, "Hatch back:", ColorButton());
            chkLock = Row(this, 270, 244, "Locked:", new CheckBox());
            chkPrint = Row(this, 270, 270, "Print:", new CheckBox());
            Dialog(this, 530, 370, bOk_Click);
        }

        /// <summary>
        /// Disabled fields are still written back. They hold what the setter loaded, so a rectangle
        /// keeps its StartAngle and SweepAngle and an arc keeps its Roundedcorner unchanged.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            _DrawSource.Rectangle = new Rectangle((int)nX.Value, (int)nY.Value, (int)nWidth.Value, (int)nHeight.Value);
            _DrawSource.PenWidth = (int)nPenWidth.Value;
            _DrawSource.Roundedcorner = (int)nCorner.Value;
            _DrawSource.Angle = (int)nAngle.Value;
            _DrawSource.Transparency = (int)nTransparency.Value;
            _DrawSource.StartAngle = (int)nStartAngle.Value;
            _DrawSource.SweepAngle = (int)nSweepAngle.Value;
            _DrawSource.RotateAngle = (int)nRotate.Value;
            // The index is stored rather than the item text, which pairs with the setter's use of
            // SelectedIndex.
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
            // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
            // caller.
            Document.SetDirtyFlag(true);
            DialogResult = DialogResult.OK;
        }
    }
}
