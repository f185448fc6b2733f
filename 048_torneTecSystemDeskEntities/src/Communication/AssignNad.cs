/*
 * A persistent entity that sits under a LinScheduleTableValue and holds two values: an int NAD and
 * an owned reference to a LinFrameTriggeringValue, stored as an ObjectReference. Public property
 * setters go through TrySet, which runs the writeability check in CheckSet and then calls the
 * private Set method. Every read and write of the two stored fields goes through the static
 * OpenAccessEnhanced accessors. Those accessors route through the OpenAccess state manager when
 * the instance is attached to one, and touch the field directly otherwise. The reference uses slot
 * offset 0 and newNad uses offset 1, counted after the inherited managed fields; the static
 * constructor registers the fields in that same order.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Communication {
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;


    [Serializable()]
    [ElementTypeName("Assign NAD")]
    [ContextID(101, 820, 34)]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Persistent()]
    public sealed class AssignNad : LinConfigurationEntry, PersistenceCapable {
        
        /// <summary>
        /// Stored NAD value at slot offset 1; read and write it only through
        /// OpenAccessEnhancedGetnewNad/SetnewNad so that a state manager, when present, sees the
        /// access.
        /// </summary>
        private int newNad;
        
        /// <summary>
        /// Owned holder of the frame triggering link at slot offset 0; the property exposes its
        /// Target, not the ObjectReference itself.
        /// </summary>
        [BaseElement.OwnedEntitiesAttribute()]
        private ObjectReference frameTriggering_Ar3;

        /// <summary>
        /// Shared by all instances; built on the first GetDomainClassInfo call and reused
        /// afterwards.
        /// </summary>
        private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

        /// <summary>
        /// Number of managed fields declared by the base chain, used as the offset for this class's
        /// slot indices; for example, with 5 inherited fields the reference is index 5 and newNad
        /// is index 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 2 in the static constructor, matching the two fields registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by the static constructor for the registration prototype and by both
        /// OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private AssignNad() {
        }

        public AssignNad(LinScheduleTableValue owner)
                : 
                base(owner) {
        }

        /// <summary>
        /// Copy constructor reached from DeepCopy; the source's reference is deep-copied through
        /// the same protocol, so a null source reference stays null in the copy.
        /// </summary>
        private AssignNad(AssignNad source, ICopyProtocol copyProtocol)
                : 
                base(source, copyProtocol) {
            if ((OpenAccessEnhancedGetframeTriggering_Ar3(source) != null)) {
                OpenAccessEnhancedSetframeTriggering_Ar3(this, OpenAccessEnhancedGetframeTriggering_Ar3(source).DeepCopy(copyProtocol) as ObjectReference);
            }
            else {
                OpenAccessEnhancedSetframeTriggering_Ar3(this, null);
            }
            // newNad is copied after the reference, and the owner update comes last so it acts on
            // the reference already stored in this copy.
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetframeTriggering_Ar3(this));
        }

        /// <summary>
        /// Asks Namespace.CreateNewDefaultName for a name in the owner's scope, built from the
        /// frame-triggering resource prefix and the proposed name.
        /// </summary>
        private static string DefaultName(LinScheduleTableValue owner, string proposalName) {
            return Namespace.CreateNewDefaultName(owner, torneTec.SystemDesk.Entities.Properties.CommunicationProperties.CommunicationResources.LinFrameTriggeringValuePrefix, proposalName);
        }

        /// <summary>
        /// Compares the child against the ObjectReference holder by reference identity; on a match
        /// the link is cleared through the normal setter and true is returned, otherwise the base
        /// class decides.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child) {
            if (((object)child == (object)OpenAccessEnhancedGetframeTriggering_Ar3(this))) {
                this.SetFrameTriggering_Ar3(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        [FieldAlias("newNad")]
        [Category("Debug")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public int NewNad {
            get {
                return OpenAccessEnhancedGetnewNad(this);
            }
            set {
                // Both the check and the assignment run in TrySetNewNad; the setter only hands the
                // resulting ElementCheckResult to EvaluateResultForException.
                ElementCheckResult result = this.TrySetNewNad(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetNewNad(int value) {
            // Setting the value it already holds does nothing, so UpdateAfterPrimitiveChange runs
            // only on a real change.
            if ((OpenAccessEnhancedGetnewNad(this) != value)) {
                OpenAccessEnhancedSetnewNad(this, value);
                        this.UpdateAfterPrimitiveChange("NewNad", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetNewNad(int value) {
            ElementCheckResult result = this.CheckSetNewNad(value);
            // The bool conversion of the check result decides whether the write happens; a failed
            // result is returned unchanged to the caller.
            if ((bool)result) {
                this.SetNewNad(value);
            }
            return result;
        }

        /// <summary>
        /// Only writeability is checked, so any int, including zero or a negative value, passes
        /// when the element is writeable.
        /// </summary>
        public ElementCheckResult CheckSetNewNad(int value) {
            return this.CheckIsWriteable();
        }

        [FieldAlias("frameTriggering_Ar3")]
        [Category("Debug")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public LinFrameTriggeringValue FrameTriggering_Ar3 {
            get {
                return this.GetFrameTriggering_Ar3();
            }
            set {
                ElementCheckResult result = this.TrySetFrameTriggering_Ar3(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Returns null when there is no holder or its CheckGetTarget result is false; otherwise it
        /// casts the holder's Target.
        /// </summary>
        private LinFrameTriggeringValue GetFrameTriggering_Ar3() {
            if (((OpenAccessEnhancedGetframeTriggering_Ar3(this) == null) 
                        || !((bool)(OpenAccessEnhancedGetframeTriggering_Ar3(this).CheckGetTarget())))) {
                return null;
            }
            return ((LinFrameTriggeringValue)(OpenAccessEnhancedGetframeTriggering_Ar3(this).Target));
        }

        private void SetFrameTriggering_Ar3(LinFrameTriggeringValue value) {
            // The lambda lets SetORProperty store a new holder through the slot setter, so a
            // state-managed instance records the change; keepOwnership is passed as false.
            bool keepOwnership = false;
            BaseElement.SetORProperty(OpenAccessEnhancedGetframeTriggering_Ar3(this), new Action<ObjectReference>(newOR => OpenAccessEnhancedSetframeTriggering_Ar3(this, newOR)), value, keepOwnership, this, "FrameTriggering_Ar3", SynchronizationRelevanceKind.DontUpdateCounter);
        }

        public ElementCheckResult CheckSetFrameTriggering_Ar3(LinFrameTriggeringValue value) {
            return this.CheckIsWriteable();
        }

        public ElementCheckResult TrySetFrameTriggering_Ar3(LinFrameTriggeringValue value) {
            ElementCheckResult result = this.CheckSetFrameTriggering_Ar3(value);
            if ((bool)result) {
                this.SetFrameTriggering_Ar3(value);
            }
            return result;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            // The copy protocol maps each source to its copy, so an element reached twice during
            // one deep copy yields the same copy instead of a second one.
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            AssignNad result = new AssignNad(this, copyProtocol);
            // ORM initialization runs after construction, once both fields of the copy have been
            // set.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Covers only the primitive field; the reference is handled separately, by the copy
        /// constructor.
        /// </summary>
        private void InitializePrimitivesForCopy(AssignNad source) {
            OpenAccessEnhancedSetnewNad(this, OpenAccessEnhancedGetnewNad(source));
        }

        /// <summary>
        /// A shallow update copies newNad from the source and leaves this entity's frame triggering
        /// reference as it was.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity) {
            this.InitializePrimitivesForCopy(((AssignNad)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Registers both fields by name with static getters and setters; the reference is tagged
        /// with the OwnedEntitiesAttribute ID, like the attribute on the field.
        /// </summary>
        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo() {
            EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddPrimitiveScalarFieldInfo("newNad", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_newNad), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_newNad));
            info.AddElementScalarFieldInfo("frameTriggering_Ar3", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_frameTriggering_Ar3), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_frameTriggering_Ar3), BaseElement.OwnedEntitiesAttribute.ID);
            return info;
        }

        private static int PrimitiveScalarFieldGetter_newNad(IBaseElement item) {
            return OpenAccessEnhancedGetnewNad(((AssignNad)(item)));
        }

        private static void PrimitiveScalarFieldSetter_newNad(IBaseElement item, int value) {
            OpenAccessEnhancedSetnewNad(((AssignNad)(item)), value);
        }

        private static ObjectReference ElementScalarFieldGetter_frameTriggering_Ar3(IBaseElement item) {
            return OpenAccessEnhancedGetframeTriggering_Ar3(((AssignNad)(item)));
        }

        private static void ElementScalarFieldSetter_frameTriggering_Ar3(IBaseElement item, ObjectReference value) {
            OpenAccessEnhancedSetframeTriggering_Ar3(((AssignNad)(item)), value);
        }

        protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo() {
            if ((staticClassInfo == null)) {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetframeTriggering_Ar3(AssignNad a) {
            StateManager state = a.OpenAccessEnhancedStateManager;
            if ((state != null)) {
                int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((state.isLoaded(a, index) == false)) {
                    return ((ObjectReference)(state.getObjectField(a, index, a.frameTriggering_Ar3)));
                }
            }
            return a.frameTriggering_Ar3;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetframeTriggering_Ar3(AssignNad a, ObjectReference b) {
            StateManager state = a.OpenAccessEnhancedStateManager;
            if ((state != null)) {
                state.setObjectField(a, (0 + OpenAccessEnhancedInheritedFieldCount), a.frameTriggering_Ar3, b);
            }
            else {
                a.frameTriggering_Ar3 = b;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetnewNad(AssignNad a) {
            // The state manager is consulted only when the flags are positive and the slot is not
            // loaded; zero or negative flags read the field directly.
            if ((a.OpenAccessEnhancedFlags > 0)) {
                StateManager state = a.OpenAccessEnhancedStateManager;
                if ((state != null)) {
                    int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((state.isLoaded(a, index) == false)) {
                        return state.getIntField(a, index, a.newNad);
                    }
                }
            }
            return a.newNad;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnewNad(AssignNad a, int b) {
            // Non-zero flags plus an attached state manager send the write through setIntField;
            // otherwise the field is assigned directly.
            if ((a.OpenAccessEnhancedFlags != 0)) {
                StateManager state = a.OpenAccessEnhancedStateManager;
                if ((state != null)) {
                    state.setIntField(a, (1 + OpenAccessEnhancedInheritedFieldCount), a.newNad, b);
                    return;
                }
            }
            a.newNad = b;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index) {
            // Subtracting the inherited count turns a global slot index into a local one: 0 is the
            // reference, 1 is newNad, and any other value goes to the base class; for example,
            // with 5 inherited fields, index 6 replaces newNad.
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.frameTriggering_Ar3 = ((ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 1:
                    this.newNad = this.OpenAccessEnhancedStateManager.replacingIntField(this, index);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index) {
            // Hands the current raw field value for the given slot to the state manager, using the
            // same index mapping as OpenAccessEnhancedReplaceField.
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.frameTriggering_Ar3);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.newNad);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index) {
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        static AssignNad() {
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = LinConfigurationEntry.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] OpenAccessEnhancedManagedFields = new System.Reflection.FieldInfo[2];
            OpenAccessEnhancedManagedFields[0] = typeof(AssignNad).GetField("frameTriggering_Ar3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            OpenAccessEnhancedManagedFields[1] = typeof(AssignNad).GetField("newNad", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type OpenAccessEnhancedBaseType = typeof(LinConfigurationEntry);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AssignNad), OpenAccessEnhancedManagedFields, OpenAccessEnhancedBaseType, new AssignNad());
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid) {
            AssignNad instance = new AssignNad();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm) {
            AssignNad instance = new AssignNad();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            AssignNad clone = ((AssignNad)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
#pragma warning restore 1591
