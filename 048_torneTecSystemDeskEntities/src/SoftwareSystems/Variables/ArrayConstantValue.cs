namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties;
    
    
    /// <summary>
    /// Array constant whose elements are held as ordered, owned portions. Compatibility requires an
    /// array type whose width matches the number of portions.
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class ArrayConstantValue : ConstantValue
    {
        private const string PortionsPropertyName = "PortionsGui";

        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ArrayConstantValuePortion> portions;

                /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal override bool IsCompatibleToDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType dataType, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            ok = ok && dataType.CheckGetBaseType(messages) && (dataType.BaseType != torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.structure);
            // Unlike a scalar, this requires a non-null ArrayWidth.
            ok = ok && dataType.CheckGetArrayWidth(messages) && (dataType.ArrayWidth != null);
            // This compares a nullable width with the count, for example 4 portions against width
            // 4. It is reached only after ArrayWidth is known to be non-null.
            ok = ok && (this.portions.Count == dataType.ArrayWidth);  
            if(!ok)
            {
                return this.DoErrorHandlingMethodCheck(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ConstantValueIncompatibleToDataTypeErrorProvider, errorHandling, messages);
            }
            return ok;
        }
        
        /// <summary>
        /// Constructor of a object for given object relational mapping <br />
        /// </summary>
        /// <param name="init">Object relational mapping information</param>
        public ArrayConstantValue(ORInitialize init) : 
                base(init)
        {
            // The mapper constructor must also create the portions list. Without it, roll
            // registration and the compatibility check would hit a null list.
            this.Initialize();
        }
        
        /// <summary>
        /// Constructor for copy
        /// </summary>
        /// <param name="source">the entity source</param>
        /// <param name="copyKind">copy kind: deep or shallow</param>
        /// <param name="copyProtocol">copy protocol or SpecialCopyMode</param>
        protected ArrayConstantValue(ArrayConstantValue source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A deep copy duplicates the portions through the protocol, so portions
                    // already copied are reused.
                    this.portions = source.portions.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ArrayConstantValuePortion>;
                    break;
                case CopyKind.ShallowCopy:
                    // A shallow copy creates a new list that is not shared with the source. Per
                    // the ShallowCopy contract, it does not copy the owned portions.
                    this.portions = source.portions.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ArrayConstantValuePortion>;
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
        public ArrayConstantValue()
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Message accessor <br />
        /// </summary>
            /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
            /// <returns> true if no errors are available, otherwise false</returns>
            public bool CheckGetPortions(params EntityMessageContainer[] messages)
        {
            return this.CheckGetPortions(ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        
        /// <summary>
        /// Message accessor, ErrorHandlingEnum should not be used by user code <br />
        /// </summary>
        /// <param name="errorHandling">  defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal bool CheckGetPortions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressMessage)
            {
                this.PropertyErrorMessages.Remove(PortionsPropertyName);// only delete message, results are not impacted
            }
            return true;
        }
        
        /// <summary>
        /// Called by copy constructor to copy properties
        /// </summary>
        /// <param name="copyProtocol">to mixin objects twice</param>
        /// <returns>the copy</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[(object)this];
            }
            ArrayConstantValue result = new ArrayConstantValue((ArrayConstantValue)this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Getter implementation of the property Portions
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ArrayConstantValuePortion> GetPortions()
        {
            return this.portions;
        }

        /// <summary>
        /// Initializes collection rolls in properties
        /// </summary>
        private void Initialize()
        {
            // Each instance gets its own empty list, so a new array constant starts with zero
            // portions.
            this.portions = new OrderedEntityList<ArrayConstantValuePortion>();
        }
        
        /// <summary>
        /// Initializes all roles in OO part and all reference rolls
        /// </summary>
        private void InitializeByConstructor()
        {
            // The list must exist before roll registration, because InitializeSubsettedRolls
            // registers it as owned.
            this.Initialize();
            if (this.GetType() == typeof(ArrayConstantValue))
            {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(ArrayConstantValue))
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
            if (this.GetType() == typeof(ArrayConstantValue))
            {
                this.InitializeSubsettedRolls();
            }
        }
        
        /// <summary>
        /// Registers certain rolls in an intersected or subsetted role. <br />
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // Registering the portions as owned entities ties their lifetime and copying to this
            // constant. The list is registered before the base registration runs.
            this.OwnedEntities.RegisterEntityList(this.portions);
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Copies an entity shallow without copying owned entities or linked entities<br />
        /// All primitive datatypes and enums will be copied.<br />
        /// </summary>
        /// <returns>same type as the entity from which beeing copied</returns>
        public override object ShallowCopy()
        {
            ArrayConstantValue result = new ArrayConstantValue((ArrayConstantValue)this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        #region Properties

        #region Portions
        /// <summary>
        /// Getter for the property Portions.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ArrayConstantValuePortion> Portions
        {
            // Read-only property: callers change the returned list itself, never replace it. There
            // is no GUI variant and no setter.
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ArrayConstantValuePortion> value;
                // use surpressing method
                this.TryGetPortions(out value, ErrorHandlingEnum.ContinueWithoutCheck);
                return value;
            }
        }
        #endregion

        #region MethodsTry

        #region Portions
        /// <summary>
        /// Method TryGetPortions
        /// </summary>
        /// <param name="value"> property type: ArrayConstantValuePortion</param>
        /// <param name="errorHandling">defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the get is successful, otherwise false</returns>
        private bool TryGetPortions(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ArrayConstantValuePortion> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool ok = true;
            if(this.CheckGetPortions(errorHandling, messages))
            {
                value = this.GetPortions() ;
            }
            else
            { 
                ok = false;
                // On failure the out value is null, which callers must handle. Within the shown
                // code, the get check always passes.
                value = null;
            }
            return ok; 
        }

        /// <summary>
        /// Method TryGetPortions
        /// </summary>
        /// <param name="value"> property type: ArrayConstantValuePortion</param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the get is successful, otherwise false</returns>
        public bool TryGetPortions(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ArrayConstantValuePortion> value, params EntityMessageContainer[] messages) 
        {
           return this.TryGetPortions(out value, ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        
        #endregion

        #endregion

        #endregion
    }
}
