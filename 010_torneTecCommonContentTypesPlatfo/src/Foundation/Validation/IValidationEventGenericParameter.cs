namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Interface of generic validation event parameter.
    /// </summary>
    public interface IValidationEventGenericParameter : IValidationEventParameter
    {
        /// <summary>
        /// Value of a generic key / value parameter.
        /// </summary>
        object Value { get; set; }
    }
}
