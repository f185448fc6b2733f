/*
 * Builds topology message objects, each with a severity, shared module and sub-module numbers, its
 * own message code and a text dialog format; the exception types wrap them.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    public class NumberOfSamplesIsInvalidMessage : RawMessage
    {
        public NumberOfSamplesIsInvalidMessage(int value) :
            base(Severity.Error)
        {
            ModuleName = "Entities";
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1004;
            DialogFormat = DialogFormat.Text;
            // The supplied count is converted to a string and added as the message's only
            // parameter.
            base.AddParameter(value.ToString());
        }
    }

    public class LCUniqueFrameTriggeringOnChannelMessage : RawMessage
    {
        /// <summary>
        /// Unlike the sample-count message, this one takes no parameter and uses Warning rather
        /// than Error severity.
        /// </summary>
        public LCUniqueFrameTriggeringOnChannelMessage() :
            base(Severity.Warning)
        {
            ModuleName = "Entities";
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1013;
            DialogFormat = DialogFormat.Text;
        }
    }
}
