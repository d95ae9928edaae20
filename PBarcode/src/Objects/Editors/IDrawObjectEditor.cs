/*
 * Declares the COM-visible editor contract linking a DrawObject to its Document.
 */
using System.Runtime.InteropServices;

namespace PBarcode.Objects.Editors
{
    [ComVisible(true)]
    public interface IDrawObjectEditor
    {
        PBarcode.Core.Document Document
        {
            set;get;
        }
        DrawObject DrawSource
        {
            set;get;
        }
    }
}
