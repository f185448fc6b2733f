using System;
using System.Linq;
using System.Text;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// Represents the arguments of a validation event.
    /// </summary>
    /// <remarks>
    /// <para>
    /// You can use the property Issue for distinguishing between different cases what occurred while validating.
    /// </para>
    /// <para>
    /// To ease internalization you can use the property RawText together with the instance of <see cref="IValidationEventParameters"/> for building the localized message text.
    /// </para>
    /// </remarks>
    public class ValidationEventArgs : EventArgs, IValidationEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationEventArgs"/> class.
        /// </summary>
        /// <param name="messageId">The messageId of the validation Event.</param>
        /// <param name="severity">The severity of the validation issue; default: ValidationSeverityEnum.Error.</param>
        public ValidationEventArgs(string messageId, ValidationSeverityEnum severity = ValidationSeverityEnum.Error)
        {
            this.MessageId = messageId;
            this.Severity = severity;
        }

        /// <summary>
        /// Gets the message identifier; e.g. 'FDVE0005' (FDVE: Foundation Data Validator Error).
        /// </summary>
        /// <value>The message identifier; e.g. 'FDVE0005' (FDVE: Foundation Data Validator Error).</value>
        public string MessageId { get; protected set; }

        /// <summary>
        /// Gets the parameters; see <see cref="IValidationEventParameters"/>.
        /// </summary>
        /// <value>The parameters; see <see cref="IValidationEventParameters"/></value>
        /// <remarks>Use the <c>AddNewXyzParameter</c> where 'Xyz' stands for the desired parameter type (<c>Generic</c> or <c>Uri</c>) to create new parameters.</remarks>
        public virtual IValidationEventParameters Parameters { get; } = new ValidationEventParameters();

        /// <summary>
        /// Gets or sets the severity of the validation issue; see <see cref="ValidationSeverityEnum"/>.
        /// </summary>
        /// <value>The severity of the validation issue; see <see cref="ValidationSeverityEnum"/>.</value>
        public virtual ValidationSeverityEnum Severity { get; set; }

        /// <summary>
        /// Gets or sets the validation issue.
        /// </summary>
        /// <value>The validation issue.</value>
        public string Issue { get; set; }

        /// <summary>
        /// This property can be set by <see cref="IVisitor"/> instances to indicate that the rest of the validation should be canceled after having visited the last element.
        /// </summary>
        /// <value><c>true</c> if the rest of the validation shooud be canceled after having visited the last element; otherwise, <c>false</c>.</value>
        public bool CancelValidation { get; set; }

        /// <summary>
        /// Gets or sets the text with placeholders that is intended to ease internationalization by avoiding the necessity to analyse the MessageId or the Issue property.
        /// </summary>
        /// <value>The raw text with placeholders for parameters; e.g. 'XML validation failed in line {LineNumber}, column {LinePosition}: {Message}'.</value>
        /// <remarks>Replace the placeholders in the RawText property with the values from the Parameters property. Example: 'XML validation failed in line {LineNumber}, column {LinePosition}: {Message}' => 'XML validation failed in line 1234567890, column 1234567890: This is an example error message.'.</remarks>
        public string RawText { get; set; }

        /// <summary>
        /// Get the complete message text.
        /// </summary>
        /// <param name="showMessageId">Indicates whether the message ID should be shown.</param>
        /// <returns>The message text.</returns>
        public virtual string GetMessageText(bool showMessageId = true)
        {
            StringBuilder messageText = new StringBuilder();

            // The severity and message ID prefix is left out when severity is None or when
            // showMessageId is false.
            if (showMessageId && (this.Severity != ValidationSeverityEnum.None))
            {
                messageText.Append(String.Format("[{0}]", this.Severity));
                if (!String.IsNullOrWhiteSpace(this.MessageId))
                {
                    messageText.Append("[" + this.MessageId + "]");
                }
            }

            // Without a template the text is dumped as ", Name=Value" pairs. If Issue is empty,
            // the text starts with a comma.
            if (String.IsNullOrEmpty(this.RawText))
            {
                // We have no message template, so we dump the property values.
                if (!String.IsNullOrEmpty(this.Issue))
                {
                    messageText.Append(" Issue=" + this.Issue);
                }
                foreach (var param in Parameters)
                {
                    messageText.AppendFormat(", {0}={1}", param.Name, param.ToString());
                }
            }
            else
            {
                // We have a message template
                var tempString = this.RawText;
                // Each {Name} is replaced literally and in order. If two parameters share a name,
                // the first one fills every placeholder with that name. Placeholders that have no
                // matching parameter stay as written.
                foreach (var param in Parameters)
                {
                    tempString = tempString.Replace("{" + param.Name + "}", param.ToString());
                }
                messageText.Append(" " + tempString);
            }

            return messageText.ToString();
        }
    }
}
