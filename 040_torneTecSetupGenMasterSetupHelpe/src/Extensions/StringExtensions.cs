namespace torneTec.SetupGen.MasterSetup.Helper.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Removes the <paramref name="suffixToRemove"/> from a string.
        /// <para><see href="https://stackoverflow.com/questions/2833400/strip-the-last-two-characters-out-of-a-string"/></para>
        /// </summary>
        /// <param name="source"></param>
        /// <param name="suffixToRemove"></param>
        /// <returns></returns>
        public static string TrimEnd(this string source, string suffixToRemove)
        {
            // Removes one occurrence only, unlike string.TrimEnd(char): "abcc".TrimEnd("c") gives
            // "abc". EndsWith uses the current culture, and a null source throws.
            if (suffixToRemove != null && source.EndsWith(suffixToRemove))
            {
                return source.Substring(0, source.Length - suffixToRemove.Length);
            }

            return source;
        }
    }
}
