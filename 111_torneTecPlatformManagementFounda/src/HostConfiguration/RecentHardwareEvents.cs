using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation.HostConfiguration
{
    /// <summary>What changed in the recent hardware: entries added, changed and removed.</summary>
    public class RecentHardwareEventArgs : EventArgs
    {
        public List<IPlatformRegisterInfo> Added { get; set; } = new List<IPlatformRegisterInfo>();

        public List<IPlatformRegisterInfo> Changed { get; set; } = new List<IPlatformRegisterInfo>();

        public List<IPlatformRegisterInfo> Removed { get; set; } = new List<IPlatformRegisterInfo>();
    }

    /// <summary>Tells of changes of the recent hardware.</summary>
    public interface IRecentHardwareEvents
    {
        event EventHandler<RecentHardwareEventArgs> RecentHardwareChanged;

        /// <summary>Connects to (or disconnects from) the source of the changes.</summary>
        void Connect(bool connect);
    }
}
