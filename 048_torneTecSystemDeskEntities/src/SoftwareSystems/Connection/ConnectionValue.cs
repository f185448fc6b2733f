using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Diagrams;
using Telerik.OpenAccess;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// Represents the abstract base class for sender-receiver, client-server and
    /// servers-call connections.
    /// This class has methods which are used several times by most of the deriving classes
    /// for some common tasks.
    /// </summary>
    [Persistent]
    [DomainClassInfo]
    public abstract class ConnectionValue : SynchronizableValueElement, IConnection, ITargetDeletionObserver
    {
        /// <summary>
        /// Defines the method which is used for checking if the interface count of the ports is correct.
        /// </summary>
        /// <param name="firstPort"> The first port.</param>
        /// <param name="secondPort">The second port.</param>
        /// <param name="checkConnectionSubMessages"> May not be null. This collection should contain
        /// all the messages which occur during the check of the connection. 
        /// Range: valid for I/O
        /// </param>
        /// <returns> True, if ports have compatible interface count.</returns>
        public delegate bool PortInterfacesCountTestMethod(PortValue firstPort, PortValue secondPort, List<RawMessage> checkConnectionSubMessages);

        /// <summary>
        /// Defines the method which is used for checking if the ports are compatible.
        /// </summary>
        /// <param name="firstPort"> The first port.</param>
        /// <param name="secondPort">The second port.</param>
        /// <param name="checkConnectionSubMessages"> May not be null. This collection should contain
        /// all the messages which occur during the check of the connection. 
        /// Range: valid for I/O
        /// </param>
        /// <returns> A CheckConnectionResult object.</returns>
        public delegate CheckConnectionResult PortCompatibilityTestMethod(PortValue firstPort, PortValue secondPort, List<RawMessage> checkConnectionSubMessages);


        /// <summary>
        /// Don't use this constructor. It is provided for ORMapper purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ConnectionValue(){}

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="name"> The name of the element.
        /// Range: valid for I/O.</param>
        /// <param name="owner">
        /// Range: valid for I/O
        /// </param>
        protected ConnectionValue(string name, CompositionValue owner)
            :
            base(name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source"> The source object to create a copy from.
        /// Range: valid for I/O</param>
        /// <param name="copyProtocol"> The copy protocol.
        /// Range: valid for I/O</param>
        protected ConnectionValue(ConnectionValue source, ICopyProtocol copyProtocol)
            :
            base(source, copyProtocol)
        {
            // Each end reference is deep-copied, not shared, because the references are owned
            // entities of the connection.
            if (source.firstAssemblyEnd != null)
                firstAssemblyEnd = source.firstAssemblyEnd.DeepCopy(copyProtocol) as ObjectReference;
            else
                firstAssemblyEnd = null;
            if (source.secondAssemblyEnd != null)
                secondAssemblyEnd = source.secondAssemblyEnd.DeepCopy(copyProtocol) as ObjectReference;

            //Copy every single primitive property individually (because of different semantics e.g. for notifying)
            InitializePrimitivesForCopy(source);

            // The copied references are re-owned by this copy after the deep copy. A null end is
            // passed as it is.
            UpdateOwnerAfterCopy(firstAssemblyEnd);
			UpdateOwnerAfterCopy(secondAssemblyEnd);
        }

        internal ConnectionValue(CompositionValue owner, PortValue firstEnd, PortValue secondEnd)
            :
            base(null, owner, null)
        {
            DoAssert.IfArgumentNull(owner, "owner");
            Author = GetActualUser();
            // Passing false skips CheckConnectionEnds while the ends are set one after the other.
            // Otherwise setting the first end while the second is still null would call
            // RemoveConnection on a connection that is only half built.
            SetFirstEnd(firstEnd, false);
            SetSecondEnd(secondEnd, false);
            InitializeByConstructor();
        }

        [PropertyChangedEvent]
        [UncheckedSetter]
        [UncheckedGetter]
        public CheckConnectionResult LastCheckConnectionResult
        {
            get
            {
                return lastCheckConnectionResult;
            }
            protected set
            {
                SetLastCheckConnectionResult(value);
            }
        }
        internal void SetLastCheckConnectionResult(CheckConnectionResult value)
        {
                // The comparison is by reference. Assigning a different result object with equal
                // content still raises the notification. The notification does not mark the entity
                // dirty, because the result is transient and not persisted.
                if (!object.ReferenceEquals(lastCheckConnectionResult, value))
                {
                    lastCheckConnectionResult = value;
                    NotifyPropertyChanged("LastCheckConnectionResult", NotifyPropertyChangedSetsIsDirty.no);
                }
        }

        /// <summary>
        /// Gets a suggestion for the connection line to show for this connection in Composition Diagrams 
        /// </summary>
        /// <returns>Suggestion for the connection line</returns>
        public ConnectionLineStyle GetConnectionLineStyle()
        {
            ConnectionLineStyle connectionLine = ConnectionLineStyle.Dotted;
            // A null result and a failed result both give Dotted. A passed result gives Solid for
            // type-equal interfaces and Dashed for compatible interfaces. Any other connectivity
            // value keeps Dotted.
            if (lastCheckConnectionResult != null)
            {
                // This comparison with true relies on CheckConnectionResult converting to bool.
                if (lastCheckConnectionResult==true)
                {
                    if(lastCheckConnectionResult.PortConnectivity== PortConnectivity.PortsHaveTypeEqualInterfaces)
                    {
                        connectionLine = ConnectionLineStyle.Solid;
                    }
                    else if (lastCheckConnectionResult.PortConnectivity == PortConnectivity.PortsHaveCompatibleInterfaces)
                    {
                        connectionLine = ConnectionLineStyle.Dashed;
                    }
                }
                else
                {
                    connectionLine = ConnectionLineStyle.Dotted;
                }
            }
            return connectionLine;
        }

        #region IConnection Members

        /// <summary>
        /// Gets / sets the first end.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Category("Debug")]
        public PortValue FirstEnd
        {
            get
            {
                return GetFirstEnd();
            }
            internal set
            {
                EntityFoundation.Core.ElementCheckResult ecr = TrySetFirstEnd(value);
			    EvaluateResultForException(ecr);
            }
        }
        public EntityFoundation.Core.ElementCheckResult TrySetFirstEnd(PortValue value)
        {
            EntityFoundation.Core.ElementCheckResult ecr = CheckSetFirstEnd(value);
            if (ecr)
            {
                SetFirstEnd(value);
            }
            return ecr;
        }
        public EntityFoundation.Core.ElementCheckResult CheckSetFirstEnd(PortValue value)
        {
            return CheckIsFirstEndWriteable();
        }
        private PortValue GetFirstEnd()
        {
            if (firstAssemblyEnd == null || !firstAssemblyEnd.CheckGetTarget())
            {
                return null;
            }
            return (PortValue)firstAssemblyEnd.Target;
        }
        internal void SetFirstEnd(PortValue value)
        {
            SetFirstEnd(value, true);
        }
        protected void SetFirstEnd(PortValue value, bool doCheckConnectionEnds)
        {
            // Replaces the owned reference through the callback and raises FirstEnd property
            // changes. A null value clears the end.
            BaseElement.SetORProperty(firstAssemblyEnd, newOR => firstAssemblyEnd = newOR, value, this, "FirstEnd");
            // With the check enabled, leaving either end null removes the whole connection through
            // RemoveConnection.
            if(doCheckConnectionEnds)CheckConnectionEnds();
        }
        public EntityFoundation.Core.ElementCheckResult CheckIsFirstEndWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }


        /// <summary>
        /// Gets / sets the second end.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Category("Debug")]
        public PortValue SecondEnd
        {
            get
            {
                return GetSecondEnd();
            }
            internal set
            {
                EntityFoundation.Core.ElementCheckResult ecr = TrySetSecondEnd(value);
			    EvaluateResultForException(ecr);
            }
        }
        public EntityFoundation.Core.ElementCheckResult TrySetSecondEnd(PortValue value)
        {
            EntityFoundation.Core.ElementCheckResult ecr = CheckSetSecondEnd(value);
            if (ecr)
            {
                SetSecondEnd(value);
            }
            return ecr;
        }
        public EntityFoundation.Core.ElementCheckResult CheckSetSecondEnd(PortValue value)
        {
            return CheckIsSecondEndWriteable();
        }

        private PortValue GetSecondEnd()
        {
            if (secondAssemblyEnd == null || !secondAssemblyEnd.CheckGetTarget())
            {
                return null;
            }
            return (PortValue)secondAssemblyEnd.Target;
        }
        internal void SetSecondEnd(PortValue value)
        {
            SetSecondEnd(value, true);
        }
        internal void SetSecondEnd(PortValue value, bool doCheckConnectionEnds)
        {
            // Same rule as SetFirstEnd: clearing this end with the check enabled removes the
            // connection.
            BaseElement.SetORProperty(secondAssemblyEnd, newOR => secondAssemblyEnd = newOR, value, this, "SecondEnd");
            if(doCheckConnectionEnds)CheckConnectionEnds();
        }
        public EntityFoundation.Core.ElementCheckResult CheckIsSecondEndWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
        /// <summary>
        /// Gets the singleConnection or Multiconnection class.
        /// </summary>
        [PropertyChangedEvent]
        public ConnectionClassEnum ConnectionClass
        {
            get
            {
                return ConnectionClassEnum.Single;
            }
        }

        /// <summary>
        /// Removes the connection. (Both connection ends will become <c>null</c>)
        /// </summary>
        public void Disconnect()
        {
            // Only the reference fields are cleared. No change notification and no
            // RemoveConnection are triggered here, unlike SetFirstEnd and SetSecondEnd with a null
            // value.
            firstAssemblyEnd = null;
            secondAssemblyEnd = null;
        }
        /// <summary>
        /// Checks if the given port is one of the two assembly ends.
        /// </summary>
        /// <param name="port"> An port.</param>
        /// <returns> True, if the given port is one end.</returns>
        public bool IsConnectionEnd(PortValue port)
        {
            // If both ends are null, passing null returns true.
            return (FirstEnd == port || SecondEnd == port);
        }

        #endregion

        /// <summary>
        /// Checks if the actual connection is correct, i.e. if the connection ends are compatible.
        /// </summary>
        /// <returns>  </returns>
        public abstract CheckConnectionResult CheckConnection();

        [UncheckedGetter]
        public bool IsCorrectConnected 
        {
            get 
            {
                // Runs a full check on every read and uses the bool conversion of the result. It
                // does not update LastCheckConnectionResult.
                return this.CheckConnection();
            }
        }

        #region private helper methods

        /// <summary>
        /// This method removes the connection (e.g. should be called when one connection end becomes null).
        /// </summary>
        protected abstract void RemoveConnection();

        /// <summary>
        /// This method defines a common test algorithm for the connections.
        /// </summary>
        /// <param name="owner">The shared owner of the two ports.
		/// Range: valid for I/O</param>
        /// <param name="senderPort">The sender port.
		/// Range: valid for I/O</param>
        /// <param name="receiverPort">The receiver port.
		/// Range: valid for I/O</param>
        /// <param name="portInterfacesCountTestMethod">The method which is used to
		/// compare the interface count of the ports.
		/// Range: valid for I/O</param>
        /// <param name="portCompatibilityTestMethod">The method which is used to test
		/// the compatibility of the ports.
		/// Range: valid for I/O</param>
        /// <param name="checkConnectionSubMessages"> May not be null. This collection should contain
        /// all the messages which occur during the check of the connection. 
        /// Range: valid for I/O
        /// </param>
        /// <returns>A CheckConnectionResult object.</returns>
        protected static CheckConnectionResult CheckConnection(CompositionValue owner,
                PortValue senderPort,
                PortValue receiverPort,
                PortInterfacesCountTestMethod portInterfacesCountTestMethod,
                PortCompatibilityTestMethod portCompatibilityTestMethod,
                List<RawMessage> checkConnectionSubMessages
                )
        {
            // The result is created before the owner assert, so a null owner throws even when both
            // ports are null.
            CheckConnectionResult portCompatibility = new CheckConnectionResult();
            DoAssert.IfArgumentNull(owner, "owner");
            // Order of the checks: both null gives Undefined, then each port's parent is checked,
            // then exactly one null gives OnlyOnePortIsNotNull. Because a null port passes the
            // parent check, a single non-null port with a wrong parent is reported as
            // PortHasWrongParent, not as OnlyOnePortIsNotNull.
            if (senderPort == null && receiverPort == null)
            {
                portCompatibility.PortConnectivity= PortConnectivity.Undefined;
            }
            else
            {
                if (!CheckCorrectParent(owner,senderPort)) 
                {
                    portCompatibility.PortConnectivity = PortConnectivity.PortHasWrongParent;
                }
                else if (!CheckCorrectParent(owner,receiverPort))
                {
                    portCompatibility.PortConnectivity = PortConnectivity.PortHasWrongParent;
                }
                else if (senderPort == null || receiverPort == null)
                {
                    portCompatibility.PortConnectivity = PortConnectivity.OnlyOnePortIsNotNull;
                }
                else
                {
                    // Both ports are inspected even after the first one turns out to be a service
                    // interface, so each service interface adds its own message to the list when
                    // the list is not null.
                    bool isServicePros = false;
                    InterfaceValue portInterface = senderPort.InterfaceValue;
                    if (portInterface != null && portInterface.IsService)
                    {
                        if (checkConnectionSubMessages != null)
                            checkConnectionSubMessages.Add(new UnableToConnectIsServiceInterfaceMessage(portInterface.ToString()));
                        isServicePros = true;
                    }
                    portInterface = receiverPort.InterfaceValue;
                    if (portInterface != null && portInterface.IsService)
                    {
                        if (checkConnectionSubMessages != null)
                            checkConnectionSubMessages.Add(new UnableToConnectIsServiceInterfaceMessage(portInterface.ToString()));
                        isServicePros = true;
                    }

                    if (isServicePros)
                        portCompatibility.PortConnectivity = PortConnectivity.PortsContainIsServiceInterfaces;
                    else
                    {
                        // The count check runs only when neither port has a service interface. A
                        // false result stops the compatibility test from running.
                        if(!CheckInterfacesCount(senderPort,receiverPort,portInterfacesCountTestMethod,checkConnectionSubMessages))
                        {
                            portCompatibility.PortConnectivity = PortConnectivity.PortsHaveDifferentNumbersOfInterfaces;
                        }
                        // Only reached when the count check passed. The compatibility delegate
                        // then replaces the whole result object, so its PortConnectivity and
                        // result value become the final answer.
                        if (portCompatibility.PortConnectivity != PortConnectivity.PortsHaveDifferentNumbersOfInterfaces)
                        {
                            portCompatibility = portCompatibilityTestMethod(senderPort, receiverPort, checkConnectionSubMessages);
                        }
                    }
                }
            }
            return portCompatibility;
        }

        protected static bool PortsContainNoInterfaces(PortValue firstPort, PortValue secondPort) 
        {
            return firstPort.InterfaceValue == null && secondPort.InterfaceValue == null;
        }

        /// <summary>
        /// This method checks if a port has the correct parent, i.e. it can be in any composition.
		/// </summary>
        /// <param name="owner"> The owner composition.
		/// Range: valid for I/O</param>
        /// <param name="port"> The port.
		/// Range: valid for I/O</param>
        /// <returns> True, if the port is in the component or in any of the
        /// internal compositions.</returns>
        private static bool CheckCorrectParent(CompositionValue owner, PortValue port)
        {
            // A null port always passes, so the null cases are decided later in CheckConnection. A
            // port passes when it sits directly on the owner composition or on an element whose
            // owner is the owner composition. port.Owner must not be null here.
            return (port == null || owner == port.Owner || owner == port.Owner.Owner);
        }

        /// <summary>
        /// This method checks whether the two given ports have the same number of interfaces.
        /// </summary>
        /// <param name="firstPort">The first port.
		/// Range: valid for I/O</param>
        /// <param name="secondPort">The second port.
		/// Range: valid for I/O</param>
        /// <param name="portCountCompatibilityTestMethod">The method used to
		/// compute the required interface counts.
        /// <param name="checkConnectionSubMessages"> This collection will contain
        /// all the messages which occur during the check of the connection.
		/// Range: valid for I/O</param>
        /// </param>
        /// <returns> True, if the give ports have the same number of interfaces.</returns>
        private static bool CheckInterfacesCount(PortValue firstPort, PortValue secondPort,
             PortInterfacesCountTestMethod portCountCompatibilityTestMethod,
             List<RawMessage> checkConnectionSubMessages)
        {
            return portCountCompatibilityTestMethod(firstPort, secondPort, checkConnectionSubMessages);
        }

		#endregion

		#region NotitifyClasses and ClassChanges Methods

        [BaseElement.OwnedEntities]
        protected ObjectReference firstAssemblyEnd;

        [BaseElement.OwnedEntities]
        protected ObjectReference secondAssemblyEnd;

        [NonSynchronized]
        [Transient]
        private bool correctConnected = true;

        [NonSerialized]
        [NonSynchronized]
        [Transient]
        private CheckConnectionResult lastCheckConnectionResult = new CheckConnectionResult();

        private void InitializeByConstructor()
        {
            InternalInitialize();
            (Owner as CompositionValue)?.JoinConnection(this);
        }
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
        }
        private void InternalInitialize()
        {
            // Temporary entities never subscribe to port events. This keeps them from being kept
            // alive by their ports or reacting to port changes.
            if (!BaseElement.CreateTempEntity)
            {
                AddConnectionClassEventHandler();
            }
        }

        protected override void InternalDelete()
        {
            // Unsubscribes before base deletion, while FirstEnd and SecondEnd can still be
            // resolved. After the deletion the ports could no longer be found to remove the
            // handler.
            RemoveConnectionClassEventHandler();
            base.InternalDelete();
        }
        protected override List<EntityFoundation.Core.ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<EntityFoundation.Core.ElementCheckResult> ret = base.InternalSynchronizeFromLibrary();
            // Only the check result is taken from the library connection. The cast assumes
            // LibraryElementLink is a Connection.
            LastCheckConnectionResult = ((Connection)(object)this.LibraryElementLink).LastCheckConnectionResult;
            return ret;
        }
        protected override bool DeletePropertyChild(BaseElement child)
		{
            // Deleting an owned end reference clears that end with the check enabled, which also
            // removes the connection.
            if(child == firstAssemblyEnd)
            {
                SetFirstEnd(null);
                return true;
            }
            if(child == secondAssemblyEnd)
            {
                SetSecondEnd(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }



        #endregion
		#region Copy-Support

        private void InitializePrimitivesForCopy(ConnectionValue source)
        {
            correctConnected = source.correctConnected;
            // The result object is shared with the source, not copied.
            lastCheckConnectionResult = source.lastCheckConnectionResult;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            InitializePrimitivesForCopy((ConnectionValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

		#endregion


		#region Methods


        private void CheckConnectionEnds()
        {
            // Runs after each checked end change. A single missing end is enough to mark the
            // connection as not connected and remove it.
            if (FirstEnd == null || SecondEnd == null)
            {
                correctConnected = false;
                RemoveConnection();
            }
        }
        internal void AddConnectionClassEventHandler()
        {
            if (FirstEnd != null)
            {
                // Uses the resolved ports at call time. Changing an end afterwards does not move
                // this subscription to the new port.
                FirstEnd.PropertyChanged += new PropertyChangedEventHandler(PortClassPropertyChanged);
            }
            if (SecondEnd != null)
            {
                SecondEnd.PropertyChanged += new PropertyChangedEventHandler(PortClassPropertyChanged);
            }
        }
        internal void RemoveConnectionClassEventHandler()
        {
            if (FirstEnd != null)
            {
                // Removing a new delegate instance works because delegates with the same target
                // and method compare equal.
                FirstEnd.PropertyChanged -= new PropertyChangedEventHandler(PortClassPropertyChanged);
            }
            if (SecondEnd != null)
            {
                SecondEnd.PropertyChanged -= new PropertyChangedEventHandler(PortClassPropertyChanged);
            }
        }

        /// <summary>
        /// Delete the entity if it is referenced by one of the connection-ends
        /// </summary>
        /// <param name="oRef">objectReference to notify the connection of target deletion</param>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            if (oRef == firstAssemblyEnd || oRef == secondAssemblyEnd)
            {
                // During library synchronisation, connections linked to a library survive the loss
                // of a target, so synchronisation can resolve the reference again. Unlinked
                // connections are deleted.
                if(!EntityFoundation.Core.SynchronizationManager.IsSyncInProgress ||
                    LibraryLinkStatus == LibraryLinkStatusEnum.None)
                {
                    Delete();
                }
            }
        }




		#endregion

        /// <summary>
        /// Handles the PropertyChangedEvents of the ports.
        /// </summary>
        /// <param name="sender"> The object that raises the event.
		/// Range: valid for I/O.
		/// </param>
        /// <param name="e">The event arguments.
		/// Range: valid for I/O.
		/// </param>
        private void PortClassPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PortClass changes matter, and they are ignored while synchronisation is in
            // progress. ConnectionClass is reported as changed without marking the entity dirty.
            if (!EntityFoundation.Core.SynchronizationManager.IsSyncInProgress && "PortClass".Equals(e.PropertyName, StringComparison.InvariantCulture))
            {
                NotifyPropertyChanged("ConnectionClass", NotifyPropertyChangedSetsIsDirty.no);
            }
        }

        protected void DisconnectFirstEnd()
        {
            SetFirstEnd(null);
        }
        protected void DisconnectSecondEnd()
        {
            SetSecondEnd(null);
        }

		/// <summary>
		/// Synchronizes all object references contained in this Element or any child.
		/// The synchronization process tries to find the correct Element according to the path in the ORef.
		/// </summary>
		/// <returns>An (empty) list of detected errors.</returns>
        public override List<EntityFoundation.Core.ElementCheckResult> SynchronizeObjectReferences()
        {
            return base.SynchronizeObjectReferences();
        }
    }
}
