namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Interface of a  validation event parameter.
    /// </summary>
    public interface IValidationEventParameter
    {
        /// <summary>
        /// Name of the validation parameter.
        /// </summary>
        string Name { get; }
    }
}
