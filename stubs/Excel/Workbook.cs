// Stand-in for Microsoft Office Excel's COM interop (Microsoft.Office.Interop.Excel), which needs Excel installed
// and cannot be had here: a workbook is a list of in-memory sheets, saved through MiniExcel. Only the members the
// program calls.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using MiniExcelLibs;

namespace Microsoft.Office.Interop.Excel
{
    public class _Workbook
    {
        internal readonly List<Worksheet> Sheets = new List<Worksheet>();

        public IEnumerable Worksheets { get { return Sheets; } }

        public object ActiveSheet { get { return Sheets[0]; } }

        /// <summary>
        /// Writes the active sheet: as CSV when FileFormat is xlCSV, otherwise in Excel's default format (.xlsx),
        /// whatever the file name's extension. Rows and columns run from A1 to the last used cell; an existing file is
        /// replaced. The other arguments change nothing here.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Worksheet sheet = Sheets[0];
            var rows = new List<IDictionary<string, object>>();
            for (int r = 1; r <= sheet.LastRow; r++)
            {
                var row = new Dictionary<string, object>();
                for (int c = 1; c <= sheet.LastColumn; c++)
                {
                    row[Range.ColumnLetters(c)] = sheet.GetCell(r, c);
                }
                rows.Add(row);
            }
            bool csv = FileFormat is XlFileFormat && (XlFileFormat) FileFormat == XlFileFormat.xlCSV;
            if (File.Exists((string) Filename))
            {
                File.Delete((string) Filename);
            }
            using (var stream = File.Create((string) Filename))
            {
                // Excel quotes a CSV field only for a comma, quote or line break in it, not for spaces.
                MiniExcel.SaveAs(stream, rows, false, "Sheet1", csv ? ExcelType.CSV : ExcelType.XLSX,
                    csv ? new MiniExcelLibs.Csv.CsvConfiguration { QuoteWhitespaces = false } : null);
            }
        }
    }

    public class Workbook : _Workbook
    {
    }
}
