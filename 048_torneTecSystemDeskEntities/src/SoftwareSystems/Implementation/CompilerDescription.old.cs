using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    /// <summary>
    /// Describes a compiler used for the implementation.
    /// </summary>
    [NotificationDelegation("CompilerOwner", "Owner")]
    [Serializable]
    public class CompilerDescription : NamedEntity
    {
        /// <summary>
        /// These strings are the keys under which PropertyErrorMessages holds the Gui properties'
        /// errors, so they must match the Gui property names exactly.
        /// </summary>
        const string CompilerOwnerPropertyName = "CompilerOwnerGui";
        const string VendorPropertyName = "VendorGui";
        const string VersionPropertyName = "VersionGui";

        /// <summary>
        /// Inner field for the <see cref="Version"/> property.
        /// </summary>
        private System.Version version;
        /// <summary>
        /// Inner field for the <see cref="Vendor"/> property.
        /// </summary>
        private string vendor = string.Empty;


        /// <summary>
        /// Called when EntityBase.Copy method is called. Use this method instead of try to override the Copy method.
        /// </summary>
        /// <param name="sourceEntity"></param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The primitives are copied before the base update runs, so the base sees vendor and
            // version already taken from the source.
            InitializePrimitivesForCopy((CompilerDescription)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #region private constructor ========================================================================

        /// <summary>
        /// The public constructors both lead here with the arguments reordered, so every new
        /// instance runs InitializeByConstructor exactly once.
        /// </summary>
        private CompilerDescription(string name, Version version, string vendor, ImplementationEntity owner)
            : base(name, owner)
        {
            this.version = version;
            this.vendor = vendor;
            // This runs last, after the fields are set, so the object is made persistent with its
            // vendor and version already in place.
            InitializeByConstructor();
        }

        #endregion // private constructor

        #region internal constructor ========================================================================

        /// <summary>
        /// Constructor for the O/R mapper.
        /// </summary>
        /// <param name="init">Information filled in by the O/R mapper.</param>
        public CompilerDescription(ORInitialize init)
            : base(init)
        {
        }

        #endregion // internal constructor

        #region protected constructor ================================================================

        /// <summary>
        /// Copy constructor for the Copy method.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="copyKind">The kind of copy operation.</param>
        /// <param name="copyProtocol">Copy sink pattern protocol.</param>
        protected CompilerDescription(CompilerDescription source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Deep and shallow copies treat the primitives alike. Vendor is a string and version
            // is cloned, so neither is shared with the source.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    break;

                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    break;

                // Any CopyKind other than deep or shallow fails here before the new object can be
                // used.
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #endregion // protected constructor

        #region check methods of CompilerDescription

        #region inner methods of CompilerDescription

        /// <summary>
        /// Old messages for this property are cleared first, so a check that passes leaves no stale
        /// error behind for the GUI. The owner check is chained with &amp;&amp; and the subset
        /// check runs only if the plain Owner may be read.
        /// </summary>
        internal bool CheckGetCompilerOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetErrorMessage) PropertyErrorMessages.Remove(CompilerOwnerPropertyName);
            bool result = CheckGetOwner(errorHandling, messages);
            result = result && InternalCheckGetCompilerOwner(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// No rule limits reading Vendor, so this only clears old messages and always returns true.
        /// </summary>
        internal bool CheckGetVendor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetErrorMessage) PropertyErrorMessages.Remove(VendorPropertyName);
            return true;
        }

        /// <summary>
        /// Like the Vendor read check, this always returns true once old messages are cleared.
        /// </summary>
        internal bool CheckGetVersion(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetErrorMessage) PropertyErrorMessages.Remove(VersionPropertyName);
            return true;
        }

        /// <summary>
        /// Writability is checked first. The owner check runs only if the element is writeable, so
        /// a read-only element reports just one failure.
        /// </summary>
        internal bool CheckSetCompilerOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetErrorMessage) PropertyErrorMessages.Remove(CompilerOwnerPropertyName);
            bool result = CheckIsWriteable(errorHandling, messages);
            // The value is cast to the base type because CompilerOwner is an alias for Owner and
            // both are checked by the same rule.
            result = result && CheckSetOwner((HierarchicallyEntity)value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Only writability is checked. Null and empty strings pass, and the value itself is not
        /// inspected.
        /// </summary>
        internal bool CheckSetVendor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetErrorMessage) PropertyErrorMessages.Remove(VendorPropertyName);
            bool result = CheckIsWriteable(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Only writability is checked. A null version is accepted.
        /// </summary>
        internal bool CheckSetVersion(System.Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetErrorMessage) PropertyErrorMessages.Remove(VersionPropertyName);
            bool result = CheckIsWriteable(errorHandling, messages);
            return result;
        }

        #endregion

        #region outer methods of CompilerDescription

        /// <summary>
        /// Indicates if the retrieval of the CompilerOwner of the CompilerDescription is allowed.
        /// </summary>
        /// <param name="messages">Information about the check process - every property or method involved is checked separately</param>
        /// <returns>Whether the retrieval of the CompilerOwner is allowed.</returns>
        public bool CheckGetCompilerOwner(params EntityMessageContainer[] messages)
        {
            // Public checks are always Silent: they report through the containers and never throw
            // or touch PropertyErrorMessages.
            return CheckGetCompilerOwner(ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Indicates if the retrieval of the Vendor of the CompilerDescription is allowed.
        /// </summary>
        /// <param name="messages">Information about the check process - every property or method involved is checked separately</param>
        /// <returns>Whether the retrieval of the Vendor is allowed.</returns>
        public bool CheckGetVendor(params EntityMessageContainer[] messages)
        {
            return CheckGetVendor(ErrorHandlingEnum.Silent, messages);
        }
        /// <summary>
        /// Indicates if the retrieval of the Version of the CompilerDescription is allowed.
        /// </summary>
        /// <param name="messages">Information about the check process - every property or method involved is checked separately</param>
        /// <returns>Whether the retrieval of the Version is allowed.</returns>
        public bool CheckGetVersion(params EntityMessageContainer[] messages)
        {
            return CheckGetVersion(ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Indicates if the setting of the CompilerOwner of the CompilerDescription is allowed.
        /// </summary>
        /// <param name="value">New value</param>
        /// <param name="messages">Information about the check process - every property or method involved is checked separately</param>
        /// <returns>Whether the setting of this property is allowed.</returns>
        public bool CheckSetCompilerOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
        {
            return CheckSetCompilerOwner(value, ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Indicates if the setting of the Vendor of the CompilerDescription is allowed.
        /// </summary>
        /// <param name="value">New value</param>
        /// <param name="messages">Information about the check process - every property or method involved is checked separately</param>
        /// <returns>Whether the setting of this property is allowed.</returns>
        public bool CheckSetVendor(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetVendor(value, ErrorHandlingEnum.Silent, messages);
        }
        /// <summary>
        /// Indicates if the setting of the Version of the CompilerDescription is allowed.
        /// </summary>
        /// <param name="value">New value</param>
        /// <param name="messages">Information about the check process - every property or method involved is checked separately</param>
        /// <returns>Whether the setting of this property is allowed.</returns>
        public bool CheckSetVersion(System.Version value, params EntityMessageContainer[] messages)
        {
            return CheckSetVersion(value, ErrorHandlingEnum.Silent, messages);
        }

        #endregion

        #endregion // check methods

        #region public methods of CompilerDescription

        #region inner methods of CompilerDescription

        /// <summary>
        /// When the check fails, value is set to null. Callers must test the result and not the
        /// value, since a readable owner may also be null.
        /// </summary>
        private bool TryGetCompilerOwner(out ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetCompilerOwner(errorHandling, messages))
            {
                value = GetCompilerOwner();
            }
            else
            {
                result = false;
                value = default(ImplementationEntity);
            }
            return result;
        }

        /// <summary>
        /// A failed check returns null here. A readable vendor may still be empty.
        /// </summary>
        private bool TryGetVendor(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetVendor(errorHandling, messages))
            {
                value = GetVendor();
            }
            else
            {
                result = false;
                value = default(string);
            }
            return result;
        }

        /// <summary>
        /// A null value can mean either that the check failed or that no version is set. Only the
        /// result tells these apart.
        /// </summary>
        private bool TryGetVersion(out System.Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetVersion(errorHandling, messages))
            {
                value = GetVersion();
            }
            else
            {
                result = false;
                value = default(System.Version);
            }
            return result;
        }

        /// <summary>
        /// A rejected value leaves the owner unchanged and returns false. In ThrowException mode
        /// the check itself is expected to throw first.
        /// </summary>
        private bool TrySetCompilerOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetCompilerOwner(value, errorHandling, messages))
            {
                SetCompilerOwner(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The setter runs only after the check passes, so no undo command is recorded for a
        /// rejected write.
        /// </summary>
        private bool TrySetVendor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetVendor(value, errorHandling, messages))
            {
                SetVendor(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// As with the vendor, a rejected version neither changes the state nor records an undo
        /// command.
        /// </summary>
        private bool TrySetVersion(System.Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetVersion(value, errorHandling, messages))
            {
                SetVersion(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        #endregion

        #region outer methods of CompilerDescription

        /// <summary>
        /// Returns the CompilerOwner of the CompilerDescription.
        /// </summary>
        /// <remarks>Use this method only if you want to disable the error handling.</remarks>
        /// <param name="messages">Container for the messages that can be produced.</param>
        /// <param name="value">If this method returns true you can access your desired data by this parameter.</param>
        /// <returns>True if the value can be read successfully.</returns>
        public bool TryGetCompilerOwner(out ImplementationEntity value, params EntityMessageContainer[] messages)
        {
            return TryGetCompilerOwner(out value, ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Returns the Vendor of the CompilerDescription.
        /// </summary>
        /// <remarks>Use this method only if you want to disable the error handling.</remarks>
        /// <param name="messages">Container for the messages that can be produced.</param>
        /// <param name="value">If this method returns true you can access your desired data by this parameter.</param>
        /// <returns>> True if the value can be read successfully.</returns>
        public bool TryGetVendor(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetVendor(out value, ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Returns the Version of the CompilerDescription.
        /// </summary>
        /// <remarks>Use this method only if you want to disable the error handling.</remarks>
        /// <param name="messages">Container for the messages that can be produced.</param>
        /// <param name="value">If this method returns true you can access your desired data by this parameter.</param>
        /// <returns>> True if the value can be read successfully.</returns>
        public bool TryGetVersion(out System.Version value, params EntityMessageContainer[] messages)
        {
            return TryGetVersion(out value, ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Tries to set the CompilerOwner of the CompilerDescription.
        /// </summary>
        /// <remarks>Use this method only if you want to disable the error handling.</remarks>
        /// <param name="value">New property value.</param>
        /// <param name="messages">Container for the messages that can be produced.</param>
        /// <returns>True if the value can be set successfully.</returns>
        public bool TrySetCompilerOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
        {
            return TrySetCompilerOwner(value, ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Tries to set the Vendor of the CompilerDescription.
        /// </summary>
        /// <remarks>Use this method only if you want to disable the error handling.</remarks>
        /// <param name="value">New property value.</param>
        /// <param name="messages">Container for the messages that can be produced.</param>
        /// <returns>True if the value can be set successfully.</returns>
        public bool TrySetVendor(string value, params EntityMessageContainer[] messages)
        {
            return TrySetVendor(value, ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Tries to set the Version of the CompilerDescription.
        /// </summary>
        /// <remarks>Use this method only if you want to disable the error handling.</remarks>
        /// <param name="value">New property value.</param>
        /// <param name="messages">Container for the messages that can be produced.</param>
        /// <returns>True if the value can be set successfully.</returns>
        public bool TrySetVersion(System.Version value, params EntityMessageContainer[] messages)
        {
            return TrySetVersion(value, ErrorHandlingEnum.Silent, messages);
        }

        #endregion // outer methods

        #endregion

        #region public properties of CompilerDescription

        /// <summary>
        /// The owner of the CompilerDescription.
        /// </summary>
        /// <remarks>This is an alias for the Owner property.</remarks>
        public ImplementationEntity CompilerOwner
        {
            get
            {
                ImplementationEntity result;
                // In ThrowException mode, a failed check is expected to throw, so result is not
                // relied on when the check fails.
                this.TryGetCompilerOwner(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
            set
            {
                TrySetCompilerOwner(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// The Vendor of the CompilerDescription.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public string Vendor
        {
            get
            {
                string result;
                this.TryGetVendor(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
            set
            {
                TrySetVendor(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// The Vendor of the CompilerDescription.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public string VendorGui
        {
            get
            {
                string result;
                // The Gui variants record failures in PropertyErrorMessages under "VendorGui"
                // instead of throwing, so a property grid can show them.
                this.TryGetVendor(out result, ErrorHandlingEnum.SetErrorMessage);
                return result;
            }
            set
            {
                TrySetVendor(value, ErrorHandlingEnum.SetErrorMessage);
            }
        }
        /// <summary>
        /// The Version of the CompilerDescription.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public System.Version Version
        {
            get
            {
                System.Version result;
                this.TryGetVersion(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
            set
            {
                TrySetVersion(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// The Version of the CompilerDescription.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public System.Version VersionGui
        {
            get
            {
                System.Version result;
                // Errors are stored under "VersionGui", matching VersionPropertyName.
                this.TryGetVersion(out result, ErrorHandlingEnum.SetErrorMessage);
                return result;
            }
            set
            {
                TrySetVersion(value, ErrorHandlingEnum.SetErrorMessage);
            }
        }

        #endregion // public properties of CompilerDescription

        #region protected methods of CompilerDescription

        #region inner methods of CompilerDescription

        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The copy protocol maps each source to its copy, so an element reached twice in a
            // deep copy yields one shared copy and cycles end here.
            if (copyProtocol.Contains(this)) return copyProtocol[this];
            CompilerDescription result = new CompilerDescription(this, CopyKind.DeepCopy, copyProtocol);
            // A deep copy runs the O/R mapper initialization and not InitializeByConstructor, so
            // the subsetted roles are set up but MakePersistent is not called here.
            result.InitializeByORMapper();
            return result;
        }

        private ImplementationEntity GetCompilerOwner()
        {
            // This cast throws if Owner was set through the base property to something that is not
            // an ImplementationEntity.
            return (ImplementationEntity)Owner;
        }

        private string GetVendor()
        {
            return vendor;
        }

        private Version GetVersion()
        {
            return version;
        }

        internal bool InternalCheckGetCompilerOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This checks that Owner is actually an ImplementationEntity before it is exposed as
            // CompilerOwner.
            return CheckGetSubsettedProperty<ImplementationEntity>(this.Owner, "Owner", "CompilerOwner", this, errorHandling, messages);
        }

        internal void SetCompilerOwner(ImplementationEntity value)
        {
            // Assigning the same owner again raises no notification. No undo command is created
            // here; any undo for the move is left to the Owner setter.
            if (Owner != value)
            {
                Owner = value;
                NotifyPropertyChanged("CompilerOwner");
            }
        }

        internal void SetVendor(string value)
        {
            // Comparing with != on strings compares values, so setting an equal string records no
            // undo step and raises no event.
            if (this.vendor != value)
            {
                // The undo command is created before the field changes, so it captures the old
                // value. Moving this after the assignment would record the new value twice.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Vendor", this.vendor, value);
                this.vendor = value;
                NotifyPropertyChanged("Vendor");
            }
        }

        internal void SetVersion(System.Version value)
        {
            // System.Version overloads !=, so an equal version, such as 1.2 against a fresh 1.2,
            // counts as no change. Null is compared safely on either side.
            if (this.version != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Version", this.version, value);
                this.version = value;
                NotifyPropertyChanged("Version");
            }
        }

        #endregion // inner methods

        #region outer methods of CompilerDescription

        /// <summary>
        /// Method creates a copy of current instance
        /// </summary>
        /// <returns>Copied instance</returns>
        public override object ShallowCopy()
        {
            // The copy protocol is null here. A shallow copy never looks anything up in it, unlike
            // DeepCopy.
            CompilerDescription result = new CompilerDescription(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        #endregion // outer methods

        #endregion

        #region private methods of CompilerDescription

        #region inner methods of CompilerDescription

        private void InitializeByConstructor()
        {
            // The exact type test means a subclass skips these steps, so it must initialize and
            // persist itself once its own constructor has finished.
            if (GetType() == typeof(CompilerDescription))
                InitializeSubsettedRolls();
            if (GetType() == typeof(CompilerDescription))
                MakePersistent();
        }

        private void InitializePrimitivesForCopy(CompilerDescription source)
        {
            vendor = source.vendor;
            // The version is cloned so that the copy and the source never share one instance; a
            // null version stays null.
            version = source.version == null ? null : (source.version.Clone() as System.Version);
        }
        #endregion // inner methods

        #region outer methods of CompilerDescription

        /// <summary>
        /// Is called after constructor execution when the O/R mapper recreates
        /// an object from database.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // As in InitializeByConstructor, only the exact type sets up its subsetted roles here.
            if (GetType() == typeof(CompilerDescription))
                InitializeSubsettedRolls();
        }
        #endregion // outer methods

        #endregion

        #region public constructor ========================================================================

        /// <summary>
        /// Class constructor with name and owner as arguments.
        /// </summary>
        /// <param name="name">Name of the class to create.</param>
        /// <param name="owner">Owner of the object.</param>
        /// <summary>
        /// Creates a new, unnamed compiler description for the given owner; the owner takes it into
        /// its list when it is added there.
        /// </summary>
        public CompilerDescription(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : this(string.Empty, null, string.Empty, null)
        {
        }

        public CompilerDescription(string name, ImplementationEntity owner)
            : this(name, null, string.Empty, owner)
        {
        }

        /// <summary>
        /// Class constructor with name, owner, version and vendor as arguments.
        /// </summary>
        /// <param name="name">Name of the class to create.</param>
        /// <param name="owner">Owner of the object.</param>
        /// <param name="version">The version of the compiler.</param>
        /// <param name="vendor">The vendor of the compiler.</param>
        public CompilerDescription(string name, ImplementationEntity owner, System.Version version, string vendor)
            : this(name, version, vendor, owner)
        {
        }
        #endregion // public constructor
    }
}
