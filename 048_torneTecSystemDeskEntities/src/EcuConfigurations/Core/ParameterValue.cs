using System;
using System.Windows;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Resources;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Properties;
using Core = torneTec.SystemDesk.Entities.EcuConfigurations.Core;
namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core {
    /// <summary>
    /// One parameter value in an ECU configuration: the path to its definition, its parameter type
    /// and the value as text. Every read and write goes through a check method, then a Try method,
    /// and then the raw get or set.
    /// </summary>
    [Serializable()]
	public class ParameterValue : Identifiable, IDefinitionReference {
		#region Private Constants for properties
        private const string DefinitionReferencePropertyName = "DefinitionReferenceGui";
        private const string EmbeddedTypePropertyName = "EmbeddedTypeGui";
        private const string ValueStringPropertyName = "ValueStringGui";
		#endregion
		  #region Data attributes

        private Pathname definitionReference;
        private ParameterType embeddedType;
        private string valueString;
		  #endregion
		
		/// <summary>
        /// This partial function encapsulates the code for partial entity update, when a source entity is
        /// copied using <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.ShallowEntityUpdate"/>
        /// and no <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol"/> instance is given.
        /// </summary>
        /// <param name="sourceEntity">The source entity that is copied format update.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The primitive fields are copied from the source before the base update runs, so that
            // work in the base class already sees this entity's value text and embedded type. The
            // cast assumes the source is a ParameterValue; any other entity type throws
            // InvalidCastException here.
            InitializePrimitivesForCopy((ParameterValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

		#region Internal partial check-setters for properties
		/// <summary>
		/// This is the length check on the definition reference, which sits under the writeable
		/// check and the general DefinitionReference check.
		/// </summary>
		internal bool InternalCheckSetDefinitionReference(Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            // Only a path longer than DBColumnSizeLarger is rejected. A null reference, or one
            // with a null or empty FullPath, is always accepted here, so an empty definition
            // reference can be stored.
            if (value != null && !string.IsNullOrEmpty(value.FullPath) && (value.FullPath.Length > DBColumnSizeLarger)) {
              // The result is combined with &=, so a single failed check makes the whole check
              // false; how the failure is reported depends on errorHandling.
              result &= DoErrorHandlingSetter(DefinitionReferencePropertyName, global::torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null,  errorHandling, messages);
             }
          return result;
        }

        internal bool InternalCheckSetValueString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            // The same length limit applies to the value text; null and empty strings are
            // accepted. A string exactly DBColumnSizeLarger long passes, and one character more
            // fails.
            if (!string.IsNullOrEmpty(value) && (value.Length > DBColumnSizeLarger)) {
              result &= DoErrorHandlingSetter(ValueStringPropertyName, global::torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null,  errorHandling, messages);
             }
          return result;
        }

		#endregion
		
		#region Constructors
		
        public ParameterValue(ORInitialize init)
            : base(init) {
			Initialize();
        }
		
        /// <summary>
        /// This is used only by DeepCopy and ShallowCopy. The base copy is finished before this
        /// class's fields are filled in.
        /// </summary>
        protected ParameterValue(ParameterValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol) {

            switch (copyKind) {
                case CopyKind.DeepCopy:
                // A deep copy also deep-copies the definition reference through the same copy
                // protocol, so a Pathname already copied elsewhere in this operation is reused. A
                // null reference stays null.
                if (source.definitionReference != null)
                {
                    definitionReference = source.definitionReference.DeepCopy(copyProtocol) as Pathname;
                }
                else
                {
                    definitionReference = null;
                }
                InitializePrimitivesForCopy(source);
                InitializeForDeepCopy(source, copyProtocol);
                break;
                
                case CopyKind.ShallowCopy:
                if (source.definitionReference != null)
                {
                    // A shallow copy gives the copy its own Pathname object from ShallowCopy. The
                    // copy does not share the source's Pathname instance.
                    definitionReference = source.definitionReference.ShallowCopy() as Pathname;
                }
                else
                {
                    definitionReference = null;
                }
                InitializePrimitivesForCopy(source);
                InitializeForShallowCopy(source);
                break;
                
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    // Only DeepCopy and ShallowCopy are supported; any other CopyKind ends
                    // construction with an ArgumentException that names the value.
                    throw new ArgumentException(message);
            }
            
        }

        /// <summary>
        /// A new entity created this way becomes persistent right away, unless the instance is a
        /// subclass.
        /// </summary>
        public ParameterValue() {
          InitializeByConstructor();
        }

        #endregion

        #region Getter 
        /// <summary>
        /// Checks whether getter DefinitionReference can be executed
        /// </summary>
        /// <returns>true if getter DefinitionReference can be executed, false otherwise</returns>
        private bool CheckDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&  InternalCheckDefinitionReference(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks whether getter EmbeddedType can be executed
        /// </summary>
        /// <returns>true if getter EmbeddedType can be executed, false otherwise</returns>
        private bool CheckEmbeddedType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&  InternalCheckEmbeddedType(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks whether getter DefinitionReference can be executed
        /// </summary>
        /// <returns>true if getter DefinitionReference can be executed, false otherwise</returns>
        internal bool CheckGetDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In message box mode the old error for this property is cleared first, so a message
            // left over from an earlier failure does not stay shown after a check that now passes.
            if (errorHandling == ErrorHandlingEnum.MessageBox) {
                    PropertyErrorMessages.Remove(DefinitionReferencePropertyName);
                }
            bool result = CheckDefinitionReference(errorHandling, messages);
            result = result &&  InternalCheckGetDefinitionReference(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks whether getter DefinitionReference can be executed
        /// </summary>
        /// <returns>true if getter DefinitionReference can be executed, false otherwise</returns>

        public bool CheckGetDefinitionReference(params EntityMessageContainer[] messages)
        {
            // The public overloads always collect errors into the given message containers and
            // never show a message box or throw.
            return CheckGetDefinitionReference(ErrorHandlingEnum.MessageContainer, messages);
        }
        
        /// <summary>
        /// Checks whether getter EmbeddedType can be executed
        /// </summary>
        /// <returns>true if getter EmbeddedType can be executed, false otherwise</returns>

        public bool CheckGetEmbeddedType(params EntityMessageContainer[] messages)
        {
            return CheckGetEmbeddedType(ErrorHandlingEnum.MessageContainer, messages);
        }
        
        /// <summary>
        /// Checks whether getter EmbeddedType can be executed
        /// </summary>
        /// <returns>true if getter EmbeddedType can be executed, false otherwise</returns>
        internal bool CheckGetEmbeddedType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageBox) {
                    PropertyErrorMessages.Remove(EmbeddedTypePropertyName);
                }
            bool result = CheckEmbeddedType(errorHandling, messages);
            result = result &&  InternalCheckGetEmbeddedType(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks whether getter ValueString can be executed
        /// </summary>
        /// <returns>true if getter ValueString can be executed, false otherwise</returns>
        internal bool CheckGetValueString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageBox) {
                    PropertyErrorMessages.Remove(ValueStringPropertyName);
                }
            bool result = CheckValueString(errorHandling, messages);
            result = result &&  InternalCheckGetValueString(errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Checks whether getter ValueString can be executed
        /// </summary>
        /// <returns>true if getter ValueString can be executed, false otherwise</returns>

        public bool CheckGetValueString(params EntityMessageContainer[] messages)
        {
            return CheckGetValueString(ErrorHandlingEnum.MessageContainer, messages);
        }
        #endregion        
		#region Setter check-methods for properties
        internal bool CheckSetDefinitionReference(Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.MessageBox) {
                    PropertyErrorMessages.Remove(DefinitionReferencePropertyName);
                }
            // The writeable check runs first, and each later check runs only if everything before
            // it passed because of the short-circuit &&. A read-only entity therefore reports only
            // that it is not writeable, and the length check on the new value does not run.
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckDefinitionReference(errorHandling, messages);
            result = result && InternalCheckSetDefinitionReference(value, errorHandling, messages);
            return result;
        }

        public bool CheckSetDefinitionReference(Pathname value, params EntityMessageContainer[] messages) {
            return CheckSetDefinitionReference(value, ErrorHandlingEnum.MessageContainer, messages);
        }

        public bool CheckSetEmbeddedType(ParameterType value, params EntityMessageContainer[] messages) {
            return CheckSetEmbeddedType(value, ErrorHandlingEnum.MessageContainer, messages);
        }

        internal bool CheckSetEmbeddedType(ParameterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.MessageBox) {
                    PropertyErrorMessages.Remove(EmbeddedTypePropertyName);
                }
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckEmbeddedType(errorHandling, messages);
            result = result && InternalCheckSetEmbeddedType(value, errorHandling, messages);
            return result;
        }

        internal bool CheckSetValueString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.MessageBox) {
                    PropertyErrorMessages.Remove(ValueStringPropertyName);
                }
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckValueString(errorHandling, messages);
            result = result && InternalCheckSetValueString(value, errorHandling, messages);
            return result;
        }

        public bool CheckSetValueString(string value, params EntityMessageContainer[] messages) {
            return CheckSetValueString(value, ErrorHandlingEnum.MessageContainer, messages);
        }

        /// <summary>
        /// Checks whether getter ValueString can be executed
        /// </summary>
        /// <returns>true if getter ValueString can be executed, false otherwise</returns>
        private bool CheckValueString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result &&  InternalCheckValueString(errorHandling, messages);
            return result;
        }

		#endregion
		
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
          // The copy protocol maps each source entity to its copy. Returning the recorded copy
          // means an entity reached twice in one deep copy, for example through shared or cyclic
          // references, is copied only once and the object graph stays the same shape.
          if (copyProtocol.Contains(this))
          {
            return copyProtocol[this];
          }
          ParameterValue entity = new ParameterValue(this, CopyKind.DeepCopy, copyProtocol);
          // A deep copy is built by the copy constructor, which skips InitializeByConstructor, so
          // it is not made persistent there; it gets the same initialization as an entity loaded
          // by the mapper instead.
          entity.InitializeByORMapper();
          return entity;
        }
        #region Properties

        public Pathname DefinitionReference {
            get {
                Pathname propertyValue;
                // The plain property uses Exception handling. Its return value is ignored because
                // a failed check is expected to throw and not hand back the null placed in
                // propertyValue.
                TryGetDefinitionReference(out propertyValue, ErrorHandlingEnum.Exception);
                return propertyValue;
            }
            set {
                TrySetDefinitionReference(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Returns the embedded parameter type of the current ParameterValue object.
        /// </summary>
        [Category("Debug")]
        public ParameterType EmbeddedType {
            get {
                ParameterType propertyValue;
                TryGetEmbeddedType(out propertyValue, ErrorHandlingEnum.Exception);
                return propertyValue;
            }
            set {
                TrySetEmbeddedType(value, ErrorHandlingEnum.Exception);
            }
        }

        [Category("Content")]
        public ParameterType EmbeddedTypeGui {
            get {
                ParameterType propertyValue;
                // The Gui variant reports failures through a message box and does not throw. When
                // the get check fails, it returns the fallback value BooleanParameter.
                TryGetEmbeddedType(out propertyValue, ErrorHandlingEnum.MessageBox);
                return propertyValue;
            }
            set {
                TrySetEmbeddedType(value, ErrorHandlingEnum.MessageBox);
            }
        }

        private Pathname GetDefinitionReference()
        {
            return definitionReference;
        }

        private ParameterType GetEmbeddedType()
        {
            return embeddedType;
        }

        private string GetValueString()
        {
            return valueString;
        }

		private void Initialize() {
        }

        private void InitializeByConstructor() {
            this.Initialize();
            this.InternalInitialize();

            // if the object has been created out of a synthesized constructor (this means that it is the
            // actual type within the hierarchy and not a sub type), we will set up subsetted rolls
            if (GetType() == typeof(ParameterValue)) {
                this.InitializeSubsettedRolls();
            }
            // if the object has been created out of a synthesized constructor (this means that it is the
            // actual type within the hierarchy and not a sub type), we will make it persistent
            if (GetType() == typeof(ParameterValue)) {
                // Only instances created through the public parameterless constructor are made
                // persistent here. The mapper and copy paths never call this, so they do not
                // register the entity a second time.
                this.MakePersistent();
            }
        }

        
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();

            this.InternalInitialize();
          
            // if the object has been created out of a synthesized constructor (this means that it is the
            // actual type within the hierarchy and not a sub type), we will set up subsetted rolls
            if (GetType() == typeof(ParameterValue)) {
                // Entities loaded by the mapper set up subsetted roles again after the base
                // initialization, under the same exact-type rule as the constructor path.
                this.InitializeSubsettedRolls();
            }
        }

        
        private void InitializeForDeepCopy(ParameterValue source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
        }

        
        private void InitializeForShallowCopy(ParameterValue source)
        {
        }

        
        private void InitializePrimitivesForCopy(ParameterValue source)
        {
          // Value text and embedded type are copied as they are for both kinds of copy. A string
          // cannot be changed and the type is assigned by value, so there is nothing deeper to
          // copy.
          this.valueString = source.valueString;
          this.embeddedType = source.embeddedType;
        }

        /// <summary>
        /// Initializes all subsetted rolls
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            base.InitializeSubsettedRolls();
        }

		#region Internal partial check-getters for properties
        
        private bool InternalCheckDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        
        /// <summary>
        /// partial method to encapsulate necessary logic for checking getter EmbeddedType
        /// </summary>
        /// <remarks>
        /// This method will be called immediately before the actual check of the getter EmbeddedType.
        /// </remarks>
        /// <returns>true if getter EmbeddedType can be executed, false otherwise</returns>
        private bool InternalCheckEmbeddedType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        
        /// <summary>
        /// partial method to encapsulate necessary logic for checking getter DefinitionReference
        /// </summary>
        /// <remarks>
        /// This method will be called immediately before the actual check of the getter DefinitionReference.
        /// </remarks>
        /// <returns>true if getter DefinitionReference can be executed, false otherwise</returns>
        internal bool InternalCheckGetDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        
        /// <summary>
        /// partial method to encapsulate necessary logic for checking getter EmbeddedType
        /// </summary>
        /// <remarks>
        /// This method will be called immediately before the actual check of the getter EmbeddedType.
        /// </remarks>
        /// <returns>true if getter EmbeddedType can be executed, false otherwise</returns>
        internal bool InternalCheckGetEmbeddedType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        
        /// <summary>
        /// partial method to encapsulate necessary logic for checking getter ValueString
        /// </summary>
        /// <remarks>
        /// This method will be called immediately before the actual check of the getter ValueString.
        /// </remarks>
        /// <returns>true if getter ValueString can be executed, false otherwise</returns>
        internal bool InternalCheckGetValueString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        #endregion
        
        #region Internal partial check-setters for properties
        internal bool InternalCheckSetEmbeddedType(ParameterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckValueString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

       #endregion

        /// <summary>
        /// Does everything necessary for construction of new instances of <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.Core.ParameterValue">ParameterValue</see> (or derived types).                    
        /// </summary>
        private void InternalInitialize() {
        }

        internal void SetDefinitionReference(Pathname value) {
            // Setting the value it already has records no undo step and raises no change
            // notification, so repeated writes of the same value leave the undo history unchanged.
            if (definitionReference != value) {
                // The undo command is created before the field is overwritten because it must
                // capture the old value; swapping these lines would record the new value as both
                // old and new, and undo would do nothing.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "DefinitionReference", definitionReference, value);
                definitionReference = value;
                NotifyPropertyChanged("DefinitionReference");
            }
        }

        internal void SetEmbeddedType(ParameterType value) {
            // The change is recorded for undo under the name "EmbeddedType" before the field is
            // replaced.
            if (embeddedType != value) {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "EmbeddedType", embeddedType, value);
                embeddedType = value;
                NotifyPropertyChanged("EmbeddedType");
            }
        }

        internal void SetValueString(string value) {
            if (valueString != value) {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ValueString", valueString, value);
                valueString = value;
                NotifyPropertyChanged("ValueString");
            }
        }
        
        #region Copy methods

        public override object ShallowCopy() {
            // A shallow copy passes no copy protocol, so nothing is recorded for reuse. Each call
            // creates a new instance, and the base class fills it in through
            // InitializeShallowCopy.
            ParameterValue copy = new ParameterValue(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
        #endregion
        
        #region Try-Getter methods for properties

        private bool TryGetDefinitionReference(out Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetDefinitionReference(errorHandling, messages))
            {
                value = GetDefinitionReference();
            }
            else
            {
                result = false;
                // A failed read gives null, which cannot be told apart from an unset reference
                // unless the return value is checked.
                value = null ;
            }
            return result;
        }

        public bool TryGetDefinitionReference(out Pathname value, params EntityMessageContainer[] messages)
        {
            return TryGetDefinitionReference(out value, ErrorHandlingEnum.MessageContainer, messages);
        }

        private bool TryGetEmbeddedType(out ParameterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetEmbeddedType(errorHandling, messages))
            {
                value = GetEmbeddedType();
            }
            else
            {
                result = false;
                // An out parameter must always be assigned, so a failed check yields
                // BooleanParameter. A caller must test the return value to tell this fallback
                // apart from a real BooleanParameter.
                value = ParameterType.BooleanParameter ;
            }
            return result;
        }

        public bool TryGetEmbeddedType(out ParameterType value, params EntityMessageContainer[] messages)
        {
            return TryGetEmbeddedType(out value, ErrorHandlingEnum.MessageContainer, messages);
        }

        private bool TryGetValueString(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetValueString(errorHandling, messages))
            {
                value = GetValueString();
            }
            else
            {
                result = false;
                // A failed read gives null in the same way, and it looks the same as empty value
                // text.
                value = null ;
            }
            return result;
        }

        public bool TryGetValueString(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetValueString(out value, ErrorHandlingEnum.MessageContainer, messages);
        }

        #endregion

        #region Try-Setter methods for properties

        private bool TrySetDefinitionReference(Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            // The value is stored only if every check passed. On failure the field keeps its old
            // value, no undo step is recorded and no change notification is raised.
            if (CheckSetDefinitionReference(value, errorHandling, messages)) {
                SetDefinitionReference(value);
            } else {
                result = false;
            }
            return result;
        }

        public bool TrySetDefinitionReference(Pathname value, params EntityMessageContainer[] messages) {
            return TrySetDefinitionReference(value, ErrorHandlingEnum.MessageContainer, messages);
        }

        private bool TrySetEmbeddedType(ParameterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (CheckSetEmbeddedType(value, errorHandling, messages)) {
                SetEmbeddedType(value);
            } else {
                result = false;
            }
            return result;
        }

        public bool TrySetEmbeddedType(ParameterType value, params EntityMessageContainer[] messages) {
            return TrySetEmbeddedType(value, ErrorHandlingEnum.MessageContainer, messages);
        }

        private bool TrySetValueString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            // Checking, recording undo and notifying follow the same order as the other setters;
            // only the length check applies to the text.
            if (CheckSetValueString(value, errorHandling, messages)) {
                SetValueString(value);
            } else {
                result = false;
            }
            return result;
        }

        public bool TrySetValueString(string value, params EntityMessageContainer[] messages) {
            return TrySetValueString(value, ErrorHandlingEnum.MessageContainer, messages);
        }

        public string ValueString {
            get {
                string propertyValue;
                TryGetValueString(out propertyValue, ErrorHandlingEnum.Exception);
                return propertyValue;
            }
            set {
                // Writing through this property uses Exception handling, so text that is too long
                // or a read-only entity throws and leaves the current value in place.
                TrySetValueString(value, ErrorHandlingEnum.Exception);
            }
        }
        #endregion
        #endregion // Properties
    }
}
