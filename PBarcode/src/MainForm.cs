/*
 * Hosts a single DocumentSpace and relays its events. The welcome window opens once the form is
 * first shown, the title follows the name DocumentSpace reports through ValueUpdated, and closing
 * waits for DocumentSpace to allow the document to close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PBarcode.Controls;

namespace PBarcode
{
    /// <summary>
    /// The main window: one DocumentSpace filling it. The title shows the open document's name.
    /// </summary>
    public class MainForm : Form
    {
        private static readonly string Title = Application.ProductName;
        private DocumentSpace documentSpace;

        public MainForm()
        {
            documentSpace = new DocumentSpace();
            documentSpace.Dock = DockStyle.Fill;
            documentSpace.ValueUpdated += new SiblingToSiblingCS.ValueUpdatedEventHandler(documentSpace_ValueUpdated);
            Controls.Add(documentSpace);
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Text = Title;
            Shown += new EventHandler(MainForm_Shown);
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
        }

        private void documentSpace_ValueUpdated(object sender, SiblingToSiblingCS.ValueUpdatedEventArgs e)
        {
            // A null or empty name falls back to the bare product name; "Label1" gives the product
            // name followed by " - Label1".
            Text = string.IsNullOrEmpty(e.NewValue) ? Title : Title + " - " + e.NewValue;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // This handler runs from Shown, which fires once, after the form is first displayed.
            documentSpace.Show_Welcome_Window();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A false result cancels the close and keeps the window open.
            if (!documentSpace.CloseDocument_First()) e.Cancel = true;
        }
    }
}
