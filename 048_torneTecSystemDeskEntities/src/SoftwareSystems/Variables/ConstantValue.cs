namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    using System;
    using torneTec.SystemDesk;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties;
    
    
    /// <summary>
    /// Scalar constant. It is compatible only with a data type that is neither a structure nor an
    /// array.
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class ConstantValue : ConstantValueBase
    {

        /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal override bool IsCompatibleToDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType dataType, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            // Short-circuits: if the base-type check fails, the base type is never read. A
            // structure type makes the constant incompatible.
            ok = ok && dataType.CheckGetBaseType(messages) && (dataType.BaseType !=  torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.structure);
            // A scalar requires ArrayWidth to be null. Any width, even 1, means an array type and
            // fails the check.
            ok = ok && dataType.CheckGetArrayWidth(messages) && (dataType.ArrayWidth ==  null);
            if(!ok)
            {
                // On failure, the error handling mode decides whether to throw, record a message
                // or return false.
                return this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ConstantValueIncompatibleToDataTypeErrorProvider, errorHandling, messages);
            }
            return ok;
        }
        
        /// <summary>
        /// Constructor of a object for given object relational mapping <br />
        /// </summary>
        /// <param name="init">Object relational mapping information</param>
        public ConstantValue(ORInitialize init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// Constructor for copy
        /// </summary>
        /// <param name="source">the entity source</param>
        /// <param name="copyKind">copy kind: deep or shallow</param>
        /// <param name="copyProtocol">copy protocol or SpecialCopyMode</param>
        protected ConstantValue(ConstantValue source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            // This class adds no fields, so both copy kinds have nothing further to copy. Invalid
            // kinds are still rejected.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    break;
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(msg);
            }
        }
        
        /// <summary>
        /// Constructor <br />
        ///  The following initialization steps are performed: <br />
        ///  - intialization rolls to result lists in the mapper <br />
        ///  - all collection rolls are created in the properties <br />
        ///  - reference rolls are not initialized <br />
        /// </summary>
        public ConstantValue()
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Called by copy constructor to copy properties
        /// </summary>
        /// <param name="copyProtocol">to mixin objects twice</param>
        /// <returns>the copy</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made in this copy operation, so one original never yields
            // two copies.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[(object)this];
            }
            ConstantValue result = new ConstantValue((ConstantValue)this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Initializes all roles in OO part and all reference rolls
        /// </summary>
        private void InitializeByConstructor()
        {
            // Only an exact ConstantValue registers and persists here. ArrayConstantValue does
            // this in its own constructor.
            if (this.GetType() == typeof(ConstantValue))
            {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(ConstantValue))
            {
                this.MakePersistent();
            }
        }
        
        /// <summary>
        /// Initializes all roles in OO part
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (this.GetType() == typeof(ConstantValue))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Copies an entity shallow without copying owned entities or linked entities<br />
        /// All primitive datatypes and enums will be copied.<br />
        /// </summary>
        /// <returns>same type as the entity from which beeing copied</returns>
        public override object ShallowCopy()
        {
            ConstantValue result = new ConstantValue((ConstantValue)this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }
    }
}
