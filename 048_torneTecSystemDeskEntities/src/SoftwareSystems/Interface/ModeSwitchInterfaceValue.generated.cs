using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
  #pragma warning disable 1591
    [Serializable]
    [NotificationDelegation("ModeSwitchInterfaceEntityPart", "InterfaceEntityPart")]
    public partial class ModeSwitchInterfaceValue : InterfaceValue, IModeSwitchInterfaceValue
    
  #pragma warning restore 1591
    {
        private const string ModeDeclarationGroupValuesPropertyName = "ModeDeclarationGroupValuesGui";
        private const string ModeSwitchInterfaceEntityPartPropertyName = "ModeSwitchInterfaceEntityPartGui";

        private bool areModeGroupsSorted;
        private ModeSwitchInterfaceValue.ModeDeclarationGroupValueList modeDeclarationGroupValues;

        /// <summary>
        /// Special default icon from entity type provided by this entity
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get { return ModeSwitchInterfaceInformation.DefaultIcon.Value; }
        }

        /// <summary>
        /// Special default icon from provided entity type provided by this entity
        /// </summary>
        public static Image DefaultProvidedEntityIcon
        {
            get { return ModeSwitchInterfaceInformation.ProvidedDefaultIcon.Value; }
        }

        /// <summary>
        /// Special default icon from required entity type provided by this entity
        /// </summary>
        public static Image DefaultRequiredEntityIcon
        {
            get { return ModeSwitchInterfaceInformation.RequiredDefaultIcon.Value; }
        }

        /// <summary>
        /// perform a shallow update to this entity from the specified entity
        /// </summary>
        /// <param name="sourceEntity">Entity with which this entity shall be shallow updated</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The sort flag is copied before the base update runs, so any list rebuild the base
            // triggers already sees the source's sorting choice.
            InitializePrimitivesForCopy((ModeSwitchInterfaceValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// This constructor is used by the CreateOwnerDependentValue operation of
        /// InterfaceEntityPart, InterfaceOwnerValue
        /// </summary>
        /// <param name="entityPart">Corresponding Type from InterfaceClass</param>
        /// <param name="owner">PortValue of the referring InterfaceOwnerValue (context)</param>
        public ModeSwitchInterfaceValue(ModeSwitchInterfacePart entityPart, PortValue owner)
            : base(entityPart, owner)
        {
            // The list must exist before it is filled below; InitializeByConstructor creates it
            // and binds it to the entity part.
            this.InitializeByConstructor();
            // Builds one group value per port mode declaration group of the entity part, so a new
            // value starts in step with its type.
            this.modeDeclarationGroupValues.CreateInterfaceElementValueList(entityPart.PortModeDeclarationGroups);
            // Hooked up last, so filling the list in the constructor does not raise
            // data-connection notifications.
            UpdateInternalStructureChangedListeners();
        }

        private void Initialize()
        {
            this.modeDeclarationGroupValues = new ModeSwitchInterfaceValue.ModeDeclarationGroupValueList(this);
        }

        private void InternalInitialize()
        {
            // Stays null when the entity part reference fails its check, which makes
            // InternalUpdateEntityPart clear the list.
            ModeSwitchInterfacePart newSwcInterface = null;
            if (this.CheckGetModeSwitchInterfaceEntityPart())
            {
                ModeSwitchInterfaceEntityPart.TryTargetAs<ModeSwitchInterfacePart>(out newSwcInterface);
            }

            // Passing false keeps existing group values and only rebinds them to the port
            // collection, as after loading from the database.
            this.InternalUpdateEntityPart(newSwcInterface, false);
            // Reapplies the persisted sort flag after the list is rebound, because a freshly
            // created list does not know it.
            this.modeDeclarationGroupValues.EnsureDefaultSorting = this.areModeGroupsSorted;
        }

        private void UpdateInternalStructureChangedListeners()
        {
            // Each call adds one more handler; it runs once per construction path: after the
            // constructor or after InitializeByORMapper.
            this.modeDeclarationGroupValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
        }

        private void InternalUpdateEntityPart(ModeSwitchInterfacePart newSwcInterface, bool createNewListContent)
        {
            // A missing interface or one without readable port groups leaves no source for group
            // values, so the list is emptied.
            if (newSwcInterface != null && newSwcInterface.CheckGetPortModeDeclarationGroups())
            {
                // True rebuilds the values to reflect the new port collection; false only attaches
                // the collection to values that already exist.
                if (createNewListContent)
                {
                    this.modeDeclarationGroupValues.UpdateReflectedPortElementCollection(
                        newSwcInterface.PortModeDeclarationGroups);
                }
                else
                {
                    this.modeDeclarationGroupValues.SetPortElementCollection(newSwcInterface.PortModeDeclarationGroups);
                }
            }
            else
            {
                this.modeDeclarationGroupValues.Clear();
            }
        }

        /// <summary>
        /// Updates the entity and the roll type in case of an entity class change
        /// </summary>
        /// <param name="newEntityPart">Changed entity type</param>
        /// <param name="entityTypeEnabled">Is true if the entity type is enabled</param>
        protected override void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled)
        {
            // The list is updated before the base class so base handlers see group values that
            // match the new type.
            this.InternalUpdateEntityPart(newEntityPart as ModeSwitchInterfacePart, entityTypeEnabled);
            base.UpdateEntityType(newEntityPart, entityTypeEnabled);
        }

        /// <summary>
        /// Determines whether the child elements of a provided type can be sorted via implemented sorting capabilities.
        /// </summary>
        /// <param name="type">The child elements type. When null, the call affects all possible child elements.</param>
        /// <returns>True, if the child elements can be sorted, false otherwise.</returns>
        public override bool AreChildsSortable(Type type)
        {
            // A null type means every child kind; the only sortable children here are mode
            // declaration groups.
            return type == null || type.Equals(typeof(ModeDeclarationGroupValue));
        }

        /// <summary>
        /// Determines whether the child elements of a provided type are sorted.
        /// </summary>
        /// <param name="type">The child elements type. When null, the call affects all possible child elements.</param>
        /// <returns>True, if the child elements are sorted, false otherwise.</returns>
        public override bool AreChildsSorted(Type type)
        {
            // The flag is read from the list, not from areModeGroupsSorted, so it shows the
            // sorting that is in force now.
            return (type == null || type.Equals(typeof(ModeDeclarationGroupValue))) && this.modeDeclarationGroupValues.EnsureDefaultSorting;
        }

        /// <summary>
        /// Sets the child elements of a provided type to be sortable or not.
        /// </summary>
        /// <param name="type">The child elements type. When null, the call affects all possible child elements.</param>
        /// <param name="value">Flag to indicate, if the child elements shall be sorted.</param>
        public override void SetChildsSorted(Type type, bool value)
        {
            if (type == null || type.Equals(typeof(ModeDeclarationGroupValue)))
            {
                // Both are set: the field is what is copied and reloaded, the list flag is what
                // actually sorts.
                this.areModeGroupsSorted = value;
                this.modeDeclarationGroupValues.EnsureDefaultSorting = value;
            }
        }

        #region Images

        /// <summary>
        /// Returns a new entity image dictionary containing all entity specific images.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Adds the three mode-switch icons to the base dictionary so every key
                // DefaultImageInformation can return is present.
                return base.EntityImages.AddRange(ModeSwitchInterfaceInformation.AllIcons);
            }
        }

        /// <summary>
        /// Get the entity's default image key and value.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Without a resolvable target the role is unknown, so the neutral icon is used.
                if (this.CheckGetModeSwitchInterfaceEntityPart() &&
                    this.ModeSwitchInterfaceEntityPart.CheckGetTarget())
                {
                    // Any mode other than Provided, required included, gets the required icon.
                    if (this.ModeSwitchInterfaceEntityPartTarget.InterfaceMode == InterfaceClass.Provided)
                    {
                        return ModeSwitchInterfaceInformation.ProvidedDefaultIcon;
                    }
                    return ModeSwitchInterfaceInformation.RequiredDefaultIcon;
                }
                return ModeSwitchInterfaceInformation.DefaultIcon;
            }
        }
        #endregion

        /// <summary> 
        ///  <para>
        ///  This constructor is used to initialize instances after creation within the datamodel.
        /// </para>
        /// </summary>
        /// <param name="init">Initialization information for the DataBinder</param>
        public ModeSwitchInterfaceValue(ORInitialize init)
            : base(init)
        {
            // Only creates the empty list; content and listeners follow in InitializeByORMapper
            // once the mapped fields are loaded.
            this.Initialize();
        }

        /// <summary> 
        ///  <para>
        ///  This constructor is used to initialize instances during the copying process depending on the CopyKind.
        /// </para>
        /// </summary>
        /// <param name="source">The source object for the copying process</param>
        /// <param name="copyKind">Kind of copying DeepCopy or ShallowCopy</param>
        /// <param name="copyProtocol">Maintains the object identity during copying process DeepCopy</param>
        protected ModeSwitchInterfaceValue(ModeSwitchInterfaceValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:

                    // The protocol is passed on so groups already copied elsewhere in this deep
                    // copy are reused rather than duplicated.
                    this.modeDeclarationGroupValues = source.modeDeclarationGroupValues.DeepCopy(copyProtocol) as ModeSwitchInterfaceValue.ModeDeclarationGroupValueList;
                    this.InitializePrimitivesForCopy(source);
                    break;

                case CopyKind.ShallowCopy:

                    // A shallow copy gets its own list object, but its items come from the source
                    // list.
                    this.modeDeclarationGroupValues = source.modeDeclarationGroupValues.ShallowCopy() as ModeSwitchInterfaceValue.ModeDeclarationGroupValueList;
                    this.InitializePrimitivesForCopy(source);
                    break;

                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Copied list entries still point at the source; this repoints them to the new owner.
            this.modeDeclarationGroupValues.UpdateInterfaceOwnerValueAfterCopy(this);
        }

        // IModeSwitchInterfaceValue
        public bool CheckGetModeDeclarationGroupValues(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarationGroupValues(ErrorHandlingEnum.GenerateErrorMessage, messages);
        }

        internal bool CheckGetModeDeclarationGroupValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetError)
            {
                // With SetError, a stale GUI error for this property is dropped before the check
                // can record a fresh one.
                base.PropertyErrorMessages.Remove(ModeDeclarationGroupValuesPropertyName);
            }

            // Mode groups are a subset of the interface element values, so the base check decides.
            bool result = this.CheckGetInterfaceElementValues(errorHandling, messages);

            return result;
        }

        public bool CheckGetModeSwitchInterfaceEntityPart(params EntityMessageContainer[] messages)
        {
            return CheckGetModeSwitchInterfaceEntityPart(ErrorHandlingEnum.GenerateErrorMessage, messages);
        }

        internal bool CheckGetModeSwitchInterfaceEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetError)
            {
                // With SetError, a stale GUI error for this property is dropped before the check
                // can record a fresh one.
                base.PropertyErrorMessages.Remove(ModeSwitchInterfaceEntityPartPropertyName);
            }

            bool result = this.CheckGetInterfaceEntityPart(errorHandling, messages);
            
            return result;
        }

        /// <summary>
        /// Implements the DeepCopy functionality for IModeSwitchInterfaceValue.
        /// </summary>
        /// <param name="copyProtocol">
        /// Reference to the copy context to avoid endless copy due to cyclic references.
        /// </param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already made for this object stops endless recursion on cyclic
            // references.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ModeSwitchInterfaceValue result = new ModeSwitchInterfaceValue(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is finished like a loaded entity so derived state and listeners are set up.
            result.InitializeByORMapper();
            return result;
        }

        private ModeSwitchInterfaceValue.ModeDeclarationGroupValueList GetModeDeclarationGroupValues()
        {
            return this.modeDeclarationGroupValues;
        }

        private ObjectReference GetModeSwitchInterfaceEntityPart()
        {
            return base.InterfaceEntityPart;
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            // Subclasses skip these steps here and run them from their own constructors once their
            // own fields exist.
            if (this.GetType() == typeof(ModeSwitchInterfaceValue))
            {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(ModeSwitchInterfaceValue))
            {
                // Only the most-derived constructor makes the entity persistent, so it is
                // registered once and fully initialised.
                this.MakePersistent();
            }
        }

        /// <summary>
        /// initializes after loading entities from database
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Base state must be loaded before the entity part can be resolved in
            // InternalInitialize.
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(ModeSwitchInterfaceValue))
            {
                this.InitializeSubsettedRolls();
            }
            UpdateInternalStructureChangedListeners();
        }

        private void InitializePrimitivesForCopy(ModeSwitchInterfaceValue source)
        {
            // Only the sort flag is a primitive of this class; the group list is copied separately
            // by the constructor.
            this.areModeGroupsSorted = source.areModeGroupsSorted;
        }

        /// <summary>
        /// Registers the entitylists as internal entity list for all subsetted roles to
        /// combine the subsetted roles with the base role.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue>)this.InterfaceElementValues).RegisterEntityList(
                this.modeDeclarationGroupValues);

            // Registers the group list into the union before the base adds its own lists, so the
            // union already includes these groups.
            base.InitializeSubsettedRolls();
        }

        // IModeSwitchInterfaceValue
        /// <summary>
        /// Accesses the mode declaration groups
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ModeSwitchInterfaceValue.ModeDeclarationGroupValueList ModeDeclarationGroupValues
        {
            get
            {
                ModeSwitchInterfaceValue.ModeDeclarationGroupValueList value;
                // ErrorHandlingEnum.None returns null on a failed check without recording any
                // error.
                this.TryGetModeDeclarationGroupValues(out value, ErrorHandlingEnum.None);
                return value;
            }
        }

        /// <summary>
        /// Accesses the mode declaration groups
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public ModeSwitchInterfaceValue.ModeDeclarationGroupValueList ModeDeclarationGroupValuesGui
        {
            get
            {
                ModeSwitchInterfaceValue.ModeDeclarationGroupValueList value;
                // SetError records a failed check against the GUI property, so the editor can show
                // it.
                this.TryGetModeDeclarationGroupValues(out value, ErrorHandlingEnum.SetError);
                return value;
            }
        }

        /// <summary>
        /// Reference to the SwcInterface of corresponding SWComponentType's port (context)
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference ModeSwitchInterfaceEntityPart
        {
            get
            {
                ObjectReference value;
                this.TryGetModeSwitchInterfaceEntityPart(out value, ErrorHandlingEnum.None);
                return value;
            }
        }

        /// <summary>
        /// Reference to the SwcInterface of corresponding SWComponentType's port (context)
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ModeSwitchInterfacePart ModeSwitchInterfaceEntityPartTarget
        {
            get
            {
                ObjectReference typedReference;
                this.TryGetModeSwitchInterfaceEntityPart(out typedReference, ErrorHandlingEnum.None);
                // Throws NullReferenceException when the check fails, because the reference is
                // then null; callers check first, as DefaultImageInformation does.
                return typedReference.Target as ModeSwitchInterfacePart;
            }            
        }
        public override object ShallowCopy()
        {
            ModeSwitchInterfaceValue result = new ModeSwitchInterfaceValue(this, CopyKind.ShallowCopy, null);
            // Unlike DeepCopy, the result is set up from the source rather than as a loaded
            // entity.
            result.InitializeShallowCopy(this);
            return result;
        }

        // IModeSwitchInterfaceValue

        private bool TryGetModeDeclarationGroupValues(out ModeSwitchInterfaceValue.ModeDeclarationGroupValueList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetModeDeclarationGroupValues(errorHandling, messages))
            {
                value = this.GetModeDeclarationGroupValues();
            }
            else
            {
                result = false;
                // An out parameter must be set on every path; null marks a failed check.
                value = null;
            }
            return result;
        }

        // IModeSwitchInterfaceValue
        /// <summary>
        /// Getter for ModeDeclarationGroupValues without checking. Absence of errors must be
        /// checked separately.
        /// </summary>
        public bool TryGetModeDeclarationGroupValues(out ModeSwitchInterfaceValue.ModeDeclarationGroupValueList value,  params EntityMessageContainer[] messages)
        {
            return this.TryGetModeDeclarationGroupValues(out value, ErrorHandlingEnum.GenerateErrorMessage, messages);
        }

        private bool TryGetModeSwitchInterfaceEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetModeSwitchInterfaceEntityPart(errorHandling, messages))
            {
                value = this.GetModeSwitchInterfaceEntityPart();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetModeSwitchInterfaceEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetModeSwitchInterfaceEntityPart(out value, ErrorHandlingEnum.GenerateErrorMessage, messages);
        }

        #region Nested types

        /// <summary>
        /// <para>
        /// This class represents the collection of ModeDeclarationGroupValues as roll TypedElement.
        /// </para>
        /// </summary>
        [Serializable]
        [NotificationDelegation("ModeSwitchInterfaceOwnerValue", "InterfaceOwnerValue")]
        public class ModeDeclarationGroupValueList : InterfaceElementValueCollection<ModeDeclarationGroupValue, ModeDeclarationGroupPart, PortModeDeclarationGroup>
        {
            private const string ModeSwitchInterfaceOwnerValuePropertyName = "ModeSwitchInterfaceOwnerValueGui";

            public ModeDeclarationGroupValueList(ModeSwitchInterfaceValue owner)
                : base(owner)
            {
                this.InitializeByConstructor();
            }

            protected override ModeDeclarationGroupValue CreateValueByPortInterfaceElement(PortModeDeclarationGroup portElement)
            {
                // New group values are owned by this list's interface value, not by the port
                // element.
                return new ModeDeclarationGroupValue(this.ModeSwitchInterfaceOwnerValue, portElement);
            }

            protected ModeDeclarationGroupValueList(ModeSwitchInterfaceValue.ModeDeclarationGroupValueList source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                // Both kinds need no extra work beyond the base copy; the switch only rejects
                // undefined CopyKind values.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(message);
                }
            }

            public bool CheckGetModeSwitchInterfaceOwnerValue(params EntityMessageContainer[] messages)
            {
                return CheckGetModeSwitchInterfaceOwnerValue(ErrorHandlingEnum.GenerateErrorMessage, messages);
            }

            internal bool CheckGetModeSwitchInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.SetError)
                {
                    base.PropertyErrorMessages.Remove(ModeSwitchInterfaceOwnerValuePropertyName);
                }

                bool result = this.CheckGetInterfaceOwnerValue(errorHandling, messages);
                // The cast check runs only after the base owner check passes, so errors are not
                // raised twice for a missing owner.
                result = result && this.InternalCheckGetModeSwitchInterfaceOwnerValue(errorHandling, messages);

                return result;
            }

            /// <summary>
            /// Override for implementing special copy semantics which can't be solved
            /// via attributes in the context of the referenced owner.
            /// Implements the DeepCopy functionality for ModeDeclarationGroupValueList.
            /// </summary>
            /// <param name="copyProtocol">
            /// Reference to the copy context to avoid endless copy due to cyclic references.
            /// </param>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                ModeSwitchInterfaceValue.ModeDeclarationGroupValueList result = new ModeSwitchInterfaceValue.ModeDeclarationGroupValueList(this, CopyKind.DeepCopy, copyProtocol);
                result.InitializeByORMapper();
                return result;
            }

            private ModeSwitchInterfaceValue GetModeSwitchInterfaceOwnerValue()
            {
                // Direct cast; reached only after InternalCheckGetModeSwitchInterfaceOwnerValue
                // confirmed the owner type.
                return (ModeSwitchInterfaceValue)base.InterfaceOwnerValue;
            }

            private void InitializeByConstructor()
            {
                // Subclasses skip this so they can register their own subsetted roles once.
                if (this.GetType() == typeof(ModeSwitchInterfaceValue.ModeDeclarationGroupValueList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            internal bool InternalCheckGetModeSwitchInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Checks that the base-typed InterfaceOwnerValue really is a
                // ModeSwitchInterfaceValue, reporting under the subsetted name.
                return EntityBase.CheckGetSubsettedProperty<ModeSwitchInterfaceValue>(
                        this.InterfaceOwnerValue,
                        "InterfaceOwnerValue",
                        "ModeSwitchInterfaceOwnerValue",
                        this,
                        errorHandling,
                        messages);
            }

            // IModeDeclarationGroupValueList
            /// <summary>
            /// Reference to InterfaceClass Owner value (parent attribute)
            /// </summary>
            [System.ComponentModel.Category("Debug")]
            public ModeSwitchInterfaceValue ModeSwitchInterfaceOwnerValue
            {
                get
                {
                    ModeSwitchInterfaceValue value;
                    this.TryGetModeSwitchInterfaceOwnerValue(out value, ErrorHandlingEnum.None);
                    return value;
                }
            }

            /// <summary>
            /// Implements the ShallowCopy functionality for model elements
            /// </summary>
            public override object ShallowCopy()
            {
                ModeSwitchInterfaceValue.ModeDeclarationGroupValueList result = new ModeSwitchInterfaceValue.ModeDeclarationGroupValueList(this, CopyKind.ShallowCopy, null);
                // Finished like a loaded list so that its subsetted roles are registered for the
                // copy.
                result.InitializeByORMapper();
                return result;
            }

            // IModeDeclarationGroupValueList

            private bool TryGetModeSwitchInterfaceOwnerValue(out ModeSwitchInterfaceValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool result = true;
                if (this.CheckGetModeSwitchInterfaceOwnerValue(errorHandling, messages))
                {
                    value = this.GetModeSwitchInterfaceOwnerValue();
                }
                else
                {
                    result = false;
                    value = null;
                }
                return result;
            }

            // IModeDeclarationGroupValueList
            /// <summary>
            /// Getter for ModeSwitchInterfaceOwnerValue without checking. Absence of errors
            /// must be checked separately.
            /// </summary>
            public bool TryGetModeSwitchInterfaceOwnerValue(out ModeSwitchInterfaceValue value, params EntityMessageContainer[] messages)
            {
                return this.TryGetModeSwitchInterfaceOwnerValue(out value, ErrorHandlingEnum.GenerateErrorMessage, messages);
            }
        }
        #endregion
    }
}
