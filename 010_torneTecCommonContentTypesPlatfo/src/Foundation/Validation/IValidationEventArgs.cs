namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Interface of validation event arguments.
    /// </summary>
    public interface IValidationEventArgs
    {
        /// <summary>
        /// MessageID describing a validation message. Format: Severity-Number-[Number]-IssueName
        /// </summary>
        string MessageId { get; }

        /// <summary>
        /// Name of the message's issue part.
        /// </summary>
        string Issue { get; set; }

        /// <summary>
        /// Message severity.
        /// </summary>
        ValidationSeverityEnum Severity { get; set; }

        /// <summary>
        /// Parameters of the validation message (are part of the message ID).
        /// </summary>
        IValidationEventParameters Parameters { get; }

        /// <summary>
        /// Indicates whether validation should be stopped (e.g. after a fatal exception).
        /// </summary>
        bool CancelValidation { get; set; }

        /// <summary>
        /// Non-formatted validation message text.
        /// </summary>
        string RawText { get; set; }

        /// <summary>
        /// Gets the message text.
        /// </summary>
        /// <param name="showMessageId">If true: "SEVERITY-ISSUE[-NUMBER]: Text", if false: "Text".</param>
        string GetMessageText(bool showMessageId = true);
    }
}
