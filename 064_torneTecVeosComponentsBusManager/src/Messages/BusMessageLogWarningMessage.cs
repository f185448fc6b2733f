using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Components.BusManager.Messages
{
    /// <summary>
    /// Defines the logging warning message for BusMessageLog.
    /// </summary>
    public class BusMessageLogWarningMessage : OffSimRawMessage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BusMessageLogWarningMessage"/> class.
        /// </summary>
        /// <param name="fileName">Name of the bus message log file.</param>
        /// <param name="directory">Directory the log will be saved in.</param>
        public BusMessageLogWarningMessage(string fileName, object directory)
            : base(Severity.SeverityWarning)
        {
            // Every message in this file shares module "BusManager", main module 99 and submodule
            // 200. Within that range only MessageCode tells the messages apart, so a new message
            // needs a code not already taken here (18, 19, 20, 22, 23).
            this.ModuleName = "BusManager";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 200;
            this.MessageCode = 18;
            // Every message here uses PrintError, even the warning and information messages. The
            // severity comes only from the base constructor argument.
            this.DialogFormat = DialogFormat.PrintError;
            // The parameters are added in the order fileName, then directory. Reordering these
            // calls changes which value takes which position in the message's parameter list.
            this.AddParameter(fileName);
            this.AddParameter(directory);
        }
        #endregion
    }

    /// <summary>
    /// Define logging information for BusMessageLog.
    /// </summary>
    public class BusMessageLogFileGenerated : OffSimRawMessage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BusMessageLogFileGenerated"/> class.
        /// </summary>
        /// <param name="vpu">Name of the vpu.</param>
        /// <param name="filePath">The file path.</param>
        public BusMessageLogFileGenerated(object vpu, object filePath)
            : base(Severity.SeverityInformation)
        {
            // This is the only message in this file with information severity. The rest of its
            // setup matches the warning and error messages.
            this.ModuleName = "BusManager";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 200;
            this.MessageCode = 19;
            this.DialogFormat = DialogFormat.PrintError;
            this.AddParameter(vpu);
            this.AddParameter(filePath);
        }
        #endregion
    }

    /// <summary>
    /// Define error message for an overflow of the message queue.
    /// </summary>
    public class MessageQueueOverflow : OffSimRawMessage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageQueueOverflow"/> class.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        /// <param name="busController">The bus controller.</param>
        public MessageQueueOverflow(string busMessage, object busController)
            : base(Severity.SeverityError)
        {
            this.ModuleName = "BusManager";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 200;
            this.MessageCode = 20;
            this.DialogFormat = DialogFormat.PrintError;
            this.AddParameter(busMessage);
            this.AddParameter(busController);
        }
        #endregion
    }

    /// <summary>
    /// Define error in case of missing license.
    /// </summary>
    public class LicenseNotFound : OffSimRawMessage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseNotFound"/> class.
        /// </summary>
        public LicenseNotFound()
            : base(Severity.SeverityError)
        {
            this.ModuleName = "BusManager";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 200;
            this.MessageCode = 22;
            // This message adds no parameters.
            this.DialogFormat = DialogFormat.PrintError;
        }
        #endregion
    }

    /// <summary>
    /// Define warning in case of unknown bus type.
    /// </summary>
    public class UnknownBus : OffSimRawMessage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UnknownBus"/> class.
        /// </summary>
        /// <param name="vpu">The vpu.</param>
        /// <param name="message">The message.</param>
        /// <param name="controller">The controller.</param>
        /// <param name="bus">The bus.</param>
        public UnknownBus(object vpu, object message, object controller, object bus)
             : base(Severity.SeverityWarning)
        {
            this.ModuleName = "BusManager";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 200;
            this.MessageCode = 23;
            this.DialogFormat = DialogFormat.PrintError;
            // The four parameters are added in the order vpu, message, controller, bus, matching
            // the constructor signature.
            this.AddParameter(vpu);
            this.AddParameter(message);
            this.AddParameter(controller);
            this.AddParameter(bus);
        }
        #endregion
    }
}
