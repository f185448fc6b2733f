namespace torneTec.SetupGen.MasterSetup.Helper.StringOperations
{
    /// <summary>
    /// Helper class for quoting FilePaths
    /// </summary>
    public static class StringQuotation
    {
        /// <summary>
        /// Quote filepath if white spaces contained
        /// </summary>
        /// <param name="str">FilePath to quote</param>
        /// <returns>Returns quoted filepath</returns>
        public static string QuoteIfWhiteSpace(string str)
        {
            char[] charsToTrim = { '\"' };

            // Only strings containing a space are changed. Quotes at either end are trimmed first,
            // so an already quoted path is not quoted twice. Tabs do not trigger quoting.
            if (str.Contains(" "))
            {
                //Remove quotation marks
                str = str.Trim(charsToTrim);

                //Add quotation mark
                str = "\"" + str + "\"";
            }
            return str;
        }

        /// <summary>
        /// Replaces each array element in place with its quoted form.
        /// </summary>
        public static void QuoteCmdArgumentsIfRequired(ref string[] argList)
        {
            for (int i = 0; i < argList.Length; i++)
            {
                argList[i] = QuoteIfWhiteSpace(argList[i]);
            }
        }
    }
}
