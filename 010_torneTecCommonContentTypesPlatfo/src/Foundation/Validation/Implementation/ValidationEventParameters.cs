using System;
using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// Represents a list of parameters that will be part of a validation event message.
    /// </summary>
    public class ValidationEventParameters : List<IValidationEventParameter>, IValidationEventParameters
    {
        /// <summary>
        /// Gets the <see cref="IValidationEventParameter"/> with the specified name.
        /// </summary>
        /// <value>The <see cref="IValidationEventParameter"/> with the specified name.</value>
        /// <param name="name">The name of the parameter to retrieve.</param>
        /// <returns>The validation event parameter with the specified name or null.</returns>
        public IValidationEventParameter this[string name]
        {
            //// NOTE: We don't use the indexed getter of the base class to avoid confusion.
            get
            {
                // This is a linear search by exact, case-sensitive name. It returns the first
                // match, because AddNew methods never prevent duplicate names.
                foreach (var parameter in this)
                {
                    if (parameter.Name == name)
                    {
                        return parameter;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Adds a new <see cref="IValidationEventGenericParameter"/> name and the specified value.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <returns>An instance of <see cref="IValidationEventGenericParameter"/>.</returns>
        public IValidationEventGenericParameter AddNewGenericParameter(string name, object value)
        {
            // The parameter is always added, even when one with the same name already exists.
            IValidationEventGenericParameter parameter = new ValidationEventGenericParameter(name, value);
            this.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// Adds a new <see cref="IValidationEventUriParameter"/> name and the specified value.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="uri">An optional URI.</param>
        /// <param name="linkInfo">An optional string that will be used as a displayed replacement for a URI.</param>
        /// <returns>An instance of <see cref="IValidationEventUriParameter"/>.</returns>
        public IValidationEventUriParameter AddNewUriParameter(string name, Uri uri = null, string linkInfo = null)
        {
            IValidationEventUriParameter parameter = new ValidationEventUriParameter(name, uri, linkInfo);
            this.Add(parameter);
            return parameter;
        }
    }

    /// <summary>
    /// Base class for event parameters.
    /// </summary>
    public abstract class AbstractValidationEventParameter : IValidationEventParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractValidationEventParameter"/> class.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        public AbstractValidationEventParameter(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Gets or sets the name of the parameter.
        /// </summary>
        /// <value>The name of the parameter.</value>
        public string Name { get; protected set; }
    }

    /// <summary>
    /// Represents a string parameter.
    /// </summary>
    public class ValidationEventGenericParameter : AbstractValidationEventParameter, IValidationEventGenericParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationEventGenericParameter"/> class.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public ValidationEventGenericParameter(string name, object value = null)
            : base(name)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public object Value { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // A null value is shown as an empty string, so its placeholder disappears from the
            // text.
            if (this.Value != null)
            {
                return this.Value.ToString();
            }
            return String.Empty;
        }
    }

    /// <summary>
    /// Represents an URI parameter.
    /// </summary>
    public class ValidationEventUriParameter : AbstractValidationEventParameter, IValidationEventUriParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationEventUriParameter"/> class.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="uri">An optional URI.</param>
        /// <param name="linkInfo">An optional string that will be used as a displayed replacement for a URI.</param>
        public ValidationEventUriParameter(string name, Uri uri = null, string linkInfo = null)
            : base(name)
        {
            this.Uri = uri;
            this.LinkInfo = linkInfo;
        }

        /// <summary>
        /// Gets or sets the URI.
        /// </summary>
        /// <value>The URI.</value>
        public Uri Uri { get; set; }

        /// <summary>
        /// Gets or sets the string that can be used as a displayed replacement for the URI.
        /// </summary>
        /// <value>The string that can be used as a displayed replacement for the URI.</value>
        public string LinkInfo { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // With both values set, the text is shown as "link [-> uri]". With only the URI, only
            // the URI is shown.
            if (!String.IsNullOrEmpty(this.LinkInfo) && (this.Uri != null))
            {
                return String.Format("{0} [-> {1}]", this.LinkInfo, Uri.ToString());
            }
            else if ((this.Uri != null) && String.IsNullOrEmpty(this.LinkInfo))
            {
                return this.Uri.ToString();
            }
            else if ((this.Uri == null))
            {
                // If both values are missing, this returns null, not an empty string.
                return this.LinkInfo;
            }
            return String.Empty;
        }
    }
}
