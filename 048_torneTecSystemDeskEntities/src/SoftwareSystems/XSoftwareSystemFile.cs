using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
namespace torneTec.SystemDesk.Entities.SoftwareSystems {
         /// <summary>
         /// A software system file contains documentation of the development of a software system, metadata or a level of abstraction of the software system.
         /// </summary>
        [Serializable()] 
        public  partial class XSoftwareSystemFile : torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable 
        {
        /// <summary>
        /// These constants are the GUI property names under which the check methods store and clear
        /// error messages.
        /// </summary>
        private const string NotationPropertyName = "NotationGui";
        private const string ToolPropertyName = "ToolGui";
        private const string URIdentifierPropertyName = "URIdentifierGui";
        private SoftwareSystemToolDescription tool;
        private System.Guid toolId;
        private System.Uri urIdentifier;
        
        /// <summary>
        /// The primitive fields are copied before the base update, so notation and URI follow the
        /// source entity.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((XSoftwareSystemFile) sourceEntity);
        
            base.ShallowEntityUpdate(sourceEntity);
        } // ShallowEntityUpdate                             

        /// <summary>
        /// Notation starts empty rather than null, but the setter may still store null.
        /// </summary>
        private string notation = string.Empty;

        #region Constructor
 
        public XSoftwareSystemFile(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
            : base(init) {}
 
        #endregion
        #region CopyConstructor
        protected XSoftwareSystemFile(XSoftwareSystemFile source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base((torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable) source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
                // Both copy kinds copy the tool and the primitives the same way; they differ only
                // in whether the tool is deep copied through the protocol or shallow copied.
                if (source.tool != null)
                {
                    // The protocol is shared so that a tool reached twice during one deep copy
                    // maps to a single copy.
                    this.tool = source.tool.DeepCopy(copyProtocol) as SoftwareSystemToolDescription;
                }
                else
                {
                    this.tool = null;
                }
                InitializePrimitivesForCopy(source);
                break;
                
            case CopyKind.ShallowCopy:
                if (source.tool != null)
                {
                    this.tool = source.tool.ShallowCopy() as SoftwareSystemToolDescription;
                }
                else
                {
                    this.tool = null;
                }
                // The Uri reference itself is carried over in both copy kinds; System.Uri is
                // immutable, so sharing it is harmless.
                InitializePrimitivesForCopy(source);
                break;
            default:
                var enumValue = ((CopyKind)copyKind).ToString();
                var message = String.Format("{0} is not a valid enum for CopyKind", enumValue);
                // Any copy kind other than deep or shallow is rejected, so a new enum member needs
                // its own case here.
                throw new ArgumentException(message);
            }
            // Unlike DataTypeAssociatedConstant, ownership of the tool is updated after both copy
            // kinds, also when the tool is null.
            this.UpdateOwnerAfterCopy(this.tool);
        }
        #endregion
 
        #region Clone
        ///<summary>
        ///The Constructor.
        ///</summary>
        public XSoftwareSystemFile() {
            InitializeByConstructor();
        }
        #endregion

        #region CheckMethods
        /// <summary>
        /// The get checks never fail; in ShowRemainingWarnandErrors mode they clear messages stored
        /// under the matching GUI property name.
        /// </summary>
        internal bool CheckGetNotation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(NotationPropertyName);
            }

            return true;
        }

        /// <summary>
        /// Checks if the get operation for the associated property with the error 
        /// handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the get operation will not succeed, if any.
        /// </remarks>
        public bool CheckGetNotation(
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetNotation(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }
           
        /// <summary>
        /// Checks if the get operation for the associated property with the error 
        /// handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the get operation will not succeed, if any.
        /// </remarks>
        public bool CheckGetTool(
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetTool(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }
           
        internal bool CheckGetTool(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(ToolPropertyName);
            }

            return true;
        }

        /// <summary>
        /// Checks if the get operation for the associated property with the error 
        /// handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the get operation will not succeed, if any.
        /// </remarks>
        public bool CheckGetURIdentifier(
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetURIdentifier(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }
           
        internal bool CheckGetURIdentifier(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(URIdentifierPropertyName);
            }

            return true;
        }

        /// <summary>
        /// The value is not inspected; null and empty strings pass, and the only rule is that the
        /// entity is writeable.
        /// </summary>
        internal bool CheckSetNotation(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(NotationPropertyName);
            }

            var checkResult= CheckIsWriteable(errorHandling, messages);
            return checkResult;
        }

        /// <summary>
        /// Checks if the set operation for the associated property with the error handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the set operation will not succeed, if any.
        /// </remarks>
        public bool CheckSetNotation(string value,
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckSetNotation(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }

        /// <summary>
        /// Checks if the set operation for the associated property with the error handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the set operation will not succeed, if any.
        /// </remarks>
        public bool CheckSetTool(SoftwareSystemToolDescription value,
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckSetTool(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }

        /// <summary>
        /// Whether the tool may be null is not checked here; only writeability decides.
        /// </summary>
        internal bool CheckSetTool(SoftwareSystemToolDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(ToolPropertyName);
            }

            var checkResult= CheckIsWriteable(errorHandling, messages);
            return checkResult;
        }

        /// <summary>
        /// Checks if the set operation for the associated property with the error handling default value will succeed or not.
        /// </summary>
        /// <remarks>
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/> parameter contains error and warning messages explaining why 
        /// the set operation will not succeed, if any.
        /// </remarks>
        public bool CheckSetURIdentifier(System.Uri value,
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckSetURIdentifier(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
        }

        /// <summary>
        /// Any Uri, relative or absolute, or null passes; only writeability decides.
        /// </summary>
        internal bool CheckSetURIdentifier(System.Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowRemainingWarnandErrors)
            {
                this.PropertyErrorMessages.Remove(URIdentifierPropertyName);
            }

            var checkResult= CheckIsWriteable(errorHandling, messages);
            return checkResult;
        }

        #endregion

        //Access
        #region Access

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // A protocol hit returns the copy already made, so shared or cyclic references are
            // copied once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                var createdObject
                    = (XSoftwareSystemFile)new XSoftwareSystemFile(this, CopyKind.DeepCopy, copyProtocol);
                // The new copy is initialized as if loaded by the mapper, which registers the
                // copied tool in OwnedEntities.
                createdObject.InitializeByORMapper();
                return createdObject;
            }
        }

        private string GetNotation() {
            return this.notation;
        }

        private SoftwareSystemToolDescription GetTool() {
            return this.tool;
        }

        private System.Uri GetURIdentifier() {
            return this.urIdentifier;
        }

        /// <summary>
        /// The type tests limit registration and persistence to exact instances of this class; a
        /// derived class runs its own initialization.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(XSoftwareSystemFile))
            {
                // Roles are registered before MakePersistent, so the entity is persisted with its
                // tool role already registered.
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(XSoftwareSystemFile))
            {
                MakePersistent();
            }
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (this.GetType() == typeof(XSoftwareSystemFile))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Only the primitive fields are copied here; the tool reference is handled separately by
        /// the copy constructor.
        /// </summary>
        private void InitializePrimitivesForCopy(XSoftwareSystemFile source)
        {
            this.notation = source.notation;
            this.urIdentifier = source.urIdentifier;
        }

        /// <summary>
        /// Registers the current tool under the role name "Tool"; when none is set yet, the field
        /// is null at registration.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(this.tool, this, "Tool");
            base.InitializeSubsettedRolls();
        }
 
        /// <summary>
        /// Sets or gets the internal textual description of the software system file. 
        /// </summary>
        /// <remarks>
        /// Settings this property is only possible while it is writeable.
        /// </remarks>
        [System.ComponentModel.Category("Debug")]
        public string Notation {
            get {
                TryGetNotation(out var value_, ErrorHandlingEnum.ThrowException);
                return value_;
            }
            set {
                TrySetNotation(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Sets or gets the internal textual description of the software system file. 
        /// </summary>
        /// <remarks>
        /// Settings this property is only possible while it is writeable.
        /// </remarks>
        [System.ComponentModel.Category("Content")]
        public string NotationGui {
            get {
                TryGetNotation(out var value_, ErrorHandlingEnum.ShowRemainingWarnandErrors);
                return value_;
            }
            set {
                TrySetNotation(value, ErrorHandlingEnum.ShowRemainingWarnandErrors);
            }
        }
        
        /// <summary>
        /// The undo command is recorded before the field changes, so it holds the old and new
        /// values; string equality is by value, so setting equal text records nothing.
        /// </summary>
        internal void SetNotation(string value) {
            if (this.notation != value) {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Notation", this.notation, value); 
                this.notation = value;
                this.NotifyPropertyChanged("Notation");
            }
        }
 
        /// <summary>
        /// Changing the tool records an undo command, like Notation and URIdentifier, so an undo
        /// restores it.
        /// </summary>
        internal void SetTool(SoftwareSystemToolDescription value) {
            if (this.tool != value) {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Tool", this.tool, value); 
                this.tool = value;
                this.NotifyPropertyChanged("Tool");
            }
        }
 
        /// <summary>
        /// Sets or gets the internal link to the tool that edited the software system file. 
        /// </summary>
        /// <remarks>
        /// Settings this property is only possible while it is writeable.
        /// </remarks>
        [System.ComponentModel.Category("Debug")]
        public SoftwareSystemToolDescription Tool {
            get {
                TryGetTool(out var value_, ErrorHandlingEnum.ThrowException);
                return value_;
            }
            set {
                TrySetTool(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Sets or gets the internal link to the tool that edited the software system file. 
        /// </summary>
        /// <remarks>
        /// Settings this property is only possible while it is writeable.
        /// </remarks>
        [System.ComponentModel.Category("Content")]
        public SoftwareSystemToolDescription ToolGui {
            get {
                TryGetTool(out var value_, ErrorHandlingEnum.ShowRemainingWarnandErrors);
                return value_;
            }
            set {
                TrySetTool(value, ErrorHandlingEnum.ShowRemainingWarnandErrors);
            }
        }

        internal void SetURIdentifier(System.Uri value) {
            // Uri inequality compares values rather than references, so an equal but distinct Uri
            // records no undo command and raises no notification.
            if (this.urIdentifier != value) {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "URIdentifier", this.urIdentifier, value); 
                this.urIdentifier = value;
                this.NotifyPropertyChanged("URIdentifier");
            }
        }
        
        public override Object ShallowCopy()
        {
            var createdObject
                = (XSoftwareSystemFile)new XSoftwareSystemFile(this, CopyKind.ShallowCopy, null);
            // The shallow copy has no copy protocol; InitializeShallowCopy completes it from the
            // source.
            createdObject.InitializeShallowCopy(this);
            return createdObject;
        }

        /// <summary>
        /// Sets or gets the internal Universal Resource Identifier (URI) that specifies the resource of the software system file. 
        /// </summary>
        /// <remarks>
        /// Settings this property is only possible while it is writeable.
        /// </remarks>
        [System.ComponentModel.Category("Debug")]
        public System.Uri URIdentifier {
            get {
                TryGetURIdentifier(out var value_, ErrorHandlingEnum.ThrowException);
                return value_;
            }
            set {
                TrySetURIdentifier(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Sets or gets the internal Universal Resource Identifier (URI) that specifies the resource of the software system file. 
        /// </summary>
        /// <remarks>
        /// Settings this property is only possible while it is writeable.
        /// </remarks>
        [System.ComponentModel.Category("Content")]
        public System.Uri URIdentifierGui {
            get {
                TryGetURIdentifier(out var value_, ErrorHandlingEnum.ShowRemainingWarnandErrors);
                return value_;
            }
            set {
                TrySetURIdentifier(value, ErrorHandlingEnum.ShowRemainingWarnandErrors);
            }
        }

        /// <summary>
        /// On a failed check the out value is null and false is returned; ThrowException mode
        /// throws instead of returning.
        /// </summary>
        private bool TryGetNotation(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckGetNotation(errorHandling, messages)) {
                value = GetNotation();
            }
            else
            {
                success = false;
                value = null;
            }
            return success;
        }
        
        public bool TryGetNotation(out string value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TryGetNotation(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }
        
        private bool TryGetTool(out SoftwareSystemToolDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckGetTool(errorHandling, messages)) {
                value = GetTool();
            }
            else
            {
                success = false;
                value = null;
            }
            return success;
        }
        
        public bool TryGetTool(out SoftwareSystemToolDescription value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TryGetTool(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }
        
        private bool TryGetURIdentifier(out System.Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckGetURIdentifier(errorHandling, messages)) {
                value = GetURIdentifier();
            }
            else
            {
                success = false;
                value = null;
            }
            return success;
        }
        
        public bool TryGetURIdentifier(out System.Uri value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TryGetURIdentifier(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }
        
        /// <summary>
        /// On a failed check the field and the undo history are left untouched and false is
        /// returned.
        /// </summary>
        private bool TrySetNotation(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckSetNotation(value, errorHandling, messages)) {
                this.SetNotation(value);
            }
            else
            {
                success = false;
            }
            return success;
        }
        
        public bool TrySetNotation(string value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TrySetNotation(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }
        
        private bool TrySetTool(SoftwareSystemToolDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckSetTool(value, errorHandling, messages)) {
                this.SetTool(value);
            }
            else
            {
                success = false;
            }
            return success;
        }
        
        public bool TrySetTool(SoftwareSystemToolDescription value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TrySetTool(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }
        
        private bool TrySetURIdentifier(System.Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        bool success = true;
            if (this.CheckSetURIdentifier(value, errorHandling, messages)) {
                this.SetURIdentifier(value);
            }
            else
            {
                success = false;
            }
            return success;
        }
        
        public bool TrySetURIdentifier(System.Uri value, 
            params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
                return TrySetURIdentifier(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TryOperation, messages);
            }

        #endregion
        } //XSoftwareSystemFile

} // torneTec.SystemDesk.Entities.SoftwareSystems
