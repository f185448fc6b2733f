namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties;
    
    
    /// <summary>
    /// Abstract base for constant values. It stores a double and leaves data-type compatibility to
    /// subclasses.
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract partial class ConstantValueBase : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement, IValue
    {
        /// <summary>
        /// Error-message key shared by the ConstantGui accessors and the check methods.
        /// </summary>
        private const string ConstantPropertyName = "ConstantGui";

        /// <summary>
        /// Holds the numeric value. ArrayConstantValue still carries it alongside its portions.
        /// </summary>
        private double constant;

            /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal abstract bool IsCompatibleToDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType dataType, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);

        /// <summary>
        /// Get value as string 
        /// </summary>
        public string ValueAsString
        {
            get
            {
                // Uses the current culture's number format. For example, 1.5 becomes "1,5" under a
                // culture that uses a comma as the decimal separator.
                return this.Constant.ToString();
            }
        }

        /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        public virtual bool IsCompatibleToDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType dataType, params EntityMessageContainer[] messages)
        {
            // The public overload fixes ThrowExceptionOnMessage, so an incompatible type can raise
            // an exception rather than return false.
            return this.IsCompatibleToDataType(dataType, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        
        /// <summary>
        /// Copies the constant from the source before the base update runs. The cast requires the
        /// source to be a ConstantValueBase.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((ConstantValueBase)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        
        /// <summary>
        /// Constructor of a object for given object relational mapping <br />
        /// </summary>
        /// <param name="init">Object relational mapping information</param>
        public ConstantValueBase(ORInitialize init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// Constructor for copy
        /// </summary>
        /// <param name="source">the entity source</param>
        /// <param name="copyKind">copy kind: deep or shallow</param>
        /// <param name="copyProtocol">copy protocol or SpecialCopyMode</param>
        protected ConstantValueBase(ConstantValueBase source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            // A double is a value type, so deep and shallow copies both just assign it. Any
            // unknown CopyKind throws.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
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
        public ConstantValueBase()
        {
            // Empty at this level. Concrete subclasses perform registration and persistence for
            // their own exact type.
            this.InitializeByConstructor();
        }

            /// <summary>
        /// Message accessor, ErrorHandlingEnum should not be used by user code <br />
        /// </summary>
        /// <param name="errorHandling">  defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal bool CheckGetConstant(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressMessage)
            {
                // Clears only the stored message. Reading the constant never fails its check.
                this.PropertyErrorMessages.Remove(ConstantPropertyName);// only delete message, results are not impacted
            }
            return true;
        }
        
        /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        public bool CheckGetConstant(params EntityMessageContainer[] messages)
        {
            return this.CheckGetConstant(ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }

        /// <summary>
        /// Message accessor, ErrorHandlingEnum should not be used by user code <br />
        /// </summary>
        /// <param name="value"> property type: System.Double</param>
        /// <param name="errorHandling">  defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal bool CheckSetConstant(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressMessage)
            {
                this.PropertyErrorMessages.Remove(ConstantPropertyName);// only delete message, results are not impacted
            }
            // Any double, including NaN or infinity, passes this check. Only writeability is
            // tested.
            bool ok = this.CheckIsWriteable(errorHandling, messages);
            return ok;
        }
        
        /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="value"> property type: System.Double</param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        public bool CheckSetConstant(double value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetConstant(value, ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }

        /// <summary>
        /// Initializes all roles in OO part and all reference rolls
        /// </summary>
        private void InitializeByConstructor()
        {
        }

        /// <summary>
        /// Initializes all roles in OO part
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }

        /// <summary>
        /// Initializes primitive properties for copy.
        /// </summary>
        /// <param name="source">the object where to copy from</param>
        private void InitializePrimitivesForCopy(ConstantValueBase source)
        {
            // A plain assignment is enough because double is a value type.
            this.constant = source.constant;
        }

        #region Properties

        #region Constant
        /// <summary>
        /// Getter / Setter for the property Constant <br />
        /// Value will be set immediately.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public double Constant
        {
            get
            {
                double value;
                // use surpressing method
                this.TryGetConstant(out value, ErrorHandlingEnum.ContinueWithoutCheck);
                return value;
            }
            set
            {
                // use surpressing method
                this.TrySetConstant(value, ErrorHandlingEnum.ContinueWithoutCheck);
            }
        }
        #endregion

        #region ConstantGui
        /// <summary>
        /// Getter / Setter for the property ConstantGui <br />
        /// Value will be set immediately.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Content")]
        public double ConstantGui
        {
            get
            {
                double value;
                // use suppressing method.
                this.TryGetConstant(out value, ErrorHandlingEnum.SuppressMessage);
                return value;
            }
            set
            {
                // use suppressing method.
                this.TrySetConstant(value, ErrorHandlingEnum.SuppressMessage);
            }
        }
        #endregion

        #region MethodsTry

        #region Constant
        /// <summary>
        /// Getter implementation of the property Constant
        /// </summary>
        private double GetConstant()
        {
            return this.constant;
        }

        /// <summary>
        /// Method TryGetConstant
        /// </summary>
        /// <param name="value"> property type: System.Double</param>
        /// <param name="errorHandling">defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        private bool TryGetConstant(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool ok = true;

            if (this.CheckGetConstant(errorHandling, messages))
            {
                value = this.GetConstant() ;
            }
            else
            {
                ok = false;
                // On a failed check the value falls back to 0, since an out parameter must be
                // assigned.
                value = 0;
            }
            return ok; 
        }

        /// <summary>
        /// Method TryGetConstant
        /// </summary>
        /// <param name="value"> property type: System.Double</param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        public bool TryGetConstant(out double value, params EntityMessageContainer[] messages) 
        {
           return this.TryGetConstant(out value, ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        

        /// <summary>
        /// Setter implementation of the property Constant
        /// </summary>
        internal void SetConstant(double value)
        {
            // Compares with !=, so NaN never equals itself. Assigning NaN again therefore records
            // a fresh undo command and raises a notification each time.
            if (this.constant != value)
            {
                // The undo entry captures the old value before the field is overwritten.
                NamedEntity.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Constant", this.constant, value);
                this.constant = value;
                this.NotifyPropertyChanged("Constant");
            }
        }
        

        /// <summary>
        /// Method TrySetConstant
        /// </summary>
        /// <param name="value"> property type: System.Double</param>
        /// <param name="errorHandling">defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        private bool TrySetConstant(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool ok = true;

            if (this.CheckSetConstant(value, errorHandling, messages))
            {
                this.SetConstant(value);
            }
            else
            {
                ok = false;
            }
            return ok; 
        }

        /// <summary>
        /// Method TrySetConstant
        /// </summary>
        /// <param name="value"> property type: System.Double</param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        public bool TrySetConstant(double value, params EntityMessageContainer[] messages) 
        {
           return this.TrySetConstant(value, ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        
        #endregion

        #endregion

        #endregion
    }
}
