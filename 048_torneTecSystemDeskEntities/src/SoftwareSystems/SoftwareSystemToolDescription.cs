namespace torneTec.SystemDesk.Entities.SoftwareSystems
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
    /// Entity that records which tool version produced a software system. It holds one Version
    /// value and supports copying, undo/redo and change notification through the NamedEntity base.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareSystemToolDescription : NamedEntity
    {
        /// <summary>
        /// Key under which error messages for this property are stored. It names the GUI property,
        /// so the GUI-facing accessor and the check methods clear the same entry.
        /// </summary>
        private const string ToolVersionPropertyName = "ToolVersionGui";

        private System.Version toolVersion;
        
        /// <summary>
        /// Refreshes this entity's primitive state from another entity of the same type. The cast
        /// throws InvalidCastException if the source is a different type. The ToolVersion field is
        /// copied before the base update runs.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((SoftwareSystemToolDescription)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        
        /// <summary>
        /// Constructor of a object for given object relational mapping <br />
        /// </summary>
        /// <param name="init">Object relational mapping information</param>
        public SoftwareSystemToolDescription(ORInitialize init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// Constructor for copy
        /// </summary>
        /// <param name="source">the entity source</param>
        /// <param name="copyKind">copy kind: deep or shallow</param>
        /// <param name="copyProtocol">copy protocol or SpecialCopyMode</param>
        protected SoftwareSystemToolDescription(SoftwareSystemToolDescription source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            // Deep and shallow copies treat the Version the same way, because it is a primitive
            // property that is cloned either way. Any other CopyKind value is rejected rather than
            // leaving the field unset.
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
        public SoftwareSystemToolDescription()
        {
            // Only an exact SoftwareSystemToolDescription registers its rolls and makes itself
            // persistent here. A subclass skips both steps so that they do not run twice.
            this.InitializeByConstructor();
        }

            /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        public bool CheckGetToolVersion(params EntityMessageContainer[] messages)
        {
            return this.CheckGetToolVersion(ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        
        /// <summary>
        /// Message accessor, ErrorHandlingEnum should not be used by user code <br />
        /// </summary>
        /// <param name="errorHandling">  defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal bool CheckGetToolVersion(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // SuppressMessage only removes any stored message for the property. The get check
            // itself always succeeds.
            if (errorHandling == ErrorHandlingEnum.SuppressMessage)
            {
                this.PropertyErrorMessages.Remove(ToolVersionPropertyName);// only delete message, results are not impacted
            }
            return true;
        }

        /// <summary>
        /// Message accessor <br />
        /// </summary>
        /// <param name="value"> property type: System.Version</param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        public bool CheckSetToolVersion(System.Version value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetToolVersion(value, ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        
        /// <summary>
        /// Message accessor, ErrorHandlingEnum should not be used by user code <br />
        /// </summary>
        /// <param name="value"> property type: System.Version</param>
        /// <param name="errorHandling">  defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if no errors are available, otherwise false</returns>
        internal bool CheckSetToolVersion(System.Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressMessage)
            {
                this.PropertyErrorMessages.Remove(ToolVersionPropertyName);// only delete message, results are not impacted
            }
            // Whether a write is allowed depends only on the entity being writeable. The value
            // itself is never validated, so null is accepted.
            bool ok = this.CheckIsWriteable(errorHandling, messages);
            return ok;
        }
        
        /// <summary>
        /// Called by copy constructor to copy properties
        /// </summary>
        /// <param name="copyProtocol">to mixin objects twice</param>
        /// <returns>the copy</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to their copies. An entity reached twice in one
            // deep copy returns its existing copy, which keeps shared references shared and stops
            // cycles from recursing forever.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[(object)this];
            }
            SoftwareSystemToolDescription result = new SoftwareSystemToolDescription((SoftwareSystemToolDescription)this, CopyKind.DeepCopy, copyProtocol);
            // The copy is built through the copy constructor, which bypasses
            // InitializeByConstructor. Mapper initialization is therefore run here instead.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Getter implementation of the property ToolVersion
        /// </summary>
        private System.Version GetToolVersion()
        {
            return this.toolVersion;
        }

        /// <summary>
        /// Initializes all roles in OO part and all reference rolls
        /// </summary>
        private void InitializeByConstructor()
        {
            // The exact-type tests make this run only for the most derived type, so a subclass
            // constructor does its own registration instead.
            if (this.GetType() == typeof(SoftwareSystemToolDescription))
            {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(SoftwareSystemToolDescription))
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
            // The base initialization runs first. Subsetted rolls are registered only when this is
            // the exact type, so a derived class registers them once in its own override.
            if (this.GetType() == typeof(SoftwareSystemToolDescription))
            {
                this.InitializeSubsettedRolls();
            }
        }
        
        /// <summary>
        /// Initializes primitive properties for copy.
        /// </summary>
        /// <param name="source">the object where to copy from</param>
        private void InitializePrimitivesForCopy(SoftwareSystemToolDescription source)
        {
            if (source.toolVersion != null)
            {
                // The Version is cloned so that source and copy never share one instance. A null
                // version stays null.
                this.toolVersion = source.toolVersion.Clone() as System.Version;
            }
            else
            {
                this.toolVersion = null;
            }
        }

        /// <summary>
        /// Setter implementation of the property ToolVersion
        /// </summary>
        internal void SetToolVersion(System.Version value)
        {
            // Uses reference inequality on Version, so an equal but distinct instance still counts
            // as a change. Setting the same instance records no undo step and raises no
            // notification.
            if (this.toolVersion != value)
            {
                // The undo command is recorded with the old value before the field is overwritten.
                // Doing it in the other order would capture the new value as the old one.
                NamedEntity.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ToolVersion", this.toolVersion, value);
                this.toolVersion = value;
                this.NotifyPropertyChanged("ToolVersion");
            }
        }

        /// <summary>
        /// Copies an entity shallow without copying owned entities or linked entities<br />
        /// All primitive datatypes and enums will be copied.<br />
        /// </summary>
        /// <returns>same type as the entity from which beeing copied</returns>
        public override object ShallowCopy()
        {
            // The copy protocol is null because a shallow copy owns no entities that need mapping.
            SoftwareSystemToolDescription result = new SoftwareSystemToolDescription((SoftwareSystemToolDescription)this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        #region Properties

        #region ToolVersion
        /// <summary>
        /// Getter / Setter for the property ToolVersion <br />
        /// Value will be set immediately.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public System.Version ToolVersion
        {
            // ContinueWithoutCheck is the code-facing path: it neither clears nor raises property
            // messages. The Try result is ignored, so a failed check would yield null.
            get
            {
                System.Version value;
                // use surpressing method
                this.TryGetToolVersion(out value, ErrorHandlingEnum.ContinueWithoutCheck);
                return value;
            }
            set
            {
                // use surpressing method
                this.TrySetToolVersion(value, ErrorHandlingEnum.ContinueWithoutCheck);
            }
        }
        #endregion

        #region ToolVersionGui
        /// <summary>
        /// Getter / Setter for the property ToolVersionGui <br />
        /// Value will be set immediately.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Content")]
        public System.Version ToolVersionGui
        {
            // GUI path: any stored message for ToolVersionGui is cleared before the value is read
            // or written.
            get
            {
                System.Version value;
                // use suppressing method.
                this.TryGetToolVersion(out value, ErrorHandlingEnum.SuppressMessage);
                return value;
            }
            set
            {
                // use suppressing method.
                this.TrySetToolVersion(value, ErrorHandlingEnum.SuppressMessage);
            }
        }
        #endregion

        #region MethodsTry

        #region ToolVersion
        /// <summary>
        /// Method TryGetToolVersion
        /// </summary>
        /// <param name="value"> property type: System.Version</param>
        /// <param name="errorHandling">defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        private bool TryGetToolVersion(out System.Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool ok = true;

            if (this.CheckGetToolVersion(errorHandling, messages))
            {
                value = this.GetToolVersion() ;
            }
            else
            {
                ok = false;
                // The out parameter must be assigned on every path, so a failed check yields null.
                value = null;
            }
            return ok; 
        }

        /// <summary>
        /// Method TryGetToolVersion
        /// </summary>
        /// <param name="value"> property type: System.Version</param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        public bool TryGetToolVersion(out System.Version value, params EntityMessageContainer[] messages) 
        {
           // The public overload always uses ThrowExceptionOnMessage, so the check can throw
           // instead of returning false.
           return this.TryGetToolVersion(out value, ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        

        /// <summary>
        /// Method TrySetToolVersion
        /// </summary>
        /// <param name="value"> property type: System.Version</param>
        /// <param name="errorHandling">defines how messages and exceptions are handling </param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        private bool TrySetToolVersion(System.Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool ok = true;

            // The value is set only after the writeable check passes. When the check fails, the
            // field stays unchanged and false is returned.
            if (this.CheckSetToolVersion(value, errorHandling, messages))
            {
                this.SetToolVersion(value);
            }
            else
            {
                ok = false;
            }
            return ok; 
        }

        /// <summary>
        /// Method TrySetToolVersion
        /// </summary>
        /// <param name="value"> property type: System.Version</param>
        /// <param name="messages"> 0..n of type EntityMessage; errors, warnings, etc</param>
        /// <returns> true if the set is successful, otherwise false</returns>
        public bool TrySetToolVersion(System.Version value, params EntityMessageContainer[] messages) 
        {
           return this.TrySetToolVersion(value, ErrorHandlingEnum.ThrowExceptionOnMessage, messages);
        }
        
        #endregion

        #endregion

        #endregion
    }
}
