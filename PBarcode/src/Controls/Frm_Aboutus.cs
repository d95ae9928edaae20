/*
 * Fixed About dialog showing the product version, closed by one OK button that answers both Enter
 * and Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode.Controls
{
    /// <summary>
    /// The About box: program name and version.
    /// </summary>
    public class Frm_Aboutus : Form
    {
        public Frm_Aboutus()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Button bOk = new Button { Text = "OK", Location = new Point(175, 90), Width = 75, DialogResult = DialogResult.OK };
            this.Controls.Add(new Label
            {
                Text = "PBarcode - barcode label designer\r\nVersion " + Application.ProductVersion,
                Location = new Point(15, 15), Size = new Size(235, 60)
            });
            this.Controls.Add(bOk);
            this.AcceptButton = bOk;
            this.CancelButton = bOk;
            this.ClientSize = new Size(265, 125);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
        }
    }
}
