/*
 * Each handler here, whether for a click or for a key other than Return, shows a new Limit1 form
 * modally with the editor as owner and returns only once that form closes. The handlers share no
 * state, so they can fire in any order. Dispose releases the designer's components before the base
 * form cleans up.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace PBarcode.Objects.Editors
{
    [ComVisible(true)]
    public partial class FrmBarCodeEditor : Form, IDrawObjectEditor
    {
        private void checkBox3_Click(object sender, EventArgs e)
        {
            // A fresh instance is built on every event, so nothing from an earlier display carries
            // over.
            Limit1 Limit1 = new PBarcode.Limit1();
            // Passing this as owner keeps the dialog above the editor and blocks input to it until
            // closed; the returned DialogResult is ignored.
            Limit1.ShowDialog(this);
        }
        private void pdf_header_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is let through without a dialog; every other key opens it, including
            // modifier keys such as Shift pressed alone, since KeyDown also fires for them.
            if (e.KeyCode == Keys.Return)
            {
            }
            else
            {
                // e.Handled stays false, so the key goes on to the control's normal processing
                // after the dialog closes.
                Limit1 Limit1 = new PBarcode.Limit1();
                Limit1.ShowDialog(this);
            }
        }
        private void pdf_header_margin_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }

        private void databar_barcode_header_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses the same Return rule as pdf_header_KeyDown.
            if (e.KeyCode == Keys.Return)
            {
            }
            else
            {
                Limit1 Limit1 = new PBarcode.Limit1();
                Limit1.ShowDialog(this);
            }
        }
        /// <summary>
        /// Key presses here open nothing; only the Click handler below shows the dialog.
        /// </summary>
        private void databar_hide_barcode_header_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void databar_hide_barcode_header_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }

        private void databar_header_margin_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }
        private void datametrix_header_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
            else
            {
                Limit1 Limit1 = new PBarcode.Limit1();
                Limit1.ShowDialog(this);
            }
        }
        private void datametrix_header_hide_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }
        private void datametrix_header_margin_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }

        private void aztec_barcodeheader_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
            else
            {
                Limit1 Limit1 = new PBarcode.Limit1();
                Limit1.ShowDialog(this);
            }
        }
        private void aztec_hide_barcodeheader_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }
        private void aztec_margin_header_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }

        /// <summary>
        /// TextBox8 follows the same Return rule as the other header key handlers.
        /// </summary>
        private void TextBox8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
            else
            {
                Limit1 Limit1 = new PBarcode.Limit1();
                Limit1.ShowDialog(this);
            }
        }
        private void pdf_hide_header_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }
        private void qr_header_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
            else
            {
                Limit1 Limit1 = new PBarcode.Limit1();
                Limit1.ShowDialog(this);
            }
        }
        private void qr_hide_header_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }
        private void qr_header_margin_Click(object sender, EventArgs e)
        {
            Limit1 Limit1 = new PBarcode.Limit1();
            Limit1.ShowDialog(this);
        }
        /// <summary>
        /// disposing is true when called through Dispose() and false from the finalizer, where
        /// managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null before it is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must still run on both paths so the form releases its window handle
            // and child controls.
            base.Dispose(disposing);
        }
    }
}
