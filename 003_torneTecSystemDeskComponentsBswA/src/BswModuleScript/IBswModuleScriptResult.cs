using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.Implementation;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    /// <summary>
    /// Interface for the script result.
    /// The script result contains information about the BSW module generation. 
    /// This includes, for example, information about the generated files 
    /// which should be considered for calibration A2L generation.
    /// </summary>
    [ComVisible(true)]
    [Guid("c543de33-a9c8-4713-9574-676c5518c5d2")]
    public interface IBswModuleScriptResult
    {
        /// <summary>
        /// Returns all registered A2L files (IEnumerable<string>).
        /// </summary>
        IEnumerable<string> A2LFiles { get; }
        /// <summary>
        /// Returns all registered code files (IEnumerable<string>).
        /// </summary>
        IEnumerable<string> CodeFiles { get; }
        /// <summary>
        /// Returns all registered generated artifact files (IEnumerable<string>).
        /// </summary>
        IEnumerable<string> GeneratedArtifactFiles { get; }
        /// <summary>
        /// Returns all registered messages (IEnumerable<IBswModuleScriptMessage>).
        /// </summary>
        IEnumerable<IBswModuleScriptMessage> Messages { get; }
        /// <summary>
        /// This method registers an A2L file. It takes a string argument that is the path to the file 
        /// that is to be included in the collection of the script run result.
        /// </summary>
        void AddA2LFile(string filename);
        /// <summary>
        /// This method registers a code file. It takes a string argument that is the path to the file 
        /// that is to be included in the collection of the script run result.
        /// </summary>
        void AddCodeFile(string filename);
        /// <summary>
        /// This method registers a generated artifact file. 
        /// It takes a string argument that is the path to the file that is 
        /// to be included in the collection of the script run result.
        /// </summary>
        void AddGeneratedArtifactFile(string filename);
        /// <summary>
        /// Removes an A2L file with the specified filename from the result.
        /// </summary>
        void RemoveA2LFile(string filename);
        /// <summary>
        /// Removes an code file with the specified filename from the result.
        /// </summary>
        void RemoveCodeFile(string filename);
        /// <summary>
        /// Removes an generated artifact file with the specified filename from 
        /// the result.
        /// </summary>
        void RemoveGeneratedArtifactFile(string filename);
        /// <summary>
        /// Removes all registered A2L files of the result.
        /// </summary>
        void ClearA2LFiles();
        /// <summary>
        /// Removes all registered code files of the result.
        /// </summary>
        void ClearCodeFiles();
        /// <summary>
        /// Removes all registered generated artifact files of the result.
        /// </summary>
        void ClearGeneratedArtifactFiles();
        /// <summary>
        /// This method adds a message to the script run result. The message 
        /// can be used to support the user.
        /// </summary>
        /// /// <param name="message">Message string that is to be included in the collection of the script run result.</param>
        /// <param name="severity">Severity type of the message that is to be included in the collection of the script run result.</param>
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

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    /// <summary>
    /// This enum provides the different severities for logging messages
    /// from BSW module scripts.
    /// </summary>
    [ComVisible(true)]
    [Guid("c543de33-a5c8-4713-9574-676c5518c5d3")]
    public enum MessageSeverity
    {
        /// <summary>
        /// Script information
        /// </summary>
        Information = 0,
        /// <summary>
        /// Script warning
        /// </summary>
        Warning = 1,
        /// <summary>
        /// Script error
        /// </summary>
        Error = 2
    }
}
