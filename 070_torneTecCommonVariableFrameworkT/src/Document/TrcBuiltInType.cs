/*
 * Parses and prints the built-in numeric type names. Parse matches the whole text against a regex,
 * maps the keyword to a number format and the bit width to a byte size. ToString rebuilds the
 * canonical text from those two values, so a float is always printed with ",IEEE".
 */
using System.Text.RegularExpressions;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// A built-in type: <c>int(8|16|32|64)</c>, <c>uint(8|16|32|64)</c> or <c>flt(32|64,IEEE)</c>.
    /// </summary>
    public class TrcBuiltInType : TrcType
    {
        /// <summary>
        /// Instances come only from Parse, so the size is always 1, 2, 4 or 8 bytes.
        /// </summary>
        private TrcBuiltInType(TrcNumberFormat numberFormat, ulong sizeInBytes)
        {
            NumberFormat = numberFormat;
            SizeInBytes = sizeInBytes;
        }

        public TrcNumberFormat NumberFormat { get; }

        /// <summary>
        /// Reads a built-in type; <c>flt(64)</c> stands for <c>flt(64,IEEE)</c>.
        /// </summary>
        /// <returns>The type, or <c>null</c> if <paramref name="text"/> names no built-in type.</returns>
        public static TrcBuiltInType Parse(string text)
        {
            Match match = Pattern.Match(text);
            if (!match.Success)
            {
                return null;
            }

            // Group 2 can only be 8, 16, 32 or 64, so this parse cannot fail.
            ulong bits = ulong.Parse(match.Groups[2].Value);
            TrcNumberFormat format = match.Groups[1].Value switch
            {
                "int" => TrcNumberFormat.SignedIntegerDecimal,
                "uint" => TrcNumberFormat.UnsignedIntegerDecimal,
                _ => TrcNumberFormat.FloatingPoint
            };

            bool isFloat = format == TrcNumberFormat.FloatingPoint;
            // flt(8) and flt(16) are rejected, as is an integer type carrying ",IEEE".
            if (isFloat ? bits < 32 : match.Groups[3].Success)
            {
                return null;
            }

            // For example, flt(32) gives FloatingPoint with 32 / 8 = 4 bytes.
            return new TrcBuiltInType(format, bits / 8);
        }

        public override string ToString()
        {
            ulong bits = SizeInBytes * 8;
            return NumberFormat switch
            {
                TrcNumberFormat.SignedIntegerDecimal => $"int({bits})",
                TrcNumberFormat.UnsignedIntegerDecimal => $"uint({bits})",
                _ => $"flt({bits},IEEE)"
            };
        }

        /// <summary>
        /// The pattern is anchored and allows no white space, so any spaces must be removed before
        /// Parse.
        /// </summary>
        private static readonly Regex Pattern = new(@"^(int|uint|flt)\((8|16|32|64)(,IEEE)?\)$");
    }
}
