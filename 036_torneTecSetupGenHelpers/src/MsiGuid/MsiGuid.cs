/*
 * Validates and parses GUID text, and turns a GUID string into its compressed form by reversing
 * its hex digits in fixed groups. IsGuid and GetCompressedGUID are independent: the compression
 * does no validation of its own and works on any string with enough characters.
 */
using System;

   namespace torneTec.SetupGen.Helpers.MsiGuid
{
    public static class MsiGuid
    {
        private static System.Text.RegularExpressions.Regex isGuid =
            new System.Text.RegularExpressions.Regex(@"^(\{){0,1}[0-9a-fA-F]{8}\-[0-9a-fA-F]{4}\-[0-9a-fA-F]{4}\-[0-9a-fA-F]{4}\-[0-9a-fA-F]{12}(\}){0,1}$",
            System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Returns false and Guid.Empty for null, a wrong layout or an unpaired brace. For example,
        /// a braced value and the bare 36-character form both pass, but an opening brace with no
        /// closing one fails.
        /// </summary>
        public static bool IsGuid(string candidate, out Guid output)
        {
            bool isValid = false;
            output = Guid.Empty;

            if (candidate != null)
            {
                // The pattern and the brace pairing check limit input to the hex layouts the Guid constructor accepts.
                if (isGuid.IsMatch(candidate)
                    && (candidate[0] == '{') == (candidate[candidate.Length - 1] == '}'))
                {
                    output = new Guid(candidate);
                    isValid = true;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Expects 32 hex digits once braces and hyphens are stripped. Fewer make Substring throw
        /// ArgumentOutOfRangeException, and null throws on Replace.
        /// </summary>
        public static string GetCompressedGUID(string guid)
        {
            string tempGUID = guid;
            string compressed = string.Empty;

            tempGUID = tempGUID.Replace("{", "");
            tempGUID = tempGUID.Replace("}", "");
            tempGUID = tempGUID.Replace("-", "");

            // The first three groups are reversed whole and the last 16 digits two at a time, so
            // "12345678" becomes "87654321" and "AB" becomes "BA".
            compressed = ReverseString(tempGUID.Substring(0, 8));
            compressed += ReverseString(tempGUID.Substring(8, 4));
            compressed += ReverseString(tempGUID.Substring(12, 4));
            compressed += ReverseString(tempGUID.Substring(16, 2));
            compressed += ReverseString(tempGUID.Substring(18, 2));
            compressed += ReverseString(tempGUID.Substring(20, 2));
            compressed += ReverseString(tempGUID.Substring(22, 2));
            compressed += ReverseString(tempGUID.Substring(24, 2));
            compressed += ReverseString(tempGUID.Substring(26, 2));
            compressed += ReverseString(tempGUID.Substring(28, 2));
            compressed += ReverseString(tempGUID.Substring(30, 2));

            return compressed;
        }

        private static string ReverseString(string inputString)
        {
            string reversedString = string.Empty;
            for (int i = 0; i < inputString.Length; i++)
            {
                // Prepending each character builds the reverse, e.g. "abc" gives "a", "ba", then
                // "cba".
                reversedString = inputString.Substring(i, 1) + reversedString;
            }
            return reversedString;
        }
    }
}
