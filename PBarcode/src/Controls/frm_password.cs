using System;
using System.Drawing;
using System.Windows.Forms;
using static PBarcode.Objects.Editors.FormRows;

namespace PBarcode.Controls
{
    /// <summary>
    /// Asks for the password of a protected label file. OK closes only when the typed text matches
    /// Password; otherwise the dialog says so and stays open. Cancel or closing returns Cancel.
    /// </summary>
    public class frm_password : Form
    {
        private TextBox tPassword;
        private Label lMessage;

        public frm_password()
        {
            InitializeComponent();
        }

        public string Password { get; set; }

        private void InitializeComponent()
        {
            this.Text = "Password";
            tPassword = Row(this, 10, 10, "Password:", new TextBox { Width = 120, UseSystemPasswordChar = true });
            lMessage = new Label { Location = new Point(10, 40), Size = new Size(240, 20), ForeColor = Color.Red };
            this.Controls.Add(lMessage);
            Dialog(this, 270, 105, bOk_Click);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (tPassword.Text == Password)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            lMessage.Text = "Wrong password.";
            tPassword.SelectAll();
            tPassword.Focus();
        }
    }
}
