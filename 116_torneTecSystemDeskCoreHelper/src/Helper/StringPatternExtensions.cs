using System;
using System.Text.RegularExpressions;

namespace torneTec.SystemDesk.Core.Helper
{
    /// <summary>The result of checking a text against a pattern: true when it matches, else with the exception that says why not.</summary>
    public sealed class PatternCheckResult
    {
        internal PatternCheckResult(Exception exception)
        {
            Exception = exception;
        }

        public bool Success => Exception == null;

        /// <summary>Why the text does not match; null when it does.</summary>
        public Exception Exception { get; }

        public static implicit operator bool(PatternCheckResult result)
        {
            return result != null && result.Success;
        }
    }

    /// <summary>Checks of texts against patterns.</summary>
    public static class StringPatternExtensions
    {
        /// <summary>Whether the whole text matches the regular expression; a text that doesn't (or none) gives the reason.</summary>
        public static PatternCheckResult StringConfirmsPattern(this string text, string pattern)
        {
            if (text == null)
            {
                return new PatternCheckResult(new ArgumentNullException(nameof(text), "No text is given."));
            }
            if (!Regex.IsMatch(text, pattern))
            {
                return new PatternCheckResult(new FormatException(string.Format("'{0}' does not match the pattern {1}.", text, pattern)));
            }
            return new PatternCheckResult(null);
        }
    }
}
