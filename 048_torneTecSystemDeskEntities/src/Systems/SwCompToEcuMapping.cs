/*
 * Maps software component values onto one ECU inside an ARSystem, and keeps the system's per-value
 * lookup (MappingPerSwc) and per-ECU runnable lists in step as the mapped component trees change.
 * MapSwcToEcu validates a value through CheckMapSwcToEcu, records its component types in swcTypes
 * so that no type occurs twice on this mapping, stores an explicit reference and subscribes to the
 * value's delete and structure events; UnmapSwc and DisconnectEvents reverse those steps. The
 * event handlers turn added or removed compositions, atomics, internal behaviours and runnables
 * into updates on the owning ARSystem, then forward the event to it. Every property goes through a
 * Check, TryGet and TrySet chain whose ErrorHandlingEnum decides between throwing and writing
 * messages, and InternalInitialize rebuilds swcTypes and all subscriptions from the stored
 * references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Entities.Systems.Messages;
using SoftwareComponent = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using InternalBehaviour = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.Systems
{

    [Serializable]
    [NotificationDelegation("ARSystem", "Owner")]
    public class SwCompToEcuMapping : NamedEntity
    {
        /// <summary>
        /// Names of the GUI-facing properties, used as keys into PropertyErrorMessages; in
        /// GuiContext mode each internal Check method removes the entry stored under its key before
        /// checking again, so a stale error for that property is cleared on every GUI access.
        /// </summary>
        private const string ARSystemPropertyName = "ARSystemGui";
        private const string EcuPropertyName = "EcuGui";
        private const string SoftwareComponentValuesPropertyName = "SoftwareComponentValuesGui";

        /// <summary>
        /// Reference to the target ECU; Initialize creates it without a target and typed for
        /// HardwareSystems.Ecu, and EcuTarget gives null while its target is not an Ecu.
        /// </summary>
        private NamedObjectReference ecu;
        /// <summary>
        /// Holds only the explicitly mapped roots; the values nested below a mapped composition are
        /// reached through GetAllSWCs or GetAllMappedSWCs rather than stored here.
        /// </summary>
        private ObjectReferenceList softwareComponentValues;
        private Guid referenceId;

        /// <summary>
        /// Component types already occupied by values on this mapping and used for the uniqueness
        /// checks; MapSwcToEcu and InternalInitialize add to it, RemoveTypes, SwcTypeNotifyDeleted
        /// and SynchronizeSwcs take from it, and each entry added here gets a
        /// TypeNotifyDeletedHandler subscription.
        /// </summary>
        List<SoftwareComponent.SoftwareComponentType> swcTypes = new List<SoftwareComponent.SoftwareComponentType>();
        /// <summary>
        /// Exposes the live list; assigning a new list through the setter replaces it without
        /// detaching the delete handlers of the types in the old one.
        /// </summary>
        public List<SoftwareComponent.SoftwareComponentType> SwcTypes
        {
            get { return swcTypes; }
            set { swcTypes = value; }
        }

        
        #region Constructor
        /// <summary>
        /// Constructor used by the OR mapper: it only creates empty fields, and types and event
        /// subscriptions are filled in later when InitializeByORMapper calls InternalInitialize.
        /// </summary>
        public SwCompToEcuMapping(ORInitialize init) : base(init)
        {
            this.Initialize();
        }


        /// <summary>
        /// Initializes a new instance of the SwCompToEcuMapping class as
        /// a copy of an existing SwCompToEcuMapping.
        /// </summary>
        /// <param name="source">The existing source SwCompToEcuMapping to copy from.</param>
        /// <param name="copyKind">The kind of copy, shallow or deep, SwCompToEcuMapping is to perform.</param>
        /// <param name="copyProtocol">The protocol taking care that entity references are correctly handled during deep copy.</param>
        protected SwCompToEcuMapping(SwCompToEcuMapping source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Deep copy passes the reference list and ECU reference through the copy protocol,
            // shallow copy uses their own ShallowCopy; swcTypes is not copied and starts empty in
            // both cases. Any other enum value throws ArgumentException before
            // UpdateOwnerAfterCopy is reached.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The as casts give null if a copy returns some other class, which would leave
                    // the field null for later code in this class.
                    this.softwareComponentValues = source.softwareComponentValues.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList;
                    this.ecu = source.ecu.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.softwareComponentValues = source.softwareComponentValues.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList;
                    this.ecu = source.ecu.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    string message;
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Runs for both copy kinds and is applied to the ECU reference only; the software
            // component list is not passed here.
            this.UpdateOwnerAfterCopy(this.ecu);

        }

        /// <summary>
        /// Initializes a new instance of the SwCompToEcuMapping class.
        /// </summary>
        public SwCompToEcuMapping()
        {
            // Unlike the ORInitialize constructor, this path also rebuilds types and subscriptions
            // and makes the entity persistent.
            this.InitializeByConstructor();
        }
        #endregion


        #region Editor properties
        /// <summary>
        /// Gets or sets the value of the editor property which is mapped
        /// to the property ARSystem of the entity.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ARSystem ARSystem
        {
            // Uses ThrowException mode, the mode the mapping and event logic of this class works
            // with whenever it reads this.ARSystem; if the checks return false the getter yields
            // null.
            get
            {
                ARSystem value;
                this.TryGetARSystem(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set
            {
                // Setting goes through CheckSetARSystem, which requires writability, and then
                // SetARSystem, which stores the value as Owner.
                this.TrySetARSystem(value, ErrorHandlingEnum.ThrowException);
            }
        }
        /// <summary>
        /// Gets or sets the value of the editor property which is mapped
        /// to the property ARSystem of the entity.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public ARSystem ARSystemGui
        {
            // GuiContext mode: the check chain first clears the stored GUI error for ARSystemGui,
            // and a failed check yields null here.
            get
            {
                ARSystem value;
                this.TryGetARSystem(out value, ErrorHandlingEnum.GuiContext);
                return value;
            }
            set
            {
                this.TrySetARSystem(value, ErrorHandlingEnum.GuiContext);
            }
        }

        /// <summary>
        /// Gets or sets the reference to the Ecu the software components are mapped to.
        /// </summary>
        public NamedObjectReference Ecu
        {
            // On the Ecu get path both CheckEcu and InternalCheckGetEcu return true in this class,
            // so the getter returns the stored reference field.
            get
            {
                NamedObjectReference value;
                this.TryGetEcu(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            // The set path first requires CheckIsWriteable; SetEcu then replaces the field and
            // raises PropertyChanged only when the new reference object differs.
            set
            {
                this.TrySetEcu(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Gets the Ecu the software components are mapped to.
        /// </summary>
        public HardwareSystems.Ecu EcuTarget
        {
            // The reference comes from the ThrowException get path; NamedTarget is cast with as,
            // so a target that is not an Ecu gives null.
            get
            {
                NamedObjectReference value;
                this.TryGetEcu(out value, ErrorHandlingEnum.ThrowException);
                return value.NamedTarget as HardwareSystems.Ecu;
            }
        }

        /// <summary>
        /// Gets the references to the explicitly mapped software components.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public IObjectReferenceList SoftwareComponentValues
        {
            // Returns the live list rather than a copy, so adding or removing through it changes
            // the mapping directly; SynchronizeSwcs removes entries through this property.
            get
            {
                IObjectReferenceList value;
                this.TryGetSoftwareComponentValues(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }

        /// <summary>
        /// Gets the references to the explicitly mapped software components.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public IObjectReferenceList SoftwareComponentValuesGui
        {
            get
            {
                IObjectReferenceList value;
                // Same list as SoftwareComponentValues, read in GuiContext mode so the GUI error
                // entry for the property is cleared first.
                this.TryGetSoftwareComponentValues(out value, ErrorHandlingEnum.GuiContext);
                return value;
            }
        }
        #endregion

        
        #region Check methods

        /// <summary>
        /// Checks the validity of the SWCtoECU mapping structure.
        /// </summary>
        /// <param name="errorHandling">The errorHandling mode.</param>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns><c>true</c> if mapping data structure is valid, otherwise <c>false</c>.</returns>
        private bool CheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            // CheckARSystem and CheckEcu are one-step wrappers whose internal checks return true;
            // they form the shared first step of the get and set chains below.
            bool result = true;
            result = result && this.InternalCheckARSystem(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks the validity of the SWCtoECU mapping structure.
        /// </summary>
        /// <param name="errorHandling">The errorHandling mode.</param>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns><c>true</c> if mapping data structure is valid, otherwise <c>false</c>.</returns>
        private bool CheckEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool result = true;
            result = result && this.InternalCheckEcu(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks for error conditions upon the delegated property ARSystem
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property ARSystem
        /// can be safely retrieved; <c>false</c> if it cannot be safely retrieved.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        /// <seealso cref="GetARSystem()"/>
        public bool CheckGetARSystem(params EntityMessageContainer[] messages) 
        {
            // The public entry points default to UserInteraction mode; the internal overloads take
            // the mode explicitly and are the ones the properties call.
            return this.CheckGetARSystem(ErrorHandlingEnum.UserInteraction, messages);
        }

        /// <summary>
        /// Checks for error conditions upon the delegated property ARSystem
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="errorHandling">The errorHandling mode.</param>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property ARSystem
        /// can be safely retrieved; <c>false</c> if it cannot be safely retrieved.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        internal bool CheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            // A stale GUI error is cleared before rechecking. The order is the structural check,
            // then whether Owner can be read, then whether Owner serves as the subsetted ARSystem
            // property; && stops at the first failure, so later checks add no messages.
            if (errorHandling == ErrorHandlingEnum.GuiContext)
            {
                PropertyErrorMessages.Remove(SwCompToEcuMapping.ARSystemPropertyName);
            }
            bool result = this.CheckARSystem(errorHandling, messages);
            result = result && this.CheckGetOwner(errorHandling, messages);
            result = result && this.InternalCheckGetARSystem(errorHandling, messages);
            return result;
        }
        /// <summary>
        /// Checks for error conditions upon the delegated property Ecu
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property Ecu
        /// can be safely retrieved; <c>false</c> if it cannot be safely retrieved.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        /// <seealso cref="GetEcu()"/>
        public bool CheckGetEcu(params EntityMessageContainer[] messages) 
        {
            // Defaults to UserInteraction, the same pattern as CheckGetARSystem.
            return this.CheckGetEcu(ErrorHandlingEnum.UserInteraction, messages);
        }

        /// <summary>
        /// Checks for error conditions upon the delegated property Ecu
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="errorHandling">The errorHandling mode.</param>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property Ecu
        /// can be safely retrieved; <c>false</c> if it cannot be safely retrieved.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        internal bool CheckGetEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            // Unlike the ARSystem chain there is no owner step, because Ecu is a plain field.
            if (errorHandling == ErrorHandlingEnum.GuiContext)
            {
                PropertyErrorMessages.Remove(SwCompToEcuMapping.EcuPropertyName);
            }
            bool result = this.CheckEcu(errorHandling, messages);
            result = result && this.InternalCheckGetEcu(errorHandling, messages);
            return result;
        }
        /// <summary>
        /// Checks for error conditions upon the delegated property SoftwareComponentValues
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property SoftwareComponentValues
        /// can be safely retrieved; <c>false</c> if it cannot be safely retrieved.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        /// <seealso cref="GetSoftwareComponentValues()"/>
        public bool CheckGetSoftwareComponentValues(params EntityMessageContainer[] messages) 
        {
            // Defaults to UserInteraction, the same pattern as the other public getter checks.
            return this.CheckGetSoftwareComponentValues(ErrorHandlingEnum.UserInteraction, messages);
        }

        /// <summary>
        /// Checks for error conditions upon the delegated property SoftwareComponentValues
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="errorHandling">The errorHandling mode.</param>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property SoftwareComponentValues
        /// can be safely retrieved; <c>false</c> if it cannot be safely retrieved.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        internal bool CheckGetSoftwareComponentValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            // Both internal checks on this path return true, so in this class the list is always
            // retrievable.
            if (errorHandling == ErrorHandlingEnum.GuiContext)
            {
                PropertyErrorMessages.Remove(SwCompToEcuMapping.SoftwareComponentValuesPropertyName);
            }
            bool result = this.CheckSoftwareComponentValues(errorHandling, messages);
            result = result && this.InternalCheckGetSoftwareComponentValues(errorHandling, messages);
            return result;
        }

 
        /// <summary>
        /// Checks for error conditions upon the delegated property ARSystem
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property ARSystem
        /// can be safely set; <c>false</c> if it cannot be safely set.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        /// <seealso cref="SetARSystem(ARSystem)"/>
        public bool CheckSetARSystem(ARSystem value, params EntityMessageContainer[] messages) 
        {
            // Public set check, again in UserInteraction mode.
            return this.CheckSetARSystem(value, ErrorHandlingEnum.UserInteraction, messages);
        }

        /// <summary>
        /// Checks for error conditions upon the delegated property ARSystem
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="errorHandling">The errorHandling mode.</param>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property ARSystem
        /// can be safely set; <c>false</c> if it cannot be safely set.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        internal bool CheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            // Set order: writability first, then the structural check, then CheckSetOwner with the
            // new value, because ARSystem is stored as Owner (see SetARSystem), then the
            // property-specific check.
            if (errorHandling == ErrorHandlingEnum.GuiContext)
            {
                PropertyErrorMessages.Remove(SwCompToEcuMapping.ARSystemPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckARSystem(errorHandling, messages);
            result = result && this.CheckSetOwner(value, errorHandling, messages);
            result = result && this.InternalCheckSetARSystem(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks for error conditions upon the delegated property Ecu
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property Ecu
        /// can be safely set; <c>false</c> if it cannot be safely set.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        /// <seealso cref="SetEcu(NamedObjectReference)"/>
        public bool CheckSetEcu(NamedObjectReference value, params EntityMessageContainer[] messages) 
        {
            // Public set check for the ECU reference in UserInteraction mode.
            return this.CheckSetEcu(value, ErrorHandlingEnum.UserInteraction, messages);
        }

        /// <summary>
        /// Checks for error conditions upon the delegated property Ecu
        /// without causing any modification to the repository.
        /// </summary>
        /// <param name="errorHandling">The errorHandling mode.</param>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if the delegated property Ecu
        /// can be safely set; <c>false</c> if it cannot be safely set.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        internal bool CheckSetEcu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            // Setting Ecu needs writability plus checks that return true; nothing in this chain
            // tests that the new reference targets an Ecu.
            if (errorHandling == ErrorHandlingEnum.GuiContext)
            {
                PropertyErrorMessages.Remove(SwCompToEcuMapping.EcuPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckEcu(errorHandling, messages);
            result = result && this.InternalCheckSetEcu(value, errorHandling, messages);
            return result;
        }

        private bool CheckSoftwareComponentValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool result = true;
            result = result && this.InternalCheckSoftwareComponentValues(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if a SWC could be mapped to a ECU.
        /// </summary>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if SWC could be mapped to the ECU;
        /// otherwise <c>false</c>.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        public bool CheckMapSwcToEcu(SoftwareComponent.SoftwareComponentValue softwareComponentValue, params EntityMessageContainer[] messages)
        {
            // This public check uses GuiContext rather than UserInteraction, so it never takes the
            // throwing branches and reports through the first message container instead.
            return this.CheckMapSwcToEcu(softwareComponentValue, ErrorHandlingEnum.GuiContext, messages);
        }

        /// <summary>
        /// True means mapping is allowed. The type check runs first and IsSwcValueValid only when
        /// it passed, so a type conflict gives one message and skips the double-mapping search.
        /// Example: an atomic whose type T is already in swcTypes fails in IsSwcTypeValid and the
        /// value check never runs.
        /// </summary>
        internal bool CheckMapSwcToEcu(SoftwareComponent.SoftwareComponentValue softwareComponentValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Starts at true and is handed to IsSwcTypeValid, which returns it unchanged when the
            // type check passes.
            bool swcAlreadyMapped = true;

            if (this.CheckIsWriteable(errorHandling, messages))
            {
                // In ThrowException mode a type conflict leaves this method through an
                // ApplicationException rather than a false result.
                swcAlreadyMapped = this.IsSwcTypeValid(softwareComponentValue, errorHandling, messages, swcAlreadyMapped);

                // The && keeps IsSwcValueValid from running, and from adding further messages,
                // after a type failure.
                swcAlreadyMapped = swcAlreadyMapped && this.IsSwcValueValid(softwareComponentValue, errorHandling, messages);
            }

            return swcAlreadyMapped;
        }

        /// <summary>
        /// checks if a swc is in SwSystem and if it is mapped. If so no double mapping is allowed. a component value is only allowed
        /// to be referenced by an all ready mapped swc, if the current swc is mapped to the same Ecu  
        /// </summary>
        internal bool IsSwcValueValid(SoftwareComponent.SoftwareComponentValue softwareComponentValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Returns true unless a conflict is found. The checks run only when the ARSystem has a
            // live SoftwareSystem and this mapping a live ECU; if either target is missing the
            // method returns true without checking anything.
            bool swcValid = true;

            //check double mapping
            ARSystem arSystem=this.ARSystem;
            SwCompToEcuMapping swMapping = null;
            bool isValueExplicitMapped = false;

            // Climbs SoftwareComponentParentValue to the root of the tree, whose Owner is the
            // containing software system. Example: atomic A in composition C2 inside C1 ends at
            // C1, and C1.Owner is then compared with the ARSystem's system.
            SoftwareComponent.SoftwareComponentValue topSoftwareComponentValue = softwareComponentValue;
            while (topSoftwareComponentValue.SoftwareComponentParentValue != null)
            {
                topSoftwareComponentValue = topSoftwareComponentValue.SoftwareComponentParentValue;
            }
            // The as cast gives null when the root's owner is not a SoftwareSystem; null then
            // fails the equality below and takes the branch for values outside this system.
            SoftwareSystems.SoftwareSystem compositionSoftwareSystem = topSoftwareComponentValue.Owner as SoftwareSystems.SoftwareSystem;
            if (this.ARSystem.SoftwareSystem.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem>() == true && this.Ecu.CheckTargetAs<HardwareSystems.Ecu>())
            {
                // Only values of the software system attached to this ARSystem may be mapped by
                // it.
                if (this.ARSystem.SoftwareSystemTarget == compositionSoftwareSystem)
                {
                    // Not in MappingPerSwc means the value itself is free; for a composition its
                    // atomic descendants may still be mapped individually, and that is tested
                    // next.
                    if (arSystem.MappingPerSwc.ContainsKey(softwareComponentValue) == false)
                    {
                        //swc is not mapped

                        //check if softwareComponentValue is a CompositionValue
                        if (softwareComponentValue is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue)
                        {
                            // Collects the composition's components through the ARSystem; only
                            // atomic values among them are tested against MappingPerSwc,
                            // compositions in the list are passed over.
                            NamedObjectReferenceList swcsList = new NamedObjectReferenceList(new Guid("{533E2E93-D919-4ad6-A265-849DCC789AF8}"));
                            //get all atomic Swc
                            this.ARSystem.GetSWCs(swcsList, softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue);
                            foreach (NamedObjectReference checkedSwc in swcsList)
                            {
                                if (checkedSwc.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                                {
                                    //check atomic type
                                    SoftwareComponent.SoftwareComponentValue SWValue=checkedSwc.GetTargetAs<SoftwareComponent.SoftwareComponentValue>();
                                    // Only atomic descendants are tested, so a nested composition
                                    // counts as mapped only through its atomics.
                                    if (SWValue is SoftwareComponent.AtomicSoftwareComponentValue)
                                    {
                                        if (arSystem.MappingPerSwc.ContainsKey(SWValue))
                                        {
                                            // ThrowException aborts with an ApplicationException;
                                            // the other modes add AnotherSwcIsAlreadyMappedMsg to
                                            // the first container, if one was passed, and keep
                                            // looping, so several mapped atomics add several
                                            // messages.
                                            switch (errorHandling)
                                            {
                                                case ErrorHandlingEnum.ThrowException:
                                                    throw new System.ApplicationException("A SWC of this Composition is already mapped");
                                                case ErrorHandlingEnum.UserInteraction:
                                                case ErrorHandlingEnum.GuiContext:
                                                default:
                                                    if (messages != null && messages.Length > 0) messages[0].AddMessage(new AnotherSwcIsAlreadyMappedMsg());
                                                    swcValid = false;
                                                    break;
                                            }//switch (errorHandling)
                                        }//if 
                                    }//if : check atomic type
                                }//if: check if this is a SoftwareComponentValue
                            }//foreach
                        }//if : check softwareComponentValue is a CompositionValue
                    }//if: swc is not mapped
                    else
                    {
                        // The value is already mapped: the mapping that holds it is looked up and
                        // its explicit list searched, to tell explicit from implicit mapping.
                        swMapping = arSystem.MappingPerSwc[softwareComponentValue];
                        foreach (ObjectReference swMappingReference in swMapping.softwareComponentValues)
                        {
                            SoftwareComponent.SoftwareComponentValue tempSoftwareComponentValue = null;
                            // References in that list whose target no longer resolves are skipped
                            // here rather than raising.
                            if (swMappingReference.TryTargetAs<SoftwareComponent.SoftwareComponentValue>(out tempSoftwareComponentValue))
                            {
                                if (tempSoftwareComponentValue.Equals(softwareComponentValue))
                                {
                                    // An explicit double mapping is reported only as a message and
                                    // never throws, even in ThrowException mode, so MapSwcToEcu
                                    // then returns false without an exception.
                                    isValueExplicitMapped = true;
                                    if (messages != null && messages.Length > 0) messages[0].AddMessage(new SwcIsExplicitMappedMsg());
                                    swcValid = false;

                                    break;
                                }
                            }
                        }
                        if (isValueExplicitMapped)
                        {
                            //do nothing -> display double mapping Error
                        }
                        else
                        {
                            // Reaching here means the value is in MappingPerSwc only as part of
                            // another mapped tree, i.e. it is implicitly mapped.
                            switch (errorHandling)
                            {
                                case ErrorHandlingEnum.ThrowException:
                                    throw new System.ApplicationException("SWC is already implicit mapped");
                                case ErrorHandlingEnum.UserInteraction:
                                case ErrorHandlingEnum.GuiContext:
                                default:
                                    // Written to the first container only, as in every message
                                    // branch of this class; an empty params array means no message
                                    // is recorded.
                                    if (messages != null && messages.Length > 0) messages[0].AddMessage(new SwcIsImplicitMappedMsg());
                                    swcValid = false;
                                    break;
                            }//switch (errorHandling)                           
                        }
                    }//else [if: swc is not mapped]
                }//if : check if the swc to be mapped is in the current swSystem

                else
                {
                    //swc is not in this software system
                    switch (errorHandling)
                    {
                        // Outside ThrowException this case adds no message, so the caller sees
                        // only false.
                        case ErrorHandlingEnum.ThrowException:
                            throw new System.ApplicationException("SWC is not part of current SwSystem");
                        case ErrorHandlingEnum.UserInteraction:
                            break;
                        case ErrorHandlingEnum.GuiContext:
                            break;
                    }//switch
                    swcValid = false;
                }//else
            }//if: check if SwSystem is mapped to ArSystem

            return swcValid;
        }

        /// <summary>
        /// checks if a swc or all the swcs in the composition is already mapped by an other ecu
        /// </summary>
        private bool IsSwcTypeValid(SoftwareComponent.SoftwareComponentValue softwareComponentValue, ErrorHandlingEnum errorHandling, EntityMessageContainer[] messages, bool mappingResult)
        {
            //check typemapping
            if (softwareComponentValue is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue)
            {
                // A composition must pass two tests: its tree may not contain the same type twice
                // (CheckUniqueTypesOfComposition), and none of its types may already be in
                // swcTypes (CheckTypesOfComposition). Either failure gives SameSwcTypeMsg, or an
                // exception in ThrowException mode.
                if (this.CheckUniqueTypesOfComposition(softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue) == false
                    || this.CheckTypesOfComposition(softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue) == false)
                {
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.ThrowException:
                            throw new System.ApplicationException("A SWC of tis Composition has the same Type");
                        case ErrorHandlingEnum.UserInteraction:
                        case ErrorHandlingEnum.GuiContext:
                        default:
                            if (messages != null && messages.Length > 0) messages[0].AddMessage(new SameSwcTypeMsg());
                            mappingResult = false;
                            break;
                    }//switch
                }
            }
            else
            {
                // For non-compositions CheckTypeOfSwc fails both when the type is already in
                // swcTypes and when no type can be resolved; the same TypeIsAlreadyMappedToEcu
                // message is used in either case.
                if (this.CheckTypeOfSwc(softwareComponentValue) == false)
                {
                    // swc type is already mapped
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.ThrowException:
                            throw new System.ApplicationException("Type of Software Component Value is not available");
                        case ErrorHandlingEnum.UserInteraction:
                            break;
                        case ErrorHandlingEnum.GuiContext:
                            break;
                    }
                    // Sits after the switch, so it is written for UserInteraction and GuiContext;
                    // ThrowException has already left through the throw.
                    if (messages != null && messages.Length > 0) messages[0].AddMessage(new TypeIsAlreadyMappedToEcu(softwareComponentValue.Name, this.EcuTarget.Name));
                    mappingResult = false;
                }
            }
            return mappingResult;
        }

        /// <summary>
        /// Returns false when the composition's own type cannot be resolved. Otherwise it walks the
        /// tree from GetAllSWCs, the composition included, and fails on the first type already in
        /// swcTypes. Example: swcTypes [T1] and tree types [TC, T2, T1] fail at T1; with swcTypes
        /// [T9] the result is true.
        /// </summary>
        private bool CheckTypesOfComposition(SoftwareComponent.CompositionValue compositionValue)
        {
            SoftwareComponent.SoftwareComponentType compositionSwctype = this.GetSoftwareComponentType(compositionValue);
            if (compositionSwctype != null)
            {
                // A fresh temporary list per call, so results from earlier checks do not leak in.
                NamedObjectReferenceList swcsList = new NamedObjectReferenceList(new Guid("{19067186-0892-4042-BEE5-2A72022CFE19}"));
                this.GetAllSWCs(swcsList, compositionValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue);
                foreach (NamedObjectReference checkedSwc in swcsList)
                {
                    if (checkedSwc.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                    {
                        // The variable is reused for each child's type; the composition's own type
                        // was needed only for the null test above.
                        compositionSwctype = this.GetSoftwareComponentType(checkedSwc.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
                        if (compositionSwctype != null)
                        {
                            if (this.swcTypes.Contains(compositionSwctype))
                            {
                                return false;
                            }
                        }

                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detects a type used twice inside one composition tree, the composition's own type
        /// included. Example: C of type TC holding A1 and A2, both of type T: typeList becomes [TC,
        /// T], then A2's T is found and the method returns false. Values whose type does not
        /// resolve are ignored.
        /// </summary>
        private bool CheckUniqueTypesOfComposition(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue compositionValue)
        {
            NamedObjectReferenceList swcsList = new NamedObjectReferenceList(new Guid("{3FDEB0A4-88DD-43ab-9492-8F3CCE2CD872}"));
            List<SoftwareComponent.SoftwareComponentType> typeList = new List<SoftwareComponent.SoftwareComponentType>();
            this.GetAllSWCs(swcsList, compositionValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue);
            foreach (NamedObjectReference checkedSwc in swcsList)
            {
                if (checkedSwc.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    SoftwareComponent.SoftwareComponentType swcType = this.GetSoftwareComponentType(checkedSwc.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
                    if (swcType != null)
                    {
                        // Linear search, so the cost grows with the square of the tree size; the
                        // first repeat ends the method.
                        if (typeList.Contains(swcType))
                        {
                            return false;
                        }
                        else
                        {
                            typeList.Add(swcType);
                        }
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the type resolves and is not yet in swcTypes; a null type gives
        /// false, the same as an occupied one.
        /// </summary>
        private bool CheckTypeOfSwc(SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            SoftwareComponent.SoftwareComponentType swcType = this.GetSoftwareComponentType(softwareComponentValue);
            if (swcType != null)
            {
                if (this.swcTypes.Contains(swcType)) return false;
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Follows value, EntityPart, its target, then EntityType, checking each step before
        /// reading it; any failed step, or an EntityType that is not a SoftwareComponentType, gives
        /// null. CheckTypeOfSwc treats null as not mappable, while GetAllSWCs and the type-list
        /// code skip such values.
        /// </summary>
        internal SoftwareComponent.SoftwareComponentType GetSoftwareComponentType(SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            if (softwareComponentValue.CheckGetEntityPart() &&
                softwareComponentValue.EntityPart.CheckGetTarget() &&
                softwareComponentValue.EntityPart.Target != null &&
                softwareComponentValue.EntityPartTarget.CheckGetEntityType())
            {
                return softwareComponentValue.EntityPartTarget.EntityType as SoftwareComponent.SoftwareComponentType;
            }
            else return null;
        }

        #endregion
        
        #region MapSwcToEcu
        /// <summary>
        /// Validation runs in ThrowException mode, so type conflicts, implicit mapping and values
        /// from another software system throw ApplicationException, while an explicit double
        /// mapping only returns false. On success the value is stored as an explicit root and this
        /// mapping subscribes to its delete and structure events; MappingPerSwc is not updated in
        /// this method.
        /// </summary>
        public bool MapSwcToEcu(SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            ARSystem arSystem = this.ARSystem;
            bool mappingResult = false;
            if (this.CheckMapSwcToEcu(softwareComponentValue, ErrorHandlingEnum.ThrowException))
            {
                //add type if not exists in swcTypes   
                if (this.CheckTypeOfSwc(softwareComponentValue))
                {
                    //add UniqueTypes of Composition in swcType-List
                    if (softwareComponentValue is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue)
                    {
                        // For a composition every resolvable type in its tree, its own included,
                        // is added and watched for deletion; uniqueness inside the tree was
                        // already checked by CheckUniqueTypesOfComposition during validation.
                        NamedObjectReferenceList swcsList = new NamedObjectReferenceList(new Guid("{29817B29-7614-45e2-A24E-1C3529576F0F}"));
                        this.GetAllSWCs(swcsList, softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue);
                        foreach (NamedObjectReference checkedSwc in swcsList)
                        {
                            if (checkedSwc.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                            {
                                SoftwareComponent.SoftwareComponentType swcType = this.GetSoftwareComponentType(checkedSwc.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
                                if (swcType != null)
                                {
                                    this.swcTypes.Add(swcType);
                                    // Each added type gets the shared delete handler, through
                                    // which SwcTypeNotifyDeleted later drops the type and the
                                    // value that used it.
                                    swcType.NotifyDeleted += this.TypeNotifyDeletedHandler;
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        // CheckTypeOfSwc returned true, which happens only for a resolvable type,
                        // so swcType is not null at the subscription below.
                        SoftwareComponent.SoftwareComponentType swcType = this.GetSoftwareComponentType(softwareComponentValue);
                        if (swcType != null)
                        {
                            this.swcTypes.Add(swcType);
                        }
                        swcType.NotifyDeleted += this.TypeNotifyDeletedHandler;
                    }
                }
                // Only the root value is stored; nested values stay implicit and are reached
                // through GetAllSWCs.
                this.softwareComponentValues.Add(new ObjectReference(softwareComponentValue));

                softwareComponentValue.NotifyDeleted += this.SoftwareComponentValueNotifyDeletedHandler;
                // Each subscription is followed by a command on the undo/redo wrapper, keyed by a
                // handler name, that refers to the same cached handler instance.
                EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.SoftwareComponentValueNotifyDeletedHandler);

                softwareComponentValue.InternalElementAdded += this.SoftwareComponentValueInternalElementAddedEventHandler;
                // Additions inside the mapped tree arrive in
                // SoftwareComponentValueInternalElementAdded.
                EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementAddedEventHandler);

                softwareComponentValue.InternalElementRemoved += this.SoftwareComponentValueInternalElementRemovedEventHandler;
                // Removals inside the mapped tree arrive in
                // SoftwareComponentValueInternalElementRemoved.
                EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementRemovedEventHandler);

                mappingResult = true;

            }
            return mappingResult;
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Cached delegate created on first use and marked NonSerialized, so after deserialization
        /// it is recreated instead of being stored; keeping one instance means +=, -= and the undo
        /// commands all name the same delegate.
        /// </summary>
        [NonSerialized]
        private SoftwareComponent.SoftwareComponentValue.InternalStructureChangedHandler softwareComponentValueInternalElementAddedEventHandler;
        private SoftwareComponent.SoftwareComponentValue.InternalStructureChangedHandler SoftwareComponentValueInternalElementAddedEventHandler
        {
            get
            {
                // Lazily created and then reused by every subscription and removal.
                if (this.softwareComponentValueInternalElementAddedEventHandler == null)
                {
                    this.softwareComponentValueInternalElementAddedEventHandler = new SoftwareComponent.SoftwareComponentValue.InternalStructureChangedHandler(this.SoftwareComponentValueInternalElementAdded);
                }
                return this.softwareComponentValueInternalElementAddedEventHandler;
            }           
        }

        /// <summary>
        /// Same caching for the removal handler.
        /// </summary>
        [NonSerialized]
        private SoftwareComponent.SoftwareComponentValue.InternalStructureChangedHandler softwareComponentValueInternalElementRemovedEventHandler;
        private SoftwareComponent.SoftwareComponentValue.InternalStructureChangedHandler SoftwareComponentValueInternalElementRemovedEventHandler
          {
              get
              {
                  if (this.softwareComponentValueInternalElementRemovedEventHandler == null)
                  {
                      this.softwareComponentValueInternalElementRemovedEventHandler = new SoftwareComponent.SoftwareComponentValue.InternalStructureChangedHandler(this.SoftwareComponentValueInternalElementRemoved);
                  }
                  return this.softwareComponentValueInternalElementRemovedEventHandler;
              }            
        }

        /// <summary>
        /// Forwards changes of softwareComponentValues as this entity's ListChanged;
        /// SoftwareComponentValueNotifyDeleted detaches and reattaches it around its own edits.
        /// </summary>
        [NonSerialized]
        ListChangedEventHandler softwareComponentValuesListEventHandler;

        private ListChangedEventHandler SoftwareComponentValuesListEventHandler
        {
            get
            {
                if (this.softwareComponentValuesListEventHandler == null)
                {
                    this.softwareComponentValuesListEventHandler = new ListChangedEventHandler(this.SoftwareComponentValuesListChanged);
                }
                return this.softwareComponentValuesListEventHandler;
            }
        }

        /// <summary>
        /// Delete handler subscribed on every explicitly mapped value.
        /// </summary>
        [NonSerialized]
        EventHandler softwareComponentValueNotifyDeletedHandler;
        
        private EventHandler SoftwareComponentValueNotifyDeletedHandler
        {
            get
            {
                {
                    if (this.softwareComponentValueNotifyDeletedHandler == null)
                    {
                        this.softwareComponentValueNotifyDeletedHandler = new EventHandler(this.SoftwareComponentValueNotifyDeleted);
                    }
                    return this.softwareComponentValueNotifyDeletedHandler;
                }

            }
        }

        /// <summary>
        /// Delete handler attached to each type in swcTypes.
        /// </summary>
        EventHandler typeNotifyDeletedHandler;
        private EventHandler TypeNotifyDeletedHandler
        {
            get
            {
                if (this.typeNotifyDeletedHandler == null)
                {
                    this.typeNotifyDeletedHandler = new EventHandler(this.SwcTypeNotifyDeleted);
                }
                return this.typeNotifyDeletedHandler;
            }
        }
        
        /// <summary>
        /// removes type from type of swc-list if the swc wasn't deleted but only unmapped
        /// </summary>
        private void SwcTypeNotifyDeleted(object sender, EventArgs e)
        {
            // Only a SoftwareComponentType sender is handled. The type is detached and dropped
            // from swcTypes; then the first explicit value whose type no longer resolves has its
            // three handlers detached and is removed. The break limits this to one value per
            // event.
            SoftwareComponent.SoftwareComponentType deletedType = sender as SoftwareComponent.SoftwareComponentType;
            if (deletedType != null)
            {
                deletedType.NotifyDeleted -= this.TypeNotifyDeletedHandler;

                if (this.swcTypes.Contains(deletedType))
                {
                    this.swcTypes.Remove(deletedType);
                }

                ObjectReference swReferenceToRemove = null;
                // Type resolution is the test: a value whose type no longer resolves is taken as
                // the one that used the deleted type.
                foreach (ObjectReference swReference in this.SoftwareComponentValues)
                {
                    if (swReference.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                    {
                        SoftwareComponent.SoftwareComponentType tempType = this.GetSoftwareComponentType(swReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
                        if (tempType == null)
                        {
                            // Each detach is paired with an undo command on the wrapper, the same
                            // pairing used in DisconnectEvents.
                            swReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>().NotifyDeleted -= this.SoftwareComponentValueNotifyDeletedHandler;
                            EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.SoftwareComponentValueNotifyDeletedHandler);

                            swReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>().InternalElementAdded -= this.SoftwareComponentValueInternalElementAddedEventHandler;
                            EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementAddedEventHandler);

                            swReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>().InternalElementRemoved -= SoftwareComponentValueInternalElementRemovedEventHandler;
                            EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementRemovedEventHandler);
                            swReferenceToRemove = swReference;
                            break;
                        }
                    }
                }
                // Removal waits until after the loop so the list is not changed while it is being
                // enumerated.
                if (swReferenceToRemove != null)
                {
                    this.softwareComponentValues.Remove(swReferenceToRemove);
                }

            }
        }

        /// <summary>
        /// Called for elements removed under a mapped value, and from
        /// SoftwareComponentValueNotifyDeleted with the deleted value as both parent and changed
        /// element. Each branch cleans swcTypes and the ARSystem lookups for its kind of element;
        /// compositions, atomics, internal behaviours and implementations are then passed to
        /// FireSwcInternalElementRemoved, data elements go to the ARSystem handler, and runnables
        /// are only taken off the per-ECU runnable lists.
        /// </summary>
        private void SoftwareComponentValueInternalElementRemoved(object sender, Identifiable parent, Identifiable changedElement)
        {
            if (this.ARSystem != null)
            {
                // Removed composition: its types are dropped, the mapping of its parent is found,
                // and the composition and every value under it leave MappingPerSwc, with each
                // atomic among them also removed from that mapping's runnable bookkeeping.
                if (changedElement is CompositionValue)
                {
                    //remove all types of Composition from List
                    this.RemoveTypes(changedElement as SoftwareComponent.SoftwareComponentValue);

                    // The mapping is taken from the parent, which stays in the tree; a null entry
                    // throws InvalidOperationException before the Fire call.
                    SwCompToEcuMapping tempSwMapping = this.ARSystem.MappingPerSwc[parent as SoftwareComponent.SoftwareComponentValue];
                    if (tempSwMapping != null)
                    {
                        // The composition's own entry goes first, the entries of its contents in
                        // the loop below.
                        this.ARSystem.MappingPerSwc.Remove(changedElement as SoftwareComponent.SoftwareComponentValue);

                        //search every swc in this composition
                        NamedObjectReferenceList swcsList = new NamedObjectReferenceList(new Guid("{13BD50A0-BDE0-44d2-AFA2-EFF026475871}"));
                        this.ARSystem.GetSWCs(swcsList, changedElement as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue);
                        foreach (NamedObjectReference swcReference in swcsList)
                        {
                            SoftwareComponent.SoftwareComponentValue swcToRemove = null;
                            if (swcReference.TryTargetAs<SoftwareComponent.SoftwareComponentValue>(out swcToRemove))
                            {
                                if (swcToRemove is SoftwareComponent.AtomicSoftwareComponentValue)
                                {
                                    //delete all mappings and runnableListForEcu
                                    this.ARSystem.RemoveFromMappingAndRunnableList(tempSwMapping, swcToRemove as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue);
                                }
                                // Every collected value leaves MappingPerSwc whether atomic or
                                // not; only atomics are also removed from the mapping and runnable
                                // list.
                                this.ARSystem.MappingPerSwc.Remove(swcToRemove);
                            }
                        }
                    }
                    else
                    {
                        throw new System.InvalidOperationException("swMapping is null");
                    }

                    // The ARSystem is notified through the same Fire method the other removal
                    // branches use.
                    this.ARSystem.FireSwcInternalElementRemoved(sender, parent, changedElement);

                }//if
                else if (changedElement is AtomicSoftwareComponentValue)
                {
                    //remove all types from List
                    this.RemoveTypes(changedElement as SoftwareComponent.SoftwareComponentValue);
                    // A removed atomic must be in MappingPerSwc; otherwise
                    // InvalidOperationException is thrown, after its types have already been
                    // removed from swcTypes.
                    if (this.ARSystem.MappingPerSwc.ContainsKey(changedElement as SoftwareComponent.SoftwareComponentValue))
                    {
                        SwCompToEcuMapping tempSwMapping = this.ARSystem.MappingPerSwc[changedElement as SoftwareComponent.SoftwareComponentValue];
                        if (tempSwMapping != null)
                        {
                            this.ARSystem.MappingPerSwc.Remove(changedElement as SoftwareComponent.SoftwareComponentValue);
                            this.ARSystem.RemoveFromMappingAndRunnableList(tempSwMapping, changedElement as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue);
                        }
                    }
                    else
                    {
                        throw new System.InvalidOperationException("swMapping is null");
                    }
                    this.ARSystem.FireSwcInternalElementRemoved(sender, parent, changedElement);
                }

                else if (changedElement is InternalBehaviour.InternalBehaviourEntity)
                {
                    // The sender is taken as the atomic value that owned the removed behaviour; a
                    // sender that is not atomic reaches the ARSystem as null through the as cast.
                    this.ARSystem.RemoveFromMappingAndRunnableListAfterDelIB(this, sender as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue, 
                        changedElement as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity);
                    this.ARSystem.FireSwcInternalElementRemoved(sender, parent, changedElement);
                }
                else if (changedElement is SoftwareSystems.Implementation.ImplementationEntity)
                {
                    this.ARSystem.FireSwcInternalElementRemoved(sender, parent, changedElement);
                    //add ImplementationEntity is from interest with regard to plugins only. No handling required within core.

                }
                else if (changedElement is SoftwareSystems.InterfaceElements.DataElementValue)
                {
                    // Data element removals go straight to the ARSystem handler and are not passed
                    // to FireSwcInternalElementRemoved.
                    this.ARSystem.SoftwareComponentValueInternalElementRemoved(sender, parent, changedElement);
                }
                else if (changedElement is InternalBehaviour.Runnable)
                {
                    HardwareSystems.Ecu tempEcu = null;
                    // The runnable's owning internal behaviour tells which atomic values ran it:
                    // every InternalBehaviourSelection whose atomic value's part lists that
                    // behaviour is followed to its mapping's ECU, and the runnable is removed from
                    // that ECU's list. The loops do not stop at a match, so every matching
                    // selection is processed.
                    InternalBehaviour.InternalBehaviourEntity tempIB = ((changedElement as Runnable).Owner as InternalBehaviour.InternalBehaviourEntity);
                    if (tempIB != null)
                    {

                        foreach (InternalBehaviourSelection ibSel in this.ARSystem.InternalBehaviourSelections)
                        {
                            if (ibSel.AtomicSoftwareComponentValue.CheckTargetAs<AtomicSoftwareComponentValue>())
                            {
                                AtomicSoftwareComponentValue swcValue = ibSel.AtomicSoftwareComponentValue.GetTargetAs<AtomicSoftwareComponentValue>();
                                // Both the part target and its internal behaviours must be
                                // readable, otherwise the selection is skipped.
                                if (swcValue.AtomicSoftwareComponentEntityPart.CheckTargetAs<AtomicSoftwareComponentPart>() &&
                                    swcValue.AtomicSoftwareComponentEntityPartTarget.CheckGetInternalBehaviours())
                                {
                                    foreach (InternalBehaviourEntity tempInternalBehaviour in swcValue.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours)
                                    {
                                        if (tempInternalBehaviour == tempIB)
                                        {
                                            // MappingPerSwc must hold an entry for the selected
                                            // atomic, and its ECU must be alive; a dead ECU throws
                                            // InvalidOperationException.
                                            if (this.ARSystem.MappingPerSwc[swcValue].Ecu.CheckTargetAs<HardwareSystems.Ecu>())
                                            {
                                                tempEcu = this.ARSystem.MappingPerSwc[swcValue].EcuTarget;
                                                if (tempEcu != null)
                                                {
                                                    // The ContainsKey guard makes a second removal for
                                                    // the same ECU do nothing.
                                                    if (this.ARSystem.MappingAndRunnableListPerEcu[tempEcu].Runnables.ContainsKey(changedElement as Runnable))
                                                    {
                                                        this.ARSystem.MappingAndRunnableListPerEcu[tempEcu].Runnables.Remove(changedElement as Runnable);
                                                    }

                                                }
                                                else
                                                {
                                                    throw new System.InvalidOperationException("tempEcu is null");
                                                }
                                            }
                                            else
                                            {
                                                throw new System.InvalidOperationException("EcuTarget is not alive");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }                       
                }

            }//if (this.ARSystem != null)

        }

        /// <summary>
        /// Insert the changedelement in SWMapping, ExecutableList. if Compositions create UniqueTypeList
        /// </summary>
        private void SoftwareComponentValueInternalElementAdded(object sender, Identifiable parent, Identifiable changedElement)
        {

            // All three arguments are required; a null one throws before any state changes.
            if (sender == null) throw new ArgumentNullException("sender is null");
            if (parent == null) throw new ArgumentNullException("parent is null");
            if (changedElement == null) throw new ArgumentNullException("changedElement is null");


            // Only SoftwareComponentValue senders are handled; any other sender is ignored.
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue swc = sender as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue;
            if (swc != null)
            {

                // When this mapping or its ARSystem is deleted, or the ARSystem lacks a software
                // system, the else branch below detaches the handler from the sender so later
                // additions stop arriving.
                if (this.IsDeleted == false && this.ARSystem != null && this.ARSystem.IsDeleted == false && this.ARSystem.CheckSoftwareSystem())
                {
                    if (changedElement is CompositionValue)
                    {
                        // An added composition whose tree repeats a type makes the whole sender
                        // unmapped, with a message first when the ECU is alive. The code after
                        // this still runs and registers the new composition's values.
                        if (this.CheckUniqueTypesOfComposition(changedElement as CompositionValue) == false)
                        {
                            if (this.Ecu.CheckTargetAs<HardwareSystems.Ecu>())
                            {
                                MessageForwarder.SubmitDisplay(new UnmapSwcMsg((changedElement as SoftwareComponent.SoftwareComponentValue).Name, (sender as SoftwareComponent.SoftwareComponentValue).Name, this.EcuTarget.Name));
                            }
                            // UnmapSwc runs in ThrowException mode and throws if the sender is not
                            // mapped by this mapping.
                            this.UnmapSwc(sender as SoftwareComponent.SoftwareComponentValue);

                            // die Idee dahinter ist: Wenn min 1 neuer Composition Type hinzu kommt, und es ist nicht alles unique, sollen alle
                            // insert swc Demappt werden und nur das anputzen was falsch ist
                        }//if CheckUnique
                        
                        NamedObjectReferenceList swcsList = new NamedObjectReferenceList(new Guid("{E46EB92B-F11E-4019-900F-F17D997ABDCC}"));
                        this.ARSystem.GetSWCs(swcsList, changedElement as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue);

                        // Values under the added composition are given the parent's mapping in
                        // MappingPerSwc; atomic ones also join that mapping's runnable bookkeeping
                        // through AddToMappingAndRunnableList.
                        SwCompToEcuMapping tempSwMapping = this.ARSystem.MappingPerSwc[parent as SoftwareComponent.SoftwareComponentValue];
                        if (tempSwMapping != null)
                        {
                            // Guarded so that an entry already present for the composition is
                            // kept.
                            if (this.ARSystem.MappingPerSwc.ContainsKey(changedElement as SoftwareComponent.SoftwareComponentValue) == false)
                            {
                                this.ARSystem.MappingPerSwc.Add(changedElement as SoftwareComponent.SoftwareComponentValue, tempSwMapping);
                            }
                            foreach (NamedObjectReference swcReference in swcsList)
                            {
                                SoftwareComponent.SoftwareComponentValue swcToRemove = null;
                                if (swcReference.TryTargetAs<SoftwareComponent.SoftwareComponentValue>(out swcToRemove))
                                {
                                    if (swcToRemove is SoftwareComponent.AtomicSoftwareComponentValue)
                                    {
                                        //add to mappings and runnableListForEcu
                                        this.ARSystem.AddToMappingAndRunnableList(tempSwMapping, swcToRemove as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue);
                                    }
                                    this.ARSystem.MappingPerSwc.Add(swcToRemove, tempSwMapping);
                                }
                            }
                        }

                        // The ARSystem's own handler runs once MappingPerSwc is updated;
                        // FireSwcInternalElementAdded follows at the end of the method.
                        this.ARSystem.SoftwareComponentValueInternalElementAdded(sender, parent, changedElement);
                    }//if CompositionValue
                    else if (changedElement is AtomicSoftwareComponentValue)
                    {
                        // For an atomic added into a composition, the composition's tree is
                        // checked again for repeated types and the sender is unmapped if it fails.
                        if (sender is CompositionValue && this.CheckUniqueTypesOfComposition(sender as CompositionValue) == false)
                        {
                            if (this.Ecu.CheckTargetAs<HardwareSystems.Ecu>())
                            {
                                MessageForwarder.SubmitDisplay(new UnmapSwcMsg((changedElement as SoftwareComponent.SoftwareComponentValue).Name, (sender as SoftwareComponent.SoftwareComponentValue).Name, this.EcuTarget.Name));
                            }
                            this.UnmapSwc(sender as SoftwareComponent.SoftwareComponentValue);

                            // die Idee dahinter ist: Wenn min 1 neuer Composition Type hinzu kommt, und es ist nicht alles unique, sollen alle
                            // insert swc Demappt werden und nur das anputzen was falsch ist
                        }

                        // Only when the parent is mapped; an unmapped parent leaves MappingPerSwc
                        // untouched, while a null mapping entry throws InvalidOperationException.
                        if (this.ARSystem.MappingPerSwc.ContainsKey(parent as SoftwareComponent.SoftwareComponentValue))
                        {
                            SwCompToEcuMapping tempSwMapping = this.ARSystem.MappingPerSwc[parent as SoftwareComponent.SoftwareComponentValue];
                            if (tempSwMapping != null)
                            {
                                if (this.ARSystem.MappingPerSwc.ContainsKey(changedElement as SoftwareComponent.SoftwareComponentValue) == false)
                                {
                                    this.ARSystem.MappingPerSwc.Add(changedElement as SoftwareComponent.SoftwareComponentValue, tempSwMapping);
                                }
                                // The new atomic joins the parent's mapping and its runnables join
                                // that mapping's ECU list.
                                this.ARSystem.AddToMappingAndRunnableList(tempSwMapping, changedElement as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue);
                            }
                            else
                            {
                                throw new System.InvalidOperationException("swMapping is null");
                            }
                        }

                        this.ARSystem.SoftwareComponentValueInternalElementAdded(sender, parent, changedElement);
                    }
                    else if (changedElement is InternalBehaviour.InternalBehaviourEntity)
                    {
                        // New internal behaviour: every part typed by its owning component yields
                        // the atomic values of the ARSystem's software system, and each value gets
                        // an implementation selection for the behaviour. The foreach casts each
                        // element, so a part or value of another class throws
                        // InvalidCastException.
                        List<EntityPart> sendersParts = (changedElement as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity).SoftwareComponentOwner.GetAllParts();
                        foreach (SoftwareComponent.AtomicSoftwareComponentPart swcTypePart in sendersParts)
                        {
                            List<EntityValue> swcToMap = swcTypePart.GetAllValues(this.ARSystem.SoftwareSystemTarget);
                            foreach (SoftwareComponent.AtomicSoftwareComponentValue asvc in swcToMap)
                            {
                                this.ARSystem.CreateImplementationSelection(changedElement as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity, asvc);
                            }

                        }
                        // The parent, read as an atomic value, is then added again to this
                        // mapping's runnable bookkeeping so the new behaviour's runnables are
                        // included.
                        this.ARSystem.AddToMappingAndRunnableList(this, parent as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue);


                    }
                    else if (changedElement is InternalBehaviour.Runnable)
                    {
                        // Runnables, ports, sender-receiver interface values, data elements and
                        // assembly connections are only forwarded to the ARSystem handler;
                        // implementations get nothing beyond the final Fire call.
                        this.ARSystem.SoftwareComponentValueInternalElementAdded(sender, parent, changedElement);
                    }
                    else if (changedElement is torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity)
                    {

                    }
                    else if (changedElement is SoftwareSystems.Port.PortValue)
                    {
                        this.ARSystem.SoftwareComponentValueInternalElementAdded(sender, parent, changedElement);
                    }
                    else if (changedElement is SoftwareSystems.Interface.SenderReceiverInterfaceValue)
                    {
                        this.ARSystem.SoftwareComponentValueInternalElementAdded(sender, parent, changedElement);
                    }
                    else if (changedElement is SoftwareSystems.InterfaceElements.DataElementValue)
                    {
                        this.ARSystem.SoftwareComponentValueInternalElementAdded(sender, parent, changedElement);
                    }
                    else if (changedElement is SoftwareSystems.Connection.AssemblyConnection)
                    {
                        this.ARSystem.SoftwareComponentValueInternalElementAdded(sender, parent, changedElement);
                    }
                    // Runs for every element kind inside the live-system check, including kinds
                    // not listed above.
                    this.ARSystem.FireSwcInternalElementAdded(sender, parent, changedElement);


                }//if
                else
                {
                    // The handler detaches itself here without recording an undo command.
                    swc.InternalElementAdded -= this.SoftwareComponentValueInternalElementAddedEventHandler;
                }

            }//if: check if sender is a softwarecomponentValue

        }//SoftwareComponentValueInternalElementAdded

        /// <summary>
        /// Handles deletion of an explicitly mapped value. ListChanged forwarding is detached and
        /// reattached around the edits, each time with an undo command. The first reference whose
        /// target no longer resolves is removed, swcTypes is rebuilt from what remains, and the
        /// removal handler runs with the sender as both parent and changed element.
        /// </summary>
        private void SoftwareComponentValueNotifyDeleted(object sender, EventArgs e)
        {
            
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference swObjecReferenceToRemove = null;
            
            //remove eventlistner to avoid problems removing SWC-Types -> event not needed no SWComponent has been removed
            this.softwareComponentValues.ListChanged -= this.SoftwareComponentValuesListEventHandler;
            EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", this.SoftwareComponentValuesListEventHandler);
            //search for NullReferences which could have occured after the swc has been removed from the ecu mapping
            foreach (ObjectReference swObjectReference in this.softwareComponentValues)
            {
                // Detection relies on the deleted value's reference no longer resolving; only the
                // first such reference is removed per event.
                if (swObjectReference.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>() == false)
                {
                    swObjecReferenceToRemove = swObjectReference;                    
                    break;
                }
            }

            if (swObjecReferenceToRemove != null)
            {
                this.softwareComponentValues.Remove(swObjecReferenceToRemove);
                // The parameterless RemoveTypes rebuilds swcTypes from all remaining mapped
                // values, so it does not need to read the deleted one.
                this.RemoveTypes();

                this.SoftwareComponentValueInternalElementRemoved(sender, sender as Identifiable, sender as Identifiable);
            }
            // Reattached on every path, whether or not a reference was removed.
            this.softwareComponentValues.ListChanged += this.SoftwareComponentValuesListEventHandler;
            EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", this.SoftwareComponentValuesListEventHandler);
        }

        #endregion

        #region UnmapFromEcu
        /// <summary>
        /// Checks for preconditions to UnMap a SWC from a Ecu.
        /// </summary>
        /// <param name="messages">The entity message container to use.</param>
        /// <returns>
        /// <c>true</c> if if SWC could be Unmapped from the ECU;
        /// otherwise <c>false</c>.
        /// If <c>false</c>, error information will be written to <paramref name="messages"/>.
        /// </returns>
        public bool CheckUnMapSwcFromEcu(SoftwareComponent.SoftwareComponentValue softwareComponentValue, params EntityMessageContainer[] messages)
        {
            return this.CheckUnMapSwcFromEcu(softwareComponentValue, ErrorHandlingEnum.GuiContext, messages);
        }

        /// <summary>
        /// Looks at explicit and nested mapped values through GetAllMappedSWCs, so a component
        /// inside a mapped composition passes. When the mapping is not writable the method returns
        /// false without reaching the switch or adding SwcIsNotMappedMsg.
        /// </summary>
        internal bool CheckUnMapSwcFromEcu(SoftwareComponent.SoftwareComponentValue softwareComponentValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            NamedObjectReferenceList swValues = new NamedObjectReferenceList(new Guid("{0A7523DD-AD09-41b3-88D7-ACD9904C5D36}"));
            swValues = this.GetAllMappedSWCs();
            if (this.CheckIsWriteable(errorHandling, messages))
            {
                if (swValues.GetReferenceForTarget(softwareComponentValue) != null)
                {
                    return true;
                }

                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        // ThrowException throws; the other modes add SwcIsNotMappedMsg to the
                        // first container and return false.
                        throw new System.ApplicationException("Swc is not mapped");
                    case ErrorHandlingEnum.UserInteraction:
                        break;
                    case ErrorHandlingEnum.GuiContext:
                        break;
                }
                if (messages != null && messages.Length > 0) messages[0].AddMessage(new SwcIsNotMappedMsg());
            }//if: isWriteable
            return false;
        }

        /// <summary>
        /// Unmap the swc, remove types from the list and disconnet all events
        /// </summary>
        public bool UnmapSwc(SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            // The mapping holding the value is read from ARSystem.MappingPerSwc and its explicit
            // list is searched, while the check itself runs on this mapping in ThrowException
            // mode. Only an explicitly mapped root is removed: a nested value passes the check but
            // has no reference in the list, so the method returns false.
            SwCompToEcuMapping swMapping = this.ARSystem.MappingPerSwc[softwareComponentValue];
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference swObjectReference = null;

            if (this.CheckUnMapSwcFromEcu(softwareComponentValue, ErrorHandlingEnum.ThrowException))
            {
                foreach (ObjectReference swReference in swMapping.softwareComponentValues)
                {
                    torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue tempSwc = null;
                    // A reference whose target no longer resolves, met before the match, throws
                    // InvalidOperationException.
                    if (swReference.TryTargetAs<SoftwareComponent.SoftwareComponentValue>(out tempSwc))
                    {
                        if (tempSwc.Equals(softwareComponentValue))
                        {
                            // Events are detached inside the loop, before the reference is removed
                            // below.
                            this.DisconnectEvents(softwareComponentValue);
                            swObjectReference = swReference;
                            break;
                        }
                    }
                    else
                    {
                        throw new System.InvalidOperationException("SoftwareComponentValue is not available");
                    }

                }//foreach
                if (swObjectReference != null)
                {
                    // Types leave this mapping's swcTypes and the reference leaves the holding
                    // mapping's list; MappingPerSwc is not changed here.
                    this.RemoveTypes(softwareComponentValue);
                    swMapping.softwareComponentValues.Remove(swObjectReference);
                    return true;
                }
            }//if CheckUnmap

            return false;
        }

        /// <summary>
        /// Mirror of the three subscriptions in MapSwcToEcu, each detach followed by an undo
        /// command on the wrapper.
        /// </summary>
        internal void DisconnectEvents(SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            softwareComponentValue.NotifyDeleted -= this.SoftwareComponentValueNotifyDeletedHandler;
            EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.SoftwareComponentValueNotifyDeletedHandler);

            softwareComponentValue.InternalElementAdded -= this.SoftwareComponentValueInternalElementAddedEventHandler;
            EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementAddedEventHandler);

            softwareComponentValue.InternalElementRemoved -= this.SoftwareComponentValueInternalElementRemovedEventHandler;
            EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementRemovedEventHandler);

        }
        #endregion

        /// <summary>
        /// Detaches from every mapped value whose target resolves before the base deletion, so a
        /// deleted mapping no longer receives their events; dead references are skipped.
        /// </summary>
        public override void Delete()
        {
            foreach (ObjectReference swReference in this.SoftwareComponentValues)
            {
                if (swReference.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    this.DisconnectEvents(swReference.GetTargetAs<SoftwareComponent.SoftwareComponentValue>());
                }
            }
            base.Delete();
        }
        #region RemoveTypes
        /// <summary>
        /// Rebuilds swcTypes from scratch: detach from every current type, clear, then add each
        /// distinct resolvable type found in all mapped trees, nested ones included, subscribing
        /// each once. Example: mapped C (TC) holding A1 (T1), plus atomic B (T1), gives [TC, T1].
        /// </summary>
        internal void RemoveTypes()
        {
            //remove every type in swctypelist and disconnect the events
            NamedObjectReferenceList swRoot = new NamedObjectReferenceList(new Guid("{E58F4234-9A65-431c-8362-7A88937906A9}"));
            foreach (SoftwareComponent.SoftwareComponentType type in this.SwcTypes)
            {
                type.NotifyDeleted -= this.TypeNotifyDeletedHandler;
            }
            this.SwcTypes.Clear();
            swRoot = this.GetAllMappedSWCs();
            foreach (NamedObjectReference rootRef in swRoot)
            {
                if (rootRef.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    SoftwareComponent.SoftwareComponentType tempType = this.GetSoftwareComponentType(rootRef.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
                    if (tempType != null)
                    {
                        // The Contains check keeps each type once even when several mapped values
                        // share it.
                        if (this.swcTypes.Contains(tempType) == false)
                        {
                            tempType.NotifyDeleted += this.TypeNotifyDeletedHandler;
                            this.swcTypes.Add(tempType);
                        }
                    }
                }
            }
            

        }

        /// <summary>
        /// Removes the types of one value's tree, the value's own type included, detaching each;
        /// types not in swcTypes are skipped. Because swcTypes holds a shared type only once, a
        /// type also used by another mapped value is removed as well.
        /// </summary>
        internal void RemoveTypes(SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            NamedObjectReferenceList swRoot = new NamedObjectReferenceList(new Guid("{E58F4234-9A65-431c-8362-7A88937906A9}"));
            // GetAllSWCs adds the value itself when its type resolves, so the root's type is
            // handled in this loop too.
            this.GetAllSWCs(swRoot, softwareComponentValue);
            foreach (NamedObjectReference rootRef in swRoot)
            {
                if (rootRef.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    SoftwareComponent.SoftwareComponentType tempType = this.GetSoftwareComponentType(rootRef.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
                    if (tempType != null)
                    {
                        if (this.swcTypes.Contains(tempType))
                        {
                            tempType.NotifyDeleted -= this.TypeNotifyDeletedHandler;
                            this.swcTypes.Remove(tempType);
                        }
                    }
                }
            }
            //remove the gived type
            SoftwareComponent.SoftwareComponentType type = this.GetSoftwareComponentType(softwareComponentValue);
            if (type != null)
            {
                if (this.swcTypes.Contains(type))
                {
                    type.NotifyDeleted -= this.TypeNotifyDeletedHandler;
                    this.swcTypes.Remove(type);
                }
            }
        }
        #endregion

        #region List
        /// <summary>
        /// Single backing delegate shared by the private listChanged event, whose accessors are
        /// synchronized on this instance, and by the public ListChanged, which hides the base
        /// member and is not synchronized; NotifyListChanged invokes it.
        /// </summary>
        ListChangedEventHandler listChangedHandlers;
        private event ListChangedEventHandler listChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.listChangedHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.listChangedHandlers -= value;
            }
        }


        /// <summary>
        /// Raised with this entity as sender; args produced by the as cast in
        /// SoftwareComponentValuesListChanged may be null and pass through as null.
        /// </summary>
        protected void NotifyListChanged(torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs args)
        {
            if (this.listChangedHandlers != null)
            {
                this.listChangedHandlers(this, args);
            }
        }

        public new event ListChangedEventHandler ListChanged
        {
            add
            {
                this.listChangedHandlers += value;
            }
            remove
            {
                this.listChangedHandlers -= value;
            }
        }

        #endregion
        #region Explicit Methods

        /// <summary>
        /// Searches only the explicit list, by reference equality, so nested values of a mapped
        /// composition give false. A dead reference met before a match throws
        /// InvalidOperationException.
        /// </summary>
        public bool IsComponentExplicitMapped(SoftwareSystems.SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            bool result = false;
            foreach (ObjectReference topSWC in this.SoftwareComponentValues)
            {
                if (topSWC.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    if (topSWC.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>() == softwareComponentValue)
                    {
                        result = true;
                        break;
                    }

                }
                else
                {
                    throw new System.InvalidOperationException("SoftwareComponentValue is not available");
                }
            }
            return result;
        }
        #endregion
        #region Help Methods
        /// <summary>
        /// Adds references to all atomic SWCs of the mapped SWCs to the given list.
        /// </summary>
        /// <param name="atomics">The list receiving the references.</param>
        public void GetMappedAtomicSWCs(NamedObjectReferenceList atomics)
        {
            // Only roots whose type resolves are expanded; the list receives atomic values only,
            // never compositions.
            foreach (ObjectReference topSWCReference in this.softwareComponentValues)
            {
                if (topSWCReference.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>() &&
                    this.GetSoftwareComponentType(topSWCReference.GetTargetAs<SoftwareComponent.SoftwareComponentValue>()) != null)
                {
                    this.GetMappedAtomicSWCs(atomics, topSWCReference.GetTargetAs<SoftwareComponent.SoftwareComponentValue>());
                }
            }
        }

        /// <summary>
        /// A root atomic is added without a duplicate check, while atomic children of compositions
        /// are added only if not yet present. Example: C holding A1 and nested C2 holding A2 gives
        /// [A1, A2].
        /// </summary>
        private void GetMappedAtomicSWCs(NamedObjectReferenceList atomics, SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            if (softwareComponentValue is SoftwareComponent.AtomicSoftwareComponentValue)
            {
                atomics.Add(new NamedObjectReference(softwareComponentValue as SoftwareComponent.AtomicSoftwareComponentValue));
            }
            if (softwareComponentValue is SoftwareComponent.CompositionValue)
            {
                SoftwareComponent.CompositionValue compositionValue = softwareComponentValue as SoftwareComponent.CompositionValue;
                // Direct atomic children are taken without the type check the public overload
                // applies to roots.
                foreach (SoftwareComponent.AtomicSoftwareComponentValue atomicChildValue in compositionValue.AtomicSoftwareComponentValues)
                {
                    if (atomics.GetReferenceForTarget(atomicChildValue) == null)
                    {
                        atomics.Add(new NamedObjectReference(atomicChildValue));
                    }
                }
                foreach (SoftwareComponent.SoftwareComponentValue compositionChildValue in compositionValue.CompositionValues)
                {
                    this.GetMappedAtomicSWCs(atomics, compositionChildValue);
                }
            }
        }

        /// <summary>
        /// returns all mapped SWC
        /// </summary>
        public NamedObjectReferenceList GetAllMappedSWCs()
        {
            // Builds a new list on every call from all live roots and their trees;
            // CheckUnMapSwcFromEcu and the parameterless RemoveTypes rely on it including nested
            // values.
            NamedObjectReferenceList mappedList = new NamedObjectReferenceList(new Guid("{44BEB718-9EF0-427f-836B-7D9D5C67A2C3}"));
            foreach (ObjectReference topSWCReference in this.softwareComponentValues)
            {
                if (topSWCReference.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    GetAllSWCs(mappedList, topSWCReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
                }
            }
            return mappedList;
        }

        /// <summary>
        /// return all swc references in swcs if type is not aleready set
        /// </summary>
        private void GetAllSWCs(NamedObjectReferenceList swcs, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue softwareComponentValue)
        {
            // Recursive collector that adds temporary named references. An atomic with a
            // resolvable type is added; a composition with a resolvable type is added, then its
            // direct atomic children with resolvable types not yet present, then each child
            // composition recursively. A composition whose type does not resolve is skipped with
            // its whole subtree. Example: C(TC){A1(T1), A2(none), C2(TC2){A3(T3)}} gives [C, A1,
            // C2, A3].
            if (swcs == null) throw new ArgumentNullException("swcs");
            if (softwareComponentValue is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType tempSWCType = this.GetSoftwareComponentType(softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue);
                if (tempSWCType != null)
                {
                    swcs.Add(NamedObjectReference.CreateTemporaryNamedReference(softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue));
                }
            }
            if (softwareComponentValue is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType tempSWCType = this.GetSoftwareComponentType(softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue);
                if (tempSWCType != null)
                {
                    swcs.Add(NamedObjectReference.CreateTemporaryNamedReference(softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue));

                    torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue compositionValue = softwareComponentValue as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue;

                    foreach (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue swcChildValue in compositionValue.AtomicSoftwareComponentValues)
                    {
                        // Children are checked against the list so a shared atomic is added only
                        // once; the root atomic case above has no such check.
                        if (swcs.GetReferenceForTarget(swcChildValue) == null && GetSoftwareComponentType(swcChildValue) != null)
                        {
                            swcs.Add(NamedObjectReference.CreateTemporaryNamedReference(swcChildValue));
                        }
                    }

                    foreach (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue swcChildValue in compositionValue.CompositionValues)
                    {
                        GetAllSWCs(swcs,swcChildValue);
                    }
                }             
            }
        }
        #endregion

        #region InitializeByConstructor
        /// <summary>
        /// Initializes this class as if it was constructed by its constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Order matters: Initialize creates the fields that InternalInitialize reads. The
            // exact-type tests mean that a subclass instance does not register subsetted roles or
            // become persistent here.
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType() == typeof(torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping))
            {
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping))
            {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Shared by the default constructor and InitializeByORMapper. It subscribes to ECU
        /// deletion, rebuilds swcTypes from the explicit roots, attaches ListChanged forwarding and
        /// resubscribes to each live root's events with undo commands. Only root types enter
        /// swcTypes here, not those nested in a mapped composition.
        /// </summary>
        private void InternalInitialize()
        {
            // The ECU subscription uses a new delegate and no undo command; when the ECU is
            // deleted this mapping deletes itself.
            if (this.Ecu.CheckTargetAs<HardwareSystems.Ecu>())
            {
                this.EcuTarget.NotifyDeleted += new EventHandler(this.EcuTarget_NotifyDeleted);
            }

            foreach (ObjectReference swValueRef in this.SoftwareComponentValues)
            {
                if (swValueRef.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    SoftwareComponent.SoftwareComponentValue swVal = swValueRef.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>();
                    //check if Type of SWC is already used. same logic like in CheckMapSwc
                    if (this.CheckTypeOfSwc(swVal) == true)
                    {
                        // CheckTypeOfSwc true means the type resolves, so this null test always
                        // passes here.
                        SoftwareComponent.SoftwareComponentType tempSwcType = this.GetSoftwareComponentType(swVal);
                        if (tempSwcType != null)
                        {
                            this.swcTypes.Add(tempSwcType);
                            tempSwcType.NotifyDeleted += this.TypeNotifyDeletedHandler;
                        }
                    }
                }

            }

            // Forwards changes of the value list as ListChanged from this entity.
            this.softwareComponentValues.ListChanged += this.SoftwareComponentValuesListEventHandler;
            EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", new ListChangedEventHandler(this.SoftwareComponentValuesListChanged));

            //recreate events
            foreach (ObjectReference swReference in this.SoftwareComponentValues)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue tempSwc = null;
                // Roots whose target no longer resolves get no subscriptions.
                if (swReference.TryTargetAs<SoftwareComponent.SoftwareComponentValue>(out tempSwc))
                {
                    tempSwc.NotifyDeleted += this.SoftwareComponentValueNotifyDeletedHandler;
                    EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.SoftwareComponentValueNotifyDeletedHandler);

                    tempSwc.InternalElementAdded += this.SoftwareComponentValueInternalElementAddedEventHandler;
                    EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementAddedEventHandler);

                    tempSwc.InternalElementRemoved += this.SoftwareComponentValueInternalElementRemovedEventHandler;
                    EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalStructureChangedHandler", this.SoftwareComponentValueInternalElementRemovedEventHandler);
                }

            }
        }

        /// <summary>
        /// Detaches from every live mapped value without undo commands, then Delete walks the
        /// values again through DisconnectEvents.
        /// </summary>
        private void EcuTarget_NotifyDeleted(object sender, EventArgs e)
        {
            foreach (ObjectReference swReference in this.SoftwareComponentValues)
            {
                if (swReference.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    swReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>().NotifyDeleted -= this.SoftwareComponentValueNotifyDeletedHandler;
                    swReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>().InternalElementAdded -= this.SoftwareComponentValueInternalElementAddedEventHandler;
                    swReference.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>().InternalElementRemoved -= this.SoftwareComponentValueInternalElementRemovedEventHandler;
                }
            }
            this.Delete();
        }

        /// <summary>
        /// Relays only; the as cast yields null for event args of any other class.
        /// </summary>
        private void SoftwareComponentValuesListChanged(object sender, ListChangedEventArgs e)
        {
            this.NotifyListChanged(e as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs);
        }
        #endregion

        /// <summary>
        /// Base initialization runs first so the loaded fields exist before InternalInitialize
        /// reads Ecu and the value list; subsetted roles are registered only for this exact class,
        /// and MakePersistent is not called on this path.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            this.InternalInitialize();
            if (this.GetType() == typeof(torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Prunes the explicit list in two passes. The first collects dead references, compositions
        /// whose tree repeats a type or whose type does not resolve, and atomics with no resolvable
        /// type or while swcTypes holds a duplicate, detaching events from live ones; the second
        /// removes them and drops their types from swcTypes.
        /// </summary>
        internal void SynchronizeSwcs()
        {
            List<ObjectReference> tempRemoveList=new List<ObjectReference>();
            foreach (ObjectReference tempObject in this.SoftwareComponentValues)
            {
                if (tempObject.CheckTargetAs<SoftwareComponent.SoftwareComponentValue>())
                {
                    //check for types
                    if (tempObject.GetTargetAs<SoftwareComponent.SoftwareComponentValue>() is SoftwareComponent.CompositionValue)
                    {
                        SoftwareComponent.CompositionValue tempComp =tempObject.GetTargetAs<SoftwareComponent.CompositionValue>();
                        // Either a repeated type inside the tree or an unresolvable root type
                        // removes the composition.
                        if (this.CheckUniqueTypesOfComposition(tempComp) == false || this.GetSoftwareComponentType(tempComp)==null)
                        {
                            tempRemoveList.Add(tempObject);
                            this.DisconnectEvents(tempComp);
                        }
                    }
                    else
                    {
                        // Any live target that is not a composition is read as an atomic value
                        // here.
                        SoftwareComponent.AtomicSoftwareComponentValue tempAtomic = tempObject.GetTargetAs<SoftwareComponent.AtomicSoftwareComponentValue>();
                        if (this.CheckUniqueTypesOfAtomic(tempAtomic) == false || this.GetSoftwareComponentType(tempAtomic) == null)
                        {
                            tempRemoveList.Add(tempObject);
                            this.DisconnectEvents(tempAtomic);
                        }
                    }
                }
                else
                {
                    // Dead references are collected too; they have no events to detach.
                    tempRemoveList.Add(tempObject);
                }
            }

            // Done in a second loop so the list is not modified while the first loop enumerates
            // it.
            foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference tempRemoveObject in tempRemoveList)
            {
                //remove reference
                if (this.SoftwareComponentValues.Contains(tempRemoveObject))
                {
                    this.SoftwareComponentValues.Remove(tempRemoveObject);
                    torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue tempSWVal = null;
                    if (tempRemoveObject.TryTargetAs<SoftwareComponent.SoftwareComponentValue>(out tempSWVal))
                    {
                        torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType tempType = this.GetSoftwareComponentType(tempSWVal);
                        if (tempType != null)
                        {
                            // Detached whether or not the type is still in swcTypes; only a
                            // present type is removed from the list.
                            tempType.NotifyDeleted -= this.TypeNotifyDeletedHandler;
                            if (this.swcTypes.Contains(tempType))
                            {
                                this.swcTypes.Remove(tempType);
                            }

                        }
                    }
                }
                
            }

        }

        /// <summary>
        /// Inspects swcTypes only, not its argument, and returns false on the first type seen
        /// twice. Example: [T1, T2, T1] fails at the third entry, while [T1, T2] passes.
        /// </summary>
        private bool CheckUniqueTypesOfAtomic(SoftwareComponent.AtomicSoftwareComponentValue atomicSoftwareComponentValue)
        {
            List<SoftwareComponent.SoftwareComponentType> checkedTypes = new List<SoftwareComponent.SoftwareComponentType>();
            foreach (SoftwareComponent.SoftwareComponentType swcType in this.swcTypes)
            {
                if (checkedTypes.Contains(swcType) == false)
                {
                    checkedTypes.Add(swcType);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        #region Property access
        /// <summary>
        /// The copy protocol maps source entities to their copies, so an entity reached twice
        /// during one deep copy yields the same copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            SwCompToEcuMapping copy = new SwCompToEcuMapping(this, CopyKind.DeepCopy, copyProtocol);
            // Rebuilds swcTypes and the event subscriptions that the copy constructor leaves
            // empty.
            copy.InitializeByORMapper();
            return copy;
        }

        public override object ShallowCopy()
        {
            // No copy protocol; InitializeShallowCopy replaces InitializeByORMapper, so types and
            // subscriptions are not rebuilt here.
            SwCompToEcuMapping copy = new SwCompToEcuMapping(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }

        private void Initialize()
        {
            // Empty reference list and an ECU reference with no target, restricted to
            // HardwareSystems.Ecu; the copy constructor replaces both and InternalInitialize reads
            // them.
            this.softwareComponentValues = new ObjectReferenceList(new Guid("{36AE1DFE-C505-4bd0-B81B-10AE26A20F6B}"));
            this.ecu = new NamedObjectReference((INamedEntity)null, typeof(HardwareSystems.Ecu));
        }

        private void InitializeForDeepCopy(SwCompToEcuMapping source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(SwCompToEcuMapping source)
        {
        }

        /// <summary>
        /// Registers the reference list and ECU reference in OwnedEntities so they count as owned
        /// by this entity, then runs the base registration.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntityList(this.softwareComponentValues);
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.ecu, this, "Ecu");
            base.InitializeSubsettedRolls();
        }

        private ARSystem GetARSystem()
        {
            // Explicit cast: an Owner that is not an ARSystem throws InvalidCastException, while a
            // null Owner gives null.
            return (ARSystem)this.Owner;
        }

        private NamedObjectReference GetEcu()
        {
            return this.ecu;
        }

        private IObjectReferenceList GetSoftwareComponentValues()
        {
            return this.softwareComponentValues;
        }

        internal void SetARSystem(ARSystem value)
        {
            // Owner is the storage behind ARSystem; PropertyChanged fires only when the owner
            // really changes.
            if (this.Owner != value)
            {
                this.Owner = value;
                this.NotifyPropertyChanged("ARSystem");
            }
        }

        internal void SetEcu(NamedObjectReference value)
        {
            // Compares object references, so assigning an equal but distinct reference object
            // still replaces the field and notifies.
            if (this.ecu != value)
            {
                this.ecu = value;
                this.NotifyPropertyChanged("Ecu");
            }
        }

        private bool InternalCheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Tests that Owner can be read as the subsetted ARSystem property, under the given
            // error mode.
            return EntityBase.CheckGetSubsettedProperty<ARSystem>(this.Owner, "Owner", "ARSystem", this, errorHandling, messages);
        }

        internal bool InternalCheckGetEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetSoftwareComponentValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetEcu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckSoftwareComponentValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool TryGetARSystem(out ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // TryGet pattern shared by all properties: when the checks fail the out value is null
            // and false is returned, with messages or exceptions coming from the checks according
            // to the mode.
            bool result = true;
            if (this.CheckGetARSystem(errorHandling, messages))
            {
                value = this.GetARSystem();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetARSystem(out ARSystem value, params EntityMessageContainer[] messages)
        {
            return this.TryGetARSystem(out value, ErrorHandlingEnum.UserInteraction, messages);
        }

        private bool TryGetEcu(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetEcu(errorHandling, messages))
            {
                value = this.GetEcu();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetEcu(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetEcu(out value, ErrorHandlingEnum.UserInteraction, messages);
        }

        private bool TryGetSoftwareComponentValues(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetSoftwareComponentValues(errorHandling, messages))
            {
                value = this.GetSoftwareComponentValues();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetSoftwareComponentValues(out IObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSoftwareComponentValues(out value, ErrorHandlingEnum.UserInteraction, messages);
        }

        private bool TrySetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // The value is written only after the whole check chain passes; SetARSystem still
            // compares before notifying.
            if (this.CheckSetARSystem(value, errorHandling, messages))
            {
                this.SetARSystem(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool TrySetARSystem(ARSystem value, params EntityMessageContainer[] messages)
        {
            return this.TrySetARSystem(value, ErrorHandlingEnum.UserInteraction, messages);
        }

        private bool TrySetEcu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Same pattern for Ecu: a failed CheckSetEcu leaves the field unchanged and returns
            // false.
            if (this.CheckSetEcu(value, errorHandling, messages))
            {
                this.SetEcu(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool TrySetEcu(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetEcu(value, ErrorHandlingEnum.UserInteraction, messages);
        }
        #endregion


    }//end class SwCompToEcuMapping
}//end namespace torneTec.SystemDesk.Entities.Systems
