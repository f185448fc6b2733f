using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Environment variable the setup writes.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class EnvironmentVariable : IEnvironmentVariable
    {
        public string EnvName { get; set; } = "";

        public string Name { get; set; } = "";

        public EnvironmentVariablePart Part { get; set; }

        public bool Permanent { get; set; }

        public string Separator { get; set; } = "";

        public bool System { get; set; }

        public string Value { get; set; } = "";

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            EnvironmentVariable other = obj as EnvironmentVariable;
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            return this.EnvName == other.EnvName
                && this.Name == other.Name
                && this.Part == other.Part
                && this.Permanent == other.Permanent
                && this.Separator == other.Separator
                && this.System == other.System
                && this.Value == other.Value;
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
            myBuilder.AppendLine("EnvName: " + this.EnvName);
            myBuilder.AppendLine("Name: " + this.Name);
            myBuilder.AppendLine("Part: " + this.Part);
            myBuilder.AppendLine("Permanent: " + this.Permanent);
            myBuilder.AppendLine("Separator: " + this.Separator);
            myBuilder.AppendLine("System: " + this.System);
            myBuilder.AppendLine("Value: " + this.Value);
            return myBuilder.ToString().TrimEnd();
        }
    }
}
