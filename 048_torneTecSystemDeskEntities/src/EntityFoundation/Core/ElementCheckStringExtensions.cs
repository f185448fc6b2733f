namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Checks called on strings as extension methods.
    /// </summary>
    public static class ElementCheckStringExtensions
    {
        /// <summary>
        /// Whether <paramref name="value"/> is a valid C identifier (see
        /// <see cref="ElementCheckResultHelper.IsStringCIdentifier"/>).
        /// </summary>
        public static ElementCheckResult IsStringCIdentifier(this string value)
        {
            return ElementCheckResultHelper.IsStringCIdentifier(value);
        }
    }
}
