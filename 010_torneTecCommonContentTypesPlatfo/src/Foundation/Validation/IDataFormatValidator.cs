namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Validator collecting the data format messages of reading and writing (schema violations, invalid values).
    /// </summary>
    public interface IDataFormatValidator : IValidator
    {
    }
}
