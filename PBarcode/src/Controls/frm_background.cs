/*
 * Dialog for editing a panel background. Each public property except Picture reads or writes one
 * of its controls directly, so a caller sets them before showing the dialog and reads them back
 * after OK. Browsing loads a picture, records its path and switches the kind to picture. OK will
 * not close on the picture kind while no picture is loaded and reopens the file chooser instead.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static PBarcode.Objects.Editors.FormRows;

namespace PBarcode.Controls
{
    /// <summary>
    /// The panel background: Selectedindexed 0 solid colour, 1 gradient with its angle, 2 picture
    /// with its mode (imageindex 0 stretch, 1 tile, 2 flip X, 3 flip XY, 4 flip Y, 5 clamp), 3
    /// hatch. The caller reads the properties after OK; Cancel leaves everything as it was.
    /// </summary>
    public class frm_background : Form
    {
        private ComboBox cKind, cMode, cHatch;
        private NumericUpDown nAngle;
        private Button bFill, bStart, bEnd, bPen, bBack, bBrowse;
        private Label lPicture;

        public frm_background()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selectedindexed and imageindex are the raw SelectedIndex of their lists, so the numbers
        /// in the summary follow the order in which InitializeComponent adds the items.
        /// </summary>
        public int Selectedindexed { get { return cKind.SelectedIndex; } set { cKind.SelectedIndex = value; } }
        public int imageindex { get { return cMode.SelectedIndex; } set { cMode.SelectedIndex = value; } }
        public int Angle { get { return (int)nAngle.Value; } set { Set(nAngle, value); } }
        public Color Fillcolor { get { return ColorOf(bFill); } set { SetColor(bFill, value); } }
        public Color Startcolor { get { return ColorOf(bStart); } set { SetColor(bStart, value); } }
        public Color Endcolor { get { return ColorOf(bEnd); } set { SetColor(bEnd, value); } }
        /// <summary>
        /// The selected item is cast back to HatchStyle, which holds only while the hatch list's
        /// items are HatchStyle values.
        /// </summary>
        public HatchStyle HatchStle { get { return (HatchStyle)cHatch.SelectedItem; } set { cHatch.SelectedItem = value; } }
        public Color Pencolor { get { return ColorOf(bPen); } set { SetColor(bPen, value); } }
        public Color Backcolor { get { return ColorOf(bBack); } set { SetColor(bBack, value); } }
        /// <summary>
        /// Picture is held in the form, not in a control, and inside the form only bBrowse_Click
        /// fills it.
        /// </summary>
        public Image Picture { get; set; }
        public string PicturePath { get { return lPicture.Text; } set { lPicture.Text = value; } }

        /// <summary>
        /// Rows are stacked at fixed y positions. Selecting index 0 in each list gives solid
        /// colour, stretch and the first hatch style until a caller sets the properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "Select Background";
            cKind = Row(this, 10, 10, "Background:", List("Solid colour", "Gradient", "Picture", "Hatch"));
            bFill = Row(this, 10, 46, "Colour:", ColorButton());
            bStart = Row(this, 10, 82, "Gradient start:", ColorButton());
            bEnd = Row(this, 10, 108, "Gradient end:", ColorButton());
            nAngle = Row(this, 10, 134, "Gradient angle:", Number(-360, 360));
            bBrowse = Row(this, 10, 170, "Picture:", new Button { Text = "Browse...", Width = 120 });
            lPicture = new Label { Location = new Point(10, 196), Size = new Size(250, 20), AutoEllipsis = true };
            this.Controls.Add(lPicture);
            cMode = Row(this, 10, 218, "Picture mode:", List("Stretch", "Tile", "Tile flip X", "Tile flip XY", "Tile flip Y", "Clamp"));
            cHatch = Row(this, 10, 254, "Hatch style:", EnumList(typeof(HatchStyle)));
            bPen = Row(this, 10, 280, "Hatch colour:", ColorButton());
            bBack = Row(this, 10, 306, "Hatch back:", ColorButton());
            bBrowse.Click += bBrowse_Click;
            cKind.SelectedIndex = 0;
            cMode.SelectedIndex = 0;
            cHatch.SelectedIndex = 0;
            Dialog(this, 270, 380, bOk_Click);
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Pictures (*.bmp;*.jpg;*.jpeg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png|All files (*.*)|*.*";
            if (f.ShowDialog(this) != DialogResult.OK) return;
            // A copy, so the file is not kept open.
            using (Image img = Image.FromFile(f.FileName)) Picture = new Bitmap(img);
            // The path is stored only after the image has loaded, so a failing load leaves Picture
            // and PicturePath as they were.
            PicturePath = f.FileName;
            // Choosing a file implies the picture kind, so index 2 is selected for the user.
            cKind.SelectedIndex = 2;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // A picture background needs a picture: the panel is painted with it.
            if (Selectedindexed == 2 && Picture == null)
            {
                // The browse handler either loads a picture, which also sets the kind to 2, or
                // returns after a cancelled chooser. Either way the dialog stays open and OK must
                // be pressed again.
                bBrowse_Click(sender, e);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
