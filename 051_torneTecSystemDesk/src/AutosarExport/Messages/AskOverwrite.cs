using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.AutosarExport.Messages
{
    /// <summary>
    /// Message class which should handle the Error "Constant is not supported yet"
    /// </summary>
    public class ConstantWithoutType : BaseMessage
    {
        /// <summary>
        /// Creates a new instance of the ConstantWithoutType message class with all parameters.
        /// </summary>
        /// <param name="ConstantName">The variable name</param>
        public ConstantWithoutType(string ConstantName)
            : base(Severity.Warning)
        {
            // All exporter messages share module 103 and submodule 20. MessageCode tells them
            // apart, so a new message needs a code that is not in use yet.
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1;
            // Logged as a warning but never shown in a dialog.
            this.DialogFormat = DialogFormat.DoNotShow;
            this.AddParameter(ConstantName);
        }
    }

    /// <summary>
    /// Message class which should handle the request to overwrite an existing file
    /// </summary>
    public class AskOverwrite : BaseMessage
    {
        /// <summary>
        /// Creates a new instance of the AskOverwrite message class with all parameters.
        /// </summary>
        /// <param name="FileName">The File that shall be overwriten.</param>
        public AskOverwrite(string FileName)
            : base(Severity.Question)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 2;
            // Asks a question, so the caller has to handle all three answers: yes, no and cancel.
            this.DialogFormat = DialogFormat.YesNoCancel;
            this.AddParameter(FileName);
        }
    }

    /// <summary>
    /// Message class which informs about an aborted multi port export
    /// </summary>
    public class MultiportAbortMessage : BaseMessage
    {
        /// <summary>
        /// Creates a new instance of the MultiportAbortMessage message class with all parameters.
        /// </summary>
        /// <param name="port">The port concerned.</param>
        /// <param name="portLink">The link to the port.</param>
        public MultiportAbortMessage(object port, string portLink)
            : base(Severity.Information)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 3;
            this.DialogFormat = DialogFormat.ShowStdMessageBox;
            this.AddParameter(port, portLink);
        }
    }

    /// <summary>
    /// Message class which informs about a collision of final names
    /// </summary>
    public class FinalNameCollisionMessage : BaseMessage
    {
        /// <summary>
        /// Creates a new instance of the FinalNameCollisionMessage message class.
        /// </summary>
        public FinalNameCollisionMessage()
            : base(Severity.Information)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 4;
            // Has no parameters, so the message text cannot name the colliding names.
            this.DialogFormat = DialogFormat.ShowToolLog;
        }
    }

    /// <summary>
    /// Message class for a skipped selector.
    /// </summary>
    public class SelectorSkippedMessage : BaseMessage
    {
        /// <summary>
        /// Creates a new instance of the message class with all parameters.
        /// </summary>
        /// <param name="selectorPath">The path to the selector</param>
        public SelectorSkippedMessage(string selectorPath)
            : base(Severity.Warning)
        {
            ModuleName = "AutosarExport";
            MainModuleNumber = 103;
            SubModuleNumber = 20;
            // Codes 1005 and 1006 are set apart from the 1 to 4 range that the other messages use.
            MessageCode = 1005;
            DialogFormat = DialogFormat.ShowInErrorList;
            AddParameter(selectorPath);
        }
    }

    /// <summary>
    /// Message class for auto rounded 
    /// </summary>
    public class LimitRoundMessage : BaseMessage
    {
        /// <summary>
        /// Creates a new instance of the message class with all parameters.
        /// </summary>
        /// <param name="dataType">The data type concerned</param>
        public LimitRoundMessage(string dataType)
            : base(Severity.Warning)
        {
            ModuleName = "AutosarExport";
            MainModuleNumber = 103;
            SubModuleNumber = 20;
            MessageCode = 1006;
            DialogFormat = DialogFormat.DoNotShow;
            AddParameter(dataType);
        }
    }
}
