namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    /// <summary>
    /// Static helpers shared by the V11 domain classes for identifier facet checks and
    /// invariant-culture float formatting.
    /// </summary>
    internal class DomainClassHelpers
    {
        /// <summary>
        /// Process-wide switch: when true, every facet check passes without matching, for all
        /// callers at once.
        /// </summary>
        private static bool _disableFacetChecking = false;

        public static bool DisableFacetChecking
        {
            get { return _disableFacetChecking; }
            set { _disableFacetChecking = value; }
        }

        /// <summary>
        /// Invariant culture keeps the decimal separator a dot whatever the machine locale, so
        /// written values parse back the same way everywhere.
        /// </summary>
        private static System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.InvariantInfo;
        /// <summary>
        /// Tolerances for the relative-error test; the check allows twice these values before
        /// falling back to the longer format.
        /// </summary>
        private static double float32Epsilon = 0.00000047683712978141557;
        private static double float64Epsilon = 0.0000000000000008881784197001251;

        private static Regex _symbolIdentifierTypeRegex;

        internal static Regex SymbolIdentifierTypeRegex
        {
            get
            {
                // Built on first use; a value set through the setter replaces the pattern for all
                // later checks.
                if (_symbolIdentifierTypeRegex == null)
                    _symbolIdentifierTypeRegex = new Regex("[a-zA-Z_][a-zA-Z0-9_\\->]{0,399}");
                return _symbolIdentifierTypeRegex;
            }
            set { _symbolIdentifierTypeRegex = value; }
        }

        /// <summary>
        /// Returns true when the value consists entirely of one identifier match of up to 400
        /// characters, or when facet checking is disabled.
        /// </summary>
        internal static bool CheckSymbolIdentifierTypeFacets(string value)
        {
            if (DisableFacetChecking)
                return true;

            // The pattern is unanchored, so the whole string must equal the first match; "a b"
            // matches only "a" and is rejected.
            if (SymbolIdentifierTypeRegex.Match(value).ToString() != value)
                return false;

            return true;
        }

#region float and double ToString routines
        /// <summary>
        /// Converts the float number to its string representation.
        /// </summary>
        public static string Float32ToString(float item)
        {
            // NaN and the infinities go through XmlConvert so they come out as the XML Schema
            // spellings rather than culture text.
            if (float.IsNaN(item) ||float.IsPositiveInfinity(item) || float.IsNegativeInfinity(item))
                return (XmlConvert.ToString(item));
            
            // On q11 x86 machines .NET Toolstring conversion of float values leads to rounding errors.
            // Handling these cases in the special routines.
            // The only difference in the X86 conversion to other platforms is that
            // the format string for the faulty conversions is in form of {0:g10} and not {0:g9}.
            // Example:
            //  double value: 343.125332
            //  Is converted by .NET in X86 into the string: "343.1253" - difference: 0.000032.
            //  On other platforms the same conversion will result in string "343.125332000000".
            string s = string.Format(numberFormatInfo, "{0:g5}", item);
            // now compute the relative error if any
            float tmp = float.Parse(s, numberFormatInfo);
            // A short five-digit form is kept only if it parses back within the tolerance; 0.5
            // gives "0.5" and passes. Zero divides to NaN, the test fails and g10 is used instead.
            if (Math.Abs(1 - tmp / item) <= 2.0 * float32Epsilon)
                return s; // no error
            else
                // there is a rounding error
                return (string.Format(numberFormatInfo, "{0:g10}", item));
        }
        
        /// <summary>
        /// Converts the double number to its string representation.
        /// </summary>
        public static string Float64ToString(double item)
        {
            // NaN and infinities are written in the XML Schema spelling by XmlConvert.
            if (double.IsNaN(item) || double.IsPositiveInfinity(item) || double.IsNegativeInfinity(item))
            {
                return (XmlConvert.ToString(item));
            }

            // On q11 x86 machines .NET Toolstring conversion of double values leads to rounding errors.
            // Handling these cases in the special routines.
            // The only difference in the X86 conversion to other platforms is that
            // the format string for the faulty conversions is in form of {0:g18} and not {0:g17}.
            // Example:
            //  double value: 343.12533200000005
            //  Is converted by .NET in X86 into the string: "343.1253330000001" - difference: 0.00000000000005.
            //  On other platforms the same conversion will result in string "343.12533200000005".
            string s = string.Format(numberFormatInfo, "{0:g5}", item);
            // now compute the relative error if any
            double tmp = double.Parse(s, numberFormatInfo);
            // Same round-trip test as for floats; anything not recovered from five significant
            // digits is written with g18, and zero also takes that path because 0/0 is NaN.
            if (Math.Abs(1 - tmp / item) <= 2.0 * float64Epsilon)
                return s; // no error
            else
                // there is a rounding error
                return (string.Format(numberFormatInfo, "{0:g18}", item));
        }
#endregion
    } // class DomainClassHelpers
} // namespace
