namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public partial struct ElementCheckResult
    {
        /// <summary>
        /// Throws the exception of a failed result; a passed result does nothing.
        /// </summary>
        public void EvaluateResultForException()
        {
            BaseElement.EvaluateResultForException(this);
        }
    }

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
