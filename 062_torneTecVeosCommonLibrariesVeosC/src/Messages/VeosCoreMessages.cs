using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message class used for log file info message.
    /// </summary>    
    public class LogFileInfo : OffSimRawMessage
    {
        /// <summary>
        /// Module, submodule and message code together identify the message; every message here
        /// shares module 99 and submodule 1530 and differs only in its code.
        /// </summary>
        public LogFileInfo(object fileName) : base(Severity.Information)
        { 
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 11;

            this.DialogFormat = DialogFormat.InPlatformModel;

            // The file name is the single message parameter.
            this.AddParameter(fileName);
        }
    }

    /// <summary>
    /// Message class used when TSM root directory was not found.
    /// </summary>
    public class TsmRootNotFound : OffSimRawMessage
    {
        /// <summary>
        /// Reported as an error, while most others here are warnings.
        /// </summary>
        public TsmRootNotFound(object tsmDir) : base(Severity.Error)
        { 
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 12;

            this.DialogFormat = DialogFormat.InPlatformModel;

            this.AddParameter(tsmDir);
        }
    }

    /// <summary>
    /// Message class used when BSW root directory was not found.
    /// </summary>
    public class BswRootNotFound : OffSimRawMessage
    {
        public BswRootNotFound(object dirName) : base(Severity.Warning)
        { 
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 13;

            this.DialogFormat = DialogFormat.InPlatformModel;

            this.AddParameter(dirName);
        }
    }

    /// <summary>
    /// Message class is used when the process encounters an unhandled exception and terminates.
    /// </summary>
    public class UnhandledExceptionSystemErrorMessage : OffSimRawMessage
    {
        /// <summary>
        /// Highest severity here, sent when the process is about to stop.
        /// </summary>
        public UnhandledExceptionSystemErrorMessage(string messageText)
            : base(Severity.CriticalError)
        {
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 14;

            this.DialogFormat = DialogFormat.InPlatformModel;

            this.AddParameter(messageText);
        }
    }

    /// <summary>
    /// Message class used to handle the file not found exception.
    /// </summary>
    public class FileNotFound : OffSimRawMessage
    {
        public FileNotFound(string param1): base(Severity.Warning)
        {
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 15;

            this.DialogFormat = DialogFormat.InPlatformModel;

            this.AddParameter(param1);
        }
    }
    

    /// <summary>
    /// Message class used when paths for compiler are wrong or does not exist.
    /// </summary>
    public class CompilerPathsFileCorrupt : OffSimRawMessage
    {
        public CompilerPathsFileCorrupt(object param1) : base(Severity.Warning)
        {
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 20;

            this.DialogFormat = DialogFormat.InPlatformModel;

            this.AddParameter(param1);
        }
    }


    /// <summary>
    /// Message class used when compiler version is wrong or not defined.
    /// </summary>
    public class CompilerVersionNotFound : OffSimRawMessage
    {
        public CompilerVersionNotFound(string param1, string param2)
            : base(Severity.Warning)
        {
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 21;

            this.DialogFormat = DialogFormat.InPlatformModel;

            // Parameters are added in order, so their positions must match the message text.
            this.AddParameter(param1);
            this.AddParameter(param2);
        }
    }


    /// <summary>
    /// Message class used if compiler path are missending.
    /// </summary>
    public class NoCompilerPathSpecified : OffSimRawMessage
    {
        public NoCompilerPathSpecified(string param1) : base(Severity.Warning)
        {
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 22;

            this.DialogFormat = DialogFormat.InPlatformModel;

            this.AddParameter(param1);
        }
    }


    /// <summary>
    /// Message class used when compiler path was not found in registry.
    /// </summary>
    public class CompilerPathNotFound : OffSimRawMessage
    {
        /// <summary>
        /// Takes the directory name and then the compiler name as the message parameters, in that
        /// order.
        /// </summary>
        public CompilerPathNotFound(object directoryName, string compilerName)
            : base(Severity.Warning)
        {
            this.ModuleName = "VeosCore";
            this.MainModuleNumber = 99;
            this.SubModuleNumber = 1530;
            this.MessageCode = 23;

            this.DialogFormat = DialogFormat.InPlatformModel;

            this.AddParameter(directoryName);
            this.AddParameter(compilerName);
        }
    }
}
