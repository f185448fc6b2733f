using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary> 
    /// Base implementation for InterfaceElementDetail.
    /// </summary>
    [System.Serializable]
    public abstract partial class InterfaceElementDetail: torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement
    {
        /// <summary>
        /// Implementation of the AssociatedInterfaceElementRef property.
        /// </summary>
        private  const string AssociatedInterfaceElementRefPropertyName = "AssociatedInterfaceElementRefGui";
        /// <summary>
        /// Set to a placeholder reference with no target by Initialize, so it is never null after
        /// any constructor; the public constructor then points it at the given element and the copy
        /// constructor replaces it.
        /// </summary>
        private  NamedObjectReference associatedInterfaceElementRef;
        private System.Guid referenceId;

        /// <summary>
        /// Creates a new InterfaceElementDetail instance and associates it with the specified instance of 
        /// InterfaceElementPart.
        /// </summary>
        /// <remarks>
        /// One or many instances of this class can be associated with the specified instance of the class
        /// <see cref="InterfaceElementPart"/> using the 
        /// <see cref="AssociatedInterfaceElementRef"/> property.
        /// </remarks>
        protected InterfaceElementDetail(InterfaceElementPart associatedInterfaceElement)
        {
            // Checked before any initialization, so a null element throws before the reference
            // field is created.
            DoAssert.IfArgumentNull<InterfaceElementPart>(associatedInterfaceElement, "associatedInterfaceElement");
            
            // The reference must exist before Update is called on it below; Initialize is what
            // creates it.
            InitializeByConstructor();
            
            // Update keeps the reference object created by Initialize and only changes what it
            // points to, so anything already holding that object stays valid.
            associatedInterfaceElementRef.Update(NamedObjectReference.CreateTemporaryNamedReference(associatedInterfaceElement));
        }


        /// <summary>
        /// Creates a new <see cref="InterfaceElementDetail"/> instance as a container for entities 
        /// that are mapped to the database.
        /// This method is required to create a new instance from the database, it is called by the O/R mapper.
        /// </summary>
        /// <remarks>
        /// Never use this constructor outside of the generated code.
        /// 
        /// <seealso cref="InterfaceElementDetail(InterfaceElementPart)"/>
        /// </remarks> 
        public InterfaceElementDetail(ORInitialize init)
            : base(init)
        {
            // Records loaded by the O/R mapper also get a target-less placeholder reference; the
            // mapper's data is applied to it afterwards.
            Initialize();
        }

        /// <summary>
        /// Initializes a copy of the <see cref="InterfaceElementDetail"/> instance.
        ///
        /// This method is used by the DeepCopy and the ShallowCopy methods.
        /// </summary>
        /// <seealso cref="InterfaceElementDetail.DeepCopy(ICopyProtocol)"/>
        /// <seealso cref="InterfaceElementDetail.ShallowCopy()"/>
        protected InterfaceElementDetail(InterfaceElementDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)
            :base(source, copyKind, copyProtocol)
        {
            // The deep copy clones the reference through the copy protocol, so an element copied
            // in the same operation resolves to its copy. The shallow copy takes a plain copy of
            // the reference.
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
                associatedInterfaceElementRef = source.associatedInterfaceElementRef.DeepCopy(copyProtocol) as NamedObjectReference;
                break;
            case CopyKind.ShallowCopy:
                associatedInterfaceElementRef = source.associatedInterfaceElementRef.ShallowCopy() as NamedObjectReference;
                break;
            default:
                // Any CopyKind other than DeepCopy or ShallowCopy is rejected before the reference
                // field is touched.
                throw new System.ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
            }

            // The copied reference still names the source as its owner until it is moved to this
            // instance.
            UpdateOwnerAfterCopy(associatedInterfaceElementRef);
        }

        /// <summary>
        /// Specifies a reference to the associated interface element.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public NamedObjectReference AssociatedInterfaceElementRef
        {
            get
            {
                NamedObjectReference value;

                // ErrorHandlingEnum.Exception makes a failed check throw instead of returning
                // false, so value is never read unassigned.
                TryGetAssociatedInterfaceElementRef(out value , ErrorHandlingEnum.Exception);

                return value;
            }
            protected set
            {
                TrySetAssociatedInterfaceElementRef(value, ErrorHandlingEnum.Exception);
            }
        }


        /// <summary>
        /// Gets the InterfaceElementPart instance that is referenced by the associated interface element.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public InterfaceElementPart AssociatedInterfaceElementRefTarget
        {
            get
            {
                NamedObjectReference tempAssociatedInterfaceElementRef;

                TryGetAssociatedInterfaceElementRef(out tempAssociatedInterfaceElementRef , ErrorHandlingEnum.Exception);

                // Null when the reference has no target yet or the target is not an
                // InterfaceElementPart.
                return tempAssociatedInterfaceElementRef.NamedTarget as InterfaceElementPart;
            }
        }


        /// <summary> 
        /// Checks the precondition to get the AssociatedInterfaceElementRef property.
        /// 
        /// This method is called by the properties.
        /// </summary>
        /// <param name="messages">An array to store the returned messages. You can pass as many
        ///   messages as you like.</param>
        /// <returns>True when the property is readable , else false.</returns>
        /// <seealso cref="AssociatedInterfaceElementRef"/>
        public bool CheckGetAssociatedInterfaceElementRef(params EntityMessageContainer[] messages)
        {
            return CheckGetAssociatedInterfaceElementRef(ErrorHandlingEnum.Log, messages);
        }


        internal bool CheckGetAssociatedInterfaceElementRef(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Under ReturnBool, errors left over from an earlier check of this property are
            // cleared first, so only the current result is reported.
            if (errorHandling == ErrorHandlingEnum.ReturnBool)
                PropertyErrorMessages.Remove(AssociatedInterfaceElementRefPropertyName);

            // nothing to do
            return true;
        }


        /// <summary>
        /// Checks the preconditions to set the AssociatedInterfaceElementRef property.
        /// </summary>
        /// <param name="value">The value that shall be set.</param>
        /// <param name="messages">An array to store the returned messages: the maximum severity status
        ///   is returned; this defines the return value. You can pass as many messages as 
        ///   you like.</param>
        /// <returns>True when the property is set ; else false.</returns>
        /// <seealso cref="AssociatedInterfaceElementRef"/>
        public bool CheckSetAssociatedInterfaceElementRef(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetAssociatedInterfaceElementRef(value, ErrorHandlingEnum.Log, messages);
        }


        internal bool CheckSetAssociatedInterfaceElementRef(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnBool)
                PropertyErrorMessages.Remove(AssociatedInterfaceElementRefPropertyName);

            // Writeability is decided per instance, so the set can fail with Log or ReturnBool and
            // no exception is thrown.
            bool success = CheckIsWriteable(errorHandling, messages);

            return success;
        }


        /// <summary>
        /// Gets the AssociatedInterfaceElementRef property.
        /// </summary>
        /// <seealso cref="AssociatedInterfaceElementRef"/>
        private NamedObjectReference GetAssociatedInterfaceElementRef()
        {
            return associatedInterfaceElementRef;
        }


        /// <summary>
        /// Initializes the instance.
        /// </summary>
        private void Initialize()
        {
            // The expected target type is fixed to InterfaceElementPart even though no target is
            // given yet.
            associatedInterfaceElementRef = new NamedObjectReference((INamedEntity)null, typeof(InterfaceElementPart));
        }


        /// <summary>
        /// Initializes the instance by the constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }


        /// <summary>
        /// Initializes the instance by the O/R mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }
		
		
		/// <summary>
        /// Initialize the subsetted rolls.
        /// </summary>
        protected override void InitializeSubsettedRolls() 
        {
            // Registered as owned before the base roles, so the reference is part of this entity's
            // owned set when persisting and copying. The field must already exist at this point.
            OwnedEntities.RegisterEntity(associatedInterfaceElementRef, 
                                         this, 
                                         "AssociatedInterfaceElementRef");
			
            base.InitializeSubsettedRolls();
        }
		
        internal void SetAssociatedInterfaceElementRef(NamedObjectReference value)
        {
            // Reference comparison, so setting the same object again raises no change
            // notification.
            if (associatedInterfaceElementRef != value)
            {
              associatedInterfaceElementRef = value;
              NotifyPropertyChanged("AssociatedInterfaceElementRef");
            }
        }


        private bool TryGetAssociatedInterfaceElementRef(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckGetAssociatedInterfaceElementRef(errorHandling, messages))
            {
                value = GetAssociatedInterfaceElementRef();
            }
            else
            {
                success = false;
                // Set to null on failure only to satisfy the out parameter; callers must check the
                // return value.
                value = null;
            }

            return success;
        }


        /// <summary>
        /// Tries to get the specified property value and logs all errors occurring on the way.
        /// </summary>
        /// <param name="value">The value of the property. If the property could not be read , the value is not defined.</param>
        /// <param name="messages">An array to store the returned messages. You can pass as many
        ///   messages as you like.</param>
        /// <returns>True when the property was read.</returns>
        public bool TryGetAssociatedInterfaceElementRef(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetAssociatedInterfaceElementRef(out value, ErrorHandlingEnum.Log, messages);
        }


        private bool TrySetAssociatedInterfaceElementRef(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckSetAssociatedInterfaceElementRef(value, errorHandling, messages))
            {
                SetAssociatedInterfaceElementRef(value);
            }
            else
            {
                // Nothing changes and no notification is raised when the check fails.
                success = false;
            }

            return success;
        }


        /// <summary>
        /// <param name="value">The value that shall be set.</param>
        /// <param name="messages">An array to store the returned messages: the maximum severity status
        ///   is returned; this defines the return value. You can pass as many messages as 
        ///   you like.</param>
        /// <returns>True when the property was set.</returns>
        /// </summary>
        /// <seealso cref="AssociatedInterfaceElementRef"/>
        protected bool TrySetAssociatedInterfaceElementRef(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetAssociatedInterfaceElementRef(value, ErrorHandlingEnum.Log, messages);
        }
    }
}
