using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal.OS
{
    /// <summary>
    /// The POINT structure defines the x- and y-coordinates of a point.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public Int32 x;
        public Int32 y;

        /// <summary>
        /// Creates a POINT struct at given coordinates
        /// </summary>
        /// <param name="x">x-coordinate</param>
        /// <param name="y">y-coordinate</param>
        public POINT(Int32 x, Int32 y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Converts a .Net Point to a POINT struct
        /// </summary>
        /// <param name="point">Point to be converted</param>
        public POINT(System.Drawing.Point point)
        {
            x = point.X;
            y = point.Y;
        }
    }

    /// <summary>
    /// The RECT structure defines the coordinates of the upper-left and
    /// lower-right corners of a rectangle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        /// <summary>
        /// x-coordinate of the upper-left corner of the rectangle
        /// </summary>
        public uint left;
        /// <summary>
        /// y-coordinate of the upper-left corner of the rectangle
        /// </summary>
        public uint top;
        /// <summary>
        /// x-coordinate of the lower-right corner of the rectangle
        /// </summary>
        public uint right;
        /// <summary>
        /// y-coordinate of the lower-right corner of the rectangle
        /// </summary>
        public uint bottom;

        /// <summary>
        /// Location of upper left corner
        /// </summary>
        public POINT Location
        {
            get
            {
                // The unsigned coordinates are cast back to signed Int32, so values above
                // Int32.MaxValue turn negative.
                return new POINT((Int32)left, (Int32)top);
            }
            set
            {
                // Moving the rectangle keeps its size: right and bottom shift by the same amount
                // as left and top, so they must be adjusted before left and top are overwritten.
                // Example: left 10, right 50, new x 30 gives right 70, width 40.
                right -= (left - (uint)value.x);
                bottom -= (top - (uint)value.y);
                left = (uint)value.x;
                top = (uint)value.y;
            }
        }

        /// <summary>
        /// Width of rectangle
        /// </summary>
        public uint Width
        {
            get
            {
                // Unsigned subtraction, so the width is only meaningful while right is not less
                // than left.
                return right - left;
            }
            set
            {
                // Width is changed by moving the right edge; the left edge stays fixed.
                right = left + value;
            }
        }

        /// <summary>
        /// Height of rectangle
        /// </summary>
        public uint Height
        {
            get
            {
                return bottom - top;
            }
            set
            {
                // Height is changed by moving the bottom edge; the top edge stays fixed.
                bottom = top + value;
            }
        }

        /// <summary>
        /// Gives a representation of the RECT structure
        /// </summary>
        /// <returns>String showing all fields of the structure</returns>
        public override string ToString()
        {
            return left.ToString() + ":" + top.ToString() + ":" + right.ToString() + ":" + bottom.ToString();
        }
    }

    /// <summary>
    /// Caontains information about the size and position of a window.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WINDOWPOS
    {
        /// <summary>
        /// Windows handle
        /// </summary>
        public IntPtr hwnd;
        /// <summary>
        /// Window's position in Zorder
        /// </summary>
        public IntPtr hwndAfter;
        /// <summary>
        /// x-position of the window
        /// </summary>
        public int x;
        /// <summary>
        /// y-position of the window
        /// </summary>
        public int y;
        /// <summary>
        /// Window's width
        /// </summary>
        public int cx;
        /// <summary>
        /// Window's height
        /// </summary>
        public int cy;
        /// <summary>
        /// Combination of SWP flags
        /// </summary>
        public uint flags;

        /// <summary>
        /// Representation of a structure with string
        /// </summary>
        /// <returns>String holding all fields seperated by colons</returns>
        public override string ToString()
        {
            // The flags are shown as SWP_Flags names instead of a raw number, with fields
            // separated by colons.
            return this.x.ToString() + ":" + this.y.ToString() + ":" +
                   this.cx.ToString() + ":" + this.cy.ToString() + ":" +
                   ((SWP_Flags)this.flags).ToString();
        }
    }
}
