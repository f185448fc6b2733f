/*
 * Holds four configuration values (an integer ID, two flags and a floating-point time base) as an
 * entity, and routes every read and write through a layered check pipeline. A read runs property →
 * TryGet → CheckGet → Check → Internal check → private getter. A write runs property → TrySet →
 * CheckSet (CheckIsWriteable first) → internal setter, which records an undo command and raises a
 * change notification. Each value has a plain property in NoUserHandling mode and a "Gui" property
 * in PropertyValidation mode, and the latter first clears that value's entry in
 * PropertyErrorMessages. Copies go through the protected copy constructor, which copies the four
 * fields before its kind-specific step.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations {
    [Serializable]
    public class ComGeneral : EcuConfigurationContainer {
        /// <summary>
        /// Keys for PropertyErrorMessages, used only in PropertyValidation mode. Each key is the
        /// name of the Gui property (for example "ConfigurationIDGui"), not the plain property name
        /// passed to NotifyPropertyChanged.
        /// </summary>
        private const string ConfigurationIDPropertyName = "ConfigurationIDGui";
        private const string IsVersionInfoApiAvailablePropertyName = "IsVersionInfoApiAvailableGui";
        private const string TimeBasePropertyName = "TimeBaseGui";
        private const string UseDetPropertyName = "UseDetGui";
        /// <summary>
        /// Backing fields start at 0, false, 0.0 and false. A failed TryGet returns these same
        /// defaults, so a caller cannot tell a failed read from a stored default without the bool
        /// result.
        /// </summary>
        private int configurationID;
        private bool isVersionInfoApiAvailable;
        private double timeBase;
        private bool useDet;
        #region constructors
        /// <summary>
        /// Parameterless construction goes through InitializeByConstructor, which calls
        /// MakePersistent only when the runtime type is exactly ComGeneral.
        /// </summary>
        public ComGeneral() : base(true) {
            this.InitializeByConstructor();
        }
        #endregion
        #region ShallowCopy
		/// <summary>
		/// Copies the four primitive fields from the source before handing over to the base update.
		/// The cast throws InvalidCastException if the source is another entity type.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
			this.InitializePrimitivesForCopy((ComGeneral)sourceEntity);
			base.ShallowEntityUpdate (sourceEntity);
		}
		private void InitializeForShallowCopy(ComGeneral source) {
		}
        #endregion
        /// <summary>
        /// Unlike the parameterless constructor, this path runs only Initialize. It skips
        /// InternalInitialize, InitializeSubsettedRolls and MakePersistent.
        /// </summary>
        public ComGeneral(global::torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init) {
            this.Initialize();
        }
        /// <summary>
        /// The base copy runs first, then both copy kinds copy the primitive fields the same way
        /// and differ only in their follow-up step. ShallowCopy passes a null copyProtocol, which
        /// is forwarded to the base unchanged.
        /// </summary>
        protected ComGeneral(ComGeneral  source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
            switch(copyKind) {
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                default: 
                    // For an undefined value such as (CopyKind)7, ToString gives "7", so the
                    // message reads "7 is not a valid enum for CopyKind".
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        #region Property ConfigurationID
        /// <summary>
        /// Raw field read with no checks; only reached through TryGetConfigurationID once CheckGet
        /// has passed.
        /// </summary>
        private int GetConfigurationID() {
            return this.configurationID;
        }
		/// <summary>
		/// Sets the field without running any check. The equality guard means writing the current
		/// value records no undo command and raises no notification. The undo command is created
		/// before the assignment so it captures the old value; after the assignment both of its
		/// values would be the new one.
		/// </summary>
		internal void SetConfigurationID(int value) {
			if (this.configurationID != value) {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ConfigurationID", this.configurationID, value);
				this.configurationID = value;
			    this.NotifyPropertyChanged("ConfigurationID");
			}
		}
        /// <summary>
        /// When CheckGet fails, this returns false and sets value to 0 rather than the stored
        /// field.
        /// </summary>
        private bool TryGetConfigurationID(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if(this.CheckGetConfigurationID(errorHandling, messages)) {
                value = this.GetConfigurationID();
            }
            else {
                success = false;
                value = 0;
            }
            return success;
        }
		/// <summary>
		/// Public entry point; it uses MessageContainer mode and passes the caller's containers
		/// down to the checks.
		/// </summary>
		public bool TryGetConfigurationID(out int value, params EntityMessageContainer[] messages) {
            return this.TryGetConfigurationID(out value, ErrorHandlingEnum.MessageContainer, messages);
		}
        /// <summary>
        /// In PropertyValidation mode the stale error entry is removed before checking, so it never
        /// carries over from an earlier call. The &amp;&amp; short-circuits, so
        /// InternalCheckGetConfigurationID runs only after CheckConfigurationID passes.
        /// </summary>
        internal bool CheckGetConfigurationID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.ConfigurationIDPropertyName);
            }
			bool success = this.CheckConfigurationID(errorHandling, messages);
            success = success && this.InternalCheckGetConfigurationID(errorHandling, messages);
            return success;
        }
        internal bool InternalCheckGetConfigurationID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckGetConfigurationID(params EntityMessageContainer[] messages)
        {
            return this.CheckGetConfigurationID(ErrorHandlingEnum.MessageContainer, messages);
        }
        /// <summary>
        /// If CheckSet fails, the field is left unchanged, no undo command or notification occurs,
        /// and the method returns false.
        /// </summary>
        private bool TrySetConfigurationID(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetConfigurationID(value, errorHandling, messages)) {
                this.SetConfigurationID(value);
            }
            else {
                success = false;
            }
            return success;
        }
        public bool TrySetConfigurationID(int value, params EntityMessageContainer[] messages) {
            return this.TrySetConfigurationID(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        /// <summary>
        /// Checks run in a fixed order: writeability, then the value-independent
        /// CheckConfigurationID, then the value-specific InternalCheckSet. Because &amp;&amp;
        /// short-circuits, later checks never run once an earlier one fails. The shown checks all
        /// return true, so the result here depends only on CheckIsWriteable.
        /// </summary>
        internal bool CheckSetConfigurationID(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.ConfigurationIDPropertyName);
            }
            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckConfigurationID(errorHandling, messages);
            success = success && this.InternalCheckSetConfigurationID(value, errorHandling, messages);
            return success;
        }
        internal bool InternalCheckSetConfigurationID(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckSetConfigurationID(int value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetConfigurationID(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        /// <summary>
        /// Shared by both the get and the set pipelines; anything it rejects blocks reading as well
        /// as writing.
        /// </summary>
        private bool CheckConfigurationID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            success = success && this.InternalCheckConfigurationID(errorHandling, messages);
            return success;
        }
        private bool InternalCheckConfigurationID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #region GUI property int ConfigurationID
        /// <summary>
        /// The bool result is discarded in NoUserHandling mode. A blocked read returns 0, and a
        /// blocked write leaves the old value with no sign to the caller.
        /// </summary>
        [Category("Debug")]
        public int ConfigurationID {
            get {
                int value;
                this.TryGetConfigurationID(out value, ErrorHandlingEnum.NoUserHandling);
                return value;
            }
            set {
                this.TrySetConfigurationID(value, ErrorHandlingEnum.NoUserHandling);
            }
        }
        #endregion
        #region GUI property int ConfigurationIDGui
        /// <summary>
        /// Same data as ConfigurationID but in PropertyValidation mode, under category "Content".
        /// Reads and writes here clear the "ConfigurationIDGui" entry in PropertyErrorMessages
        /// before checking.
        /// </summary>
        [Category("Content")]
        public int ConfigurationIDGui {
            get {
                int value;
                this.TryGetConfigurationID(out value, ErrorHandlingEnum.PropertyValidation);
                return value;
            }
            set {
                this.TrySetConfigurationID(value, ErrorHandlingEnum.PropertyValidation);
            }
        }
        #endregion
        #endregion
        #region Property IsVersionInfoApiAvailable
        private bool GetIsVersionInfoApiAvailable() {
            return this.isVersionInfoApiAvailable;
        }
		/// <summary>
		/// Same guard-then-record order as SetConfigurationID. Writing the current flag value is a
		/// no-op with no undo entry.
		/// </summary>
		internal void SetIsVersionInfoApiAvailable(bool value) {
			if (this.isVersionInfoApiAvailable != value) {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsVersionInfoApiAvailable", this.isVersionInfoApiAvailable, value);
				this.isVersionInfoApiAvailable = value;
			    this.NotifyPropertyChanged("IsVersionInfoApiAvailable");
			}
		}
        /// <summary>
        /// A blocked read reports false, which is also the field's default.
        /// </summary>
        private bool TryGetIsVersionInfoApiAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if(this.CheckGetIsVersionInfoApiAvailable(errorHandling, messages)) {
                value = this.GetIsVersionInfoApiAvailable();
            }
            else {
                success = false;
                value = false;
            }
            return success;
        }
		public bool TryGetIsVersionInfoApiAvailable(out bool value, params EntityMessageContainer[] messages) {
            return this.TryGetIsVersionInfoApiAvailable(out value, ErrorHandlingEnum.MessageContainer, messages);
		}
        /// <summary>
        /// Clears the "IsVersionInfoApiAvailableGui" error entry only in PropertyValidation mode,
        /// then runs the shared check and the get-specific check in that order.
        /// </summary>
        internal bool CheckGetIsVersionInfoApiAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.IsVersionInfoApiAvailablePropertyName);
            }
			bool success = this.CheckIsVersionInfoApiAvailable(errorHandling, messages);
            success = success && this.InternalCheckGetIsVersionInfoApiAvailable(errorHandling, messages);
            return success;
        }
        internal bool InternalCheckGetIsVersionInfoApiAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckGetIsVersionInfoApiAvailable(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsVersionInfoApiAvailable(ErrorHandlingEnum.MessageContainer, messages);
        }
        private bool TrySetIsVersionInfoApiAvailable(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetIsVersionInfoApiAvailable(value, errorHandling, messages)) {
                this.SetIsVersionInfoApiAvailable(value);
            }
            else {
                success = false;
            }
            return success;
        }
        public bool TrySetIsVersionInfoApiAvailable(bool value, params EntityMessageContainer[] messages) {
            return this.TrySetIsVersionInfoApiAvailable(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        /// <summary>
        /// Writeability is checked before the value checks, in the same order as for
        /// ConfigurationID.
        /// </summary>
        internal bool CheckSetIsVersionInfoApiAvailable(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.IsVersionInfoApiAvailablePropertyName);
            }
            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckIsVersionInfoApiAvailable(errorHandling, messages);
            success = success && this.InternalCheckSetIsVersionInfoApiAvailable(value, errorHandling, messages);
            return success;
        }
        internal bool InternalCheckSetIsVersionInfoApiAvailable(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckSetIsVersionInfoApiAvailable(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetIsVersionInfoApiAvailable(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        private bool CheckIsVersionInfoApiAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            success = success && this.InternalCheckIsVersionInfoApiAvailable(errorHandling, messages);
            return success;
        }
        private bool InternalCheckIsVersionInfoApiAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #region GUI property bool IsVersionInfoApiAvailable
        /// <summary>
        /// NoUserHandling view of the flag; a blocked write is ignored silently.
        /// </summary>
        [Category("Debug")]
        public bool IsVersionInfoApiAvailable {
            get {
                bool value;
                this.TryGetIsVersionInfoApiAvailable(out value, ErrorHandlingEnum.NoUserHandling);
                return value;
            }
            set {
                this.TrySetIsVersionInfoApiAvailable(value, ErrorHandlingEnum.NoUserHandling);
            }
        }
        #endregion
        #region GUI property bool IsVersionInfoApiAvailableGui
        /// <summary>
        /// PropertyValidation view of the same field, grouped under "Content".
        /// </summary>
        [Category("Content")]
        public bool IsVersionInfoApiAvailableGui {
            get {
                bool value;
                this.TryGetIsVersionInfoApiAvailable(out value, ErrorHandlingEnum.PropertyValidation);
                return value;
            }
            set {
                this.TrySetIsVersionInfoApiAvailable(value, ErrorHandlingEnum.PropertyValidation);
            }
        }
        #endregion
        #endregion
        #region Property TimeBase
        private double GetTimeBase() {
            return this.timeBase;
        }
		/// <summary>
		/// The comparison uses double inequality. NaN != NaN is true, so assigning NaN while the
		/// field already holds NaN records another undo command and another notification each time.
		/// </summary>
		internal void SetTimeBase(double value) {
			if (this.timeBase != value) {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TimeBase", this.timeBase, value);
				this.timeBase = value;
			    this.NotifyPropertyChanged("TimeBase");
			}
		}
        /// <summary>
        /// A blocked read reports 0.0, the same value a fresh instance holds.
        /// </summary>
        private bool TryGetTimeBase(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if(this.CheckGetTimeBase(errorHandling, messages)) {
                value = this.GetTimeBase();
            }
            else {
                success = false;
                value = 0.0;
            }
            return success;
        }
		public bool TryGetTimeBase(out double value, params EntityMessageContainer[] messages) {
            return this.TryGetTimeBase(out value, ErrorHandlingEnum.MessageContainer, messages);
		}
        /// <summary>
        /// Uses the "TimeBaseGui" key. The order matches the other getters: clear in
        /// PropertyValidation mode, then CheckTimeBase, then InternalCheckGetTimeBase.
        /// </summary>
        internal bool CheckGetTimeBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.TimeBasePropertyName);
            }
			bool success = this.CheckTimeBase(errorHandling, messages);
            success = success && this.InternalCheckGetTimeBase(errorHandling, messages);
            return success;
        }
        internal bool InternalCheckGetTimeBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckGetTimeBase(params EntityMessageContainer[] messages)
        {
            return this.CheckGetTimeBase(ErrorHandlingEnum.MessageContainer, messages);
        }
        private bool TrySetTimeBase(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetTimeBase(value, errorHandling, messages)) {
                this.SetTimeBase(value);
            }
            else {
                success = false;
            }
            return success;
        }
        public bool TrySetTimeBase(double value, params EntityMessageContainer[] messages) {
            return this.TrySetTimeBase(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        /// <summary>
        /// No range is enforced on the value: negative, zero, infinite or NaN values pass whenever
        /// CheckIsWriteable passes.
        /// </summary>
        internal bool CheckSetTimeBase(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.TimeBasePropertyName);
            }
            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckTimeBase(errorHandling, messages);
            success = success && this.InternalCheckSetTimeBase(value, errorHandling, messages);
            return success;
        }
        internal bool InternalCheckSetTimeBase(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckSetTimeBase(double value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetTimeBase(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        private bool CheckTimeBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            success = success && this.InternalCheckTimeBase(errorHandling, messages);
            return success;
        }
        private bool InternalCheckTimeBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #region GUI property double TimeBase
        /// <summary>
        /// NoUserHandling view; a blocked write silently leaves the previous time base in place.
        /// </summary>
        [Category("Debug")]
        public double TimeBase {
            get {
                double value;
                this.TryGetTimeBase(out value, ErrorHandlingEnum.NoUserHandling);
                return value;
            }
            set {
                this.TrySetTimeBase(value, ErrorHandlingEnum.NoUserHandling);
            }
        }
        #endregion
        #region GUI property double TimeBaseGui
        /// <summary>
        /// PropertyValidation view of TimeBase under "Content".
        /// </summary>
        [Category("Content")]
        public double TimeBaseGui {
            get {
                double value;
                this.TryGetTimeBase(out value, ErrorHandlingEnum.PropertyValidation);
                return value;
            }
            set {
                this.TrySetTimeBase(value, ErrorHandlingEnum.PropertyValidation);
            }
        }
        #endregion
        #endregion
        #region Property UseDet
        private bool GetUseDet() {
            return this.useDet;
        }
		/// <summary>
		/// Same pattern as the other setters: compare first, record undo with the old value,
		/// assign, then notify with the plain name "UseDet".
		/// </summary>
		internal void SetUseDet(bool value) {
			if (this.useDet != value) {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "UseDet", this.useDet, value);
				this.useDet = value;
			    this.NotifyPropertyChanged("UseDet");
			}
		}
        /// <summary>
        /// A blocked read yields false.
        /// </summary>
        private bool TryGetUseDet(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if(this.CheckGetUseDet(errorHandling, messages)) {
                value = this.GetUseDet();
            }
            else {
                success = false;
                value = false;
            }
            return success;
        }
		public bool TryGetUseDet(out bool value, params EntityMessageContainer[] messages) {
            return this.TryGetUseDet(out value, ErrorHandlingEnum.MessageContainer, messages);
		}
        /// <summary>
        /// Uses the "UseDetGui" key, so only the Gui path touches this entry in
        /// PropertyErrorMessages.
        /// </summary>
        internal bool CheckGetUseDet(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.UseDetPropertyName);
            }
			bool success = this.CheckUseDet(errorHandling, messages);
            success = success && this.InternalCheckGetUseDet(errorHandling, messages);
            return success;
        }
        internal bool InternalCheckGetUseDet(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckGetUseDet(params EntityMessageContainer[] messages)
        {
            return this.CheckGetUseDet(ErrorHandlingEnum.MessageContainer, messages);
        }
        private bool TrySetUseDet(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetUseDet(value, errorHandling, messages)) {
                this.SetUseDet(value);
            }
            else {
                success = false;
            }
            return success;
        }
        public bool TrySetUseDet(bool value, params EntityMessageContainer[] messages) {
            return this.TrySetUseDet(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        /// <summary>
        /// The same three-step check chain as the other setters, short-circuiting at the first
        /// failure.
        /// </summary>
        internal bool CheckSetUseDet(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if (errorHandling == ErrorHandlingEnum.PropertyValidation) {
                this.PropertyErrorMessages.Remove(ComGeneral.UseDetPropertyName);
            }
            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckUseDet(errorHandling, messages);
            success = success && this.InternalCheckSetUseDet(value, errorHandling, messages);
            return success;
        }
        internal bool InternalCheckSetUseDet(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        public bool CheckSetUseDet(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetUseDet(value, ErrorHandlingEnum.MessageContainer, messages);
        }
        private bool CheckUseDet(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            success = success && this.InternalCheckUseDet(errorHandling, messages);
            return success;
        }
        private bool InternalCheckUseDet(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #region GUI property bool UseDet
        /// <summary>
        /// NoUserHandling view of the flag.
        /// </summary>
        [Category("Debug")]
        public bool UseDet {
            get {
                bool value;
                this.TryGetUseDet(out value, ErrorHandlingEnum.NoUserHandling);
                return value;
            }
            set {
                this.TrySetUseDet(value, ErrorHandlingEnum.NoUserHandling);
            }
        }
        #endregion
        #region GUI property bool UseDetGui
        /// <summary>
        /// PropertyValidation view of the flag under "Content".
        /// </summary>
        [Category("Content")]
        public bool UseDetGui {
            get {
                bool value;
                this.TryGetUseDet(out value, ErrorHandlingEnum.PropertyValidation);
                return value;
            }
            set {
                this.TrySetUseDet(value, ErrorHandlingEnum.PropertyValidation);
            }
        }
        #endregion
        #endregion
        #region further initializations
        private void Initialize() {

		}
        #endregion
        #region initializations by constructor
        /// <summary>
        /// The exact type test (GetType() == typeof, not "is") skips InitializeSubsettedRolls and
        /// MakePersistent for derived classes. InitializeSubsettedRolls runs before MakePersistent.
        /// </summary>
        private void InitializeByConstructor() {
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType() == typeof(ComGeneral)) {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(ComGeneral)) {
                this.MakePersistent();
            }
        }
        private void InternalInitialize() {
		}
        #endregion
        #region initializations by ORMapper
        /// <summary>
        /// Runs the base initialization first, then InternalInitialize, then
        /// InitializeSubsettedRolls for an exact ComGeneral only. MakePersistent is not called on
        /// this path, unlike InitializeByConstructor.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(ComGeneral))
            {
                this.InitializeSubsettedRolls();
            }
        }
        #endregion
        #region copying
        private void InitializeForDeepCopy(ComGeneral source, ICopyProtocol copyProtocol) {

        }
        /// <summary>
        /// If copyProtocol already holds a copy of this instance, that copy is returned, so
        /// repeated references reach a single copy. Otherwise a new copy is built and given
        /// InitializeByORMapper, not the constructor path, so MakePersistent is not called on it
        /// here. A null copyProtocol throws NullReferenceException at Contains.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            ComGeneral targetElement = new ComGeneral(this, CopyKind.DeepCopy, copyProtocol);
            targetElement.InitializeByORMapper();
            return targetElement;
        }
        /// <summary>
        /// Passes a null protocol to the copy constructor, then lets the base InitializeShallowCopy
        /// work from this source.
        /// </summary>
        public override object ShallowCopy() {
            ComGeneral targetElement = new ComGeneral(this, CopyKind.ShallowCopy, null);
            targetElement.InitializeShallowCopy(this);
            return targetElement;
        }
        /// <summary>
        /// Assigns fields directly instead of through the Set methods, so copying records no undo
        /// commands and raises no change notifications. Both the copy constructor and
        /// ShallowEntityUpdate depend on it.
        /// </summary>
        private void InitializePrimitivesForCopy(ComGeneral source) {
			this.configurationID = source.configurationID;
			this.isVersionInfoApiAvailable = source.isVersionInfoApiAvailable;
			this.timeBase = source.timeBase;
			this.useDet = source.useDet;
        }
        /// <summary>
        /// Only forwards to the base. The callers decide when it runs (exact-type checks in both
        /// initialization paths).
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            base.InitializeSubsettedRolls();
        }
        #endregion
    }
}
