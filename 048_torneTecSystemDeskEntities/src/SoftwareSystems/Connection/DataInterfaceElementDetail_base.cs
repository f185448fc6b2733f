using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary> 
    /// Base implementation for DataInterfaceElementDetail.
    /// </summary>
    [System.Serializable]
    [NotificationDelegation("AssociatedDataInterfaceElementRef", "AssociatedInterfaceElementRef")]
    public abstract partial class DataInterfaceElementDetail: InterfaceElementDetail
    {
        /// <summary>
        /// The key under which this property's GUI error messages are stored and removed.
        /// </summary>
        private const string AssociatedDataInterfaceElementRefPropertyName = "AssociatedDataInterfaceElementRefGui";

        /// <summary> 
        /// Creates a new DataInterfaceElementDetail instance and associates it with the specified instance of 
        /// DataInterfaceElementPart.
        /// </summary>
        /// <remarks>
        /// One or many instances of this class can be associated with the specified instance of the class
        /// <see cref="DataInterfaceElementPart"/> using the 
        /// <see cref="InterfaceElementDetail.AssociatedInterfaceElementRef"/> property.
        /// </remarks>
        protected DataInterfaceElementDetail(DataInterfaceElementPart associatedDataInterfaceElement): base(associatedDataInterfaceElement)
        {
            // Runs after the base constructor has already set the associated reference.
            InitializeByConstructor();
        }


        /// <summary>
        /// Creates a new <see cref="DataInterfaceElementDetail"/> instance as a container for entities 
        /// that are mapped to the database.
        /// This method is required to create a new instance from the database, it is called by the O/R mapper.
        /// </summary>
        /// <remarks>
        /// Never use this constructor outside of the generated code.
        /// 
        /// <seealso cref="DataInterfaceElementDetail(DataInterfaceElementPart)"/>
        /// </remarks> 
        public DataInterfaceElementDetail(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Initializes a copy of the <see cref="DataInterfaceElementDetail"/> instance.
        ///
        /// This method is used by the DeepCopy and the ShallowCopy methods.
        /// </summary>
        /// <seealso cref="DataInterfaceElementDetail.DeepCopy(ICopyProtocol)"/>
        /// <seealso cref="DataInterfaceElementDetail.ShallowCopy()"/>
        protected DataInterfaceElementDetail(DataInterfaceElementDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)
            :base(source, copyKind, copyProtocol)
        {
            // This level has no state of its own to copy; the switch only rejects invalid CopyKind
            // values after the base has already copied.
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
                break;
            case CopyKind.ShallowCopy:
                break;
            default:
                throw new System.ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
            }

        }


        /// <summary>
        /// Specifies a reference to an instance of a class derived from 
        /// <see cref="DataInterfaceElementPart"/>.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public virtual ObjectReference AssociatedDataInterfaceElementRef
        {
            get
            {
                ObjectReference value;

                // Readable exactly when the base reference is readable, because the check
                // delegates to the base check.
                TryGetAssociatedDataInterfaceElementRef(out value , ErrorHandlingEnum.Exception);

                return value;
            }
        }


        /// <summary>
        /// Gets the DataInterfaceElementPart instance that is referenced by the associated data interface element.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public virtual DataInterfaceElementPart AssociatedDataInterfaceElementRefTarget
        {
            get
            {
                ObjectReference tempAssociatedDataInterfaceElementRef;

                TryGetAssociatedDataInterfaceElementRef(out tempAssociatedDataInterfaceElementRef , ErrorHandlingEnum.Exception);

                // Null when the reference has no target or the target is not a
                // DataInterfaceElementPart.
                return tempAssociatedDataInterfaceElementRef.Target as DataInterfaceElementPart;
            }
        }


        /// <summary> 
        /// Checks the precondition to get the AssociatedDataInterfaceElementRef property.
        /// 
        /// This method is called by the properties.
        /// </summary>
        /// <param name="messages">An array to store the returned messages. You can pass as many
        ///   messages as you like.</param>
        /// <returns>True when the property is readable , else false.</returns>
        /// <seealso cref="AssociatedDataInterfaceElementRef"/>
        public bool CheckGetAssociatedDataInterfaceElementRef(params EntityMessageContainer[] messages)
        {
            return CheckGetAssociatedDataInterfaceElementRef(ErrorHandlingEnum.Log, messages);
        }


        internal bool CheckGetAssociatedDataInterfaceElementRef(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnBool)
                PropertyErrorMessages.Remove(AssociatedDataInterfaceElementRefPropertyName);

            // Any failure on the inherited property is also a failure here.
            bool success = CheckGetAssociatedInterfaceElementRef(errorHandling, messages);

            return success;
        }


        /// <summary>
        /// Gets the AssociatedDataInterfaceElementRef property.
        /// </summary>
        /// <seealso cref="AssociatedDataInterfaceElementRef"/>
        private ObjectReference GetAssociatedDataInterfaceElementRef()
        {
            // No separate field; this is the same reference object as
            // AssociatedInterfaceElementRef, viewed as an ObjectReference. Its change
            // notifications are passed on through the NotificationDelegation attribute on the
            // class.
            return AssociatedInterfaceElementRef;
        }


        /// <summary>
        /// Initializes the instance by the constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
        }


        /// <summary>
        /// Initializes the instance by the O/R mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }
		

        private bool TryGetAssociatedDataInterfaceElementRef(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckGetAssociatedDataInterfaceElementRef(errorHandling, messages))
            {
                value = GetAssociatedDataInterfaceElementRef();
            }
            else
            {
                success = false;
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
        public bool TryGetAssociatedDataInterfaceElementRef(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetAssociatedDataInterfaceElementRef(out value, ErrorHandlingEnum.Log, messages);
        }

    }
}
