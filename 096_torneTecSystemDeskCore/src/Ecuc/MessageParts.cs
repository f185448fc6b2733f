// Part of the modelling tool's core services that the ECU configuration component (part 005) calls: message
// numbering (component id, category, source, number) and linked message parameters.
using torneTec.SystemDesk.Core.Enumerations;

namespace torneTec.SystemDesk.Core
{
    /// <summary>The categories of the tool's messages.</summary>
    public enum MessageCategory
    {
        EcuConfigurationManager = 97,
    }

    /// <summary>The sources of the tool's messages.</summary>
    public enum MessageSource
    {
        EcuConfigurationManager = 700,
    }

    /// <summary>Ids of the tool's components in its messages.</summary>
    public static partial class Constants
    {
        public static class EcucConstants
        {
            /// <summary>The ECU configuration manager's id (its main module number).</summary>
            public const int EcuConfigurationManagerId = 97;
        }
    }

    public partial class RawMessage
    {
        /// <summary>The message's category.</summary>
        public int Category { get; private set; }

        /// <summary>The message's source.</summary>
        public int Source { get; private set; }

        /// <summary>
        /// Creates a message of a component: the component id is its main module number, the source its sub module
        /// number and the number its message code.
        /// </summary>
        public static RawMessage CreateMessage(int componentId, int category, int source, int number, Severity severity, DialogFormat dialogFormat)
        {
            return new RawMessage(severity)
            {
                DialogFormat = dialogFormat,
                MainModuleNumber = componentId,
                SubModuleNumber = source,
                MessageCode = number,
                Category = category,
                Source = source,
            };
        }

        /// <summary>Adds a parameter shown as the text, linked to the value as the link type says.</summary>
        public void AddParameter(LinkType linkType, object value, string text)
        {
            AddParameter(MessageHelper.ParameterLinkItem.Create(linkType, value, text));
        }
    }
}
