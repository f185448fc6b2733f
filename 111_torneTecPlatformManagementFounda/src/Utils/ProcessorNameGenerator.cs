using System.Linq;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>The rules of processor names.</summary>
    public static class ProcessorNameGenerator
    {
        /// <summary>
        /// A processor name is not empty, has no leading or trailing blanks and holds letters,
        /// digits, blanks, '_' and '-' only.
        /// </summary>
        public static bool IsValidProcessorName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.Trim().Length == name.Length
                && name.All(c => char.IsLetterOrDigit(c) || c == ' ' || c == '_' || c == '-');
        }
    }
}
