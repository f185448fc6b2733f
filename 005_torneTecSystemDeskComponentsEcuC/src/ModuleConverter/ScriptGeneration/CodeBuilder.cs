using System.Text;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
    /// <summary>
    /// This class is used to build and store generated script code.
    /// </summary>
    internal class CodeBuilder
    {
        /// <summary>
        /// Code generation storage.
        /// </summary>
        public StringBuilder Code { get; set; }

        /// <summary>
        /// Values to set the indentation.
        /// </summary>
        public int IndentLevel { get; set; }

        /// <summary>
        /// Comment the generated code.
        /// </summary>
        public bool Comment { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CodeBuilder()
        {
            // Code starts empty at indent level 0.
            Code = new StringBuilder();
            IndentLevel = 0;
        }

        /// <summary>
        /// Writes the beginning of a line into the scrip code.
        /// </summary>
        /// <param name="text">The string that should begin the line as a text.</param>
        public void WriteBeginning(string text)
        {
            // Each indent level is four spaces; level 2 gives eight spaces before the text.
            WriteSpaces(4 * IndentLevel);
            if (Comment)
            {
                // When Comment is set, "#" follows the indentation, so the line stays indented but
                // commented out.
                Code.Append("#");
            }

            Code.Append(text);
        }

        /// <summary>
        /// Writes in the same line of the script code.
        /// </summary>
        /// <param name="text">The string that should be add to the line as a text.</param>
        public void WriteContinued(string text)
        {
            // Adds no indentation or comment marker, so it only extends a line begun by
            // WriteBeginning.
            Code.Append(text);
        }

        /// <summary>
        /// Write a new line into the script code.
        /// </summary>
        /// <param name="text">The string that should be add to the line as a text.</param>
        public void WriteLine(string text = "")
        {
            WriteSpaces(4 * IndentLevel);
            if (Comment)
            {
                Code.Append("#");
            }

            // Ends the line with AppendLine; a call with no text still writes indentation and, if
            // commented, "#".
            Code.AppendLine(text);
        }

        /// <summary>
        /// Writes a return statement into the script code.
        /// </summary>
        public void WriteReturn(string varName = null)
        {
            // Return statements ignore Comment and are never prefixed with "#".
            WriteSpaces(4 * IndentLevel);
            if (varName == null)
            {
                Code.AppendLine($"return");
            }
            else
            {
                Code.AppendLine($"return {varName}");
            }
        }

        /// <summary>
        /// Writes number time "Space".
        /// </summary>
        /// <param name="number">The number to write.</param>
        private void WriteSpaces(int number)
        {
            // Zero or a negative count writes nothing.
            for (int counter = 0; counter < number; counter++)
            {
                Code.Append(" ");
            }
        }
    }
}
