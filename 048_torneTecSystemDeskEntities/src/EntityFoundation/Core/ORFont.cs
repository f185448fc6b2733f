/*
 * Keeps a font as its family name, size and style in a struct that is marked persistent for
 * Telerik OpenAccess and serializable. Implicit conversions turn it into and out of a
 * System.Drawing.Font, so callers can assign either type to the other.
 */
using System;
using System.Drawing;
using System.Globalization;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    [Persistent]
    [Serializable]
    internal struct ORFont
    {
        private FontStyle fontStyle;
        private string fontName;
        private float fontSize;

        public FontStyle FontStyle
        {
            get
            {
                return this.fontStyle;
            }
        }

        public float FontSize
        {
            get
            {
                return this.fontSize;
            }
        }

        public string FontName
        {
            get
            {
                return this.fontName;
            }
        }

        /// <summary>
        /// A null font throws NullReferenceException. The unit of the font is not kept.
        /// </summary>
        public ORFont(Font font)
        {
            this.fontStyle = font.Style;
            this.fontSize = font.Size;
            this.fontName = font.FontFamily.Name;
        }

        public static implicit operator Font(ORFont orFont)
        {
            // Each conversion builds a new Font, which the caller must dispose. This constructor
            // uses points, so a 12-pixel font comes back as 12-point.
            return new Font(orFont.FontName, orFont.FontSize, orFont.FontStyle);
        }

        public static implicit operator ORFont(Font font)
        {
            return new ORFont(font);
        }

        public static bool operator ==(ORFont left, ORFont right)
        {
            // Sizes are compared as exact floats, so 10.5 equals only 10.5.
            return left.FontName == right.FontName && left.FontSize == right.FontSize && left.FontStyle == right.FontStyle;
        }

        public static bool operator !=(ORFont left, ORFont right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ORFont))
            {
                return false;
            }
            ORFont orFont = (ORFont)obj;
            return orFont.FontName == this.FontName && orFont.FontSize == this.FontSize && orFont.FontStyle == this.FontStyle;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Style is left out. Size uses the current culture, so a German culture gives
            // "Size=10,5".
            return string.Format(CultureInfo.CurrentCulture, "[{0}: Name={1}, Size={2}]", new object[]{this.GetType().Name, this.FontName,  this.FontSize});
        }
    }
}
