/*
 * Represents one end of a connection that pairs a software component part with a port, persisted
 * through the OpenAccess ORM. Writes to the public AssemblyPort and SoftwareComponent properties
 * go through a Try method, which runs a Check method (writability only) and calls the matching Set
 * method only on success; the setter then passes the result on, to be turned into an exception on
 * failure. Setting the port also detaches the owning connection's event handler before the change
 * and reattaches it afterwards. When either referenced target is deleted outside synchronization,
 * the owning element is deleted. The remaining members register the type with the ORM and map its
 * field numbers, all of which belong to ConnectionEnd because this class adds none.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection {
    using global::System;
    
    
    /// <summary>
    /// Both persistent and serializable. Its state lives in the port and software component
    /// references held by ConnectionEnd, and this class adds typed access to them plus delete and
    /// copy behaviour.
    /// </summary>
    [global::System.Serializable()]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
    public sealed class DelegationAssemblyConnectionEnd : global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.ITargetDeletionObserver, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Holds the type-wide DomainClassInfo that all instances share; it is filled on first use
        /// by GetDomainClassInfo and excluded from serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
        
        /// <summary>
        /// Holds the number of managed fields declared by ConnectionEnd and its bases, set once in
        /// the static constructor; subtracting it turns an absolute ORM field number into one local
        /// to this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to zero in the static constructor, matching the empty local field list registered
        /// there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by the static constructor's registration prototype and by
        /// OpenAccessEnhancedNewInstance to create blank instances that the ORM then fills.
        /// </summary>
        [global::System.Obsolete("Only ORM purposes")]
        private DelegationAssemblyConnectionEnd() {
        }
        
        /// <summary>
        /// Used only by DeepCopy; the base constructor copies the inherited state and consults
        /// copyProtocol for objects that were already copied.
        /// </summary>
        private DelegationAssemblyConnectionEnd(DelegationAssemblyConnectionEnd source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyProtocol) {
        }

        /// <summary>
        /// Stores the part and the port through the base constructor; writability is not checked
        /// here, unlike the property setters.
        /// </summary>
        public DelegationAssemblyConnectionEnd(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart swc, global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement port) : 
                base(swc, port) {
        }
        
        /// <summary>
        /// The copy protocol acts as a map from originals to copies, so an end reached twice in one
        /// copy operation yields the same copy and cyclic references stop here; otherwise a new
        /// copy is built with the copy constructor and initialized by InitializeByORMapper before
        /// it is returned.
        /// </summary>
        internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd copy = new global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }
        
        /// <summary>
        /// Two ends match only by name: both must have a port and a component, the source must be a
        /// DelegationAssemblyConnectionEnd, and both names must be equal under invariant-culture
        /// comparison. For example, port "P1" and component "C" on each side gives true, while a
        /// source whose port is null, or a source of another type (the as-cast yields null), gives
        /// false.
        /// </summary>
        internal override bool AreDeepUpdateIdentically(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity) {
            if (((this.AssemblyPort == null) 
                        || (this.SoftwareComponent == null))) {
                return false;
            }
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd source = (sourceEntity as global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd);
            if (((source == null) 
                        || ((source.AssemblyPort == null) 
                        || (source.SoftwareComponent == null)))) {
                return false;
            }
            return (this.AssemblyPort.Name.Equals(source.AssemblyPort.Name, global::System.StringComparison.InvariantCulture) && this.SoftwareComponent.Name.Equals(source.SoftwareComponent.Name, global::System.StringComparison.InvariantCulture));
        }
        
        /// <summary>
        /// Compares oRef by reference against the raw stored reference objects, not against the
        /// resolved port or component, so it reacts only when it is handed one of these two exact
        /// references.
        /// </summary>
        public void OnTargetDeletion(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IObjectReference oRef) {
            if ((((object)oRef == (object)global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd.OpenAccessEnhancedGetport(this)) 
                        || ((object)oRef == (object)global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd.OpenAccessEnhancedGetsoftwareComponent(this)))) {
                // While synchronization is in progress the owner is left alone, so the deletion
                // cascade runs only for ordinary edits.
                if ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationManager.IsSyncInProgress == false)) {
                    // Skipping an end that is already deleted or has no owner avoids deleting
                    // twice and avoids a null dereference on Owner.
                    if (((this.IsDeleted == false) 
                                && (this.Owner != null))) {
                        this.Owner.Delete();
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter reads the port through GetPort from ConnectionEnd. The setter runs
        /// TrySetAssemblyPort and then hands the result to EvaluateResultForException, so a failed
        /// check surfaces to the caller at that point.
        /// </summary>
        [return: global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToTransientFieldInPersistenceCapableClass", "OA0001")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement AssemblyPort {
            get {
                return this.GetPort();
            }
            set {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetAssemblyPort(value);
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetAssemblyPort(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement port) {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetAssemblyPort(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement port) {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetAssemblyPort(port);
            // SetAssemblyPort runs only when the check succeeds. The result is returned either way so
            // callers can inspect it without an exception.
            if (((bool)(result) == true)) {
                this.SetAssemblyPort(port);
            }
            return result;
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        private void SetAssemblyPort(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement value) {
            // The owning connection's event handler is removed while the old port is still stored
            // and added back only once a non-null port is stored. Changing P1 to P2 removes and
            // then re-adds it; changing P1 to null only removes it; changing null to P2 only adds
            // it.
            if ((OpenAccessEnhancedGetport(this) != null)) {
                global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.Connection connection = (this.Owner as global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.Connection);
                if ((connection != null)) {
                    connection.RemoveConnectionClassEventHandler();
                }
            }
            // SetORProperty receives the current stored reference, a callback that writes a
            // replacement reference into the ConnectionEnd field, the new value, this element, the
            // property name and a synchronization relevance of None.
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.SetORProperty(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd.OpenAccessEnhancedGetport(this), (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference newOR) => {
                global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd.OpenAccessEnhancedSetport(this, newOR);
                
            }, value, this, "AssemblyPort", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.None);
            if ((OpenAccessEnhancedGetport(this) != null)) {
                global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.Connection connection = (this.Owner as global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.Connection);
                if ((connection != null)) {
                    connection.AddConnectionClassEventHandler();
                }
            }
        }
        
        [return: global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToTransientFieldInPersistenceCapableClass", "OA0001")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart SoftwareComponent {
            get {
                return this.GetSoftwareComponent();
            }
            set {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetSoftwareComponent(value);
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToTransientFieldInPersistenceCapableClass", "OA0001")]
        [return: global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        private new global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart GetSoftwareComponent() {
            // The explicit cast passes null through but throws InvalidCastException if the base
            // holds a component that is not a SoftwareComponentPart.
            return ((global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart)(base.GetSoftwareComponent()));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetSoftwareComponent(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity value) {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        private new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetSoftwareComponent(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart value) {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetSoftwareComponent(value);
            // As for the port, the value is stored only when the check succeeds, and the result is
            // returned either way.
            if (((bool)(result) == true)) {
                this.SetSoftwareComponent(value);
            }
            return result;
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        private void SetSoftwareComponent(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart value) {
            // Unlike SetAssemblyPort, this leaves the owning connection's event handler untouched;
            // only the stored reference is replaced.
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.SetORProperty(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd.OpenAccessEnhancedGetsoftwareComponent(this), (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference newOR) => {
                global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd.OpenAccessEnhancedSetsoftwareComponent(this, newOR);
                
            }, value, this, "SoftwareComponent", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.None);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ApiDesignIssue", "DS0008:OverrideCreateDomainClassInfoIssue", Justification="Creating DomainClassInfo via partial method. See additional information.")]
        protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo() {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo domainClassInfoResult = base.CreateDomainClassInfo();
            return domainClassInfoResult;
        }
        
        [return: global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Telerik.OpenAccess.AccessToPersistentFieldInNonPersistentMethod", "OA0002")]
        protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo() {
            if ((staticClassInfo == null)) {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldToBeLoaded) {
            int num = (fieldToBeLoaded - DelegationAssemblyConnectionEnd.OpenAccessEnhancedInheritedFieldCount);
            switch (num) {
            }
            base.OpenAccessEnhancedReplaceField(fieldToBeLoaded);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNo) {
            int num = (fieldNo - DelegationAssemblyConnectionEnd.OpenAccessEnhancedInheritedFieldCount);
            switch (num) {
            }
            base.OpenAccessEnhancedProvideField(fieldNo);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldNo) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static DelegationAssemblyConnectionEnd() {
            OpenAccessEnhancedSlotCount = 0;
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd.OpenAccessEnhancedGetManagedFieldCount();
            global::System.Reflection.FieldInfo[] piFields = new global::System.Reflection.FieldInfo[0];
            global::System.Type baseType = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionEnd);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd), piFields, baseType, new global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd());
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount() {
            return (0 
                        + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd ec = new global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd();
            ec.OpenAccessEnhancedReplaceStateManager(sm);
            ec.OpenAccessEnhancedReplaceFlags();
            return ec;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd ec = new global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd();
            ec.OpenAccessEnhancedReplaceStateManager(sm);
            ec.OpenAccessEnhancedReplaceFlags();
            return ec;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd obj = ((global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationAssemblyConnectionEnd)(base.OpenAccessEnhancedMemberwiseClone()));
            return obj;
        }
    }
}
#pragma warning restore 1591
