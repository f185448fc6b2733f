
namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages
{
    /// <summary>
    /// Collects the messages of one translation and hands them to the host through the delegates
    /// of the controller; counts the errors so that the controller can stop after a step.
    /// </summary>
    public static class MessageService
    {
        private static MessageSubmit submit;
        private static MessageEncodeParameterLinkInfo encodeLink;
        private static int numberOfErrorMessages;

        /// <summary>The status a check sets when it has submitted an error.</summary>
        public static bool SuccessFalse
        {
            get { return false; }
        }

        public static bool Boot(MessageSubmit messageSubmit, MessageEncodeParameterLinkInfo encodeParameterLinkInfo)
        {
            submit = messageSubmit;
            encodeLink = encodeParameterLinkInfo;
            numberOfErrorMessages = 0;
            return true;
        }

        public static bool Shutdown()
        {
            submit = null;
            encodeLink = null;
            return true;
        }

        public static void Submit(BaseMessage message)
        {
            if (message.Severity == torneTec.Common.MessageHandler.Severity.Error)
            {
                numberOfErrorMessages++;
            }
            if (submit != null)
            {
                submit(message);
            }
        }

        public static int GetNumberOfErrorMessages()
        {
            return numberOfErrorMessages;
        }

        /// <summary>
        /// The link to an entity as the host encodes it; without a host encoder, the entity's text.
        /// </summary>
        public static string EncodeParameterLinkInfo(object systemDeskEntity)
        {
            if (encodeLink != null)
            {
                return encodeLink(systemDeskEntity);
            }
            return systemDeskEntity == null ? string.Empty : systemDeskEntity.ToString();
        }

        /// <summary>
        /// The name of the object an encoded link points at: its last path segment.
        /// </summary>
        public static string GetLinkObjectName(string encodedLink)
        {
            if (string.IsNullOrEmpty(encodedLink))
            {
                return string.Empty;
            }
            int slash = encodedLink.LastIndexOfAny(new[] { '/', '\\' });
            return slash < 0 ? encodedLink : encodedLink.Substring(slash + 1);
        }
    }
}
