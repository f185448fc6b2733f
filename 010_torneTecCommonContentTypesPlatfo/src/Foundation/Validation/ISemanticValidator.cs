namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Validator running the semantic validation rules on an object tree.
    /// </summary>
    public interface ISemanticValidator : IValidator
    {
    }
}
