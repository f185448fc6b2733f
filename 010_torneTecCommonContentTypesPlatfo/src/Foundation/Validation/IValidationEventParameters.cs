using System;
using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Interface abstracting validation event paramaters.
    /// </summary>
    public interface IValidationEventParameters : IList<IValidationEventParameter>
    {
        /// <summary>
        /// Property to return the parameter with a specified name.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <returns>Reference to the parameter.</returns>
        IValidationEventParameter this[string name] { get; }

        /// <summary>
        /// Adds a parameter with generic key and value data.
        /// </summary>
        IValidationEventGenericParameter AddNewGenericParameter(string name, object value);

        /// <summary>
        /// Adds a parameter with URI data.
        /// </summary>
        IValidationEventUriParameter AddNewUriParameter(string name, Uri uri = null, string linkInfo = null);
    }
}
