/*
 * Holds the row, column and selected flag of one grid position, exposed to COM; CellsSelector
 * turns row and column into a drawing rectangle and flips the flag on left click.
 */
using System.Runtime.InteropServices;

namespace PBarcode.Printing
{
    [ComVisible(true)]
    public class Cell
    {
        public Cell(int row, int column, bool selected)
        {
            _row = row;
            _column = column;
            _selected = selected;
        }

        /// <summary>
        /// This form marks the cell selected by default.
        /// </summary>
        public Cell(int row, int column)
        {
            _row = row;
            _column = column;
            _selected = true;
        }

        int _row;
        public int Row
        {
            get { return _row; }

            set { _row = value; }
        }

        int _column;
        public int Column
        {
            get { return _column; }

            set { _column = value; }
        }

        bool _selected;
        public bool Selected
        {
            get { return _selected; }

            set { _selected = value; }
        }
    }
}
