using System;
using System.Windows.Forms;

// The ID of the type library, if this program is exposed to COM.
[assembly: System.Runtime.InteropServices.Guid("e0fc5744-ba64-4418-895a-30eae3d3c9f0")]

namespace PBarcode
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
