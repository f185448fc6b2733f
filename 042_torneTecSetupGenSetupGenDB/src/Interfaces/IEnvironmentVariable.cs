/*
 * Read-only contract for one environment variable entry: its names, value, separator, the part it
 * sets, and the Permanent and System flags.
 */
namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Environment variable the setup writes.
    /// </summary>
    public interface IEnvironmentVariable
    {
        string EnvName { get; }

        string Name { get; }

        EnvironmentVariablePart Part { get; }

        bool Permanent { get; }

        string Separator { get; }

        bool System { get; }

        string Value { get; }
    }
}
