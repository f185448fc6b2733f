namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Static helpers for facet checks and culture-invariant number text; its settings are
    /// process-wide.
    /// </summary>
    internal class DomainClassHelpers
    {
        private static bool _disableFacetChecking = false;

        /// <summary>
        /// When set, every facet check passes for all callers in the process.
        /// </summary>
        public static bool DisableFacetChecking
        {
            get
            {
                return _disableFacetChecking;
            }
            set
            {
                _disableFacetChecking = value;
            }
        }

        private static Regex _symbolIdentifierTypeRegex;

        internal static Regex SymbolIdentifierTypeRegex
        {
            get
            {
                if (_symbolIdentifierTypeRegex == null)
                {
                    _symbolIdentifierTypeRegex =
                        new Regex(@"[a-zA-Z_][a-zA-Z0-9_]{0,399}");
                }
                return _symbolIdentifierTypeRegex;
            }
            set
            {
                _symbolIdentifierTypeRegex = value;
            }
        }

        internal static bool CheckSymbolIdentifierTypeFacets(string value)
        {
            if (DisableFacetChecking)
                return true;

            // Valid only when the first match is the whole string, e.g. "a_1" passes and "1a"
            // fails. The pattern allows at most 400 characters.
            if (SymbolIdentifierTypeRegex.Match(value).ToString() != value)
            {
                return false;
            }
            return true;
        }

        private static double float32Epsilon = 4.7683712978141557e-07;
        private static double float64Epsilon = 8.881784197001251e-16;
        /******************************************************************************
      * IMPORTANT NOTE: The following algorithm does not guarantee that the so
      * created string can be parsed correctly with System.Single.Parse(String, IFormatProvider)
      * !!!
      * For example:
      * Single.Parse("+1,400", CultureInfo.InvariantCulture) returns the expected 
      * value of "1400".
      * But Single.Parse(1400.ToString("#,#", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture)
      * throws a FormatException. This is because a single "," in a number string is 
      * interpreded as a group separator during the parse process. Group separators are 
      * not allowed during the format process.
      ******************************************************************************/
        public static string Float32ToString(float item)
        {
            // The code below works for any special values (e.g. NaN).
            if ((float.IsNaN(item)) ||
                (float.IsPositiveInfinity(item)) ||
                (float.IsNegativeInfinity(item)))
            {
                return System.Xml.XmlConvert.ToString(item);

            }
            // A short five-significant-digit form is tried first.
            string candidate = string.Format(numberFormatInfo, "{0:g5}", item);
            float candidateAsFloat32 =
                // All parameters should be set during the format
                // process. 
                float.Parse(candidate, numberFormatInfo);
            // How close are we?
            if (Math.Abs(1.0 - (candidateAsFloat32 / item)) <= (2 * float32Epsilon))
            {
                return candidate;
            }
            // Fallback with ten significant digits.
            return string.Format(numberFormatInfo, "{0:g10}", item);
        }


        /// <summary>
        /// Invariant format so the decimal separator is '.' regardless of the current culture.
        /// </summary>
        private static NumberFormatInfo numberFormatInfo =
            NumberFormatInfo.InvariantInfo;

        /******************************************************************************
          * IMPORTANT NOTE: The following algorithm does not guarantee that the so
          * created string can be parsed correctly with System.Double.Parse(String, IFormatProvider)
          * !!!
          * For example:
          * Double.Parse("+1,400", CultureInfo.InvariantCulture) returns the expected 
          * value of "1400".
          * But Double.Parse(1400.ToString("#,#", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture)
          * throws a FormatException. This is because a single "," in a number string is 
          * interpreded as a group separator during the parse process. Group separators are 
          * not allowed during the format process.
          ******************************************************************************/
        public static string Float64ToString(double item)
        {
            // The code below works for any special values (e.g. NaN).
            if ((double.IsNaN(item)) || (double.IsPositiveInfinity(item)) ||
                (double.IsNegativeInfinity(item)))
            {
                return System.Xml.XmlConvert.ToString(item);
            }
            // The short form is tried first, as for single precision.
            string candidate = string.Format(numberFormatInfo, "{0:g5}", item);
            double candidateAsFloat64 =
                // All parameters should be set during the format
                // process. 
                double.Parse(candidate, numberFormatInfo);
            // How close are we?
            if (Math.Abs(1 - (candidateAsFloat64 / item)) <= (2 * float64Epsilon))
            {
                return candidate;
            }
            // Fallback with eighteen significant digits.
            return string.Format(numberFormatInfo, "{0:g18}", item);
        }
    }
}
