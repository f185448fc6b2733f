using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// Validates semantic constraints of PackageDescription data instances.
    /// </summary>
    public class SemanticValidator : AbstractValidator, ISemanticValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SemanticValidator"/> class.
        /// </summary>
        public SemanticValidator()
        {
        }
    }
}
