using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables {
         /// <summary>
         /// Represents a constant value whose data type is defined by an associated child entity.
         /// </summary>
         /// <remarks>
         /// This class knows the ownership relation to <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart "/>.
         /// </remarks>                                                              
        [Serializable()] 
        public  class DataTypeAssociatedConstant : ConstantValueBase
        {
        private const string DataTypePropertyName = "DataTypeGui";
        private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart dataType;
        private System.Guid dataTypeId;
                
        ///<summary>
        /// Sets the data type instance.
        /// </summary>
        ///<remarks>
        /// <para>Use this method to create a new data type instance of the current entity using the data type it should have. <br />
        /// After this method has been executed, the data type instance will be associated with the current entity and it cannot be changed again.</para>
        /// </remarks>        
        public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart SetDataTypeInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType dataType) {
            // The part is created around the given data type and then assigned through the checked
            // DataType setter, so a constant that is not writeable throws here and the new part is
            // discarded.
            var part = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart(dataType);
            this.DataType = part;
            return part;
         }
        
        ///<summary>
        /// Sets a new data type instance.
        /// </summary>
        ///<remarks>
        /// <para>Use this method to create a new data type instance of the current entity where <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"/> will be null. <br />
        /// After this method has been executed, the data type instance will be associated with the current entity and it cannot be changed again.</para>
        /// </remarks>
        ///<seealso cref="torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType.SetNewDataType"/>
        ///<seealso cref="torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart"/>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart SetNewDataType() {
            // The part is created without a data type; assignment still goes through the checked
            // setter and throws when the constant is not writeable.
            var part = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart();
            this.DataType = part;
            return part;
         }        
        
        /// <summary>
        /// Compatibility requires a readable part with a readable entity type that accepts the
        /// given data type; any other case, including no part at all, is routed to the error
        /// handler.
        /// </summary>
        internal override bool IsCompatibleToDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType dataType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // If DataType is null, the check stops before dereferencing it, so a constant created
            // without a part is reported as incompatible.
            if (this.CheckGetDataType()
            && this.DataType != null
            && this.DataType.CheckGetDataTypeEntityType()
            && this.DataType.DataTypeEntityType.IsCompatibleDataType(dataType))
            {
                return true;
            }

            // The result depends on the error handling mode: it may return false, record messages
            // or throw.
            return this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ConstantValueIncompatibleToDataTypeErrorProvider,
                errorHandling, messages);
        }

        
        #region Constructor
 
        public DataTypeAssociatedConstant(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
            : base(init) {}
 
        #endregion
        #region CopyConstructor
        /// <summary>
        /// Copies the owned data type part according to the copy kind; the base constructor copies
        /// the inherited state first.
        /// </summary>
        protected DataTypeAssociatedConstant(DataTypeAssociatedConstant source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base((torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase) source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
                if (source.dataType != null)
                {
                    // The copy protocol is passed on so that a part reached twice during one deep
                    // copy maps to a single copy.
                    this.dataType = source.dataType.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart;
                }
                else
                {
                    this.dataType = null;
                }
                // Only the deep copy reassigns ownership of the copied part to this constant; the
                // shallow copy leaves the copied part's owner as it was.
                this.UpdateOwnerAfterCopy(this.dataType);
                break;
                
            case CopyKind.ShallowCopy:
                if (source.dataType != null)
                {
                    this.dataType = source.dataType.ShallowCopy() as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart;
                }
                else
                {
                    this.dataType = null;
                }
                break;
            default:
                var enumValue = ((CopyKind)copyKind).ToString();
                var message = String.Format("{0} is not a valid enum for CopyKind", enumValue);
                // Any copy kind other than deep or shallow is rejected, so a new enum member needs
                // its own case here.
                throw new ArgumentException(message);
            }
        }
        #endregion
 
        #region Clone
        ///<summary>
        ///The Constructor.
        ///</summary>
        public DataTypeAssociatedConstant() {
            InitializeByConstructor();
        }
        #endregion

        #region CheckMethods
        /// <summary>
        /// Checks if the get operation for the associated property with the error 
        /// handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the get operation will not succeed, if any.
        /// </remarks>
        public bool CheckGetDataType(
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetDataType(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }

        /// <summary>
        /// The get check never fails; in ShowRemainingWarnandErrors mode it first clears messages
        /// stored under the GUI property name.
        /// </summary>
        internal bool CheckGetDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(DataTypePropertyName);
            }

            return true;
        }
           
        /// <summary>
        /// Checks if the set operation for the associated property with the error handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the set operation will not succeed, if any.
        /// </remarks>
        public bool CheckSetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value,
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckSetDataType(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }

        /// <summary>
        /// The only rule for setting is that the entity is writeable; the value itself, including
        /// null, is not inspected.
        /// </summary>
        internal bool CheckSetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(DataTypePropertyName);
            }

            var checkResult= CheckIsWriteable(errorHandling, messages);
            return checkResult;
        }
        #endregion

        //Access
        #region Access
 
        /// <summary>
        /// Sets and gets the internal data type instance of the constant.
        /// </summary>
        /// <remarks>
        /// Settings this property is only possible while it is writeable. 
        /// </remarks>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart DataType {
            // Reading uses ThrowException mode, but the get check always passes, so this getter
            // returns the field as it is, including null.
            get {
                TryGetDataType(out var value_, ErrorHandlingEnum.ThrowException);
                return value_;
            }
            set {
                TrySetDataType(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// A protocol hit returns the copy already made, which keeps shared references and cycles
        /// from producing duplicate copies.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
         {
            if (copyProtocol.Contains(this))
            {          
                return copyProtocol[this];
            }
            else
            {
                var createdObject
                    = (DataTypeAssociatedConstant ) new DataTypeAssociatedConstant(this, CopyKind.DeepCopy, copyProtocol);
                // The new copy is initialized as if loaded by the mapper, which registers the
                // copied part in OwnedEntities.
                createdObject.InitializeByORMapper();
                return createdObject;
            }
        }
                
        private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart GetDataType() {
            return this.dataType;
        }
                
        /// <summary>
        /// The type tests limit registration and persistence to exact instances of this class; a
        /// derived class runs its own initialization.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(DataTypeAssociatedConstant))
            {
                // Roles are registered before MakePersistent, so the entity is persisted with its
                // owned part already registered.
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(DataTypeAssociatedConstant))
            {
                MakePersistent();
            }
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (this.GetType() == typeof(DataTypeAssociatedConstant))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Registers the current part under the role name "DataType"; when no part has been set
        /// yet, the field is still null at this point.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(this.dataType, this, "DataType");
            base.InitializeSubsettedRolls();
        }
     
        /// <summary>
        /// Equal references raise no change notification; unlike the setters in
        /// XSoftwareSystemFile, no undo command is created here.
        /// </summary>
        internal void SetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value) {
            if (this.dataType != value) {
                this.dataType = value;
                this.NotifyPropertyChanged("DataType");
            }
        }

        public override Object ShallowCopy()
        {
            var createdObject
                = (DataTypeAssociatedConstant)new DataTypeAssociatedConstant(this, CopyKind.ShallowCopy, null);
            // The shallow copy has no copy protocol; InitializeShallowCopy completes it from the
            // source.
            createdObject.InitializeShallowCopy(this);
            return createdObject;
        }

        /// <summary>
        /// On a failed check the out value is null and false is returned; ThrowException mode
        /// throws instead of returning.
        /// </summary>
        private bool TryGetDataType(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value,
           ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckGetDataType(errorHandling, messages)) {
                value = GetDataType();
            }
            else
            {
                success = false;
                value = null;
            }
            return success;
        }
        
        public bool TryGetDataType(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TryGetDataType(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }
        
        /// <summary>
        /// On a failed check the field is left untouched and false is returned.
        /// </summary>
        private bool TrySetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckSetDataType(value, errorHandling, messages)) {
                this.SetDataType(value);
            }
            else
            {
                success = false;
            }
            return success;
        }
        
        public bool TrySetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TrySetDataType(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }

        #endregion
        } //DataTypeAssociatedConstant

} // torneTec.SystemDesk.Entities.SoftwareSystems.Variables
