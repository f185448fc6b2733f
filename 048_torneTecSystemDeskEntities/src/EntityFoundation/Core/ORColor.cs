/*
 * Stores a color as one packed 32-bit ARGB integer and converts implicitly to and from
 * System.Drawing.Color, so the stored value can be used where a Color is expected. Equality,
 * hashing and text all go through that integer, so a named color and an unnamed color with the
 * same channels count as equal.
 */
using System;
using System.Drawing;
using System.Diagnostics.Contracts;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Valid color values are structures that represent an ARGB value. The color is specified by a 32-bit integer value.
    /// </summary>
    [Serializable()]
    [Persistent]
    struct ORColor
    {
        #region Fields
        /// <summary>
        /// The only state: the value from Color.ToArgb, with alpha in the highest byte.
        /// </summary>
        private int aRGB;

        /// <summary>
        /// As the default struct value, aRGB is 0, which converts back to a fully transparent black
        /// Color.
        /// </summary>
        public static readonly ORColor Empty = new ORColor();

        #endregion

        #region Constants


        #endregion

        #region Constructors
        public ORColor(System.Drawing.Color color)
        {
            // ToArgb keeps only the four channels and drops any color name.
            aRGB = color.ToArgb();
        }

        public ORColor(int aRGB)
        {
            this.aRGB = aRGB;
        }

        #endregion

        #region Implicit / explicit casts

        public static implicit operator System.Drawing.Color(ORColor orColor)
        {
            // FromArgb builds an unnamed Color, so a named color does not get its name back.
            return System.Drawing.Color.FromArgb(orColor.aRGB);
        }

        public static implicit operator ORColor(System.Drawing.Color color)
        {
            return new ORColor(color);
        }
        #endregion

        #region Operator overloads

        public static bool operator ==(ORColor left, ORColor right)
        {
            return left.aRGB == right.aRGB;
        }

        public static bool operator !=(ORColor left, ORColor right)
        {
            return !(left == right);
        }

        public static bool operator ==(ORColor left, System.Drawing.Color right)
        {
            return left.aRGB == right.ToArgb();
        }

        public static bool operator !=(ORColor left, System.Drawing.Color right)
        {
            return !(left == right);
        }

        public static bool operator ==(System.Drawing.Color left, ORColor right)
        {
            // Swaps the operands to reuse the overload that takes ORColor first.
            return right==left;
        }

        public static bool operator !=(System.Drawing.Color left, ORColor right)
        {
            return !(right == left);
        }

        #endregion

        #region Property Accessors

        #endregion

        #region Public Methods

        public override bool Equals(object obj)
        {
            // Accepting both ORColor and a boxed Color makes Equals agree with the mixed ==
            // overloads.
            if (obj is ORColor)
            {
                return ((ORColor)obj).aRGB == this.aRGB;
            }
            if (obj is System.Drawing.Color)
            {
                System.Drawing.Color color = (System.Drawing.Color)obj;
                return color.ToArgb() == this.aRGB;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashing the same integer that equality compares means equal values get equal hashes.
            return this.aRGB.GetHashCode();
        }

        public override string ToString()
        {
            // Because the name is lost, the text shows channel values rather than a color name.
            return ((System.Drawing.Color)this).ToString();
        }

        #endregion 
    }
}
