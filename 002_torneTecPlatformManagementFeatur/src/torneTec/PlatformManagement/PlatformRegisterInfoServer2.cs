/*
 * Keeps an in-process set of registered platforms and fronts a recent-hardware service client,
 * converting between IPlatformRegisterInfo and the service's PlatformRegistrationInfo in both
 * directions. Initialize subscribes to the service once. If subscribing fails, the errors go to
 * the message handler and the client reference is dropped, after which the service-backed members
 * do nothing and return empty results. The set is guarded by syncRoot, and base-class events are
 * raised after the lock is released. With updateRecentHw, the batch add and remove overloads also
 * push each newly added or removed entry to the service, and service change notifications are
 * converted and re-raised through RecentHardwareChanged.
 */
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.HostConfiguration;
using torneTec.PlatformManagement.Service.Grpc;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesEnums;

namespace torneTec.PlatformManagement
{
    /// <summary>Provides access to the recent hardware manager service</summary>
    public sealed class PlatformRegisterInfoServer2 : PlatformRegisterInfoServerBase, IPlatformRegisterInfoServer, IRecentHardwareAccess3, IRecentHardwareEvents
    {
        /// <summary>
        /// Holds top-level entries only. The HashSet uses the entries' own equality, while
        /// duplicate checks before adding go through comparer and also search children.
        /// </summary>
        private ISet<IPlatformRegisterInfo> registeredPlatforms = new HashSet<IPlatformRegisterInfo>();
        private readonly IEqualityComparer<IPlatformRegisterInfo> comparer = new PlatformRegisterInfoComparer();
        /// <summary>
        /// Guards every read and write of registeredPlatforms; the add, remove and clear events are
        /// raised outside it.
        /// </summary>
        private readonly object syncRoot = new Object();

        /// <summary>
        /// Set in the constructor and cleared when subscribing fails or on Shutdown and Dispose;
        /// the public service-backed members check it for null before use.
        /// </summary>
        private RecentHardwareManagerAccess? recentHardwareAccess = null;
        private IMessageHandler msgHandler;
        /// <summary>
        /// Makes CreateRecentHardwareAccess run at most once. It is set even when subscribing
        /// fails, so a later Initialize does not retry.
        /// </summary>
        private bool _isCreated = false;

        /// <summary>Initializes a new instance of the <see cref="PlatformRegisterInfoServer2"/> class.</summary>
        public PlatformRegisterInfoServer2(IMessageHandler msgHandler, RecentHardwareManagerAccess rhmAcc)
        {
            this.msgHandler = msgHandler;
            this.recentHardwareAccess = rhmAcc;
        }

        /// <inheritdoc />
        public override void Initialize()
        {
            // Until this runs, the client exists but is not subscribed, so service change
            // notifications are not forwarded.
            CreateRecentHardwareAccess();
        }

        /// <inheritdoc />
        public override IRecentHardwareAccess CreateTemporaryRecentHardwareAccess(string tempRecentHwPath, string externalRecentHwPath)
        {
            IRecentHardwareAccess recentHwAccess;
            // With no external file, the current service list is written to tempRecentHwPath and a
            // temporary access is opened on that file. With an external file, the temporary access
            // is opened on tempRecentHwPath and then filled from the external file and updated.
            if (string.IsNullOrEmpty(externalRecentHwPath))
            {
                Serialize(tempRecentHwPath);
                recentHwAccess = CreateTemporaryRecentHardwareAccess(tempRecentHwPath);
            }
            else
            {
                // Deserialize external XML file
                recentHwAccess = CreateTemporaryRecentHardwareAccess(tempRecentHwPath);

                // StreamReader throws if externalRecentHwPath cannot be opened, and that exception
                // propagates to the caller.
                using (StreamReader input = new StreamReader(externalRecentHwPath))
                {
                    // Update runs after the stream is read, and the cast throws
                    // InvalidCastException if the returned access does not implement
                    // IManageRecentHardware.
                    recentHwAccess.Deserialize(input);
                    ((IManageRecentHardware)recentHwAccess).Update();
                }
            }
            return recentHwAccess;
        }

        /// <inheritdoc />
        public override void BackupRecentHardware()
        {
            // Create a backup copy of the recent hardware list
            if (this.recentHardwareAccess is not null)
            {
                // The file name is fixed, so each backup overwrites the previous one.
                string path = Path.Combine(RecentHardwareDirectory, "RecentHardware_Backup.xml");
                this.recentHardwareAccess.Serialize(path);
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The client is released only on the first Dispose, whatever the value of disposing;
            // base.Dispose is still called every time.
            if (!this.Disposed)
            {
                DestroyRecentHardwareAccess();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// On success the change handler is attached. On failure the service's last error, if any,
        /// and a no-service error are both submitted, and the client is dropped.
        /// </summary>
        private void CreateRecentHardwareAccess()
        {
            if (!_isCreated)
            {
                // Subscribe to the service to get adopted and registered platforms
                if (this.recentHardwareAccess!.Subscribe())
                {
                    this.recentHardwareAccess.RecentHardwareChanged += this.recentHardwareAccess_RecentHardwareChanged;
                }
                else
                {
                    Exception? lastError = this.recentHardwareAccess.GetLastError();
                    if (lastError != null)
                    {
                        // Service returned an error
                        this.msgHandler.SubmitMessage(new ErrorServiceAccess(lastError.Message), null, null);
                    }
                    // No service
                    this.msgHandler.SubmitMessage(new ErrorNoService(), null, null);

                    // From here on the null checks turn every service-backed member into a no-op,
                    // and Shutdown and Dispose find nothing to release.
                    this.recentHardwareAccess = null;
                }

                _isCreated = true;
            }
        }

        private void DestroyRecentHardwareAccess()
        {
            if (this.recentHardwareAccess is not null)
            {
                // Unsubscribing before Dispose stops the client from calling back into this object
                // after release.
                this.recentHardwareAccess.RecentHardwareChanged -= this.recentHardwareAccess_RecentHardwareChanged;
                this.recentHardwareAccess.Dispose();
                this.recentHardwareAccess = null;
            }
        }

        private void recentHardwareAccess_RecentHardwareChanged(object? sender, Service.Grpc.RecentHardwareEventArgs e)
        {
            OnRecentHardwareChanged(e);
        }

        /// <summary>
        /// Returns true only when a non-null entry with a non-empty Name is not already present,
        /// either at top level or as a direct child of a stored entry, per Comparer. The check and
        /// the add share one lock so two threads cannot both add the same entry;
        /// ContainsRegisterInfo re-enters syncRoot, which Monitor allows on the same thread.
        /// Example: an entry equal under Comparer to a child of a stored platform returns false and
        /// raises no event.
        /// </summary>
        private bool InternalAddRegisterInfo(IPlatformRegisterInfo? registerInfo)
        {
            bool wasAdded = false;
            if (registerInfo is not null)
            {
                if (string.IsNullOrEmpty(registerInfo.Name))
                {
                    return false;
                }

                // prevent multiple entries
                lock (this.syncRoot)
                {
                    if (!ContainsRegisterInfo(registerInfo))
                    {
                        // Add can still return false when the set already holds an entry equal by
                        // the entries' own equality, even if Comparer found no match.
                        wasAdded = registeredPlatforms.Add(registerInfo);
                    }
                }

                if (wasAdded)
                {
                    OnPlatformRegisterInfoAdded(registerInfo);
                }
            }
            return wasAdded;
        }

        /// <summary>
        /// Removal uses the set's own equality rather than Comparer and searches top-level entries
        /// only, so children of stored entries stay in place. The Removed event fires only when
        /// something was actually removed.
        /// </summary>
        private bool InternalRemoveRegisterInfo(IPlatformRegisterInfo? registerInfo)
        {
            bool wasRemoved = false;
            if (registerInfo is not null)
            {
                lock (this.syncRoot)
                    wasRemoved = registeredPlatforms.Remove(registerInfo);

                if (wasRemoved)
                {
                    OnPlatformRegisterInfoRemoved(registerInfo);
                }
            }
            return wasRemoved;
        }

        private static IEnumerable<IPlatformRegisterInfo> ToIPlatformRegisterInfos(IEnumerable<PlatformRegistrationInfo> items)
        {
            var result = new List<IPlatformRegisterInfo>();
            foreach (var item in items)
                result.Add(ToIPlatformRegisterInfo(item));
            return result;
        }

        private static IEnumerable<PlatformRegistrationInfo> ToPlatformRegisterInfos(IEnumerable<IPlatformRegisterInfo> items)
        {
            var result = new List<PlatformRegistrationInfo>();
            foreach (var item in items)
                result.Add(ToPlatformRegistrationInfo(item));
            return result;
        }

        /// <summary>
        /// Converts one service record, children included, by recursion. Empty IPAddress,
        /// MACAddress and SerialNumber become null, the reverse of ToPlatformRegistrationInfo, and
        /// AliasName and DisplayName are always empty. ConnectionType is cast straight from its
        /// integer, so a value with no enum member passes through unnamed rather than failing.
        /// </summary>
        private static IPlatformRegisterInfo ToIPlatformRegisterInfo(PlatformRegistrationInfo item)
        {
            var result = new PlatformRegisterInfo()
            {
                Active = item.Active,
                AliasName = String.Empty,   // not used
                BoardName = item.BoardName,
                ConnectionType = (PfmInterfaceConnectionType)item.ConnectionType,
                DisplayName = String.Empty,  // not used
                IPAddress = (String.Empty == item.IPAddress) ? null : item.IPAddress,
                MACAddress = (String.Empty == item.MACAddress) ? null : item.MACAddress,
                Name = item.Name,
                PlatformType = item.PlatformType,
                PortAddress = item.PortAddress,
                SerialNumber = (String.Empty == item.SerialNumber) ? null : item.SerialNumber
            };

            // add children
            foreach (var child in item.Children)
                result.AddChild(ToIPlatformRegisterInfo(child));
            // add attributes
            foreach (var key in item.Configuration.Keys)
            {
                result.Configuration[key] = item.Configuration[key];
                // The lookup runs once per configuration key, so DSNumber is set whenever the
                // configuration holds a "DSNumber" key and stays unset when the configuration is
                // empty.
                if(item.Configuration.TryGetValue("DSNumber", out string? dsNumber))
                {
                    if (dsNumber != null && !(dsNumber is null))
                    {
                        result.DSNumber = dsNumber.ToString();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Null strings become empty strings, children convert recursively, and each configuration
        /// value is stored via ToString, with a null value stored as empty.
        /// </summary>
        private static PlatformRegistrationInfo ToPlatformRegistrationInfo(IPlatformRegisterInfo item)
        {
            var result = new PlatformRegistrationInfo();
            result.Active = item.Active;
            result.BoardName = item.BoardName ?? String.Empty;
            result.ConnectionType = (int)item.ConnectionType;
            result.IPAddress = item.IPAddress ?? String.Empty;
            result.MACAddress = item.MACAddress ?? String.Empty;
            result.Name = item.Name ?? String.Empty;
            result.PlatformType = item.PlatformType ?? String.Empty;
            result.PortAddress = item.PortAddress;
            result.SerialNumber = item.SerialNumber ?? String.Empty;
            // add children
            foreach (var child in item.Children)
                result.Children.Add(ToPlatformRegistrationInfo(child));
            // add attributes
            foreach (var key in item.Configuration.Keys)
                result.Configuration.Add(key, item.Configuration[key] is not null ? item.Configuration[key].ToString() : String.Empty);

            return result;
        }

        #region IPlatformRegisterInfoServer

        /// <inheritdoc />
        public bool ContainsRegisterInfo(IPlatformRegisterInfo registerInfo, IEqualityComparer<IPlatformRegisterInfo>? comparer)
        {
            // A null entry or comparer gives false. Otherwise the top-level entries are checked
            // first, then the direct children of each stored entry; grandchildren are not
            // searched. Example: if stored A has child B and B has child C, querying B returns
            // true and querying C returns false.
            if (registerInfo is not null && comparer is not null)
            {
                lock (syncRoot)
                {
                    // Compare software element at first level of the list items...
                    if (!registeredPlatforms.Contains(registerInfo, comparer))
                    {
                        // ... and the child's in a second step
                        return registeredPlatforms.Where(x => x.Children.Count() > 0).Any(x => x.Children.Contains(registerInfo, comparer));
                    }
                    else
                        return true;
                }
            }
            return false;
        }

        /// <inheritdoc />
        public override void AddRegisterInfo(IEnumerable<IPlatformRegisterInfo>? registerInfos, bool updateRecentHw)
        {
            if (registerInfos is not null)
            {
                foreach (var registerInfo in registerInfos)
                {
                    if (registerInfo is not null)
                    {
                        // The service list is fetched here for every non-null entry, before the
                        // local add and even when updateRecentHw is false; only the Where filter
                        // is deferred until found.Any(). If the service already holds an entry
                        // equal under Comparer, the new entry goes out through UpdateItems,
                        // otherwise through AddItems. Entries already in the local set are not
                        // sent at all.
                        var found = GetItems(null, false).Where(x => Comparer.Equals(x, registerInfo));
                        if (InternalAddRegisterInfo(registerInfo))
                        {
                            if (updateRecentHw)
                            {
                                if (found.Any())
                                {
                                    UpdateItems(new IPlatformRegisterInfo[] { registerInfo });
                                }
                                else
                                {
                                    AddItems(new IPlatformRegisterInfo[] { registerInfo });
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <inheritdoc />
        public override void AddRegisterInfo(IPlatformRegisterInfo? registerInfo)
        {
            // Changes only the local set and never contacts the service, unlike the batch
            // overload.
            InternalAddRegisterInfo(registerInfo);
        }

        /// <inheritdoc />
        public override void Clear()
        {
            // This takes syncRoot, like the other accesses to the set.
            lock (this.syncRoot)
                this.registeredPlatforms.Clear();
            // Raised after the lock is released; the service's list is left unchanged.
            OnCleared();
        }

        /// <inheritdoc />
        public override IEqualityComparer<IPlatformRegisterInfo> Comparer
        {
            get { return comparer; }
        }

        /// <inheritdoc />
        public override bool ContainsRegisterInfo(IPlatformRegisterInfo registerInfo)
        {
            return ContainsRegisterInfo(registerInfo, Comparer);
        }

        /// <inheritdoc />
        public override IRecentHardwareAccess RecentHardware
        {
            // The server itself acts as the recent-hardware access, so callers go through its
            // null-checked wrappers instead of the raw client.
            get { return this; }
        }

        /// <inheritdoc />
        public override string RecentHardwareDirectory
        {
            // Shared per machine under CommonApplicationData, for example
            // C:\ProgramData\torneTec\PlatformManagement on a typical Windows install.
            get { return global::System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\PlatformManagement"); }
        }

        /// <inheritdoc />
        public override IEnumerable<IPlatformRegisterInfo> RegisteredPlatforms
        {
            get
            {
                lock (syncRoot)
                {
                    // Returns a copy taken under the lock, so later changes to the set do not
                    // affect it.
                    return registeredPlatforms.ToList();
                }
            }
        }

        /// <inheritdoc />
        public override void RemoveRegisterInfo(IEnumerable<IPlatformRegisterInfo>? registerInfos, bool updateRecentHw)
        {
            if (registerInfos is not null)
            {
                foreach (var registerInfo in registerInfos)
                {
                    // InternalRemoveRegisterInfo returns false for null entries, so the
                    // null-forgiving use below only sees non-null entries.
                    if (InternalRemoveRegisterInfo(registerInfo))
                    {
                        if (updateRecentHw)
                            RemoveItems(new IPlatformRegisterInfo[] { registerInfo! });
                    }
                }
            }
        }

        /// <inheritdoc />
        public override void RemoveRegisterInfo(IPlatformRegisterInfo? registerInfo)
        {
            // Changes only the local set; the service keeps the entry.
            InternalRemoveRegisterInfo(registerInfo);
        }

        /// <inheritdoc />
        public override void Shutdown()
        {
            // Initialize does not recreate the client afterwards, because _isCreated stays true.
            DestroyRecentHardwareAccess();
        }

        #endregion

        #region IRecentHardwareAccess

        /// <inheritdoc />
        public void AddItems(IEnumerable<IPlatformRegisterInfo> registerInfos)
        {
            // Update service
            if (this.recentHardwareAccess is not null)
            {
                // The whole batch is converted first and then sent in a single service call; the
                // same pattern is used by RemoveItems and UpdateItems.
                var pfmInfos = ToPlatformRegisterInfos(registerInfos);
                this.recentHardwareAccess.AddItems(pfmInfos);
            }
        }

        public void Deserialize(StreamReader stream) { }

        /// <summary>
        /// Takes platform types as strings. A missing client or a null reply gives an empty list
        /// rather than null.
        /// </summary>
        IEnumerable<IPlatformRegisterInfo> IRecentHardwareAccess3.GetItems(IEnumerable<string>? platformTypeFilter, bool includePeripherals)
        {
            var result = new List<IPlatformRegisterInfo>();
            if (this.recentHardwareAccess is not null)
            {
                var items = this.recentHardwareAccess.GetItems(platformTypeFilter, includePeripherals);
                if (items != null)
                    result.AddRange(ToIPlatformRegisterInfos(items));
            }

            return result;
        }

        public IEnumerable<IPlatformRegisterInfo> GetItems(IEnumerable<PfmPlatformType>? platformTypeFilter, bool includePeripherals)
        {
            var result = new List<IPlatformRegisterInfo>();
            if (this.recentHardwareAccess is not null)
            {
                List<string>? filter = null;
                if (platformTypeFilter is not null)
                {
                    filter = new List<string>();
                    // Each enum value is sent by its name. A null filter is passed on as null and
                    // an empty filter as an empty list.
                    platformTypeFilter.ToList().ForEach(type => filter.Add(type.ToString()));
                }

                var items = this.recentHardwareAccess.GetItems(filter, includePeripherals);
                if (items != null)
                    result.AddRange(ToIPlatformRegisterInfos(items));
            }

            return result;
        }

        /// <inheritdoc />
        public event EventHandler<Foundation.HostConfiguration.RecentHardwareEventArgs>? RecentHardwareChanged;

        /// <inheritdoc />
        public void RemoveItems(IEnumerable<IPlatformRegisterInfo> registerInfos)
        {
            // Update service
            if (this.recentHardwareAccess is not null)
            {
                var pfmInfos = ToPlatformRegisterInfos(registerInfos);
                this.recentHardwareAccess.RemoveItems(pfmInfos);
            }
        }

        public void Serialze(StreamWriter stream) { }

        /// <inheritdoc />
        public void UpdateItems(IEnumerable<IPlatformRegisterInfo> registerInfos)
        {
            // Update service
            if (this.recentHardwareAccess is not null)
            {
                var pfmInfos = ToPlatformRegisterInfos(registerInfos);
                this.recentHardwareAccess.UpdateItems(pfmInfos);
            }
        }
        #endregion IRecentHardwareAccess

        #region IRecentHardwareAccess3
        /// <inheritdoc />
        public void Deserialize(string path)
        {
            // A false return from the service is reported only when the client has a last error;
            // nothing is thrown either way.
            if (this.recentHardwareAccess is not null && !this.recentHardwareAccess.Deserialize(path))
            {
                // Service returned an error
                Exception? lastError = this.recentHardwareAccess.GetLastError();
                if (lastError != null)
                {
                    this.msgHandler.SubmitMessage(new ErrorServiceAccess(lastError.Message), null, null);
                }
            }
        }

        /// <inheritdoc />
        public void Serialize(string path)
        {
            // Same reporting as Deserialize: a service failure without a last error passes
            // silently.
            if (this.recentHardwareAccess is not null && !this.recentHardwareAccess.Serialize(path))
            {
                // Service returned an error
                Exception? lastError = this.recentHardwareAccess.GetLastError();
                if (lastError != null)
                {
                    this.msgHandler.SubmitMessage(new ErrorServiceAccess(lastError.Message), null, null);
                }
            }
        }

        /// <summary>
        /// The three lists are converted once and shared by every subscriber. Each handler is
        /// invoked separately, and any exception it throws is discarded, so one failing subscriber
        /// does not stop the others.
        /// </summary>
        private void OnRecentHardwareChanged(Service.Grpc.RecentHardwareEventArgs e)
        {
            if (this.RecentHardwareChanged != null)
            {
                var newEventArgs = new Foundation.HostConfiguration.RecentHardwareEventArgs();
                newEventArgs.Added = new List<IPlatformRegisterInfo>(ToIPlatformRegisterInfos(e.ChangeInfo.Added));
                newEventArgs.Changed = new List<IPlatformRegisterInfo>(ToIPlatformRegisterInfos(e.ChangeInfo.Changed));
                newEventArgs.Removed = new List<IPlatformRegisterInfo>(ToIPlatformRegisterInfos(e.ChangeInfo.Removed));

                foreach (EventHandler<Foundation.HostConfiguration.RecentHardwareEventArgs> eH in this.RecentHardwareChanged.GetInvocationList())
                {
                    try
                    {
                        eH(this, newEventArgs);
                    }
                    catch(Exception)
                    {
                    }
                }
            }
        }

        #endregion

        #region IRecentHardwareEvents

        public void Connect(bool connect) { }
        #endregion
    }

}
