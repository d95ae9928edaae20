/*
 * Fixed notice dialog. Its single OK button answers Enter and Escape, so closing by either key or
 * by the button returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode
{
    /// <summary>
    /// Notice of the demo version, shown modally when an option limited in the demo is used.
    /// </summary>
    public class Limit1 : Form
    {
        private Label lblNotice;
        private Button btOk;

        public Limit1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblNotice = new Label();
            this.btOk = new Button();
            this.SuspendLayout();
            this.lblNotice.Location = new Point(12, 12);
            this.lblNotice.Size = new Size(300, 40);
            this.lblNotice.Text = "This option is limited in the demo version.";
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(237, 60);
            this.btOk.Size = new Size(75, 23);
            this.btOk.Text = "OK";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btOk;
            this.ClientSize = new Size(324, 95);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DEMO";
            this.ResumeLayout(false);
        }
    }
}
