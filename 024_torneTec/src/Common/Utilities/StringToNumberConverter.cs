/*
 * Turns trimmed text into a boxed number. A 0x prefix or h suffix means hex, a b suffix or 0b
 * prefix means binary, and a 0o prefix means octal, each giving a UInt64; any other text is parsed
 * as a double. The tests run in the order written, so "0x1b" is hex 27 while "1b" is binary 1. A
 * double is first read with '.' as the decimal point and, only if that throws, read again with
 * ','.
 */
using System;
using System.Globalization;

namespace torneTec.Common.Utilities
{
    public class StringToNumberConverter
    {
        /// <summary>
        /// Supports binary, decimal float/integer, hexadecimal and octal notation. 
        /// ISO/IEC 14977:1996(E) identifier = character , { character } ;
        /// </summary>
        /// <remarks>
        /// Case insensitive
        ///
        /// DecimalIntegerLiteral       ::=     "0" | /[1-9][0-9]*/
        /// HexIntegerLiteral           ::=     "0x" HexDigit { HexDigit } | HexDigit { HexDigit } "h"
        /// BinIntegerLiteral           ::=     "0b" BinDigit {BinDigit} | BinDigit {BinDigit} "b"
        /// ExponentPart                ::=     "E" | "e" ["+" | "-"] {digit}
        /// SignedInteger               ::=     ["+"|"-"] DecimalIntegerLiteral
        /// OctIntegerLiteral           ::=     "0o" OctDigit { OctDigit } 
        /// FloatLiteral                ::=     SignedInteger "." DecimalIntegerLiteral ExponentPart
        /// </remarks>
        public static object Convert(string sourceString)
        {
            // Null input throws here; surrounding spaces are dropped before any prefix or suffix
            // test.
            sourceString = sourceString.Trim();
            object convertedValue;

            // Requiring length above 2 keeps a bare "0x" out of this branch; it falls through to
            // the double parse and fails there.
            if (sourceString.Length > 2 && (sourceString.Substring(0, 2).ToLower() == "0x"))       //HexIntegerLiteral
            {
                convertedValue = UInt64.Parse(sourceString.Substring(2), NumericFormatStyleHex, FormatInfo);
            }
            else if (sourceString.Length > 1 && sourceString.Substring(sourceString.Length - 1).ToLower() == "h")
            {
                convertedValue = UInt64.Parse(sourceString.Substring(0, sourceString.Length - 1), NumericFormatStyleHex, FormatInfo);
            }
            else if (sourceString.Length > 1 && sourceString.Substring(sourceString.Length - 1).ToLower() == "b")      //BinIntegerLiteral
            {
                // Example: "101b" passes "101", which gives 5; "0b" alone lands here and gives 0.
                convertedValue = (UInt64)ConvertBinaryString(sourceString.Substring(0, sourceString.Length - 1));
            }
            else if (sourceString.Length > 2 && (sourceString.Substring(0, 2).ToLower() == "0b"))
            {
                convertedValue = (UInt64)ConvertBinaryString(sourceString.Substring(2, sourceString.Length - 2));
            }
            else if (sourceString.Length > 2 && (sourceString.Substring(0, 2).ToLower() == "0o")) //OctIntegerLiteral
            {
                convertedValue = (UInt64)System.Convert.ToUInt64(sourceString.Substring(2, sourceString.Length - 2), 8);
            }
            else
            {
                try
                {
                    convertedValue = Double.Parse(sourceString, NumericFormatStyle, FormatInfo);          //Decimal Integer/Float literal
                }
                catch (Exception)
                {
                    // Any failure of the first parse lands here; if this one throws too, that
                    // exception leaves the method. Example: "3,5" fails the first parse and gives
                    // 3.5 here.
                    convertedValue = Double.Parse(sourceString, NumericFormatStyle, FormatInfoEuropean);  //Decimal Integer/Float literal
                }
            }
            return convertedValue;
        }


        public static NumberStyles NumericFormatStyle
        {
            // Float allows surrounding spaces, a leading sign, a decimal point and an exponent but
            // no group separators, so "1,000" fails the first parse and the European retry reads
            // it as 1.
            get { return NumberStyles.Float; }
        }

        public static NumberStyles NumericFormatStyleHex
        {
            // HexNumber accepts hex digits and surrounding spaces but no sign or prefix, which is
            // why the 0x or h is cut off first.
            get { return NumberStyles.HexNumber; }
        }

        public static NumberFormatInfo FormatInfo
        {
            get
            {
                return new NumberFormatInfo()
                {
                    NumberDecimalSeparator = ".",
                    NumberGroupSeparator = ","
                };
            }
        }

        public static NumberFormatInfo FormatInfoEuropean
        {
            get
            {
                return new NumberFormatInfo()
                {
                    NumberDecimalSeparator = ",",
                    NumberGroupSeparator = "."
                };
            }
        }


        /// <summary>
        /// Reads right to left, adding 2 raised to each '1' position; any character other than '0'
        /// or '1' throws FormatException.
        /// </summary>
        private static UInt64 ConvertBinaryString(string sourceString)
        {
            UInt64 binaryValue = 0;
            UInt64 exp = 0;

            for (int i = sourceString.Length - 1; i >= 0; i--)
            {
                if (sourceString[i] == '1')
                {
                    binaryValue += (UInt64)Math.Pow(2, exp);
                }
                else if (sourceString[i] != '0')
                {
                    throw new FormatException();
                }
                exp++;
            }
            return binaryValue;
        }
    }
}
