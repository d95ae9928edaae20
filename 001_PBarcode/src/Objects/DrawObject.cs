using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using PBarcode.Core;
using PBarcode.Objects.Editors;
namespace PBarcode.Objects
{
    /// <summary>
    /// Unlike the other copies, this enum does not name int as its base, but int is the default, so
    /// the numbers match.
    /// </summary>
    public enum Direction { Clockwise = 0, AntiClockwise = 1,};
    public enum Orientation : int { Circle = 0, Arc = 1, Rotate = 2, };
    /// <summary>
    /// Being a struct, it is copied on assignment, and changing X or Y on the copy leaves the
    /// original unchanged.
    /// </summary>
    public struct FloatPoint 
    {
        public double X;
        public double Y;
    }
}
