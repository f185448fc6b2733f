/*
 * ModeSwitchEventValue is a persistent model entity that holds an activation kind and an owned
 * object reference to a mode declaration, on top of what RteEventValue provides. Values enter
 * through the public setters, which check writability before storing, through CreateNew and
 * library synchronization, through deep copy, or directly from the Telerik OpenAccess state
 * manager. All reads and writes of the two fields go through the static OpenAccessEnhanced
 * accessors, which use the state manager when one is attached and the backing fields otherwise.
 * SynchronizeObjectReferences resolves Mode by walking from the owning component's ports to an
 * interface, a declaration group and finally a declaration. CreateDomainClassInfo exposes both
 * fields to the entity framework, and GetDomainClassInfo caches that result for the whole type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Implements the entity type ModeSwitchEventValue.
    /// </summary>
    [StandardIcon(typeof (SoftwareSystemsResources), "ModeSwitchEventIcon")]
    [ElementTypeName("Mode Switch Event")]
    [Serializable]
    [ContextID(101, 720, 316)]
    [PersistentAttribute()]
    [DomainClassInfo()]
    public sealed class ModeSwitchEventValue : RteEventValue
    {
        /// <summary>
        /// Backing field for Activation and local persistent slot 0. Code reads and writes it
        /// through OpenAccessEnhancedGetactivation and OpenAccessEnhancedSetactivation so that an
        /// attached state manager sees each access.
        /// </summary>
        private ModeActivationKind activation;

        /// <summary>
        /// Backing field for the mode reference and local persistent slot 1. The owned-entities
        /// attribute matches the union list that CreateDomainClassInfo passes for this field.
        /// </summary>
        [BaseElement.OwnedEntitiesAttribute()]
        private ObjectReference mode;

        /// <summary>
        /// Filled the first time GetDomainClassInfo runs and then shared by every instance of this
        /// type. It is excluded from serialization.
        /// </summary>
        [NonSerialized()]
        private static DomainClassInfo staticClassInfo = null;

        /// <summary>
        /// Number of persistent fields managed by the base class, added to the local slots to get
        /// absolute field indexes. For example, if the base manages 7 fields, activation is index 7
        /// and mode is index 8.
        /// </summary>
        [NonSerialized()]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = RteEventValue.OpenAccessEnhancedGetManagedFieldCount();

        /// <summary>
        /// The two local persistent fields, activation and mode, which are also the two fields
        /// registered in the static constructor.
        /// </summary>
        [NonSerialized()]
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        /// <summary>
        /// Uses the owner-only constructor, so no name, no mode and no owner update are set there.
        /// The library link must be assigned before SynchronizeFromLibrary, because
        /// InternalSynchronizeFromLibrary casts LibraryElementLink to ModeSwitchEvent to read
        /// Activation.
        /// </summary>
        internal static ModeSwitchEventValue CreateNew(InternalBehaviourEntityValue owner, ModeSwitchEvent libraryElement)
        {
            ModeSwitchEventValue newValue = new ModeSwitchEventValue(owner);
            newValue.LibraryElementLink = libraryElement;
            newValue.SynchronizeFromLibrary();
            return newValue;
        }

        /// <summary>
        /// Tests the raw stored reference, not the resolved Mode target, so it works even when the
        /// target cannot be resolved.
        /// </summary>
        internal bool IsModeSynchronizable
        {
            get
            {
                return ObjectReference.IsSynchronizable(OpenAccessEnhancedGetmode(this));
            }
        }

        /// <summary>
        /// Copies the mode reference through the copy protocol, so a reference reached twice maps
        /// to a single copy. A null reference stays null. Activation is copied next, and the copied
        /// reference is then re-pointed to this new owner.
        /// </summary>
        private ModeSwitchEventValue(ModeSwitchEventValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            if ((OpenAccessEnhancedGetmode(source) != null))
            {
                OpenAccessEnhancedSetmode(this, (OpenAccessEnhancedGetmode(source).DeepCopy(copyProtocol) as ObjectReference));
            }
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetmode(this));
        }

        /// <summary>
        /// The getter reads the stored value with no check. The setter turns a failed
        /// TrySetActivation result into an exception, so callers who must not throw should call
        /// TrySetActivation instead.
        /// </summary>
        [UncheckedGetterAttribute()]
        [PropertyChangedEvent()]
        public ModeActivationKind Activation
        {
            get
            {
                return OpenAccessEnhancedGetactivation(this);
            }
            set
            {
                ElementCheckResult checkResult = TrySetActivation(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// The proposed value is not examined. Only whether the synchronized property may be
        /// written decides the result.
        /// </summary>
        public ElementCheckResult CheckSetActivation(ModeActivationKind value)
        {
            ElementCheckResult checkResult = CheckIsActivationWriteable();
            return checkResult;
        }

        /// <summary>
        /// Activation counts as a synchronized property, so the shared rule in the base class
        /// decides whether it is writable.
        /// </summary>
        public ElementCheckResult CheckIsActivationWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// As with Activation, the value itself is not validated. The result depends only on
        /// whether Mode is writable.
        /// </summary>
        public ElementCheckResult CheckSetMode(ModeDeclarationValue value)
        {
            ElementCheckResult checkResult = CheckIsModeWriteable();
            return checkResult;
        }

        /// <summary>
        /// Mode shares the same synchronized-property writability rule as Activation.
        /// </summary>
        public ElementCheckResult CheckIsModeWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
            }

        /// <summary>
        /// The copy protocol records copies already made. If this element is reached a second time
        /// in one copy pass, the earlier copy is returned, which also ends cycles.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor copies the fields first. The new object is then passed to
            // InitializeByORMapper before it is returned.
            ModeSwitchEventValue theNewModeSwitchEvent = new ModeSwitchEventValue(this, copyProtocol);
            theNewModeSwitchEvent.InitializeByORMapper();
            return theNewModeSwitchEvent;
        }

        /// <summary>
        /// Makes this entity the owner of its current mode reference.
        /// </summary>
        private void Initialize()
        {
            UpdateOwner(OpenAccessEnhancedGetmode(this));
        }

        /// <summary>
        /// Runs on the full public constructor path only. CreateNew and the copy constructor do not
        /// call it.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }

        /// <summary>
        /// Copies only the primitive field. The mode reference is handled separately by the copy
        /// constructor and by SetMode.
        /// </summary>
        private void InitializePrimitivesForCopy(ModeSwitchEventValue source)
        {
            OpenAccessEnhancedSetactivation(this, OpenAccessEnhancedGetactivation(source));
        }

        [UncheckedGetterAttribute()]
        [PropertyChangedEvent()]
        [System.ComponentModel.Category("Debug")]
        public ModeDeclarationValue Mode
        {
            get
            {
                return GetMode();
            }
            set
            {
                ElementCheckResult checkResult = TrySetMode(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Returns null when no reference is stored or when CheckGetTarget reports that the target
        /// cannot be obtained. Otherwise it casts Target, which throws if the target is not a
        /// ModeDeclarationValue.
        /// </summary>
        private ModeDeclarationValue GetMode()
        {
            if ((OpenAccessEnhancedGetmode(this) == null) || (!(bool)(OpenAccessEnhancedGetmode(this).CheckGetTarget())))
            {
                return null;
            }
            return (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationValue)(OpenAccessEnhancedGetmode(this).Target);
        }

        /// <summary>
        /// Writing an equal value does nothing, so it raises no change notification and does not
        /// bump the update counter. Only a real change is stored and reported.
        /// </summary>
        internal void SetActivation(ModeActivationKind value)
        {
            if ((OpenAccessEnhancedGetactivation(this) != value))
            {
                OpenAccessEnhancedSetactivation(this, value);
                UpdateAfterPrimitiveChange("Activation", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Hands the current reference, a callback that stores the replacement reference, and the
        /// new declaration to BaseElement.SetORProperty. The changed flag passed along is always
        /// true.
        /// </summary>
        internal void SetMode(ModeDeclarationValue value)
        {
            bool valueChanged = true;
            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.SetORProperty(OpenAccessEnhancedGetmode(this), ((newOR) =>
            {
                OpenAccessEnhancedSetmode(this, newOR);
            }), value, valueChanged, this, "Mode");
        }

        /// <summary>
        /// When the child being deleted is the stored mode reference, Mode is cleared through the
        /// checked public setter, which throws if Mode is not writable. Returning true tells the
        /// caller the deletion was handled here. Every other child goes to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if ((child == OpenAccessEnhancedGetmode(this)))
            {
                Mode = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Check, then set, and return the check result without throwing. SetActivation runs only
        /// when the check converts to true.
        /// </summary>
        public ElementCheckResult TrySetActivation(ModeActivationKind value)
        {
            ElementCheckResult checkResult = CheckSetActivation(value);
            if (checkResult)
            {
                SetActivation(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Same check-then-set pattern for Mode. A failed check leaves the stored reference
        /// untouched.
        /// </summary>
        public ElementCheckResult TrySetMode(ModeDeclarationValue value)
        {
            ElementCheckResult checkResult = CheckSetMode(value);
            if (checkResult)
            {
                SetMode(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Copies the activation from the source before the base update runs. The cast throws if
        /// the source is not a ModeSwitchEventValue.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy(((ModeSwitchEventValue)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Builds a default name from the owner namespace and the resource prefix for mode switch
        /// events.
        /// </summary>
        private static string DefaultName(Namespace owner)
        {
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.ModeSwitchEventPrefix, null);
        }

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ModeSwitchEventValue()
        {
        }

        /// <summary>
        /// Constructor of a new entity of type ModeSwitchEventValue
        /// </summary>
        /// <param name="mode">
        /// Property with the same name of the entity
        /// </param>
        /// <param name="owner">
        /// Parent InternalBehaviourEntityValue
        /// </param>
        public ModeSwitchEventValue(ModeDeclarationValue mode, InternalBehaviourEntityValue owner) : this(DefaultName(owner), mode, owner, ((RunnableValue)(null)))
        {
        }

        /// <summary>
        /// Used only by CreateNew, which sets the fields afterwards through library
        /// synchronization.
        /// </summary>
        private ModeSwitchEventValue(InternalBehaviourEntityValue owner) : base(owner)
        {
        }

        /// <summary>
        /// Constructor of a new entity of type ModeSwitchEventValue
        /// </summary>
        /// <param name="mode">
        /// Property with the same name of the entity
        /// </param>
        /// <param name="owner">
        /// Parent InternalBehaviourEntityValue
        /// </param>
        /// <param name="runnable">
        /// Property with the same name of the entity
        /// </param>
        public ModeSwitchEventValue(ModeDeclarationValue mode, InternalBehaviourEntityValue owner, RunnableValue runnable) : this(DefaultName(owner), mode, owner, runnable)
        {
        }

        /// <summary>
        /// Constructor of a new entity of type ModeSwitchEventValue
        /// </summary>
        /// <param name="name">
        /// Property with the same name of the entity
        /// </param>
        /// <param name="mode">
        /// Property with the same name of the entity
        /// </param>
        /// <param name="owner">
        /// Parent InternalBehaviourEntityValue
        /// </param>
        public ModeSwitchEventValue(string name, ModeDeclarationValue mode, InternalBehaviourEntityValue owner) : this(name, mode, owner, ((RunnableValue)(null)))
        {
        }

        /// <summary>
        /// Constructor of a new entity of type ModeSwitchEventValue
        /// </summary>
        /// <param name="name">
        /// Property with the same name of the entity
        /// </param>
        /// <param name="mode">
        /// Property with the same name of the entity
        /// </param>
        /// <param name="owner">
        /// Parent InternalBehaviourEntityValue
        /// </param>
        /// <param name="runnable">
        /// Property with the same name of the entity
        /// </param>
        public ModeSwitchEventValue(string name, ModeDeclarationValue mode, InternalBehaviourEntityValue owner, RunnableValue runnable) : base(name, owner, runnable)
        {
            // Runs the owner update before Mode is assigned. Mode is set through the checked
            // public setter, so the constructor throws if the property is not writable at that
            // point.
            InitializeByConstructor();
            this.Mode = mode;
        }

        /// <summary>
        /// The base comparison runs first. The cast below assumes that a passing base check means
        /// compareRteEvent is a ModeSwitchEventValue; otherwise it throws.
        /// </summary>
        public override bool IsCompatible(RteEventValue compareRteEvent)
        {
            bool isCompatible = base.IsCompatible(compareRteEvent);
            if (isCompatible)
            {
                ModeSwitchEventValue compareModeSwitchEvent = (ModeSwitchEventValue)compareRteEvent;
                isCompatible = (isCompatible && (this.Activation == compareModeSwitchEvent.Activation));
                // Modes are compared by object identity, so two distinct declarations with equal
                // content are treated as incompatible.
                isCompatible = (isCompatible && ((object)this.Mode == (object)compareModeSwitchEvent.Mode));
            }

            return isCompatible;
        }

        /// <summary>
        /// Adds the activation result to the base class's synchronization results. The library
        /// value is written through the raw accessor, which bypasses SetActivation's equality test
        /// and change notification.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> projectFileSyncIssueResultList = base.InternalSynchronizeFromLibrary();

            projectFileSyncIssueResultList.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty<ModeActivationKind>((() =>
                                                                                                                              {
                                                                                                                                  return ((ModeSwitchEvent)(LibraryElementLink)).Activation;
                                                                                                                              }), ((item) =>
                                                                                                                                   OpenAccessEnhancedSetactivation(this, item))));
            return projectFileSyncIssueResultList;
        }

        /// <summary>
        /// Resolves Mode from the linked library element. If any step is missing (the link, its
        /// interface or group, or a matching port, group or declaration), Mode stays unchanged and
        /// no issue is added.
        /// </summary>
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> synchResult = base.SynchronizeObjectReferences();
            // Synchronize "Mode" to the Mode Declaration that the library element links to
            ModeSwitchEvent linkedLibraryElement = (ModeSwitchEvent)LibraryElementLink;            
            if (linkedLibraryElement != null && linkedLibraryElement.ModeSwitchInterface != null && linkedLibraryElement.ModeDeclarationGroup != null)
            {
                // Find Mode Switch Interface
                ModeSwitchInterfaceValue modeSwitchInterface = null;
                // The cast assumes the owner's owner is an AtomicSoftwareComponentValue and throws
                // otherwise.
                AtomicSoftwareComponentValue atomicSoftwareComponentValue = (AtomicSoftwareComponentValue)Owner.Owner;
                // The first port whose interface is a ModeSwitchInterfaceValue with a part link
                // identical to the library's interface wins. The variable is reset after every
                // miss, so it is null after the loop when no port matched.
                foreach (PortValue port in atomicSoftwareComponentValue.PortValues)
                {
                    modeSwitchInterface = port.InterfaceValue as ModeSwitchInterfaceValue;
                    if (modeSwitchInterface != null && (object)modeSwitchInterface.PartElementLink == (object)linkedLibraryElement.ModeSwitchInterface)
                    {
                        break;
                    }
                    modeSwitchInterface = null;
                }

                if (modeSwitchInterface != null)
                {
                    // Find Mode Declaration Group
                    ModeDeclarationGroupValue modeDeclarationGroup = modeSwitchInterface.ModeDeclarationGroupValues.FirstOrDefault(item => (object)item.PartElementLink == (object)linkedLibraryElement.ModeDeclarationGroup);

                    if (modeDeclarationGroup != null)
                    {
                        // Find Mode Declaration
                        ModeDeclarationValue modeDeclaration = modeDeclarationGroup.ModeDeclarations.FirstOrDefault(item => (object)item.LibraryElementLink == (object)linkedLibraryElement.Mode);

                        if (modeDeclaration != null)
                        {
                            // Uses the checked setter, so an unwritable Mode is reported as a
                            // result instead of thrown. Only failed results are added to the list.
                            ElementCheckResult result = TrySetMode(modeDeclaration);
                            if (!result)
                            {
                                synchResult.Add(result);
                            }
                        }
                    }
                }
            }
            return synchResult;
        }

        /// <summary>
        /// Creates the DomainClassInfo for this entity
        /// </summary>
        /// <returns>Creates the DomainClassInfo</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Adds the two local fields to the base class's description. The mode field is listed
            // in the owned-entities union so it is treated as an owned child.
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();

            domainClassInfo.AddPrimitiveScalarFieldInfo(fieldName: "activation", getter: PrimitiveScalarFieldGetter_activation, setter: PrimitiveScalarFieldSetter_activation);
            domainClassInfo.AddElementScalarFieldInfo(fieldName: "mode", getter: ElementScalarFieldGetter_mode, setter: ElementScalarFieldSetter_mode, unionList: BaseElement.OwnedEntitiesAttribute.ID);

            return domainClassInfo;
        }

        /// <summary>
        /// Static adapters used by the DomainClassInfo. Each casts the item to this type and goes
        /// through the persistence accessors instead of the raw fields.
        /// </summary>
        private static ModeActivationKind PrimitiveScalarFieldGetter_activation(IBaseElement item)
        {
            return OpenAccessEnhancedGetactivation(((ModeSwitchEventValue)(item)));
        }

        private static void PrimitiveScalarFieldSetter_activation(IBaseElement item, ModeActivationKind value)
        {
            OpenAccessEnhancedSetactivation(((ModeSwitchEventValue)(item)), value);
        }

        private static ObjectReference ElementScalarFieldGetter_mode(IBaseElement item)
        {
            return OpenAccessEnhancedGetmode(((ModeSwitchEventValue)(item)));
        }

        private static void ElementScalarFieldSetter_mode(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetmode(((ModeSwitchEventValue)(item)), value);
        }

        /// <summary>
        /// Retrieves the correct DomainClassInfo for this entity
        /// </summary>
        /// <returns>Retrieves the DomainClassInfo</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built once and then reused. Because the cache is static, every instance receives the
            // same DomainClassInfo object.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

            return staticClassInfo;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ModeActivationKind OpenAccessEnhancedGetactivation(ModeSwitchEventValue entity)
        {
            // Consults the state manager only when the flags are positive and a state manager
            // exists. If the field is not loaded, the state manager supplies the value, with the
            // current field passed along as an int. Otherwise the backing field is returned.
            if ((entity.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (0 + torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.OpenAccessEnhancedInheritedFieldCount);
                    if ((!stateManager.isLoaded(entity, fieldIndex)))
                    {
                        return ((ModeActivationKind)(stateManager.getIntField(entity, fieldIndex, ((int)(entity.activation)))));
                    }
                }
            }

            return entity.activation;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetactivation(ModeSwitchEventValue entity, ModeActivationKind value)
        {
            // When the flags are non-zero and a state manager exists, the old and new values go to
            // the state manager as ints. The backing field is not written on that path.
            if ((entity.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setIntField(entity, (0 + torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.OpenAccessEnhancedInheritedFieldCount), ((int)(entity.activation)), ((int)(value)));
                    return;
                }
            }

            entity.activation = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetmode(ModeSwitchEventValue entity)
        {
            // Unlike the activation getter, this does not check the flags; any attached state
            // manager is asked whenever the field is not loaded.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldIndex = (1 + torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.OpenAccessEnhancedInheritedFieldCount);
                if ((!stateManager.isLoaded(entity, fieldIndex)))
                {
                    return ((ObjectReference)(stateManager.getObjectField(entity, fieldIndex, entity.mode)));
                }
            }

            return entity.mode;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmode(ModeSwitchEventValue entity, ObjectReference value)
        {
            // With a state manager attached, the old and new references are handed over and the
            // field is not written here. Without one, the field is assigned directly.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.setObjectField(entity, (1 + torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.OpenAccessEnhancedInheritedFieldCount), ((object)(entity.mode)), ((object)(value)));
                return;
            }

            entity.mode = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // Maps an absolute index to a local slot by subtracting the inherited count. With 7
            // inherited fields, index 7 reloads activation, index 8 reloads mode, and any other
            // index goes to the base class.
            switch ((fieldIndex - torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.activation = ((ModeActivationKind)(this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldIndex)));
                    break;
                case 1:
                    this.mode = ((ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldIndex);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            // Same slot mapping as ReplaceField, but in the other direction: the current field
            // value is pushed to the state manager.
            switch ((fieldIndex - torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, fieldIndex, ((int)(this.activation)));
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, ((object)(this.mode)));
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldIndex);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ModeSwitchEventValue()
        {
            // The array order must match the local slot numbers used in the accessors: activation
            // at 0 and mode at 1. The registration also names RteEventValue as the supertype and
            // passes a prototype built by the parameterless constructor.
            System.Reflection.FieldInfo[] fieldReflectionInfos = new System.Reflection.FieldInfo[2];
            fieldReflectionInfos[0] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue).GetField("activation", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldReflectionInfos[1] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue).GetField("mode", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            System.Type superType = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEventValue);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue), fieldReflectionInfos, superType, new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total persistent fields up to this class: the two local ones plus the inherited
            // count, for example 7 + 2 = 9.
            return (2 + torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // Creates an empty instance through the parameterless constructor, attaches the given
            // state manager, and only then refreshes the flags. The oid argument is not used.
            torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue result = new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue result = new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds no field handling of its own and returns the base clone cast to this type.
            torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue clone = (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }
}
