/*
 * Describes one action the bootstrapper runs around the MSI installation, with value semantics.
 * Equals compares all eleven properties, ToString prints one line for each of the same properties,
 * and GetHashCode hashes that text, so equal actions always hash alike. Since the hash follows
 * mutable properties, an action must not be changed while it sits in a hash-based collection.
 */
using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Action the bootstrapper runs before or after the MSI installation.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class BSAction : IBSAction
    {
        public string Name { get; set; } = "";

        public uint SequenceNumber { get; set; }

        public bool ExecutePostMsiInstall { get; set; }

        public string Executable { get; set; } = "";

        public string QueryValue { get; set; } = "";

        public string TrueActionArguments { get; set; } = "";

        public string FalseActionArguments { get; set; } = "";

        public string UiErrorMessage { get; set; } = "";

        public bool IsVital { get; set; }

        public bool IsInternal { get; set; }

        public bool IsUI { get; set; }

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            BSAction other = obj as BSAction;
            // Requires the exact same runtime type, so a derived instance never equals a plain
            // BSAction.
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            // Compares field by field and stops at the first difference; strings compare by value,
            // with null equal only to null.
            return this.Name == other.Name
                && this.SequenceNumber == other.SequenceNumber
                && this.ExecutePostMsiInstall == other.ExecutePostMsiInstall
                && this.Executable == other.Executable
                && this.QueryValue == other.QueryValue
                && this.TrueActionArguments == other.TrueActionArguments
                && this.FalseActionArguments == other.FalseActionArguments
                && this.UiErrorMessage == other.UiErrorMessage
                && this.IsVital == other.IsVital
                && this.IsInternal == other.IsInternal
                && this.IsUI == other.IsUI;
        }

        /// <summary>
        /// Hash of the printed values, so equal objects hash alike
        /// </summary>
        public override int GetHashCode()
        {
            // A null string and an empty one print alike and so collide in the hash, while Equals
            // still separates them.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// One "Property: value" line per property
        /// </summary>
        public override string ToString()
        {
            StringBuilder myBuilder = new StringBuilder();
            myBuilder.AppendLine("Name: " + this.Name);
            // Each line reads "Name: value", e.g. "SequenceNumber: 42" or "IsVital: True".
            myBuilder.AppendLine("SequenceNumber: " + this.SequenceNumber);
            myBuilder.AppendLine("ExecutePostMsiInstall: " + this.ExecutePostMsiInstall);
            myBuilder.AppendLine("Executable: " + this.Executable);
            myBuilder.AppendLine("QueryValue: " + this.QueryValue);
            myBuilder.AppendLine("TrueActionArguments: " + this.TrueActionArguments);
            myBuilder.AppendLine("FalseActionArguments: " + this.FalseActionArguments);
            myBuilder.AppendLine("UiErrorMessage: " + this.UiErrorMessage);
            myBuilder.AppendLine("IsVital: " + this.IsVital);
            myBuilder.AppendLine("IsInternal: " + this.IsInternal);
            myBuilder.AppendLine("IsUI: " + this.IsUI);
            // TrimEnd removes only the final line break here, since the last line ends in True or
            // False.
            return myBuilder.ToString().TrimEnd();
        }
    }
}
