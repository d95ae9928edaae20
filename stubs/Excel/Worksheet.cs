// Stand-in for Microsoft Office Excel's COM interop (Microsoft.Office.Interop.Excel), which needs Excel installed
// and cannot be had here: a worksheet keeps its cell values in memory; a Range is a rectangle of it. Only the members
// the program calls.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        private readonly Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();

        public string Name { get; set; }

        internal int FirstRow = int.MaxValue, FirstColumn = int.MaxValue, LastRow, LastColumn;

        internal object GetCell(int row, int column)
        {
            object value;
            return cells.TryGetValue(Tuple.Create(row, column), out value) ? value : null;
        }

        internal void SetCell(int row, int column, object value)
        {
            cells[Tuple.Create(row, column)] = value;
            FirstRow = Math.Min(FirstRow, row);
            FirstColumn = Math.Min(FirstColumn, column);
            LastRow = Math.Max(LastRow, row);
            LastColumn = Math.Max(LastColumn, column);
        }

        /// <summary>The rectangle from the first to the last used cell (A1 alone on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                return LastRow == 0
                    ? new Range(this, 1, 1, 1, 1)
                    : new Range(this, FirstRow, FirstColumn, LastRow, LastColumn);
            }
        }

        /// <summary>Every cell of the sheet; index it with [row, column] (1-based).</summary>
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }

        /// <summary>The rectangle between two addresses such as "A1" and "B40".</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            int r1, c1, r2, c2;
            Range.ParseAddress((string) Cell1, out r1, out c1);
            Range.ParseAddress((string) Cell2, out r2, out c2);
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }
    }

    public class Worksheet : _Worksheet
    {
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int row1, column1, row2, column2;
        private readonly Font font = new Font();
        private readonly int countKind; // 0 cells, 1 rows, 2 columns

        internal Range(_Worksheet sheet, int row1, int column1, int row2, int column2, int countKind = 0)
        {
            this.countKind = countKind;
            this.sheet = sheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
        }

        /// <summary>The number of the range's first row.</summary>
        public int Row { get { return row1; } }

        /// <summary>The number of the range's first column.</summary>
        public int Column { get { return column1; } }

        /// <summary>The same cells, counted by rows.</summary>
        public Range Rows { get { return new Range(sheet, row1, column1, row2, column2, 1); } }

        /// <summary>The same cells, counted by columns.</summary>
        public Range Columns { get { return new Range(sheet, row1, column1, row2, column2, 2); } }

        /// <summary>The number of cells, or of rows or columns for Rows and Columns.</summary>
        public int Count
        {
            get
            {
                int rows = row2 - row1 + 1, columns = column2 - column1 + 1;
                return countKind == 1 ? rows : countKind == 2 ? columns : rows * columns;
            }
        }

        public Font Font { get { return font; } }

        public object VerticalAlignment { get; set; }

        /// <summary>
        /// One cell's value; several cells give a 1-based object[rows, columns] array, as Excel does. Empty cells
        /// are null.
        /// </summary>
        public object get_Value(object RangeValueDataType)
        {
            if (row1 == row2 && column1 == column2)
            {
                return sheet.GetCell(row1, column1);
            }
            var values = (object[,]) Array.CreateInstance(typeof(object), new[] { row2 - row1 + 1, column2 - column1 + 1 },
                new[] { 1, 1 });
            for (int r = row1; r <= row2; r++)
            {
                for (int c = column1; c <= column2; c++)
                {
                    values[r - row1 + 1, c - column1 + 1] = sheet.GetCell(r, c);
                }
            }
            return values;
        }

        /// <summary>Cell [row, column] counted from the range's top-left cell (1-based); setting it stores the value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = row1 + Convert.ToInt32(RowIndex) - 1, c = column1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set { sheet.SetCell(row1 + Convert.ToInt32(RowIndex) - 1, column1 + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        /// <summary>"A1" gives row 1, column 1; "AB12" gives row 12, column 28.</summary>
        internal static void ParseAddress(string address, out int row, out int column)
        {
            int i = 0;
            while (i < address.Length && char.IsLetter(address[i]))
            {
                i++;
            }
            column = ColumnNumber(address.Substring(0, i));
            row = int.Parse(address.Substring(i));
        }

        /// <summary>"A" gives 1, "Z" 26, "AA" 27.</summary>
        internal static int ColumnNumber(string letters)
        {
            int column = 0;
            foreach (char ch in letters.ToUpperInvariant())
            {
                column = column * 26 + (ch - 'A' + 1);
            }
            return column;
        }

        /// <summary>1 gives "A", 27 gives "AA".</summary>
        internal static string ColumnLetters(int column)
        {
            string letters = "";
            for (; column > 0; column = (column - 1) / 26)
            {
                letters = (char) ('A' + (column - 1) % 26) + letters;
            }
            return letters;
        }
    }
}
