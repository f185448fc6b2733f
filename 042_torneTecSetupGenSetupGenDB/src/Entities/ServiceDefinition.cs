/*
 * Describes one Windows service of a setup as settable properties, most kept as text exactly as
 * given rather than parsed, plus two dependency lists. Equals compares every property, and the
 * lists element by element in order. ToString prints one line per property, with lists joined by
 * commas, and GetHashCode hashes that text, so equal definitions always hash alike. The hash
 * follows mutable properties and list contents, so a definition must not change while it is a key
 * in a hash-based collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Windows service the setup installs.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class ServiceDefinition : IServiceDefinition
    {
        public string Account { get; set; } = "";

        public string Arguments { get; set; } = "";

        /// <summary>
        /// AutoRemove, AutoStop, ErrorControl, Start, Stop, Type and the failure and period
        /// settings are plain strings; nothing here checks them, so any text is accepted and
        /// compared as is.
        /// </summary>
        public string AutoRemove { get; set; } = "";

        public string AutoStop { get; set; } = "";

        public string BrComponentName { get; set; } = "";

        public string Description { get; set; } = "";

        public string DisplayName { get; set; } = "";

        /// <summary>
        /// EraseDescription, IsInteractive, IsVital and WaitForCompletion are the only flags, and
        /// all of them start false.
        /// </summary>
        public bool EraseDescription { get; set; }

        public string ErrorControl { get; set; } = "";

        public string FirstFailureActionType { get; set; } = "";

        public string Group { get; set; } = "";

        public bool IsInteractive { get; set; }

        public bool IsVital { get; set; }

        public string LoadOrderGroup { get; set; } = "";

        public string Password { get; set; } = "";

        public string ProgrammCommandLine { get; set; } = "";

        public string RebootMessage { get; set; } = "";

        public string Remove { get; set; } = "";

        /// <summary>
        /// Held as text, so "1" and "01" count as different values for Equals and for the hash.
        /// </summary>
        public string ResetPeriodInDays { get; set; } = "";

        public string RestartServiceDelayInSeconds { get; set; } = "";

        public string SecondFailureActionType { get; set; } = "";

        /// <summary>
        /// Get-only lists: callers add to them in place, and they are never null, so Equals and
        /// ToString need no null check for them.
        /// </summary>
        public List<string> ServiceDependencies { get; } = new List<string>();

        public string ServiceExecutable { get; set; } = "";

        public List<string> ServiceGroupDependencies { get; } = new List<string>();

        public string ServiceInstallStart { get; set; } = "";

        /// <summary>
        /// Nothing here makes ServiceName a key: two definitions with the same name but a different
        /// description are unequal.
        /// </summary>
        public string ServiceName { get; set; } = "";

        public string Start { get; set; } = "";

        public string Stop { get; set; } = "";

        public string ThirdFailureActionType { get; set; } = "";

        public string Type { get; set; } = "";

        public bool WaitForCompletion { get; set; }

        /// <summary>
        /// Explicit interface members expose the same lists as IEnumerable&lt;string&gt;, so
        /// interface users see the live contents.
        /// </summary>
        IEnumerable<string> IServiceDefinition.ServiceDependencies
        {
            get { return this.ServiceDependencies; }
        }

        IEnumerable<string> IServiceDefinition.ServiceGroupDependencies
        {
            get { return this.ServiceGroupDependencies; }
        }

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            ServiceDefinition other = obj as ServiceDefinition;
            // Exact runtime type match: an instance of a derived type never equals a plain
            // ServiceDefinition, which keeps Equals symmetric.
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            // Evaluated left to right, stopping at the first difference; strings compare by value,
            // with null equal only to null. The lists must match in length and order, so ["A","B"]
            // differs from ["B","A"].
            return this.Account == other.Account
                && this.Arguments == other.Arguments
                && this.AutoRemove == other.AutoRemove
                && this.AutoStop == other.AutoStop
                && this.BrComponentName == other.BrComponentName
                && this.Description == other.Description
                && this.DisplayName == other.DisplayName
                && this.EraseDescription == other.EraseDescription
                && this.ErrorControl == other.ErrorControl
                && this.FirstFailureActionType == other.FirstFailureActionType
                && this.Group == other.Group
                && this.IsInteractive == other.IsInteractive
                && this.IsVital == other.IsVital
                && this.LoadOrderGroup == other.LoadOrderGroup
                && this.Password == other.Password
                && this.ProgrammCommandLine == other.ProgrammCommandLine
                && this.RebootMessage == other.RebootMessage
                && this.Remove == other.Remove
                && this.ResetPeriodInDays == other.ResetPeriodInDays
                && this.RestartServiceDelayInSeconds == other.RestartServiceDelayInSeconds
                && this.SecondFailureActionType == other.SecondFailureActionType
                && this.ServiceDependencies.SequenceEqual(other.ServiceDependencies)
                && this.ServiceExecutable == other.ServiceExecutable
                && this.ServiceGroupDependencies.SequenceEqual(other.ServiceGroupDependencies)
                && this.ServiceInstallStart == other.ServiceInstallStart
                && this.ServiceName == other.ServiceName
                && this.Start == other.Start
                && this.Stop == other.Stop
                && this.ThirdFailureActionType == other.ThirdFailureActionType
                && this.Type == other.Type
                && this.WaitForCompletion == other.WaitForCompletion;
        }

        /// <summary>
        /// Hash of the printed values, so equal objects hash alike
        /// </summary>
        public override int GetHashCode()
        {
            // A null and an empty string print alike, and a list ["a, b"] prints like ["a","b"],
            // so such pairs collide in the hash while Equals still separates them.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// One "Property: value" line per property
        /// </summary>
        public override string ToString()
        {
            StringBuilder myBuilder = new StringBuilder();
            myBuilder.AppendLine("Account: " + this.Account);
            myBuilder.AppendLine("Arguments: " + this.Arguments);
            myBuilder.AppendLine("AutoRemove: " + this.AutoRemove);
            myBuilder.AppendLine("AutoStop: " + this.AutoStop);
            myBuilder.AppendLine("BrComponentName: " + this.BrComponentName);
            myBuilder.AppendLine("Description: " + this.Description);
            myBuilder.AppendLine("DisplayName: " + this.DisplayName);
            myBuilder.AppendLine("EraseDescription: " + this.EraseDescription);
            myBuilder.AppendLine("ErrorControl: " + this.ErrorControl);
            myBuilder.AppendLine("FirstFailureActionType: " + this.FirstFailureActionType);
            myBuilder.AppendLine("Group: " + this.Group);
            myBuilder.AppendLine("IsInteractive: " + this.IsInteractive);
            myBuilder.AppendLine("IsVital: " + this.IsVital);
            myBuilder.AppendLine("LoadOrderGroup: " + this.LoadOrderGroup);
            myBuilder.AppendLine("Password: " + this.Password);
            myBuilder.AppendLine("ProgrammCommandLine: " + this.ProgrammCommandLine);
            myBuilder.AppendLine("RebootMessage: " + this.RebootMessage);
            myBuilder.AppendLine("Remove: " + this.Remove);
            myBuilder.AppendLine("ResetPeriodInDays: " + this.ResetPeriodInDays);
            myBuilder.AppendLine("RestartServiceDelayInSeconds: " + this.RestartServiceDelayInSeconds);
            myBuilder.AppendLine("SecondFailureActionType: " + this.SecondFailureActionType);
            // Dependencies are joined with ", "; an empty list prints as "ServiceDependencies: "
            // with nothing after the colon.
            myBuilder.AppendLine("ServiceDependencies: " + string.Join(", ", this.ServiceDependencies));
            myBuilder.AppendLine("ServiceExecutable: " + this.ServiceExecutable);
            // Group dependencies use the same format as the list above.
            myBuilder.AppendLine("ServiceGroupDependencies: " + string.Join(", ", this.ServiceGroupDependencies));
            myBuilder.AppendLine("ServiceInstallStart: " + this.ServiceInstallStart);
            myBuilder.AppendLine("ServiceName: " + this.ServiceName);
            myBuilder.AppendLine("Start: " + this.Start);
            myBuilder.AppendLine("Stop: " + this.Stop);
            myBuilder.AppendLine("ThirdFailureActionType: " + this.ThirdFailureActionType);
            myBuilder.AppendLine("Type: " + this.Type);
            // Booleans print as True or False, e.g. "WaitForCompletion: False".
            myBuilder.AppendLine("WaitForCompletion: " + this.WaitForCompletion);
            // TrimEnd removes only the final line break here, since the last line ends in True or
            // False.
            return myBuilder.ToString().TrimEnd();
        }
    }
}
