/*
 * Defines seven error message types on BaseMessage, one per failure condition. Each constructor
 * passes Severity.Error to the base and then sets the same main module number 101, the same
 * submodule number 920, a message code unique within this file (1000 to 1006), and the Cancel
 * dialog format. The types hold no other state.
 */
using torneTec.Common.MessageHandler;

namespace Entities.HardwareSystems.Messages
{
    public class PlatformIsNotSupportedlMsg : BaseMessage
    {
        /// <summary>
        /// The base constructor runs first with the severity, then this body sets the identifying
        /// numbers.
        /// </summary>
        public PlatformIsNotSupportedlMsg() :base(Severity.Error)
        {
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            // Every class here shares the 101 and 920 pair, so this code alone tells these
            // messages apart.
            MessageCode = 1000;
            DialogFormat = DialogFormat.Cancel;
        }
    }

    public class PortIsNotConnectedMsg : BaseMessage
    {
        public PortIsNotConnectedMsg() : base(Severity.Error)
        {
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1001;
            DialogFormat = DialogFormat.Cancel;
        }
    }

    public class BusIsNullMsg : BaseMessage
    {
        public BusIsNullMsg() : base(Severity.Error)
        {
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1002;
            DialogFormat = DialogFormat.Cancel;
        }
    }

    public class SamplingInstantMaxMsg : BaseMessage
    {
        public SamplingInstantMaxMsg() : base(Severity.Error)
        {
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1003;
            DialogFormat = DialogFormat.Cancel;
        }
    }

    public class SamplingInstantMinMsg : BaseMessage
    {
        public SamplingInstantMinMsg() : base(Severity.Error)
        {
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1004;
            DialogFormat = DialogFormat.Cancel;
        }
    }

    public class BusSpeedMsg : BaseMessage
    {
        public BusSpeedMsg() : base(Severity.Error)
        {
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1005;
            DialogFormat = DialogFormat.Cancel;
        }
    }

    public class BusTypeMsg : BaseMessage
    {
        public BusTypeMsg() : base(Severity.Error)
        {
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            // Last code in the sequence; a new message here would take 1007 to keep codes
            // distinct.
            MessageCode = 1006;
            DialogFormat = DialogFormat.Cancel;
        }
    }
}
