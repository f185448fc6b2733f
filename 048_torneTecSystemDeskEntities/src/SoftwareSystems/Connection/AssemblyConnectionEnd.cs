namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

    /// <summary>
    /// This class represents a connection end a <see cref="SoftwareComponentPart"/> connection.
    /// </summary>
    [Serializable]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    public sealed class AssemblyConnectionEnd : ConnectionEnd, ObjectReference.ITargetDeletionObserver
    {
        #region private members

        /// <summary>
        /// Cached per type and shared by all instances; filled lazily by GetDomainClassInfo on
        /// first use.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyConnectionEnd"/> class. Only for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private AssemblyConnectionEnd()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyConnectionEnd"/> class using a 
        /// <see cref="SoftwareComponentPart"/> and a <see cref="PortElement"/>.
        /// </summary>
        /// <param name="swc">The <see cref="SoftwareComponentPart"/>.</param>
        /// <param name="port">The <see cref="PortElement"/>.</param>
        public AssemblyConnectionEnd(SoftwareComponentPart swc, PortElement port)
            : base(swc, port)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyConnectionEnd"/> class using another<see cref="AssemblyConnectionEnd"/> 
        /// and a copy protocol.
        /// </summary>
        /// <param name="source">The source <see cref="AssemblyConnectionEnd"/>.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        private AssemblyConnectionEnd(AssemblyConnectionEnd source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Consults the copy protocol first so an end reached twice in one deep copy maps to a
        /// single copy, and cycles stop here.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The private copy constructor leaves ORM state unset, so the copy is initialized
            // right after it is built and before it is handed out.
            AssemblyConnectionEnd copy = new AssemblyConnectionEnd(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Two ends match only by names: the port name and the component name must both be equal,
        /// compared with the invariant culture. A missing port or component on either side never
        /// matches.
        /// </summary>
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            if (AssemblyPort == null || this.SoftwareComponent == null)
            {
                return false;
            }

            AssemblyConnectionEnd otherConnectionEnd = sourceEntity as AssemblyConnectionEnd;
            if (otherConnectionEnd == null || otherConnectionEnd.AssemblyPort == null
                || otherConnectionEnd.SoftwareComponent == null)
            {
                return false;
            }

            // Case matters here, so "PortA" and "porta" are different ends.
            return AssemblyPort.Name.Equals(otherConnectionEnd.AssemblyPort.Name, StringComparison.InvariantCulture) &&
                this.SoftwareComponent.Name.Equals(otherConnectionEnd.SoftwareComponent.Name, StringComparison.InvariantCulture);
        }

        #endregion
        #region public members

        #region ITargetDeletionObserver Members

        /// <summary>
        /// Offers the chance of reaction to the deletion of targets of object references that are evaluated by this 
        /// observer. It is not permitted to modify the referencing object inside this method. Otherwise it is possible
        /// that this object reference is excluded from deletion notification by other referencing object.
        /// </summary>
        /// <param name="oRef">The <see cref="IObjectReference"/> containing the target that was deleted.</param>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            // Only deletion of this end's own port or component reference matters; any other
            // reference is ignored.
            if (oRef == this.port || oRef == this.softwareComponent)
            {
                // During synchronization, or once this end is already deleted, nothing cascades,
                // so the owning connection survives.
                if (!SynchronizationManager.IsSyncInProgress && !IsDeleted)
                {
                    // A dangling end makes its whole connection invalid, so the owner is deleted
                    // rather than this end alone. This end itself is never modified here, as the
                    // summary requires.
                    if (Owner != null)
                    {
                        Owner.Delete();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets the assembly port for this connection end.
        /// </summary>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.LockException">The connection end is locked.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.EnforceDefinitionException">The changes are not enforceable or not allowed.</exception>
        /// <exception cref="System.ArgumentNullException">'<paramref name="value"/>' is null.</exception>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public PortElement AssemblyPort
        {
            get
            {
                // Marked as an unchecked getter, so reading it is not guarded by the checks that
                // the setter runs.
                return this.GetPort();
            }

            set
            {
                // The check result is evaluated afterwards, so a failed check throws only after
                // the write has been skipped.
                ElementCheckResult res = this.TrySetAssemblyPort(value);
                BaseElement.EvaluateResultForException(res);
            }
        }

        private ElementCheckResult CheckSetAssemblyPort(PortElement port)
        {
            // Only writeability is checked; the port argument itself is not inspected here.
            ElementCheckResult result = CheckIsWriteable();

            return result;
        }

        private ElementCheckResult TrySetAssemblyPort(PortElement port)
        {
            ElementCheckResult result = this.CheckSetAssemblyPort(port);
            if (result)
            {
                this.SetAssemblyPort(port);
            }

            return result;
        }

        /// <summary>
        /// The owner's connection handler is removed before the port changes and added again after
        /// it. That order keeps the connection cache keyed to the current port. Setting null
        /// removes the handler without adding it back.
        /// </summary>
        private void SetAssemblyPort(PortElement value)
        {
            // #ConnectionCache...
            // ...remove the old connection-class-reference
            if (this.port != null)
            {
                Connection oldConnection = Owner as Connection;
                if (oldConnection != null)
                {
                    oldConnection.RemoveConnectionClassEventHandler();
                }
            }

            // perform updating...
            BaseElement.SetORProperty(this.port, newOR => this.port = newOR, value, this, "AssemblyPort");

            // #ConnectionCache...
            // ...add the new connection-class-reference:
            if (this.port != null)
            {
                Connection newConnection = Owner as Connection;
                if (newConnection != null)
                {
                    newConnection.AddConnectionClassEventHandler();
                }
            }
        }

        /// <summary>
        /// Gets or sets the software component part for this connection end.
        /// </summary>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.LockException">The connection end is locked.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.EnforceDefinitionException">The changes are not enforceable or not allowed.</exception>
        /// <exception cref="System.ArgumentNullException">'<paramref name="value"/>' is null.</exception>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public SoftwareComponentPart SoftwareComponent
        {
            get
            {
                // The cast assumes the base stores a SoftwareComponentPart; any other component
                // type throws InvalidCastException.
                return (SoftwareComponentPart)this.GetSoftwareComponent();
            }

            set
            {
                ElementCheckResult res = this.TrySetSoftwareComponent(value);
                BaseElement.EvaluateResultForException(res);
            }
        }

        private SoftwareComponentPart GetSoftwareComponent()
        {
            return (SoftwareComponentPart)base.GetSoftwareComponent();
        }

        private ElementCheckResult CheckSetSoftwareComponent(NamedEntity value)
        {
            // As with the port, only writeability is checked and the value is not examined.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        private ElementCheckResult TrySetSoftwareComponent(SoftwareComponentPart component)
        {
            ElementCheckResult result = this.CheckSetSoftwareComponent(component);
            if (result)
            {
                this.SetSoftwareComponent(component);
            }

            return result;
        }

        private void SetSoftwareComponent(SoftwareComponentPart value)
        {
            BaseElement.SetORProperty(this.softwareComponent, newOR => this.softwareComponent = newOR, value, this, "SoftwareComponent");
        }
        #endregion

        #region protected members
        /// <summary>
        /// Creates the <see cref="DomainClassInfo"/> object for this entity.
        /// </summary>
        /// <returns>Returns the <see cref="DomainClassInfo"/> instance that was generated for this class.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            return info;
        }

        /// <summary>
        /// Gets the <see cref="DomainClassInfo"/> for this class.
        /// </summary>
        /// <returns>Returns the domain class info for this class.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The lazy fill is not locked, so two threads may both create the info; the later one
            // wins.
            if (AssemblyConnectionEnd.staticClassInfo == null)
            {
                AssemblyConnectionEnd.staticClassInfo = CreateDomainClassInfo();
            }

            return AssemblyConnectionEnd.staticClassInfo;
        }
        #endregion

        #region API for ORM. Don't delete or modify.
        #region OpenAccessEnhancedGetMan...FieldCount method

        ///<summary hidden="true">This member supports the ObjectScopeNet enhancement mechanism.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // This class adds no persistent fields of its own, so its count equals the inherited
            // count.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }
        #endregion

        #region OpenAccessEnhancedReplaceField method

        ///<summary hidden="true">This member supports the ObjectScopeNet enhancement mechanism.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int a)
        {
            // The switch is empty because there are no own fields; every index goes to the base.
            switch (a - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedReplaceField(a);
            return;
        }
        #endregion
        #region OpenAccessEnhancedProvideField method

        ///<summary hidden="true">This member supports the ObjectScopeNet enhancement mechanism.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int a)
        {
            switch (a - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedProvideField(a);
            return;
        }
        #endregion
        #region OpenAccessEnhancedCopyField method

        ///<summary hidden="true">This member supports the ObjectScopeNet enhancement mechanism.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int a)
        {
        }
        #endregion

        #region OpenAccessEnhanced...Field and Slot methods
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static AssemblyConnectionEnd()
        {
            OpenAccessEnhancedSlotCount = 0;
            // Own field indexes start after the inherited ones, so this count offsets every index
            // passed to the field methods.
            OpenAccessEnhancedInheritedFieldCount = ConnectionEnd.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[]
			{
			};
            // Registers the type with the ORM using the private parameterless constructor as the
            // prototype instance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AssemblyConnectionEnd), fieldInfos, typeof(ConnectionEnd), new AssemblyConnectionEnd());
        }

        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #region OpenAccessEnhancedNewInstance method

        ///<summary hidden="true">This member supports the ObjectScopeNet enhancement mechanism.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object handle)
        {
            // New instances come from the private constructor and get their state manager before
            // the flags are replaced.
            AssemblyConnectionEnd instance = new AssemblyConnectionEnd();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        ///<summary hidden="true">This member supports the ObjectScopeNet enhancement mechanism.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            AssemblyConnectionEnd instance = new AssemblyConnectionEnd();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
        #region OpenAccessEnhancedMemberwiseClone method

        ///<summary hidden="true">This member supports the ObjectScopeNet enhancement mechanism.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            AssemblyConnectionEnd clone = (AssemblyConnectionEnd)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion
        #endregion
    }
}
