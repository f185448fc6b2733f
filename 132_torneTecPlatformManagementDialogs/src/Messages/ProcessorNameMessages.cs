/*
 * Defines two Platform Management messages under main module 6 and sub-module 1803, each shown
 * with an OK button. Message 90 is information and carries the processor name as its only
 * parameter. Message 91 is an error and has no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.Dialogs.Messages
{
    /// <summary>Information 90: the processor name (parameter 1) is not valid.</summary>
    public class InfoInvalidProcessorName : BaseMessage
    {
        public InfoInvalidProcessorName(object processorName) : base(Severity.Information)
        {
            ModuleName = "Platform Management";
            MainModuleNumber = 6;
            SubModuleNumber = 1803;
            MessageCode = 90;
            DialogFormat = DialogFormat.OK;
            // The name is added as the message's first parameter and is taken as an object, so any
            // value can be passed in.
            AddParameter(processorName);
        }
    }

    /// <summary>Error 91: processor names are given twice (letter case not counted).</summary>
    public class ErrorDuplicateProcessorNames : BaseMessage
    {
        public ErrorDuplicateProcessorNames() : base(Severity.Error)
        {
            ModuleName = "Platform Management";
            MainModuleNumber = 6;
            SubModuleNumber = 1803;
            MessageCode = 91;
            DialogFormat = DialogFormat.OK;
        }
    }
}
