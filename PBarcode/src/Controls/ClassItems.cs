using System.Windows.Forms;
using System.Drawing.Drawing2D;
using PBarcode.Core;

namespace PBarcode.Controls
{
    /// <summary>
    /// A field of these delegate types is null until a handler is attached, so it needs a check
    /// before it is invoked.
    /// </summary>
    public delegate void Callforpasteoperation();
    public delegate void Callforselectionchange();
    public delegate void Callforzoomvalue();

    /// <summary>
    /// Direction of circle/arc rotation.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// The circle/arc rotates in a clock wise direction.
        /// </summary>
        Clockwise = 0,
        /// <summary>
        /// The circle/arc rotates in an anti clock wise direction.
        /// </summary>
        AntiClockwise = 1,
    };
    /// <summary>
    /// Shape of the circle/line.
    /// </summary>
    public enum Orientation : int
    {
        /// <summary>
        /// Constructs a circle with rotation text.
        /// </summary>
        Circle = 0,
        /// <summary>
        /// Constructs an arc for the text to rotate.
        /// </summary>
        Arc = 1,
        /// <summary>
        /// Constructs just the rotation text.
        /// </summary>
        Rotate = 2,
    };
    /// <summary>
    /// The direction of panel object.
    /// </summary>
    public enum PanelTypes
    {
        /// <summary>
        /// The panel is front panne of the label.
        /// </summary>
        FrontPanel,

        /// <summary>
        /// The panel is backpanne of the label.
        /// </summary>
        BackPanel,
        /// <summary>
        /// The panel is Inside Page1.
        /// </summary>
        Inside1,
        /// <summary>
        /// The panel is Inside Page2.
        /// </summary>
        Inside2,
    }

}
