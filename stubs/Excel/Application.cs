// Stand-in for Microsoft Office Excel's COM interop (Microsoft.Office.Interop.Excel), which needs Excel installed
// and cannot be had here: the "Excel application" holds its workbooks in memory and reads and writes them as
// .xlsx or .csv files through MiniExcel. Only the members the program calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiniExcelLibs;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public bool Visible { get; set; }

        public Workbooks Workbooks { get { return workbooks; } }

        /// <summary>Closes every open workbook without saving.</summary>
        public void Quit()
        {
            workbooks.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        internal void Clear()
        {
            open.Clear();
        }

        /// <summary>
        /// Reads every sheet of an .xlsx file (or the one sheet of a .csv file, named after the file as Excel
        /// does) into memory. Only Filename is used; a file MiniExcel cannot read throws, as Excel does.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            var workbook = new Workbook();
            bool csv = Path.GetExtension(Filename).ToLowerInvariant() == ".csv";
            List<string> names = csv
                ? new List<string> { Path.GetFileNameWithoutExtension(Filename) }
                : MiniExcel.GetSheetNames(Filename);
            foreach (string name in names)
            {
                var sheet = new Worksheet { Name = name };
                int row = 0;
                foreach (IDictionary<string, object> cells in MiniExcel.Query(Filename, false, csv ? null : name,
                    csv ? ExcelType.CSV : ExcelType.XLSX).Cast<IDictionary<string, object>>())
                {
                    row++;
                    foreach (var cell in cells)
                    {
                        if (cell.Value != null && !(cell.Value is string && (string) cell.Value == ""))
                        {
                            sheet.SetCell(row, Range.ColumnNumber(cell.Key), cell.Value);
                        }
                    }
                }
                workbook.Sheets.Add(sheet);
            }
            open.Add(workbook);
            return workbook;
        }

        /// <summary>A new workbook with one empty sheet, "Sheet1".</summary>
        public Workbook Add(object Template)
        {
            var workbook = new Workbook();
            workbook.Sheets.Add(new Worksheet { Name = "Sheet1" });
            open.Add(workbook);
            return workbook;
        }
    }
}
