/*
 * Fills default internal-behaviour and implementation selections for atomic software components,
 * builds ARSystem instances, and validates property access. InternalSetDefaultSelections walks the
 * components that GetSWCs collects from a composition and fills only selections that are still
 * empty, so repeated runs keep existing choices. The copy constructor either deep-copies or
 * shallow-copies each owned list and reference, then re-parents the copied references through
 * UpdateOwnerAfterCopy. Each public CheckGetX or CheckSetX forwards to an internal overload with
 * AddMessageToContainerOrThrow. That overload clears the property's stored error when rechecking,
 * then runs short-circuited checks: writeability first for setters, then the shared private
 * CheckX, then the matching InternalCheck method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.HardwareSystems;

using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// represents a managed autosar system
    /// </summary>
    public partial class ARSystem : Namespace
    {
        #region internal methods

        /// <summary>
        /// Gives every atomic component under compositionValue that already has an entry in
        /// iBSelectionPerAtomic a default internal behaviour, plus a default implementation for
        /// each of its behaviours. Any selection that is already set is left as it is. Components
        /// without a dictionary entry are skipped, and no entry is created here.
        /// </summary>
        private void InternalSetDefaultSelections(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue
            compositionValue)
        {
            // The list is created with a fixed Guid and handed to GetSWCs, which fills it with
            // references to the components found from compositionValue.
            NamedObjectReferenceList crefs = new NamedObjectReferenceList(new Guid("{D670BBBC-2B8D-40b2-869A-497224CA45B8}"));
            this.GetSWCs(crefs, compositionValue);
            foreach (NamedObjectReference cref in crefs)
            {
                // A reference is used only when its target can be read as an atomic component and
                // is actually set. All other references, such as non-atomic components, are
                // skipped without a message.
                if (cref.CheckTargetAs<AtomicSoftwareComponentValue>() &&
                    cref.Target != null)
                {
                    // The target is read as the general component type and narrowed with an
                    // as-cast. The cast yields the atomic instance used as the dictionary key
                    // below.
                    AtomicSoftwareComponentValue acref =
                        cref.GetTargetAs<SoftwareComponentValue>() as
                        AtomicSoftwareComponentValue;
                    // Only atomics already registered in iBSelectionPerAtomic are handled. Because
                    // the indexer is used only after ContainsKey succeeds, no KeyNotFoundException
                    // can arise here.
                    if (this.iBSelectionPerAtomic.ContainsKey(acref))
                    {
                        InternalBehaviourSelection cvalue = this.iBSelectionPerAtomic[acref];
                        // These guards are evaluated left to right and short-circuit. The
                        // selection's atomic reference, the component's part and its internal
                        // behaviours list must all resolve before anything is read through
                        // AtomicSoftwareComponentEntityPartTarget. If any of them fails, this
                        // component gets no defaults at all.
                        if (cvalue.AtomicSoftwareComponentValue.CheckTargetAs<AtomicSoftwareComponentValue>() &&
                            cvalue.AtomicSoftwareComponentValue.Target != null &&
                            acref.AtomicSoftwareComponentEntityPart.CheckTargetAs<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentPart>() &&
                            acref.AtomicSoftwareComponentEntityPart.Target != null &&
                            acref.AtomicSoftwareComponentEntityPartTarget.CheckGetInternalBehaviours() &&
                            acref.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours != null)
                        {
                            // A default behaviour is applied only when the part defines one and
                            // the selection is still null. A behaviour chosen earlier therefore
                            // survives later calls.
                            if (acref.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours.DefaultInternalBehaviour !=
                                null &&
                                cvalue.SelectedInternalBehaviour == null)
                            {
                                torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
                                    .InternalBehaviourEntity internalBehaviour =
                                    acref.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours.
                                    DefaultInternalBehaviour;
                                // The setter check decides whether the assignment happens. With
                                // ReturnResultOnly, a false result leaves
                                // SelectedInternalBehaviour null and the loop moves on.
                                if (cvalue.CheckSetSelectedInternalBehaviour(internalBehaviour, ErrorHandlingEnum.ReturnResultOnly))
                                {
                                    cvalue.SelectedInternalBehaviour = internalBehaviour;
                                }
                            }
                            // Iterates over every internal behaviour of the part, not only the
                            // selected one. Each behaviour that has an implementation selection
                            // can then get its own default implementation.
                            foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
                                .InternalBehaviourEntity internalBehaviour in
                                acref.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours)
                            {
                                // GetImplementationSelection is looked up per behaviour and
                                // component. A null result skips that behaviour in the condition
                                // below.
                                ImplementationSelection isel =
                                    this.GetImplementationSelection(internalBehaviour, acref);
                                // Same rule as for behaviours: the default implementation is used
                                // only when implementations can be read, a default exists, and
                                // nothing is selected yet.
                                if ((isel != null) &&
                                    internalBehaviour.CheckGetImplementations() &&
                                    internalBehaviour.Implementations.DefaultImplementation !=
                                    null &&
                                    isel.SelectedImplementation == null)
                                {
                                    // As above, the result of the setter check alone decides
                                    // whether SelectedImplementation is written.
                                    if (isel.CheckSetSelectedImplementation(internalBehaviour.Implementations.
                                        DefaultImplementation, ErrorHandlingEnum.ReturnResultOnly))
                                    {
                                        isel.SelectedImplementation =
                                            internalBehaviour.Implementations.DefaultImplementation;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion internal methods
        #region Public properties
	    /// <summary>
        /// Indicates whether this entity is about to be shown in navigator list 
	    /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Every ARSystem is reported as browsable, with no condition.
                return true;
            }
        }

        /// <summary>
        /// Returns the visible qualified name of this entity 
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // The visible name is exactly the qualified name; no owner's name is substituted.
                return this.QualifiedName;
            }
        }
        #endregion

   
        #region public methods
	    /// <summary>
        /// get the visible entity of this entity.
        /// means: show yourself normally or take your owner.
	    /// </summary>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            // The system shows itself rather than deferring to an owner, matching
            // IsBrowsableEntity always returning true.
            return this;
        }
        #endregion
        public ARSystem(
            ORInitialize init)
            : base(init)
	    {
            // Runs after the base constructor has processed init, so Initialize sees a fully
            // constructed base Namespace.
            Initialize();
	    }

        /// <summary>
        /// Copy constructor that fills each field from source according to copyKind. Deep copies
        /// clone lists and owned objects through copyProtocol, while shallow copies share the
        /// communication mapping and IDE config objects. Either path ends by re-owning the four
        /// reference fields.
        /// </summary>
        protected ARSystem(
            ARSystem source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only DeepCopy and ShallowCopy are handled; any other value reaches the default
            // branch and throws before any owner update runs.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    {
                        // communicationMapping may be null in the source, so it is cloned only
                        // when present and otherwise explicitly kept null. The later fields are
                        // dereferenced without a null check, so the source must have them set.
                        if (source.communicationMapping != null)
                        {
                            this.communicationMapping =
                                source.communicationMapping.DeepCopy(copyProtocol) as
                                CommunicationMapping;
                        }
                        else
                        {
                            this.communicationMapping = null;
                        }
                        // Each DeepCopy result is narrowed with as. If a copy returned a different
                        // type, the field would become null instead of throwing.
                        this.hardwareSystem = source.hardwareSystem.DeepCopy(copyProtocol) as NamedObjectReference;
                        this.ecuConfigurations = source.ecuConfigurations.DeepCopy(copyProtocol) as
                                                EntityList<EcuConfiguration>;
                        this.communicationSystem = source.communicationSystem.DeepCopy(copyProtocol) as
                                                   NamedObjectReference;
                        this.swMappings = source.swMappings.DeepCopy(copyProtocol) as
                                          EntityList<SwCompToEcuMapping>;
                        this.internalBehaviourSelections = source.internalBehaviourSelections.DeepCopy(copyProtocol) as
                                                           EntityList<InternalBehaviourSelection>;
                        this.dataElementMappings = source.dataElementMappings.DeepCopy(copyProtocol) as
                                                   EntityList<DataElementMapping>;
                        // Optional like communicationMapping: cloned only when set, otherwise
                        // null.
                        if (source.ideProjectConfigData != null)
                        {
                            this.ideProjectConfigData =
                                source.ideProjectConfigData.DeepCopy(copyProtocol) as IdeProjectConfig;
                        }
                        else
                        {
                            this.ideProjectConfigData = null;
                        }
                        this.softwareSystem = source.softwareSystem.DeepCopy(copyProtocol) as NamedObjectReference;
                        this.implementationSelections = source.implementationSelections.DeepCopy(copyProtocol) as
                                                        EntityList<ImplementationSelection>;
                        // In a deep copy the package group reference is not carried over. A new
                        // reference with a null target, typed to PackageGroup, is created instead,
                        // so the copy starts with no package group. A shallow copy, by contrast,
                        // keeps the source's target.
                        this.packageGroupReference =
                            new ObjectReference((IIdentifiable)null, typeof (PackageGroup));
                        // Only the two objects cloned in this branch are re-owned here. In a
                        // shallow copy they stay the source's instances, so this step is absent
                        // there.
                        UpdateOwnerAfterCopy(this.ideProjectConfigData);
                        UpdateOwnerAfterCopy(this.communicationMapping);
                        // Primitive fields are copied first, then InitializeForDeepCopy runs with
                        // the same copyProtocol used for the cloned members.
                        this.InitializePrimitivesForCopy(source);
                        this.InitializeForDeepCopy(source, copyProtocol);
                    };
                    break;
                case CopyKind.ShallowCopy:
                    {
                        // The shallow path shares the communication mapping instance with source;
                        // a change through either system is visible in both.
                        this.communicationMapping = source.communicationMapping;
                        // References and lists get their own ShallowCopy objects, so adding to or
                        // removing from a list here does not alter the source's list.
                        this.hardwareSystem = source.hardwareSystem.ShallowCopy() as NamedObjectReference;
                        this.ecuConfigurations = source.ecuConfigurations.ShallowCopy() as
                                                EntityList<EcuConfiguration>;
                        this.communicationSystem = source.communicationSystem.ShallowCopy() as
                                                   NamedObjectReference;
                        this.swMappings = source.swMappings.ShallowCopy() as
                                          EntityList<SwCompToEcuMapping>;
                        this.internalBehaviourSelections = source.internalBehaviourSelections.ShallowCopy() as
                                                           EntityList<InternalBehaviourSelection>;
                        this.dataElementMappings = source.dataElementMappings.ShallowCopy() as
                                                   EntityList<DataElementMapping>;
                        // Shared with source, like communicationMapping; no null check is needed
                        // because no member is called on it.
                        this.ideProjectConfigData = source.ideProjectConfigData;

                        this.softwareSystem = source.softwareSystem.ShallowCopy() as NamedObjectReference;
                        this.implementationSelections = source.implementationSelections.ShallowCopy() as
                                                        EntityList<ImplementationSelection>;
                        // Unlike the deep path, the package group target is kept by
                        // shallow-copying the source reference.
                        this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
                        this.InitializePrimitivesForCopy(source);
                        // InitializeForShallowCopy takes no copy protocol, because no cloning is
                        // tracked in this path.
                        this.InitializeForShallowCopy(source);
                    };
                    break;
                default:
                    {
                        // The message contains the enum's ToString text; an undefined numeric
                        // value such as 7 gives "7 is not a valid enum for CopyKind".
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(message);
                    }

            }
            //Update owners
            UpdateOwnerAfterCopy(this.packageGroupReference);
            // Runs after either valid branch, so in both copy kinds these references point to this
            // system as owner rather than to source.
            UpdateOwnerAfterCopy(this.softwareSystem);
            UpdateOwnerAfterCopy(this.communicationSystem);
            UpdateOwnerAfterCopy(this.hardwareSystem);
		}
        /// <summary>
        /// flat indexer for communication mappings
        /// </summary>
        public Dictionary<Bus, BusMapping> BusMappingPerBus
        {
            // Each read calls GetBusMappingPerBus; the getter itself keeps no dictionary.
            get { return this.GetBusMappingPerBus(); }
        }
        /// <summary>
        /// Shared check used by both the get and set paths for this property. It starts at true and
        /// ANDs the InternalCheck result, so it returns exactly what
        /// InternalCheckCommunicationMapping returns.
        /// </summary>
        private bool CheckCommunicationMapping(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckCommunicationMapping(errorHandling, messages);
            return result;
        }
        private bool CheckCommunicationSystem(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckCommunicationSystem(errorHandling, messages);
            return result;
        }
        private bool CheckDataElementMappings(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckDataElementMappings(errorHandling, messages);
            return result;
        }
        private bool CheckEcuConfigurations(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckEcuConfigurations(errorHandling, messages);
            return result;
        }
        private bool CheckExperiment(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckExperiment(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Public entry point: the caller cannot choose the error mode, and
        /// AddMessageToContainerOrThrow is always used.
        /// </summary>
        public bool CheckGetCommunicationMapping(
            params EntityMessageContainer[] messages)
        {
            return CheckGetCommunicationMapping(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetCommunicationMapping(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // When rechecking, the stored error for this property is removed first, so a message
            // left from an earlier failed check does not outlive a now-passing check.
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(CommunicationMappingPropertyName);
            }
            // The shared property check runs first. The get-specific InternalCheck is reached only
            // if it passed, because && short-circuits.
            bool result = CheckCommunicationMapping(errorHandling,messages);
            result = result &&
                this.InternalCheckGetCommunicationMapping(errorHandling, messages);
            return result;
        }

        public bool CheckGetCommunicationSystem(
            params EntityMessageContainer[] messages)
        {
            return CheckGetCommunicationSystem(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetCommunicationSystem(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(CommunicationSystemPropertyName);
            }
            bool result = CheckCommunicationSystem(errorHandling,messages);
            result = result &&
                this.InternalCheckGetCommunicationSystem(errorHandling, messages);
            return result;
        }

        public bool CheckGetDataElementMappings(
            params EntityMessageContainer[] messages)
        {
            return CheckGetDataElementMappings(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetDataElementMappings(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(DataElementMappingsPropertyName);
            }
            bool result = CheckDataElementMappings(errorHandling,messages);
            result = result &&
                this.InternalCheckGetDataElementMappings(errorHandling, messages);
            return result;
        }

        public bool CheckGetEcuConfigurations(
            params EntityMessageContainer[] messages)
        {
            return CheckGetEcuConfigurations(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetEcuConfigurations(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(EcuConfigurationsPropertyName);
            }
            // For ECU configurations the getter also requires CheckGetOwnedMembers to pass. This
            // step sits between the shared check and InternalCheckGetEcuConfigurations, so either
            // failure stops the chain.
            bool result = CheckEcuConfigurations(errorHandling,messages);
            result = result &&
                this.CheckGetOwnedMembers(
                    errorHandling,
                    messages);
            result = result &&
                this.InternalCheckGetEcuConfigurations(errorHandling, messages);
            return result;
        }

        public bool CheckGetExperiment(
            params EntityMessageContainer[] messages)
        {
            return CheckGetExperiment(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetExperiment(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(ExperimentPropertyName);
            }
            // Same three-step order as the other getters: clear on recheck, shared check, then
            // InternalCheckGetExperiment.
            bool result = CheckExperiment(errorHandling,messages);
            result = result &&
                this.InternalCheckGetExperiment(errorHandling, messages);
            return result;
        }

        public bool CheckGetHardwareSystem(
            params EntityMessageContainer[] messages)
        {
            return CheckGetHardwareSystem(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetHardwareSystem(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(HardwareSystemPropertyName);
            }
            bool result = CheckHardwareSystem(errorHandling,messages);
            result = result &&
                this.InternalCheckGetHardwareSystem(errorHandling, messages);
            return result;
        }

        public bool CheckGetIdeProjectConfigData(
            params EntityMessageContainer[] messages)
        {
            return CheckGetIdeProjectConfigData(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetIdeProjectConfigData(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
            }
            bool result = CheckIdeProjectConfigData(errorHandling,messages);
            result = result &&
                this.InternalCheckGetIdeProjectConfigData(errorHandling, messages);
            return result;
        }

        public bool CheckGetImplementationSelections(
            params EntityMessageContainer[] messages)
        {
            return CheckGetImplementationSelections(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetImplementationSelections(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(ImplementationSelectionsPropertyName);
            }
            bool result = CheckImplementationSelections(errorHandling,messages);
            result = result &&
                this.InternalCheckGetImplementationSelections(errorHandling, messages);
            return result;
        }

        public bool CheckGetInternalBehaviourSelections(
            params EntityMessageContainer[] messages)
        {
            return CheckGetInternalBehaviourSelections(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetInternalBehaviourSelections(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(InternalBehaviourSelectionsPropertyName);
            }
            bool result = CheckInternalBehaviourSelections(errorHandling,messages);
            result = result &&
                this.InternalCheckGetInternalBehaviourSelections(errorHandling, messages);
            return result;
        }

        public bool CheckGetOwningFolder(
            params EntityMessageContainer[] messages)
        {
            return CheckGetOwningFolder(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetOwningFolder(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(OwningFolderPropertyName);
            }
            // The owning folder getter also depends on CheckGetNamespace. Reading the folder
            // therefore fails whenever reading the namespace fails.
            bool result = CheckOwningFolder(errorHandling,messages);
            result = result &&
                this.CheckGetNamespace(errorHandling, messages);
            result = result &&
                this.InternalCheckGetOwningFolder(errorHandling, messages);
            return result;
        }

        public bool CheckGetPackageGroupReference(
            params EntityMessageContainer[] messages)
        {
            return CheckGetPackageGroupReference(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetPackageGroupReference(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
            }
            // The package group reference follows the plain getter pattern, with no extra
            // owned-member or namespace step.
            bool result = CheckPackageGroupReference(errorHandling,messages);
            result = result &&
                this.InternalCheckGetPackageGroupReference(errorHandling, messages);
            return result;
        }

        public bool CheckGetSoftwareSystem(
            params EntityMessageContainer[] messages)
        {
            return CheckGetSoftwareSystem(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetSoftwareSystem(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(SoftwareSystemPropertyName);
            }
            bool result = CheckSoftwareSystem(errorHandling,messages);
            result = result &&
                this.InternalCheckGetSoftwareSystem(errorHandling, messages);
            return result;
        }

        public bool CheckGetSwMappings(
            params EntityMessageContainer[] messages)
        {
            return CheckGetSwMappings(ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckGetSwMappings(
             ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(SwMappingsPropertyName);
            }
            bool result = CheckSwMappings(errorHandling,messages);
            result = result &&
                this.InternalCheckGetSwMappings(errorHandling, messages);
            return result;
        }
        /// <summary>
        /// Like the other private CheckX methods, this only forwards to its InternalCheck method;
        /// the local result always starts at true.
        /// </summary>
        private bool CheckHardwareSystem(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckHardwareSystem(errorHandling, messages);
            return result;
        }
        private bool CheckIdeProjectConfigData(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckIdeProjectConfigData(errorHandling, messages);
            return result;
        }
        private bool CheckImplementationSelections(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckImplementationSelections(errorHandling, messages);
            return result;
        }
        private bool CheckInternalBehaviourSelections(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckInternalBehaviourSelections(errorHandling, messages);
            return result;
        }
        /// <summary>
        /// Shared by CheckGetOwningFolder and CheckSetOwningFolder, so both paths apply
        /// InternalCheckOwningFolder.
        /// </summary>
        private bool CheckOwningFolder(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckOwningFolder(errorHandling, messages);
            return result;
        }
        private bool CheckPackageGroupReference(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&
                this.InternalCheckPackageGroupReference(errorHandling, messages);
            return result;
        }

        public bool CheckSetCommunicationMapping(
            CommunicationMapping value,
            params EntityMessageContainer[] messages)
        {
            // Public setter check; value is passed on unchanged and only the last step of the
            // internal overload inspects it.
            return CheckSetCommunicationMapping(value, ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckSetCommunicationMapping(
            CommunicationMapping value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(CommunicationMappingPropertyName);
            }
            // Setter checks begin with CheckIsWriteable. On a read-only system neither the shared
            // check nor InternalCheckSetCommunicationMapping runs.
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result &&
                this.CheckCommunicationMapping(errorHandling, messages);
            result = result &&
                this.InternalCheckSetCommunicationMapping(value,errorHandling, messages);
            return result;
        }

        public bool CheckSetExperiment(
            IExperiment value,
            params EntityMessageContainer[] messages)
        {
            return CheckSetExperiment(value, ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckSetExperiment(
            IExperiment value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(ExperimentPropertyName);
            }
            // Same order as the other setters; value reaches only InternalCheckSetExperiment,
            // after writeability and the shared experiment check pass.
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result &&
                this.CheckExperiment(errorHandling, messages);
            result = result &&
                this.InternalCheckSetExperiment(value,errorHandling, messages);
            return result;
        }

        public bool CheckSetIdeProjectConfigData(
            IdeProjectConfig value,
            params EntityMessageContainer[] messages)
        {
            return CheckSetIdeProjectConfigData(value, ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckSetIdeProjectConfigData(
            IdeProjectConfig value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
            }
            // A null IdeProjectConfig is passed through to InternalCheckSetIdeProjectConfigData
            // unchanged; this method adds no null check of its own.
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result &&
                this.CheckIdeProjectConfigData(errorHandling, messages);
            result = result &&
                this.InternalCheckSetIdeProjectConfigData(value,errorHandling, messages);
            return result;
        }

        public bool CheckSetOwningFolder(
            Folder value,
            params EntityMessageContainer[] messages)
        {
            return CheckSetOwningFolder(value, ErrorHandlingEnum.AddMessageToContainerOrThrow, messages);
        }

        internal bool CheckSetOwningFolder(
            Folder value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RecheckPropertyValues)
            {
                this.PropertyErrorMessages.Remove(OwningFolderPropertyName);
            }
            // For the owning folder, writeability and the shared folder check come first, before
            // any namespace validation.
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result &&
                this.CheckOwningFolder(errorHandling, messages);
            // The same Folder is also validated as a new namespace through CheckSetNamespace. A
            // folder rejected as a namespace is therefore also rejected as owning folder, before
            // InternalCheckSetOwningFolder runs.
            result = result &&
                this.CheckSetNamespace(value, errorHandling, messages);
            result = result &&
                this.InternalCheckSetOwningFolder(value,errorHandling, messages);
            return result;
        }
    }
}
