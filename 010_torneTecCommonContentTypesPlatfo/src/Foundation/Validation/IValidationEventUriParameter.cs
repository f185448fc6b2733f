using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Interface of an URI validation event parameter.
    /// </summary>
    public interface IValidationEventUriParameter : IValidationEventParameter
    {
        /// <summary>
        /// A URI object containg a way to access the erroneous element of the validation issue in the model.
        /// </summary>
        Uri Uri { get; set; }
        
        /// <summary>
        /// Text which explains way to access the erroneous element of the validation issue in the model - Text to be displayed in the UI.
        /// </summary>
        string LinkInfo { get; set; }
    }
}
