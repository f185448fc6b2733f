using System;
using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers.Repair
{
    /// <summary>
    /// State of one setup (named by its media path) in the repair optimization node.
    /// </summary>
    public enum ActionLevel
    {
        /// <summary>No value for the setup in the node.</summary>
        Unknown,
        /// <summary>No repair optimization node (no master setup repair run is going on).</summary>
        NotFound,
        New,
        Modify,
        Repaired,
        AlreadyRepaired,
        Successful
    }

    /// <summary>
    /// Registry node HKLM\SOFTWARE\torneTec\Setup\RepairOptimization that a master setup repair run
    /// creates, so that setups shared by several products are repaired once per run: one DWORD
    /// value (an <see cref="ActionLevel"/>) per setup.
    /// </summary>
    public static class RepairOptimization
    {
        public const string RepairNodeKeyName = @"SOFTWARE\torneTec\Setup\RepairOptimization";

        /// <summary>
        /// Creates an empty node (an old one is removed first).
        /// </summary>
        public static void CreateRepairNode()
        {
            RemoveRepairNode();
            Registry.LocalMachine.CreateSubKey(RepairNodeKeyName)?.Dispose();
        }

        public static void RemoveRepairNode()
        {
            Registry.LocalMachine.DeleteSubKeyTree(RepairNodeKeyName, false);
        }

        public static void AddRegValue(string name, ActionLevel level)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RepairNodeKeyName))
            {
                key.SetValue(name, (int)level, RegistryValueKind.DWord);
            }
        }

        public static ActionLevel GetRegValue(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RepairNodeKeyName, false))
            {
                if (key == null)
                {
                    return ActionLevel.NotFound;
                }

                object value = key.GetValue(name);
                if (value is int level && Enum.IsDefined(typeof(ActionLevel), level))
                {
                    return (ActionLevel)level;
                }

                return ActionLevel.Unknown;
            }
        }
    }
}
