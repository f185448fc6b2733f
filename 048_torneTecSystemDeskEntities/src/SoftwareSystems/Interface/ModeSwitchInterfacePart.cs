/*
 * Represents the mode-switch interface of a port type, exposing the mode declaration groups of its
 * mode-switch interface type and keeping a port-side list of per-port groups in step with them.
 * The entity type and the library reference are held by the base InterfacePart. Each public
 * accessor goes from TryGet to CheckGet to Get, and the chosen error handling decides whether a
 * failed check throws, records text in PropertyErrorMessages, or just yields null. Entities built
 * in code run the constructor chain and are made persistent. Entities built by the OR mapper
 * create only the list in their constructor and are wired up later in InitializeByORMapper.
 * IsCompatibleInterface decides whether two mode-switch parts can be connected by matching their
 * groups by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.Properties;
using System.Drawing;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    [Serializable()]
    [NotificationDelegation("ModeSwitchLibraryReference", "InterfaceLibraryReference")]
    [NotificationDelegation("ModeSwitchEntityType", "InterfaceEntityType")]
    public partial class ModeSwitchInterfacePart:InterfacePart, IModeSwitchInterfacePart, IModeSwitchInterface, IModeSwitchInterfaceInformation
    {
        private Guid portTypeId;
        /// <summary>
        /// Port-side groups, owned by this part. Initialize creates the list,
        /// InitializeSubsettedRolls registers it in the PortInterfaceElements union, and the copy
        /// constructor replaces it with a copy of the source's list.
        /// </summary>
        private PortModeDeclarationGroupList portModeDeclarationGroups;

        public override string ElementType
        {
            get
            {
                // Provided yields the sender label; Required or any other mode falls through to
                // the receiver label.
                if (this.InterfaceMode == InterfaceClass.Provided)
                    return Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeSwitchSenderElementType;
                else
                    return Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeSwitchReceiverElementType;
            }
        }

        #region ORM_GENERATED_CODE
        /// <summary>
        /// Adds the mode-switch icon set to the base dictionary, so the result carries both the
        /// inherited and the mode-switch images.
        /// </summary>
        public override EntityImageDictionary EntityImages { get { return base.EntityImages.AddRange(SoftwareSystems.InterfaceElements.ModeSwitchInterfaceInformation.AllIcons); } }
        public static Image DefaultEntityIcon { get { return SoftwareSystems.InterfaceElements.ModeSwitchInterfaceInformation.DefaultIcon.Value; } }
        public static Image DefaultProvidedEntityIcon { get { return SoftwareSystems.InterfaceElements.ModeSwitchInterfaceInformation.ProvidedDefaultIcon.Value; } }
        public static Image DefaultRequiredEntityIcon { get { return SoftwareSystems.InterfaceElements.ModeSwitchInterfaceInformation.RequiredDefaultIcon.Value; } }
        /// <inheritdoc/>
        public override KeyValuePair<string,Image> DefaultImageInformation
        {
            get
            {
                // Same split as ElementType: only Provided gets the provided icon, and every other
                // mode gets the required icon.
                if (this.InterfaceMode == InterfaceClass.Provided)
                    return SoftwareSystems.InterfaceElements.ModeSwitchInterfaceInformation.ProvidedDefaultIcon;
                else
                    return SoftwareSystems.InterfaceElements.ModeSwitchInterfaceInformation.RequiredDefaultIcon;
            }
        }

        /// <summary>
        /// Keys under which errors for these properties are stored in PropertyErrorMessages when
        /// PropagateError is used; each ends in "Gui", matching the Gui-suffixed property names.
        /// </summary>
        private const string ModeDeclarationGroupInterfaceElementsPropertyName = "ModeDeclarationGroupInterfaceElementsGui";
        private const string ModeSwitchEntityTypePropertyName = "ModeSwitchEntityTypeGui";
        private const string ModeSwitchLibraryReferencePropertyName = "ModeSwitchLibraryReferenceGui";
        private const string PortModeDeclarationGroupsPropertyName = "PortModeDeclarationGroupsGui";
        /// <summary>
        /// Uses ThrowException, so reading this property when the entity type or its groups are
        /// unavailable throws instead of returning null.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ModeSwitchInterfaceType.ModeDeclarationGroupList ModeDeclarationGroupInterfaceElements { get { ModeSwitchInterfaceType.ModeDeclarationGroupList result; this.TryGetModeDeclarationGroupInterfaceElements(out result, ErrorHandlingEnum.ThrowException); return result; } }
        /// <summary>
        /// Property-grid variant: PropagateError makes a failed check return null and store the
        /// error text under ModeDeclarationGroupInterfaceElementsPropertyName instead of throwing.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public ModeSwitchInterfaceType.ModeDeclarationGroupList ModeDeclarationGroupInterfaceElementsGui { get { ModeSwitchInterfaceType.ModeDeclarationGroupList result; this.TryGetModeDeclarationGroupInterfaceElements(out result, ErrorHandlingEnum.PropagateError); return result; } }
        [System.ComponentModel.Category("Debug")]
        public ModeSwitchInterfaceType ModeSwitchEntityType { get { ModeSwitchInterfaceType result; this.TryGetModeSwitchEntityType(out result, ErrorHandlingEnum.ThrowException); return result; } }
        [System.ComponentModel.Category("Debug")]
        public ObjectReference ModeSwitchLibraryReference { get { ObjectReference result; this.TryGetModeSwitchLibraryReference(out result, ErrorHandlingEnum.ThrowException); return result; } }
        /// <summary>
        /// The as-cast yields null when the reference target is not a ModeSwitchInterfaceType.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ModeSwitchInterfaceType ModeSwitchLibraryReferenceTarget { get { ObjectReference result; this.TryGetModeSwitchLibraryReference(out result, ErrorHandlingEnum.ThrowException); return result.Target as ModeSwitchInterfaceType; } }
        [System.ComponentModel.Category("Debug")]
        public PortModeDeclarationGroupList PortModeDeclarationGroups { get { PortModeDeclarationGroupList result; this.TryGetPortModeDeclarationGroups(out result, ErrorHandlingEnum.ThrowException); return result; } }

        /// <summary>
        /// Delegates entirely to the base; this part copies no state of its own in a shallow
        /// update.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Creates the empty port-side list; must run before anything reads
        /// portModeDeclarationGroups. Both the OR-mapper constructor and InitializeByConstructor
        /// call it first.
        /// </summary>
        private void Initialize()
        {
            this.portModeDeclarationGroups = new PortModeDeclarationGroupList(this);
        }

        /// <summary>
        /// Hooks the port list to change events of the type's group list, so groups added to or
        /// removed from the type show up on the port side. The check uses ReturnNull, so a missing
        /// type just skips the hookup.
        /// </summary>
        private void InternalInitialize()
        {
            if (this.CheckGetModeDeclarationGroupInterfaceElements())
                this.portModeDeclarationGroups.SetListChangedEventHandler(this.ModeDeclarationGroupInterfaceElements);
        }

        protected override void EntityTypeChanged()
        {
            base.EntityTypeChanged();

            // After the base has switched the type, rebuilds the reflected port list from the new
            // type's groups. The null test covers a type change that arrives before Initialize has
            // created the list.
            if (this.CheckGetModeDeclarationGroupInterfaceElements())
                if (this.portModeDeclarationGroups != null)
                    this.portModeDeclarationGroups.UpdateReflectedCollectionAfterTypeChange(this.ModeDeclarationGroupInterfaceElements);
        }

        protected override void AddChangedPortInterfaceElement(IPortInterfaceElement portElement)
        {
            // Null fails the assertion; any element other than a mode declaration group sender or
            // receiver raises InvalidCastException, so this list only ever receives those two
            // kinds.
            DoAssert.IfArgumentNull(portElement, "portElement");
            if (portElement is PortModeDeclarationGroupSender || portElement is PortModeDeclarationGroupReceiver)
                this.PortModeDeclarationGroups.AddPortInterfaceElement(portElement);
            else throw new InvalidCastException("port element has the wrong type.");
        }

        protected override void ClearPortElementLists()
        {
            // Empties only the port-side list; the type's own groups are left untouched.
            this.portModeDeclarationGroups.Clear();
        }

        /// <summary>
        /// Builds a fresh type named after the owner's default name, with no library folder.
        /// </summary>
        private static ModeSwitchInterfaceType DefaultType(PortType owner)
        {
            return DefaultType(DefaultName(owner));
        }
        private static ModeSwitchInterfaceType DefaultType(string name)
        {
            return new ModeSwitchInterfaceType(name, (Projects.LibraryFolder)null);
        }




        /// <summary>
        /// The owner-only overload derives the name and then chains to the name overload, which
        /// creates a new default type and has no library reference.
        /// </summary>
        internal ModeSwitchInterfacePart(PortType owner, InterfaceClass interfaceMode)
            : this(DefaultName(owner), owner, interfaceMode)
        {
        }

        internal ModeSwitchInterfacePart(string name, PortType owner, InterfaceClass interfaceMode)
            : this(DefaultType(name), null, name, owner, interfaceMode)
        {
        }

        /// <summary>
        /// Library-reference overload: no own entity type, and the name is derived from the owner
        /// and the referenced type's name, so a null libraryReference throws NullReferenceException
        /// before the base constructor runs.
        /// </summary>
        internal ModeSwitchInterfacePart(ModeSwitchInterfaceType libraryReference, PortType owner, InterfaceClass interfaceMode)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), owner, interfaceMode)
        { }

        private ModeSwitchInterfacePart(ModeSwitchInterfaceType entityType, ModeSwitchInterfaceType libraryReference, string name,
            PortType owner, InterfaceClass interfaceMode)
            : base(entityType, libraryReference, name, owner, interfaceMode)
        {
            // Must precede the next step, because it creates the list that the next line fills.
            this.InitializeByConstructor();

            // Fills the port list from the type's groups through the throwing accessor, so an
            // unavailable entity type surfaces as an exception during construction.
            this.portModeDeclarationGroups.UpdateReflectedCollection(this.ModeSwitchEntityType.ModeDeclarationGroupInterfaceElements);
        }

        /// <summary>
        /// Returns false at once for a non-mode-switch partner. Otherwise both sides must have
        /// their groups available, and both failures are reported before giving up. Same-mode parts
        /// must also have equal group counts. Finally, every group of the required-side part must
        /// have a same-named, compatible group on the other part. Messages go only to the first
        /// container, if any.
        /// </summary>
        public override bool IsCompatibleInterface(InterfacePart externInterface, params EntityMessageContainer[] messages)
        {
            ModeSwitchInterfacePart externModeSwitch = externInterface as ModeSwitchInterfacePart;
            ModeSwitchInterfacePart searchedPart = null;
            ModeSwitchInterfacePart searchPart = null;
            bool fCompatible = true;

            if (externModeSwitch == null)
            {
                if (messages != null && messages.Length > 0)
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(String.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.NoModeSwitchInterfaceTypeErrorProviderString, externInterface)));
                return false;
            }

            if (!this.CheckGetModeDeclarationGroupInterfaceElements())
            {
                if (messages != null && messages.Length > 0)
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(String.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeDeclarationGroupsNotAvailableErrorProviderString, this)));
                fCompatible = false;
            }

            if (!externModeSwitch.CheckGetModeDeclarationGroupInterfaceElements())
            {
                if (messages != null && messages.Length > 0)
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(String.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeDeclarationGroupsNotAvailableErrorProviderString, externModeSwitch)));
                fCompatible = false;
            }

            // Example: when both parts have groups but this one has 2 and a same-mode partner has
            // 3, the count check fails and the name matching is skipped.
            if (fCompatible)
            {
                // Equal modes count groups on both sides; for opposite modes only the name
                // matching below applies, so extra groups on the searchPart side are allowed.
                if (this.InterfaceMode == externInterface.InterfaceMode && this.ModeDeclarationGroupInterfaceElements.Count != externModeSwitch.ModeDeclarationGroupInterfaceElements.Count)
                {
                    if (messages != null && messages.Length > 0)
                        messages[0].AddMessage(new CheckConnectionWarningSubMessage(String.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.DifferentNumberOfModeDeclarationGroupsInDelegationConnectionErrorProviderString, this, externModeSwitch)));
                    fCompatible = false;
                }

                if (fCompatible)
                {
                    // When this part is Required, its groups are the ones that must be found;
                    // otherwise the external part's groups are searched for in this part.
                    if (this.InterfaceMode == InterfaceClass.Required)
                    {
                        searchedPart = this;
                        searchPart = externModeSwitch;
                    }
                    else
                    {
                        searchedPart = externModeSwitch;
                        searchPart = this;
                    }

                    // The loop does not stop at the first failure, so every missing or
                    // incompatible group gets its own warning. Example: required groups A and B
                    // against provided group A only gives one warning for B and returns false.
                    foreach (ModeDeclarationGroupPart group in searchedPart.ModeDeclarationGroupInterfaceElements)
                    {
                        ModeDeclarationGroupPart matchingGroup = searchPart.ModeDeclarationGroupInterfaceElements.FindModeDeclarationGroup(group.Name);
                        // IsCompatibleInterfaceElement receives the same containers and may add
                        // its own messages before the missing-group warning below.
                        if (matchingGroup == null || !group.IsCompatibleInterfaceElement(matchingGroup, messages))
                        {
                            if (messages != null && messages.Length > 0)
                                messages[0].AddMessage(new CheckConnectionWarningSubMessage(String.Format(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ProvidedModeDeclarationGroupIsMissingErrorProviderString, group, searchedPart)));
                            fCompatible = false;
                        }
                    }
                }
            }

            return fCompatible;
        }

        /// <summary>
        /// OR-mapper path: only the list is created here, and InitializeByORMapper completes the
        /// wiring once the stored state is loaded.
        /// </summary>
        public ModeSwitchInterfacePart(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        protected ModeSwitchInterfacePart(ModeSwitchInterfacePart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // Copies the list through the protocol, so elements already copied elsewhere
                    // in the same operation are reused.
                    this.portModeDeclarationGroups = source.portModeDeclarationGroups.DeepCopy(copyProtocol) as PortModeDeclarationGroupList;
                    break;
                case CopyKind.ShallowCopy:
                    this.portModeDeclarationGroups = source.portModeDeclarationGroups.ShallowCopy() as PortModeDeclarationGroupList;
                    break;
                default:
                    // Only deep and shallow copies are supported; any other CopyKind raises
                    // ArgumentException.
                    string errorMsg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(errorMsg);
            }

            // The copied list still refers to the source part as owner until it is re-pointed
            // here.
            this.portModeDeclarationGroups.UpdateOwnerInterfaceAfterCopy(this);
        }

        /// <summary>
        /// Clears any old error first so a passing check leaves no stale text. Both this part's
        /// entity type and the type's own group check must pass. On failure under PropagateError,
        /// the type's error text for the same key is read through IDataErrorInfo and appended here.
        /// </summary>
        internal bool CheckGetModeDeclarationGroupInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropagateError)
	            this.PropertyErrorMessages.Remove(ModeSwitchInterfacePart.ModeDeclarationGroupInterfaceElementsPropertyName);
	
	        bool fCheckIs = this.CheckModeDeclarationGroupInterfaceElements(errorHandling, messages);
	        if (fCheckIs)
	        {
		        fCheckIs = fCheckIs && this.ModeSwitchEntityType.CheckGetModeDeclarationGroupInterfaceElements(errorHandling, messages);
		        if (fCheckIs == false && errorHandling == ErrorHandlingEnum.PropagateError)
			        this.PropertyErrorMessages.Append(ModeSwitchInterfacePart.ModeDeclarationGroupInterfaceElementsPropertyName, ((IDataErrorInfo)this.ModeSwitchEntityType)[ModeSwitchInterfacePart.ModeDeclarationGroupInterfaceElementsPropertyName]);
	        }
	
	        return fCheckIs;
        }

        /// <summary>
        /// Public overloads use ReturnNull: no exception and no change to PropertyErrorMessages,
        /// but messages are still added to the first container.
        /// </summary>
        public bool CheckGetModeDeclarationGroupInterfaceElements(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarationGroupInterfaceElements (ErrorHandlingEnum.ReturnNull, messages);
        }

        public bool CheckGetModeSwitchEntityType(params EntityMessageContainer[] messages)
        {
            return CheckGetModeSwitchEntityType (ErrorHandlingEnum.ReturnNull, messages);
        }

        internal bool CheckGetModeSwitchEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropagateError)
                this.PropertyErrorMessages.Remove(ModeSwitchInterfacePart.ModeSwitchEntityTypePropertyName);

            // Checks the generic interface entity type first, then that it holds a
            // ModeSwitchInterfaceType; && skips the second check when the first fails.
            bool fCheckIs = this.CheckGetInterfaceEntityType(errorHandling, messages);
            fCheckIs = fCheckIs && this.InternalCheckGetModeSwitchEntityType(errorHandling, messages);
            return fCheckIs;
        }

        public bool CheckGetModeSwitchLibraryReference(params EntityMessageContainer[] messages)
        {
            return CheckGetModeSwitchLibraryReference (ErrorHandlingEnum.ReturnNull, messages);
        }

        internal bool CheckGetModeSwitchLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropagateError)
                this.PropertyErrorMessages.Remove(ModeSwitchInterfacePart.ModeSwitchLibraryReferencePropertyName);

            // Only the base reference check applies, so this succeeds exactly when the base
            // interface library reference is available.
            bool fCheckIs = this.CheckGetInterfaceLibraryReference(errorHandling, messages);
            return fCheckIs;
        }

        public bool CheckGetPortModeDeclarationGroups(params EntityMessageContainer[] messages)
        {
            return CheckGetPortModeDeclarationGroups (ErrorHandlingEnum.ReturnNull, messages);
        }

        internal bool CheckGetPortModeDeclarationGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropagateError)
                this.PropertyErrorMessages.Remove(ModeSwitchInterfacePart.PortModeDeclarationGroupsPropertyName);

            // Always succeeds, because the list is created at initialization; the only effect is
            // clearing an old error under PropagateError.
            return true;
        }

        private bool CheckModeDeclarationGroupInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The type check can pass with a null type, so null is tested separately below and
            // reported by error-handling mode.
            bool fCheckIs = this.CheckGetModeSwitchEntityType(errorHandling, messages);
            if (fCheckIs)
            {
                if (this.ModeSwitchEntityType == null)
                {
                    fCheckIs = false;
                    string errorMessage;
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.ThrowException:
                            // The exception leaves the method here, so under ThrowException no
                            // message is added to the container below.
                            throw new PropertyNotAvailableException("ModeDeclarationGroupInterfaceElements", "ModeSwitchEntityType");
                        case ErrorHandlingEnum.PropagateError:
                            errorMessage = String.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeDeclarationGroupInterfaceElements");
                            PropertyErrorMessages.Append(ModeSwitchInterfacePart.ModeDeclarationGroupInterfaceElementsPropertyName, errorMessage);
                            break;
                        default:
                            break;
                    }
                    // Under PropagateError and ReturnNull the missing-property message is also
                    // added to the first container, if one is given.
                    if (messages != null && messages.Length > 0)
                        messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("ModeDeclarationGroupInterfaceElements", "ModeSwitchEntityType"));
                }
            }
            return fCheckIs;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps each source to its copy, so a part reached twice in one deep copy
            // yields the same copy.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];
            ModeSwitchInterfacePart copyVariable_0 = new ModeSwitchInterfacePart(this, CopyKind.DeepCopy, copyProtocol);
            // Runs the OR-mapper initialization rather than InitializeByConstructor, so the copy
            // is wired up but not made persistent here.
            copyVariable_0.InitializeByORMapper();
            return copyVariable_0;
        }

        private ModeSwitchInterfaceType.ModeDeclarationGroupList GetModeDeclarationGroupInterfaceElements()
        {
            // Get methods do no checking; they are only called after the matching CheckGet method
            // has passed.
            return this.ModeSwitchEntityType.ModeDeclarationGroupInterfaceElements;
        }

        private ModeSwitchInterfaceType GetModeSwitchEntityType()
        {
            // The hard cast holds because InternalCheckGetModeSwitchEntityType has already
            // confirmed the subsetted type.
            return (ModeSwitchInterfaceType)this.InterfaceEntityType;
        }

        private ObjectReference GetModeSwitchLibraryReference()
        {
            return this.InterfaceLibraryReference;
        }

        private PortModeDeclarationGroupList GetPortModeDeclarationGroups()
        {
            return this.portModeDeclarationGroups;
        }

        /// <summary>
        /// Order matters: create the list, hook it to the type, register it in the union, then
        /// persist. For a derived type the last two steps are skipped here.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();

            if (this.GetType() == typeof(ModeSwitchInterfacePart)) this.InitializeSubsettedRolls();
                    
            if (this.GetType() == typeof(ModeSwitchInterfacePart))
                this.MakePersistent();
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // Runs after the base finishes loading, so the type's group list is reachable when the
            // hookup happens.
            this.InternalInitialize();

            if (this.GetType() == typeof(ModeSwitchInterfacePart)) this.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Registers the port list into the read-only PortInterfaceElements union, so that union
        /// also lists this part's port mode declaration groups; done before the base registers its
        /// own roles.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<PortInterfaceElement>)this.PortInterfaceElements).RegisterEntityList(this.portModeDeclarationGroups);
            base.InitializeSubsettedRolls();

        }

        internal bool InternalCheckGetModeSwitchEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Validates InterfaceEntityType under the narrower ModeSwitchEntityType name, as a
            // ModeSwitchInterfaceType, using the given error handling and message containers.
            return CheckGetSubsettedProperty<ModeSwitchInterfaceType>(this.InterfaceEntityType, "InterfaceEntityType", "ModeSwitchEntityType",this, errorHandling, messages);
        }

        internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
             {
                 // Starts from the base items and adds one that forwards change notifications for
                 // the type's ModeDeclarationGroupInterfaceElements under the same property name;
                 // it is skipped when the entity type is unavailable.
                 var result = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);

                 if (this.CheckGetModeSwitchEntityType())
                     result.Add(new PropertyEventWrapperItem(this.ModeSwitchEntityType, "ModeDeclarationGroupInterfaceElements", "ModeDeclarationGroupInterfaceElements"));
                 

                 return result;
             }
        }

        public override object ShallowCopy()
        {
            // Shallow copies pass no copy protocol and finish with InitializeShallowCopy from the
            // source instead of the OR-mapper initialization.
            var result = new ModeSwitchInterfacePart(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        /// <summary>
        /// Shared Try pattern: a failed check yields false and a null value, and the error handling
        /// decides whether the check itself throws or records an error first.
        /// </summary>
        private bool TryGetModeDeclarationGroupInterfaceElements(out ModeSwitchInterfaceType.ModeDeclarationGroupList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool fTGIE = true;
            if (this.CheckGetModeDeclarationGroupInterfaceElements(errorHandling, messages))
                value = this.GetModeDeclarationGroupInterfaceElements();
            else
            {
                fTGIE = false;
                value = null;
            }
            return fTGIE;
        }

        public bool TryGetModeDeclarationGroupInterfaceElements(out ModeSwitchInterfaceType.ModeDeclarationGroupList value, params EntityMessageContainer[] messages)
        {
            return TryGetModeDeclarationGroupInterfaceElements (out value, ErrorHandlingEnum.ReturnNull, messages);
        }

        /// <summary>
        /// Fails whenever CheckGetModeSwitchEntityType fails, and then yields a null value.
        /// </summary>
        private bool TryGetModeSwitchEntityType(out ModeSwitchInterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool fTGIE = true;
            if (this.CheckGetModeSwitchEntityType(errorHandling, messages))
                value = this.GetModeSwitchEntityType();
            else
            {
                fTGIE = false;
                value = null;
            }
            return fTGIE;
        }

        public bool TryGetModeSwitchEntityType(out ModeSwitchInterfaceType value, params EntityMessageContainer[] messages)
        {
            return TryGetModeSwitchEntityType (out value, ErrorHandlingEnum.ReturnNull, messages);
        }

        private bool TryGetModeSwitchLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool fTGIE = true;
            if (this.CheckGetModeSwitchLibraryReference(errorHandling, messages))
                value = this.GetModeSwitchLibraryReference();
            else
            {
                fTGIE = false;
                value = null;
            }
            return fTGIE;
        }

        public bool TryGetModeSwitchLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetModeSwitchLibraryReference (out value, ErrorHandlingEnum.ReturnNull, messages);
        }

        /// <summary>
        /// Always succeeds in practice, because CheckGetPortModeDeclarationGroups always returns
        /// true.
        /// </summary>
        private bool TryGetPortModeDeclarationGroups(out PortModeDeclarationGroupList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool fTGIE = true;
            if (this.CheckGetPortModeDeclarationGroups(errorHandling, messages))
                value = this.GetPortModeDeclarationGroups();
            else
            {
                fTGIE = false;
                value = null;
            }
            return fTGIE;
        }

        public bool TryGetPortModeDeclarationGroups(out PortModeDeclarationGroupList value, params EntityMessageContainer[] messages)
        {
            return TryGetPortModeDeclarationGroups (out value, ErrorHandlingEnum.ReturnNull, messages);
        }


        /// <summary>
        /// List class for elements of type <see cref="PortModeDeclarationGroup"/>.
        /// </summary>
        [Serializable()]
        public class PortModeDeclarationGroupList: PortInterfaceElementCollection<PortModeDeclarationGroup, ModeDeclarationGroupPart>
        {

            /// <summary>
            /// Variant linked to a collection of the type's groups; the owner-only constructor
            /// leaves that link to later calls such as UpdateReflectedCollection or
            /// SetListChangedEventHandler.
            /// </summary>
            public PortModeDeclarationGroupList(InterfacePart owner, InterfaceElementCollection<ModeDeclarationGroupPart> connectedCollection)
                : base(owner, connectedCollection)
            {
                this.InitializeByConstructor();
            }

            public PortModeDeclarationGroupList(InterfacePart owner)
                : base(owner)
            {
                this.InitializeByConstructor();
            }

            /// <summary>
            /// The list has no fields of its own, so both copy kinds need no work here, and any
            /// other kind raises ArgumentException.
            /// </summary>
            protected PortModeDeclarationGroupList(PortModeDeclarationGroupList source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {

                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        break;
                    default:
                        string errorMsg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new System.ArgumentException(errorMsg);
                }
            }

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // Same protocol lookup as the part's DeepCopy, so a list reached twice in one copy
                // operation is copied once.
                if (copyProtocol.Contains(this))
                    return copyProtocol[this];
                PortModeDeclarationGroupList copyVariable_0 = new PortModeDeclarationGroupList(this, CopyKind.DeepCopy, copyProtocol);
                copyVariable_0.InitializeByORMapper();
                return copyVariable_0;
            }

            private void InitializeByConstructor()
            {
                // Role registration runs here only for this exact class; a derived list type skips
                // it at this point.
                if (this.GetType() == typeof(PortModeDeclarationGroupList)) this.InitializeSubsettedRolls();

            }
            public override object ShallowCopy()
            {
                var result = new PortModeDeclarationGroupList(this, CopyKind.ShallowCopy, null);
                // Unlike the part's ShallowCopy, the list copy finishes with the OR-mapper
                // initialization.
                result.InitializeByORMapper();
                return result;
            }
        }

        #endregion
    }
}
