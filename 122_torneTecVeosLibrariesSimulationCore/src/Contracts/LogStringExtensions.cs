/*
 * Formats kernel contract objects as single log lines; for example, an application named Sim gives
 * "ExecutableApplication: Sim", and a setting prints its process, then name = value.
 */
using torneTec.Veos.Contracts.VeosKernel;

namespace torneTec.Veos.Libraries.SimulationCore.Contracts
{
    /// <summary>
    /// One-line log texts of the kernel data contracts.
    /// </summary>
    public static class LogStringExtensions
    {
        public static string ToLogString(this ExecutableApplication application) =>
            $"ExecutableApplication: {application.Name}";

        public static string ToLogString(this ApplicationProcessSetting setting) =>
            $"ApplicationProcess: {setting.ApplicationProcess}, {setting.Name} = {setting.Value}";
    }
}
