using System.Collections;
using System.Windows.Forms;

namespace PBarcode.cls_static
{
    /// <summary>
    /// State shared by the whole program: the first values of the data sets in use (each entry an
    /// ArrayList of the set's name and its values) and one colour dialog that remembers the
    /// custom colours between editors.
    /// </summary>
    public static class cls_static
    {
        public static ArrayList DataSetValues = new ArrayList();
        public static ColorDialog Publiccolordialog = new ColorDialog();
    }
}
