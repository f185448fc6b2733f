using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>Tells of one register info added to or removed from the registered platforms.</summary>
    public class PlatformRegisterInfoEventArgs : EventArgs
    {
        public PlatformRegisterInfoEventArgs(IPlatformRegisterInfo registerInfo)
        {
            RegisterInfo = registerInfo;
        }

        public IPlatformRegisterInfo RegisterInfo { get; }
    }

    /// <summary>
    /// The register info server: keeps the register infos of the registered platforms and gives
    /// the recent hardware (the platforms registered before). A derived server decides where the
    /// recent hardware is kept; this base tells listeners of added, removed and cleared entries.
    /// </summary>
    public abstract class PlatformRegisterInfoServerBase : DisposableClass, IPlatformRegisterInfoServer
    {
        public event EventHandler<PlatformRegisterInfoEventArgs> PlatformRegisterInfoAdded;

        public event EventHandler<PlatformRegisterInfoEventArgs> PlatformRegisterInfoRemoved;

        public event EventHandler Cleared;

        public abstract void Initialize();

        public abstract void Shutdown();

        public abstract IRecentHardwareAccess RecentHardware { get; }

        public abstract string RecentHardwareDirectory { get; }

        public abstract IEnumerable<IPlatformRegisterInfo> RegisteredPlatforms { get; }

        public abstract IEqualityComparer<IPlatformRegisterInfo> Comparer { get; }

        public abstract IRecentHardwareAccess CreateTemporaryRecentHardwareAccess(string tempRecentHwPath, string externalRecentHwPath);

        public abstract void BackupRecentHardware();

        public abstract void AddRegisterInfo(IEnumerable<IPlatformRegisterInfo> registerInfos, bool updateRecentHw);

        public abstract void AddRegisterInfo(IPlatformRegisterInfo registerInfo);

        public abstract void RemoveRegisterInfo(IEnumerable<IPlatformRegisterInfo> registerInfos, bool updateRecentHw);

        public abstract void RemoveRegisterInfo(IPlatformRegisterInfo registerInfo);

        public abstract bool ContainsRegisterInfo(IPlatformRegisterInfo registerInfo);

        public abstract void Clear();

        /// <summary>A recent hardware access on its own file at the given path (read when it exists).</summary>
        protected IRecentHardwareAccess CreateTemporaryRecentHardwareAccess(string path)
        {
            return new HostConfiguration.RecentHardwareFile(path);
        }

        protected void OnPlatformRegisterInfoAdded(IPlatformRegisterInfo registerInfo)
        {
            PlatformRegisterInfoAdded?.Invoke(this, new PlatformRegisterInfoEventArgs(registerInfo));
        }

        protected void OnPlatformRegisterInfoRemoved(IPlatformRegisterInfo registerInfo)
        {
            PlatformRegisterInfoRemoved?.Invoke(this, new PlatformRegisterInfoEventArgs(registerInfo));
        }

        protected void OnCleared()
        {
            Cleared?.Invoke(this, EventArgs.Empty);
        }
    }
}
