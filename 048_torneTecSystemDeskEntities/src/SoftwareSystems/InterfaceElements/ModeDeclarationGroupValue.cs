namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

    /// <summary>
    /// Value class for mode declaration groups.
    /// </summary>
    [Serializable]
    [NotificationDelegation("PortModeDeclarationGroup", "PortInterfaceElement")]
    [NotificationDelegation("ModeDeclarationGroupEntityPart", "InterfaceElementEntityPart")]
    public partial class ModeDeclarationGroupValue : InterfaceElementValue, IModeDeclarationGroupValue, IChildSortableEntity
    {
        /// <summary>
        /// These are the keys under which property errors are stored. They must match the names
        /// used when messages for these properties are recorded.
        /// </summary>
        private const string ModeDeclarationGroupEntityPartPropertyName = "ModeDeclarationGroupEntityPartGui";
        private const string PortModeDeclarationGroupPropertyName = "PortModeDeclarationGroupGui";

        /// <summary>
        /// The handler is attached on every call and never detached. Both the constructor path and
        /// the ORMapper path call this method, and each call adds one more subscription.
        /// </summary>
        private void UpdateInternalStructureChangedListeners()
        {
            PropertyChanged += (sender, e) =>
                {
                    // Only a name change affects data connections, so other property changes do
                    // not trigger the refresh.
                    if (e.PropertyName.Equals("Name"))
                    {
                        DataConnectionsRelevantDataChanged();
                    }
                };
        }

        /// <summary>
        /// Returns the default entity icon for mode declaration groups.
        /// </summary>
        public static Image DefaultEntityIcon { get { return ModeDeclarationGroupInformation.DefaultIcon.Value; } }

        /// <summary>
        /// Initializes a new instance for the given mode switch interface and port mode declaration group.
        /// </summary>
        /// <param name="owner">The owning mode switch interface value.</param>
        /// <param name="portInterfaceElement">The port mode declaration group.</param>
        public ModeDeclarationGroupValue(ModeSwitchInterfaceValue owner, PortModeDeclarationGroup portInterfaceElement) : base(owner, portInterfaceElement)
        {
            InitializeByConstructor();
            UpdateInternalStructureChangedListeners();
        }

        /// <summary>
        /// Tests whether the indicated child collection is sortable.
        /// </summary>
        /// <param name="type">The child type; if null, all child collections are tested.</param>
        /// <returns>True if the child collection is sortable.</returns>
        public bool AreChildsSortable(Type type)
        {
            // Sorting is passed on to the group's type only when this element is in neither a type
            // library nor a part library and every link in the chain (entity part, its target, the
            // target's group type) checks out and is not null. If any check fails the method
            // returns false and does not throw, because && stops at the first false operand.
            if ((type == null || type.Equals(typeof(ModeDeclaration))) && 
                CheckGetIsTypeLibraryRelevant() && 
                !IsTypeLibraryRelevant && 
                CheckGetIsPartLibraryRelevant() && 
                !IsPartLibraryRelevant && 
                CheckGetModeDeclarationGroupEntityPart() && 
                ModeDeclarationGroupEntityPart.CheckGetTarget() && 
                ModeDeclarationGroupEntityPartTarget != null && 
                ModeDeclarationGroupEntityPartTarget.CheckGetModeDeclarationGroupEntityType() && 
                ModeDeclarationGroupEntityPartTarget.ModeDeclarationGroupEntityType != null && 
                ModeDeclarationGroupEntityPartTarget.ModeDeclarationGroupEntityType.AreChildsSortable(type))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests whether the indicated child collection is sorted.
        /// </summary>
        /// <param name="type">The child type; if null, all child collections are tested.</param>
        /// <returns>True if the child collection is sorted.</returns>
        public bool AreChildsSorted(Type type)
        {
            // This is the same guard chain as in AreChildsSortable. A broken or missing reference
            // means "not sorted" and does not raise an error.
            if ((type == null || type.Equals(typeof(ModeDeclaration))) && 
                CheckGetIsTypeLibraryRelevant() && 
                !IsTypeLibraryRelevant && 
                CheckGetIsPartLibraryRelevant() && 
                !IsPartLibraryRelevant && 
                CheckGetModeDeclarationGroupEntityPart() && 
                ModeDeclarationGroupEntityPart.CheckGetTarget() && 
                ModeDeclarationGroupEntityPartTarget != null && 
                ModeDeclarationGroupEntityPartTarget.CheckGetModeDeclarationGroupEntityType() && 
                ModeDeclarationGroupEntityPartTarget.ModeDeclarationGroupEntityType != null && 
                ModeDeclarationGroupEntityPartTarget.ModeDeclarationGroupEntityType.AreChildsSorted(type))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets whether the indicated child collection is to be sorted or not.
        /// </summary>
        /// <param name="type">The child type; if null, all child collections are affected.</param>
        /// <param name="value">Value to set.</param>
        public void SetChildsSorted(Type type, bool value)
        {
            // Child types other than ModeDeclaration are ignored without any error, and null means
            // all collections. The request is dropped without any message when the library flags
            // or the reference chain rule it out.
            if ((type == null || type.Equals(typeof(ModeDeclaration))))
            {
                if (CheckGetIsTypeLibraryRelevant() && 
                    !IsTypeLibraryRelevant && 
                    CheckGetIsPartLibraryRelevant() && 
                    !IsPartLibraryRelevant && 
                    CheckGetModeDeclarationGroupEntityPart() && 
                    ModeDeclarationGroupEntityPart.CheckGetTarget() && 
                    ModeDeclarationGroupEntityPartTarget != null && 
                    ModeDeclarationGroupEntityPartTarget.CheckGetModeDeclarationGroupEntityType() && 
                    ModeDeclarationGroupEntityPartTarget.ModeDeclarationGroupEntityType != null)
                {
                    // The sort flag is stored on the group's type and not on this value, so every
                    // value that refers to the same type sees the change.
                    ModeDeclarationGroupEntityPartTarget.ModeDeclarationGroupEntityType.SetChildsSorted(type, value);
                }
            }
        }

        /// <summary>
        ///   Determines the correctness of the IsProvided property.
        /// </summary>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>Returns a value indicating whether the value or values are correct or not.</returns>
        public override bool CheckGetIsProvided(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsProvided(ErrorHandlingEnum.OnlyReturnNonCatchable, messages);
        }

        /// <summary>
        ///   Determines the correctness of the IsProvided property.
        /// </summary>
        /// <param name="errorHandling">Determines whether or in what way the conditions check is also performed.</param>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>Returns a value indicating whether the value or values are correct or not.</returns>
        /// <exclude/>
        internal override bool CheckGetIsProvided(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isNoError = this.CheckGetPortModeDeclarationGroup(errorHandling, messages);
            // The target is checked only when the port reference itself is valid. This keeps
            // IsProvided from dereferencing a reference that failed validation.
            isNoError = isNoError && this.PortModeDeclarationGroup.CheckGetTarget(errorHandling, messages);
            return isNoError;
        }

        /// <summary>
        ///   Gets a value indicating whether the interface element is provided or not.
        /// </summary>
        /// <exception cref="EntityException">Thrown if one of the properties states the entity in the wrong state.</exception>
        public override bool IsProvided
        {
            get
            {
                // Provided means the port element is a sender. A receiver, or any other kind of
                // target, yields false here.
                return (this.PortModeDeclarationGroup.Target) is PortModeDeclarationGroupSender;
            }
        }

        /// <summary>
        ///   Determines the correctness of the IsRequired property.
        /// </summary>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>Returns a value indicating whether the value or values are correct or not.</returns>
        public override bool CheckGetIsRequired(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsRequired(ErrorHandlingEnum.OnlyReturnNonCatchable, messages);
        }

        /// <summary>
        ///   Determines the correctness of the IsRequired property.
        /// </summary>
        /// <param name="errorHandling">Determines whether or in what way the conditions check is also performed.</param>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>Returns a value indicating whether the value or values are correct or not.</returns>
        /// <exclude/>
        internal override bool CheckGetIsRequired(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This uses the same validation chain as CheckGetIsProvided. Both properties read
            // PortModeDeclarationGroup.Target.
            bool isNoError = this.CheckGetPortModeDeclarationGroup(errorHandling, messages);
            isNoError = isNoError && this.PortModeDeclarationGroup.CheckGetTarget(errorHandling, messages);
            return isNoError;
        }

        /// <summary>
        ///   Gets a value indicating whether the interface element is required or not.
        /// </summary>
        /// <exception cref="EntityException">Thrown if one of the properties states the entity in the wrong state.</exception>
        public override bool IsRequired
        {
            get
            {
                // Required means the port element is a receiver. With this test, a target cannot
                // be both provided and required.
                return (this.PortModeDeclarationGroup.Target) is PortModeDeclarationGroupReceiver;
            }
        }

        /// <summary>
        ///   Gets the available images together with their unique names.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // The images of the base class are extended with the group's own icons.
                return base.EntityImages.AddRange(ModeDeclarationGroupInformation.AllIcons);
            }
        }

        /// <summary>
        ///   Gets the default image and its unique name.
        /// </summary>
        public override System.Collections.Generic.KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return ModeDeclarationGroupInformation.DefaultIcon;
            }
        }

        /// <exclude />
        public ModeDeclarationGroupValue(ORInitialize init) : base(init)
        {
        }

        /// <exclude />
        protected ModeDeclarationGroupValue(ModeDeclarationGroupValue source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            // Deep and shallow copies add no extra state beyond the base copy. Any other CopyKind
            // is rejected with an ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string mess = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(mess);
            }
        }

        /// <summary>
        ///   Determines the correctness of the ModeDeclarationGroupEntityPart property.
        /// </summary>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>
        ///   Returns a value indicating whether the value or values are correct or not.
        /// </returns>
        /// <exclude/>
        public bool CheckGetModeDeclarationGroupEntityPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetModeDeclarationGroupEntityPart(ErrorHandlingEnum.OnlyReturnNonCatchable, messages);
        }

        /// <summary>
        ///   Determines the correctness of the ModeDeclarationGroupEntityPart property.
        /// </summary>
        /// <param name="errorHandling">
        ///   Determines whether or in what way the conditions check is also performed.
        /// </param>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>
        ///   Returns a value indicating whether the value or values are correct or not.
        /// </returns>
        /// <exclude/>
        internal bool CheckGetModeDeclarationGroupEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Old messages for this property are cleared only in ReturnAll mode, so that a full
            // revalidation does not keep stale errors. The other modes leave stored messages
            // untouched.
            if (errorHandling == ErrorHandlingEnum.ReturnAll)
            {
                this.PropertyErrorMessages.Remove(ModeDeclarationGroupEntityPartPropertyName);
            }
            // The mode declaration group entity part is a narrower view of the inherited interface
            // element entity part, so validation is delegated to the base property.
            bool isNoError = this.CheckGetInterfaceElementEntityPart(errorHandling, messages);
            return isNoError;
        }

        /// <summary>
        ///   Determines the correctness of the PortModeDeclarationGroup property.
        /// </summary>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>
        ///   Returns a value indicating whether the value or values are correct or not.
        /// </returns>
        /// <exclude/>
        public bool CheckGetPortModeDeclarationGroup(params EntityMessageContainer[] messages)
        {
            return this.CheckGetPortModeDeclarationGroup(ErrorHandlingEnum.OnlyReturnNonCatchable, messages);
        }

        /// <summary>
        ///   Determines the correctness of the PortModeDeclarationGroup property.
        /// </summary>
        /// <param name="errorHandling">
        ///   Determines whether or in what way the conditions check is also performed.
        /// </param>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>
        ///   Returns a value indicating whether the value or values are correct or not.
        /// </returns>
        /// <exclude/>
        internal bool CheckGetPortModeDeclarationGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This follows the same clearing rule as the entity part check, applied to the port
            // property's message key.
            if (errorHandling == ErrorHandlingEnum.ReturnAll)
            {
                this.PropertyErrorMessages.Remove(PortModeDeclarationGroupPropertyName);
            }
            // The port mode declaration group is a narrower view of the inherited port interface
            // element, and it is validated through it.
            bool isNoError = this.CheckGetPortInterfaceElement(errorHandling, messages);
            return isNoError;
        }

        /// <exclude/>
        internal override Object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to their copies. Returning an existing copy keeps
            // shared references shared and stops endless recursion through cyclic references.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                var copy = new ModeDeclarationGroupValue(this, CopyKind.DeepCopy, copyProtocol);
                // A deep copy is initialized as if it had been loaded by the ORMapper, which also
                // attaches the Name listener. A shallow copy goes through InitializeShallowCopy
                // instead.
                copy.InitializeByORMapper();
                return copy;
            }
        }

        private ObjectReference GetModeDeclarationGroupEntityPart()
        {
            return this.InterfaceElementEntityPart;
        }

        private ObjectReference GetPortModeDeclarationGroup()
        {
            return this.PortInterfaceElement;
        }

        private void InitializeByConstructor()
        {
            // The exact type test keeps this step for ModeDeclarationGroupValue itself; a derived
            // type skips it, so its own constructor is left to set up the subsetted roles and
            // persist the object once its state is complete.
            if (this.GetType() == typeof(ModeDeclarationGroupValue))
            {
                InitializeSubsettedRolls();
            }
            // Persisting comes after the roles are set up, so the object is never made persistent
            // with those roles still unset.
            if (this.GetType() == typeof(ModeDeclarationGroupValue))
            {
                this.MakePersistent();
            }
        }

        /// <exclude/>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            // This applies the same exact type rule as InitializeByConstructor. A derived type
            // handles its own roles.
            if (this.GetType() == typeof(ModeDeclarationGroupValue))
            {
                InitializeSubsettedRolls();
            }

            // The listener has to be attached again after loading, because the ORMapper
            // constructor path does not run the subscribing constructor.
            UpdateInternalStructureChangedListeners();
        }

        /// <summary>
        /// Gets the mode declaration group entity part.
        /// </summary>
        [Category("Debug")]
        public ObjectReference ModeDeclarationGroupEntityPart
        {
            get
            {
                ObjectReference value;
                // The Throw mode makes an invalid reference raise an exception here instead of
                // returning null.
                this.TryGetModeDeclarationGroupEntityPart(out value, ErrorHandlingEnum.Throw);
                return value;
            }
        }

        /// <summary>
        /// Gets the target of the mode declaration group entity part.
        /// </summary>
        [Category("Debug")]
        public ModeDeclarationGroupPart ModeDeclarationGroupEntityPartTarget
        {
            get
            {
                ObjectReference value;
                this.TryGetModeDeclarationGroupEntityPart(out value, ErrorHandlingEnum.Throw);
                // The result is null when the target is not a ModeDeclarationGroupPart.
                // AreChildsSortable checks for that null.
                return value.Target as ModeDeclarationGroupPart;
            }
        }

        /// <summary>
        /// Gets the port mode declaration group element.
        /// </summary>
        [Category("Debug")]
        public ObjectReference PortModeDeclarationGroup
        {
            get
            {
                ObjectReference value;
                this.TryGetPortModeDeclarationGroup(out value, ErrorHandlingEnum.Throw);
                return value;
            }
        }

        /// <summary>
        /// Gets the target for the port mode declaration group element.
        /// </summary>
        [Category("Debug")]
        public PortModeDeclarationGroup PortModeDeclarationGroupTarget
        {
            get
            {
                ObjectReference value;
                this.TryGetPortModeDeclarationGroup(out value, ErrorHandlingEnum.Throw);
                // The result is null when the target is not a PortModeDeclarationGroup.
                return value.Target as PortModeDeclarationGroup;
            }
        }

        /// <exclude/>
        public override Object ShallowCopy()
        {
            var copy = new ModeDeclarationGroupValue(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }

        private bool TryGetModeDeclarationGroupEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var retVal = true;
            // When validation fails, value is set to null and false is returned. In Throw mode the
            // check can raise an exception before this point.
            if (this.CheckGetModeDeclarationGroupEntityPart(errorHandling, messages))
            {
                value = this.GetModeDeclarationGroupEntityPart();
            }
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        /// <summary>
        /// Looks up the value of the ModeDeclarationGroupEntityPart property.
        /// </summary>
        /// <param name="value">The value of the mode declaration group entity part.</param>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>Indicates whether the value could be looked up or not.</returns>
        public bool TryGetModeDeclarationGroupEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            // The public overload uses OnlyReturnNonCatchable, so a failed lookup is reported
            // through the return value and does not throw.
            return this.TryGetModeDeclarationGroupEntityPart(out value, ErrorHandlingEnum.OnlyReturnNonCatchable, messages);
        }

        private bool TryGetPortModeDeclarationGroup(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var retVal = true;
            // This follows the same contract as TryGetModeDeclarationGroupEntityPart: null and
            // false when the port reference is invalid.
            if (this.CheckGetPortModeDeclarationGroup(errorHandling, messages))
            {
                value = this.GetPortModeDeclarationGroup();
            }
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        /// <summary>
        /// Looks up the value of the PortModeDeclarationGroup property.
        /// </summary>
        /// <param name="value">The value of the port mode declaration group element.</param>
        /// <param name="messages">An array of messages that is filled in the event of failure.</param>
        /// <returns>Indicates whether the value could be looked up or not.</returns>
        public bool TryGetPortModeDeclarationGroup(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetPortModeDeclarationGroup(out value, ErrorHandlingEnum.OnlyReturnNonCatchable, messages);
        }
    }
}
