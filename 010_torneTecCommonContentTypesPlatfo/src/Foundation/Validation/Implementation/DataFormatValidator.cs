using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// Validates XSD constraints that apply PackageDescription data instances.
    /// </summary>
    public class DataFormatValidator : AbstractValidator, IDataFormatValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormatValidator"/> class.
        /// </summary>
        public DataFormatValidator()
        {
        }
    }
}
