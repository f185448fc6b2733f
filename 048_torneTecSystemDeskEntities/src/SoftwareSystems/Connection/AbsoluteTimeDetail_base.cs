using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System;
using System.Security.Permissions;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary> 
    /// Detail class for a absolute time.
    /// </summary>
    [System.Serializable]
    public partial class AbsoluteTimeDetail: MaxTransferTimeDetail
    {
        /// <summary> 
        /// Creates a new AbsoluteTimeDetail instance and associates it with the specified instance of 
        /// DataInterfaceElementPart.
        /// </summary>
        /// <remarks>
        /// One or many instances of this class can be associated with the specified instance of the class
        /// <see cref="DataInterfaceElementPart"/> using the 
        /// <see cref="DataInterfaceElementDetail.AssociatedDataInterfaceElementRef"/> property.
        /// </remarks>
        /// <param name="maxTransferTime">The new value for the MaxTransferTime property.</param>
        public AbsoluteTimeDetail(float maxTransferTime, DataInterfaceElementPart associatedInterfaceElement): base(maxTransferTime, associatedInterfaceElement)
        {
            InitializeByConstructor();
        }


        /// <summary>
        /// Creates a new <see cref="AbsoluteTimeDetail"/> instance as a container for entities 
        /// that are mapped to the database.
        /// This method is required to create a new instance from the database, it is called by the O/R mapper.
        /// </summary>
        /// <remarks>
        /// Never use this constructor outside of the generated code.
        /// 
        /// <seealso cref="AbsoluteTimeDetail(float, DataInterfaceElementPart)"/>
        /// </remarks> 
        public AbsoluteTimeDetail(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Initializes a copy of the <see cref="AbsoluteTimeDetail"/> instance.
        ///
        /// This method is used by the DeepCopy and the ShallowCopy methods.
        /// </summary>
        /// <seealso cref="AbsoluteTimeDetail.DeepCopy(ICopyProtocol)"/>
        /// <seealso cref="AbsoluteTimeDetail.ShallowCopy()"/>
        protected AbsoluteTimeDetail(AbsoluteTimeDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)
            :base(source, copyKind, copyProtocol)
        {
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
        /// Creates a deep copy of this instance.
        /// </summary>
        /// <param name="copyProtocol">
        /// A protocol instance that allows to map source instances to copy instances. This way cross 
        /// connections or references to other instances can be kept.
        /// </param>
        /// <returns>The cloned instance.</returns>
        /// <seealso cref="AbsoluteTimeDetail"  >How to clone a model element</seealso>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the existing copy when this instance was already copied in the same
            // operation, so shared references keep pointing to a single clone and cycles end here.
            if(copyProtocol.Contains(this)) 
            {
                return copyProtocol[this];
            }

            // The clone is registered in the protocol by the base copy constructor chain, not
            // here.
            AbsoluteTimeDetail theClone = new AbsoluteTimeDetail(this, CopyKind.DeepCopy, copyProtocol); 
            // Called on the clone so it registers its owned roles in the same way as a loaded
            // entity.
            theClone.InitializeByORMapper(); 
            return theClone;
        }

        #region Initialization

        /// <summary>
        /// Initializes the instance by the constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Only the most derived type runs this, so a subclass does not register its roles
            // twice or before its own fields are set.
            if (GetType() == typeof(AbsoluteTimeDetail))
            {
                InitializeSubsettedRolls();
            }
            
            // Persisting comes after registering the owned roles, so sub-entities such as the
            // reference are made persistent together with this instance.
            if (GetType() == typeof(AbsoluteTimeDetail))
            {
                // we must make the instance and all subentities persistent
                // IMPORTANT: NO call to functions or event handlers is allowed here,
                // because the root instance is not engaged at this point of time!
                MakePersistent();
            }
        }


        /// <summary>
        /// Initializes the instance by the O/R mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // The base chain only forwards this call; registering the roles is left to the
            // concrete type.
            if (GetType() == typeof(AbsoluteTimeDetail))
            {
                InitializeSubsettedRolls();
            }
        }


        /// <summary>
        /// Creates a shallow copy of current element.
        /// </summary>
        /// <remarks>
        /// Do not use for normal operations!
        /// This method is used by the copy manager to clone model elements.
        /// </remarks>
        public override object ShallowCopy()
        {
            // No copy protocol is needed because the shallow path does not deep-copy referenced
            // entities.
            AbsoluteTimeDetail shallowClone = new AbsoluteTimeDetail(this, CopyKind.ShallowCopy, null);
            // Completes the clone from the source after construction, instead of running the O/R
            // mapper initialization used for deep copies.
            shallowClone.InitializeShallowCopy(this);
            return shallowClone;
        }


        #endregion
    }
}
