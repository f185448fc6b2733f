/*
 * Accumulates what a BSW module script run produced: three separate file lists (A2L, code and
 * generated artifacts) and a message list, all exposed to COM. Every add or remove of a file first
 * passes the name through FileHelper.GetFullPathAndValidate and stores or matches the string it
 * returns. Two spellings of one file therefore collapse into one entry only when that helper
 * returns the same text for both. The file lists ignore a repeated add, while messages are
 * appended without any check. The getters hand out the live lists, so a caller's sequence grows as
 * more items are added.
 */
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    using Core;

    /// <summary>
    /// Implements the <see cref="IBswModuleScriptResult"/> interface.
    /// </summary>
    /// <seealso cref="IBswModuleScriptResult"/>
    [Guid("c543de33-a9c8-4713-9574-676c5518c5d3")]
    [ComVisible(true)]
    public class BswModuleScriptResult : IBswModuleScriptResult
    {
        /// <summary>
        /// Holds the A2L file names in first-add order; AddA2LFile keeps each resolved string at
        /// most once.
        /// </summary>
        private readonly List<string> a2LFiles;

        private readonly List<string> codeFiles;

        private readonly List<string> generatedArtifactFiles;

        private readonly List<IBswModuleScriptMessage> messages;

        /// <summary>
        /// Create a new instance of the result class
        /// </summary>
        public BswModuleScriptResult()
        {
            this.a2LFiles = new List<string>();
            this.codeFiles = new List<string>();
            this.generatedArtifactFiles = new List<string>();
            this.messages = new List<IBswModuleScriptMessage>();
        }

        /// <inheritdoc />
        public IEnumerable<string> A2LFiles
        {
            get
            {
                return a2LFiles;
            }
        }

        /// <inheritdoc />
        public IEnumerable<string> CodeFiles
        {
            get
            {
                return codeFiles;
            }
        }

        /// <inheritdoc />
        public IEnumerable<string> GeneratedArtifactFiles
        {
            get
            {
                return generatedArtifactFiles;
            }
        }

        /// <inheritdoc />
        public IEnumerable<IBswModuleScriptMessage> Messages
        {
            get
            {
                return messages;
            }
        }

        /// <inheritdoc />
        public void AddMessage(string message, MessageSeverity severity)
        {
            // Text messages are wrapped as user-defined messages, while the numbered overload
            // below builds a system message.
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

        /// <inheritdoc />
        public void AddA2LFile(string filename)
        {
            // Normalizing before the duplicate check means that passing the same name twice, or
            // two names the helper resolves to one string, leaves a single entry.
            string fullqualifiedFilename = FileHelper.GetFullPathAndValidate(filename);
            // List.Contains uses default string equality, which is ordinal and case-sensitive, so
            // two strings that differ only in letter case count as different files.
            if (!this.a2LFiles.Contains(fullqualifiedFilename))
            {
                this.a2LFiles.Add(fullqualifiedFilename);
            }
        }

        /// <inheritdoc />
        public void AddCodeFile(string filename)
        {
            string fullqualifiedFilename = FileHelper.GetFullPathAndValidate(filename);
            if (!this.codeFiles.Contains(fullqualifiedFilename))
            {
                this.codeFiles.Add(fullqualifiedFilename);
            }
        }

        /// <inheritdoc />
        public void AddGeneratedArtifactFile(string filename)
        {
            string fullqualifiedFilename = FileHelper.GetFullPathAndValidate(filename);
            if (!this.generatedArtifactFiles.Contains(fullqualifiedFilename))
            {
                this.generatedArtifactFiles.Add(fullqualifiedFilename);
            }
        }

        /// <inheritdoc />
        public void RemoveA2LFile(string filename)
        {
            string fullqualifiedFilename = FileHelper.GetFullPathAndValidate(filename);
            // The name must be resolved the same way the add resolved it, or it would not match
            // the stored string. Removing a name that is not present does nothing.
            this.a2LFiles.Remove(fullqualifiedFilename);
        }

        /// <inheritdoc />
        public void RemoveCodeFile(string filename)
        {
            string fullqualifiedFilename = FileHelper.GetFullPathAndValidate(filename);
            this.codeFiles.Remove(fullqualifiedFilename);
        }

        /// <inheritdoc />
        public void RemoveGeneratedArtifactFile(string filename)
        {
            string fullqualifiedFilename = FileHelper.GetFullPathAndValidate(filename);
            this.generatedArtifactFiles.Remove(fullqualifiedFilename);
        }

        /// <inheritdoc />
        public void ClearA2LFiles()
        {
            // Empties only the A2L list; code files, artifacts and messages are kept.
            this.a2LFiles.Clear();
        }

        /// <inheritdoc />
        public void ClearCodeFiles()
        {
            this.codeFiles.Clear();
        }

        /// <inheritdoc />
        public void ClearGeneratedArtifactFiles()
        {
            this.generatedArtifactFiles.Clear();
        }
    }
}
