/*
 * Modal help box whose heading and message are write-only and fill the labels before ShowDialog.
 * OK is both the accept and the cancel button, so Enter, Escape and the button all close the box
 * with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode
{
    /// <summary>
    /// Help box of the barcode editor's "?" buttons: a bold heading over the explanation, closed
    /// by OK.
    /// </summary>
    public class Frm_Custom_Message : Form
    {
        private Label lblHeading;
        private Label lblMsg;
        private Button btOk;

        public Frm_Custom_Message()
        {
            InitializeComponent();
        }

        public string Heading
        {
            set { lblHeading.Text = value; }
        }

        public string Msg
        {
            set { lblMsg.Text = value; }
        }

        private void InitializeComponent()
        {
            this.lblHeading = new Label();
            this.lblMsg = new Label();
            this.btOk = new Button();
            this.SuspendLayout();
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.lblHeading.Location = new Point(12, 12);
            this.lblHeading.Size = new Size(360, 20);
            this.lblMsg.Location = new Point(12, 40);
            this.lblMsg.Size = new Size(360, 90);
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(297, 138);
            this.btOk.Size = new Size(75, 23);
            this.btOk.Text = "OK";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btOk;
            this.ClientSize = new Size(384, 173);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
        }
    }
}
