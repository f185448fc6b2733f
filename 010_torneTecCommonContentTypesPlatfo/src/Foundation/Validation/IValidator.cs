using System;
using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Interface of a .pdesc validator.
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// Rules instances that should be applied while validation.
        /// A validation rule is invoked when the instance of the specified type is visited.
        /// </summary>
        IList<IValidationRule> Rules { get; }

        /// <summary>
        /// Statistics.
        /// </summary>
        uint NumOfValidatedElements { get; set; }

        /// <summary>
        /// Number of infos.
        /// </summary>
        uint NumOfInfos { get; }

        /// <summary>
        /// Number of warnings.
        /// </summary>
        uint NumOfWarnings { get; }

        /// <summary>
        /// Number of errors.
        /// </summary>
        uint NumOfErrors { get; }

        /// <summary>
        /// Validation event IDs indicating fatal read / write errors. E.g. a class constructor throwing an exception because of an invalid enum value or a class constructor refusing to accept a certain string.
        /// </summary>
        IList<string> FatalValidationEventIssues { get; }

        /// <summary>
        /// Validation events collected during validation.
        /// </summary>
        IList<IValidationEventArgs> ValidationEvents { get; }

        /// <summary>
        /// Event receiving all messages.
        /// </summary>
        event EventHandler<IValidationEventArgs> ValidationEventHandler;

        /// <summary>
        /// Initializes / normalizes validator data.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Submits a message.
        /// </summary>
        /// <param name="sender">Sender of a validation message.</param>
        /// <param name="validationEventArgs">Message arguments containing message content.</param>
        void SubmitMessage(object sender, IValidationEventArgs validationEventArgs);

        /// <summary>
        /// Gets the complete validation message list.
        /// </summary>
        /// <param name="maxNumOfDisplayedMessages">Number of displayed messages. Use int.MaxValue for all messages.</param>
        /// <returns>Validation message list or an empty string if no validation messages are available.</returns>
        string GetValidationMessages(int maxNumOfDisplayedMessages = int.MaxValue);
    }
}
