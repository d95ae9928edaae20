using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace PBarcode.Objects
{
    /// <summary>
    /// Base of DrawBarCode: a rectangle that holds the barcode image's position and size.
    /// GetObjectData (from DrawRectangle) writes the "Rectangle" and "Printthisobject" keys and the
    /// serialization constructor reads them back, so a loaded barcode keeps its place and its
    /// print flag.
    /// </summary>
    [Serializable, ComVisible(true)]
    public class Drawbarcodeimage : DrawRectangle
    {
        public Drawbarcodeimage()
        {
        }

        public Drawbarcodeimage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
