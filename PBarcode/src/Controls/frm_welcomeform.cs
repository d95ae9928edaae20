/*
 * Start dialog that stores the user's choice in WhichOne before closing. Close and Escape leave
 * WhichOne at its default of 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode.Controls
{
    /// <summary>
    /// The start screen: WhichOne is 1 when the user chose New, 2 for Open, 0 when closed.
    /// </summary>
    public class frm_welcomeform : Form
    {
        private Button bNew, bOpen, bClose;

        public frm_welcomeform()
        {
            InitializeComponent();
        }

        public int WhichOne { get; set; }

        private void InitializeComponent()
        {
            bNew = new Button { Text = "Create a new label", Location = new Point(20, 50), Size = new Size(220, 30) };
            bOpen = new Button { Text = "Open an existing label...", Location = new Point(20, 90), Size = new Size(220, 30) };
            bClose = new Button { Text = "Close", Location = new Point(20, 130), Size = new Size(220, 30), DialogResult = DialogResult.Cancel };
            bNew.Click += delegate { WhichOne = 1; Close(); };
            bOpen.Click += delegate { WhichOne = 2; Close(); };
            this.Controls.Add(new Label { Text = "Welcome. What would you like to do?", Location = new Point(20, 15), Size = new Size(220, 25) });
            this.Controls.AddRange(new Control[] { bNew, bOpen, bClose });
            this.CancelButton = bClose;
            this.ClientSize = new Size(260, 180);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Welcome";
        }
    }
}
