/*
 * Read-only contract for every setting of one service entry. Most settings are plain strings,
 * including the start, stop and removal options, the failure actions, the reset period and the
 * restart delay, so consumers receive them as text. Only four settings are booleans, and the
 * dependencies on services and on service groups are sequences of names.
 */
using System.Collections.Generic;

namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Windows service the setup installs.
    /// </summary>
    public interface IServiceDefinition
    {
        string Account { get; }

        string Arguments { get; }

        string AutoRemove { get; }

        string AutoStop { get; }

        string BrComponentName { get; }

        string Description { get; }

        string DisplayName { get; }

        bool EraseDescription { get; }

        string ErrorControl { get; }

        string FirstFailureActionType { get; }

        string Group { get; }

        bool IsInteractive { get; }

        bool IsVital { get; }

        string LoadOrderGroup { get; }

        string Password { get; }

        string ProgrammCommandLine { get; }

        string RebootMessage { get; }

        string Remove { get; }

        /// <summary>
        /// Text, not a number, like the restart delay below.
        /// </summary>
        string ResetPeriodInDays { get; }

        string RestartServiceDelayInSeconds { get; }

        string SecondFailureActionType { get; }

        IEnumerable<string> ServiceDependencies { get; }

        string ServiceExecutable { get; }

        IEnumerable<string> ServiceGroupDependencies { get; }

        string ServiceInstallStart { get; }

        string ServiceName { get; }

        string Start { get; }

        string Stop { get; }

        string ThirdFailureActionType { get; }

        string Type { get; }

        bool WaitForCompletion { get; }
    }
}
