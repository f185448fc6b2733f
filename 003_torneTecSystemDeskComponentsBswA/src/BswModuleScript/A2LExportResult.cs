/*
 * Collects the messages raised during an A2L export and exposes them to COM callers. Two
 * AddMessage overloads build a new message, one from free text and a severity and one from a
 * module number, sub-module number and message code; the other two append a message built
 * elsewhere. Every overload appends in call order, and none removes duplicates.
 */
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    [Guid("c543de34-a9c8-4713-9574-676c5518c5d3")]
    [ComVisible(true)]
    public class A2LExportResult : IA2LExportResult
    {
        private readonly List<IBswModuleScriptMessage> messages;

        /// <summary>
        /// Create a new instance of the result class
        /// </summary>
        public A2LExportResult()
        {
            this.messages = new List<IBswModuleScriptMessage>();
        }

        /// <inheritdoc />
        public IEnumerable<IBswModuleScriptMessage> Messages
        {
            get
            {
                // Returns the list itself, so messages added after a caller obtained this sequence
                // appear in it. Adding while a caller is still enumerating makes the List
                // enumerator throw InvalidOperationException.
                return messages;
            }
        }

        /// <inheritdoc />
        public void AddMessage(string message, MessageSeverity severity)
        {
            messages.Add(new UserDefinedBswModuleScriptMessage(message, severity));
        }

        /// <inheritdoc />
        public void AddMessage(int mainModuleNumber, int subModuleNumber, int messageCode, MessageSeverity severity)
        {
            messages.Add(new SystemDeskBswModuleScriptMessage(mainModuleNumber, subModuleNumber, messageCode, severity));
        }

        /// <inheritdoc />
        public void AddMessage(UserDefinedBswModuleScriptMessage userDefinedBswModuleScriptMessage)
        {
            messages.Add(userDefinedBswModuleScriptMessage);
        }

        /// <inheritdoc />
        public void AddMessage(SystemDeskBswModuleScriptMessage userDefinedBswModuleScriptMessage)
        {
            messages.Add(userDefinedBswModuleScriptMessage);
        }
    }
}
