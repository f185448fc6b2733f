using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System;
using System.Security.Permissions;
using System.ComponentModel;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary> 
    /// Detail class for maximum transfer time.
    /// </summary>
    [System.Serializable]
    public abstract partial class MaxTransferTimeDetail: DataInterfaceElementDetail
    {
        /// <summary> 
        /// Creates a new MaxTransferTimeDetail instance and associates it with the specified instance of 
        /// DataInterfaceElementPart.
        /// </summary>
        /// <remarks>
        /// One or many instances of this class can be associated with the specified instance of the class
        /// <see cref="DataInterfaceElementPart"/> using the 
        /// <see cref="DataInterfaceElementDetail.AssociatedDataInterfaceElementRef"/> property.
        /// </remarks>
        /// <param name="maxTransferTime">The new value for the MaxTransferTime property.</param>
        protected MaxTransferTimeDetail(float maxTransferTime, DataInterfaceElementPart associatedInterfaceElement): base(associatedInterfaceElement)
        {
            // Assigned directly with no check; any float, including negative or NaN, is stored as
            // given.
            this.maxTransferTime = maxTransferTime;
            
            InitializeByConstructor();
        }


        /// <summary>
        /// Creates a new <see cref="MaxTransferTimeDetail"/> instance as a container for entities 
        /// that are mapped to the database.
        /// This method is required to create a new instance from the database, it is called by the O/R mapper.
        /// </summary>
        /// <remarks>
        /// Never use this constructor outside of the generated code.
        /// 
        /// <seealso cref="MaxTransferTimeDetail(float, DataInterfaceElementPart)"/>
        /// </remarks> 
        public MaxTransferTimeDetail(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Initializes a copy of the <see cref="MaxTransferTimeDetail"/> instance.
        ///
        /// This method is used by the DeepCopy and the ShallowCopy methods.
        /// </summary>
        /// <seealso cref="MaxTransferTimeDetail.DeepCopy(ICopyProtocol)"/>
        /// <seealso cref="MaxTransferTimeDetail.ShallowCopy()"/>
        protected MaxTransferTimeDetail(MaxTransferTimeDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)
            :base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
                // Both copy kinds copy the float the same way, since a value type has no deep
                // form.
                InitializePrimitivesForCopy(source);

                break;
            case CopyKind.ShallowCopy:
                InitializePrimitivesForCopy(source);
                break;
            default:
                throw new System.ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
            }

        }


        #region Properties
        /// <summary> 
        /// Implementation of the MaxTransferTime property.
        /// </summary>
        private  const string MaxTransferTimePropertyName = "MaxTransferTimeGui";
        /// <summary>
        /// Stored in seconds, as stated on the MaxTransferTime property.
        /// </summary>
        private  float maxTransferTime;

        /// <summary>
        /// Gets the maximum transfer time of the data in seconds.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public float MaxTransferTime
        {
            get
            {
                float value;

                // The getter check always returns true, so this never throws in the shown code.
                TryGetMaxTransferTime(out value , ErrorHandlingEnum.Exception);

                return value;
            }
        }

        /// <summary>
        /// Gets the maximum transfer time of the data in seconds.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public float MaxTransferTimeGui
        {
            get
            {
                float value;

                // ReturnBool clears stale error messages for the "MaxTransferTimeGui" key, and a
                // failed read yields 0 rather than an exception.
                TryGetMaxTransferTime(out value , ErrorHandlingEnum.ReturnBool);

                return value;
            }
        }

        #region Methods

        internal bool CheckGetMaxTransferTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnBool)
                PropertyErrorMessages.Remove(MaxTransferTimePropertyName);

            // nothing to do
            return true;
        }

        /// <summary> 
        /// Checks the precondition to get the MaxTransferTime property.
        /// 
        /// This method is called by the properties.
        /// </summary>
        /// <param name="messages">An array to store the returned messages. You can pass as many
        ///   messages as you like.</param>
        /// <returns>True when the property is readable , else false.</returns>
        /// <seealso cref="MaxTransferTime"/>
        public bool CheckGetMaxTransferTime(params EntityMessageContainer[] messages)
        {
            return CheckGetMaxTransferTime(ErrorHandlingEnum.Log, messages);
        }

        #endregion //Methods

        #region Getter / Setter

        /// <summary>
        /// Gets the MaxTransferTime property.
        /// </summary>
        /// <seealso cref="MaxTransferTime"/>
        private float GetMaxTransferTime()
        {
            return maxTransferTime;
        }

        #endregion //Getter / Setter

        #region Initialization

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
		
        /// <summary>
        /// Initialize primitives for copy.
        /// </summary>
        private void InitializePrimitivesForCopy(MaxTransferTimeDetail source)
        {
            this.maxTransferTime = source.maxTransferTime;
        }
		


        #endregion
        #endregion //Properties
 
        #region TryGetProperty

        private bool TryGetMaxTransferTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckGetMaxTransferTime(errorHandling, messages))
            {
                value = GetMaxTransferTime();
            }
            else
            {
                success = false;
                // 0 is returned on failure only to satisfy the out parameter; it is not a stored
                // value.
                value = 0;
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
        public bool TryGetMaxTransferTime(out float value, params EntityMessageContainer[] messages)
        {
            return TryGetMaxTransferTime(out value, ErrorHandlingEnum.Log, messages);
        }
		


        #endregion
    }
}
