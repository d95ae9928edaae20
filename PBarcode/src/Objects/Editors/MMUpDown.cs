using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PBarcode.Objects.Editors
{
    /// <summary>
    /// Spinner for a position in millimetres. Setting Pixels shows that many pixels in mm
    /// (3.78 px per mm, as the barcode editor converts positions).
    /// </summary>
    public class MMUpDown : NumericUpDown
    {
        public MMUpDown()
        {
        }

        public MMUpDown(IContainer container)
        {
            container.Add(this);
        }

        public int Pixels
        {
            set { Value = (decimal)(value / 3.78); }
        }
    }
}
