using System;

namespace PBarcode.Core
{
    /// <summary>
    /// Alignment of the outer rim in special shapes with sides.
    /// </summary>
    public enum FillPrintMode
    {
        /// <summary>
        /// Alignment of the shape in horizontal direction.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Alignment of the shape in vertical direction.
        /// </summary>
        Vertical
    };
    /// <summary>
    /// Decimal numbers of floating values.
    /// </summary>
    public enum FlotingNumbers
    {
        /// <summary>
        /// One number of pait.
        /// </summary>
        One = 0,
        /// <summary>
        /// two numbers of pait.
        /// </summary>
        Two = 1,
        /// <summary>
        /// Four numbers of pait.
        /// </summary>
        Four = 2,
    }
   
    
}
