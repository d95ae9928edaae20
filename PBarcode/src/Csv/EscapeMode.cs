using System;
using System.Windows.Forms;

namespace PBarcode.Csv
{
    /// <summary>
    /// Escape character type of export file.
    /// </summary>
    public enum EscapeMode
    {
        /// <summary>
        /// Double quote character (['']).
        /// </summary>
        Doubled,
        /// <summary>
        /// Back slash character (['\']).
        /// </summary>
        Backslash
    }
}
