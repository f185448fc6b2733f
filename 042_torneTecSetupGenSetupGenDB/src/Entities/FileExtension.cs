using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// File extension the setup registers for an executable.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class FileExtension : IFileExtension
    {
        public string Arguments { get; set; } = "";

        public string BrComponentName { get; set; } = "";

        public string ContextMenuText { get; set; } = "";

        public string Executable { get; set; } = "";

        public string Extension { get; set; } = "";

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            FileExtension other = obj as FileExtension;
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            return this.Arguments == other.Arguments
                && this.BrComponentName == other.BrComponentName
                && this.ContextMenuText == other.ContextMenuText
                && this.Executable == other.Executable
                && this.Extension == other.Extension;
        }

        /// <summary>
        /// Hash of the printed values, so equal objects hash alike
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// One "Property: value" line per property
        /// </summary>
        public override string ToString()
        {
            StringBuilder myBuilder = new StringBuilder();
            myBuilder.AppendLine("Arguments: " + this.Arguments);
            myBuilder.AppendLine("BrComponentName: " + this.BrComponentName);
            myBuilder.AppendLine("ContextMenuText: " + this.ContextMenuText);
            myBuilder.AppendLine("Executable: " + this.Executable);
            myBuilder.AppendLine("Extension: " + this.Extension);
            return myBuilder.ToString().TrimEnd();
        }
    }
}
