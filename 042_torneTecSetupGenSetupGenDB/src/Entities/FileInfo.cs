using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// File action definition: how files of one kind are registered and unregistered.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class FileInfo : IFileInfo
    {
        public string BrFileInfoName { get; set; } = "";

        public string BrSequencePhase { get; set; } = "";

        public string Description { get; set; } = "";

        public string InstallExecutableProperty { get; set; } = "";

        public string UninstallExecutableProperty { get; set; } = "";

        public string InstallArguments { get; set; } = "";

        public string UninstallArguments { get; set; } = "";

        public bool SuppressExecUi { get; set; }

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            FileInfo other = obj as FileInfo;
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            return this.BrFileInfoName == other.BrFileInfoName
                && this.BrSequencePhase == other.BrSequencePhase
                && this.Description == other.Description
                && this.InstallExecutableProperty == other.InstallExecutableProperty
                && this.UninstallExecutableProperty == other.UninstallExecutableProperty
                && this.InstallArguments == other.InstallArguments
                && this.UninstallArguments == other.UninstallArguments
                && this.SuppressExecUi == other.SuppressExecUi;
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
            myBuilder.AppendLine("BrFileInfoName: " + this.BrFileInfoName);
            myBuilder.AppendLine("BrSequencePhase: " + this.BrSequencePhase);
            myBuilder.AppendLine("Description: " + this.Description);
            myBuilder.AppendLine("InstallExecutableProperty: " + this.InstallExecutableProperty);
            myBuilder.AppendLine("UninstallExecutableProperty: " + this.UninstallExecutableProperty);
            myBuilder.AppendLine("InstallArguments: " + this.InstallArguments);
            myBuilder.AppendLine("UninstallArguments: " + this.UninstallArguments);
            myBuilder.AppendLine("SuppressExecUi: " + this.SuppressExecUi);
            return myBuilder.ToString().TrimEnd();
        }
    }
}
