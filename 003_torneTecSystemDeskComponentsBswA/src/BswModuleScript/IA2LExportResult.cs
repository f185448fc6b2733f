using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.Implementation;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    /// <summary>
    /// Collects messages produced during an A2L export.
    /// </summary>
    [ComVisible(true)]
    [Guid("c543de33-a9c8-4713-9574-676c5618c5d2")]
    public interface IA2LExportResult 
    {
        IEnumerable<IBswModuleScriptMessage> Messages { get; }
        /// <summary>
        /// The packed code formula shown below only stays unambiguous while subModuleNumber is
        /// under 100 and messageCode is under 1000. For example, 2, 3 and 45 give 203045.
        /// </summary>
        void AddMessage(string message, MessageSeverity severity);

        /// <summary>
        /// This method adds a message to the script run result. The message 
        /// can be used to support the user.
        /// </summary>
        /// /// <param name="userDefinedBswModuleScriptMessage">Message string that is to be included in the collection of the script run result.</param>
        void AddMessage(UserDefinedBswModuleScriptMessage userDefinedBswModuleScriptMessage);

        /// <summary>
        /// This method adds a message to the script run result. The message 
        /// code will be generated depending on MainModule, SubModule and MessageCode.
        /// Overall MessageCode =  MainModule * 100000+ SubModule * 1000 + MessageCode 
        /// </summary>
        /// /// <param name="mainModuleNumber">Main module number</param>
        /// <param name="subModuleNumber">Sub module number</param>
        /// <param name="messageCode">Specific message number of the script</param>
        /// <param name="severity">Severity type of the message that is to be included in the collection of the script run result.</param>
        void AddMessage(int mainModuleNumber, int subModuleNumber, int messageCode, MessageSeverity severity);

        /// <summary>
        /// This method adds a message to the script run result. The message 
        /// can be used to support the user.
        /// </summary>
        /// /// <param name="userDefinedBswModuleScriptMessage">Message string that is to be included in the collection of the script run result.</param>
        void AddMessage(SystemDeskBswModuleScriptMessage userDefinedBswModuleScriptMessage);
    }
}
