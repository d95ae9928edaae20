// Stand-in for Microsoft Office Excel's COM interop (Microsoft.Office.Interop.Excel), which needs Excel installed
// and cannot be had here: only the enum members the program names, with Excel's own values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlWindows = 2 }

    public enum XlFileFormat { xlCSV = 6 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public enum XlVAlign { xlVAlignCenter = -4108 }
}
