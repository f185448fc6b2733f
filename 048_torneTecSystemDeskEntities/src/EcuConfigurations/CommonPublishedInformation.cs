/*
 * Holds nine published identification values for an ECU configuration entity: AR and SW major,
 * minor and patch versions, a module ID, a vendor ID and a vendor API infix string. Every read and
 * write goes through layered checks. A public property or a public Try/Check overload picks an
 * ErrorHandlingEnum mode, a private Try method runs the Check chain, and the raw Get or Set
 * touches the field only if that chain passes. Raw setters record an undo command and raise a
 * change notification only when the value differs from the stored one. The copy constructor and
 * ShallowEntityUpdate assign all nine fields directly, with no checks, undo records or
 * notifications.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using System.Linq;
    using System.Collections.Generic;
    using System;
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Algorithms;

    /// <summary>
    /// A serializable entity derived from Identifiable. The nine backing fields below are the only
    /// state this class adds. InitializePrimitivesForCopy assigns each of them by hand, so a new
    /// field must also be added there, or copies and ShallowEntityUpdate will leave it at its
    /// default.
    /// </summary>
    [System.Serializable()]
    public class CommonPublishedInformation : torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable {

        /// <summary>
        /// Key under which errors for ARMajorVersion live in PropertyErrorMessages. It has a Gui
        /// suffix, while SetARMajorVersion passes the bare name ARMajorVersion to the undo command
        /// and the change notification, so the two strings are not interchangeable.
        /// </summary>
        private const string ARMajorVersionPropertyName = "ARMajorVersionGui";

        /// <summary>
        /// Error-message key for ARMinorVersion. CheckGetARMinorVersion and CheckSetARMinorVersion
        /// remove this key from PropertyErrorMessages when they run in NoError mode.
        /// </summary>
        private const string ARMinorVersionPropertyName = "ARMinorVersionGui";

        /// <summary>
        /// Error-message key for ARPatchVersion, used only for the NoError clean-up in its two
        /// Check methods.
        /// </summary>
        private const string ARPatchVersionPropertyName = "ARPatchVersionGui";

        /// <summary>
        /// Error-message key for ModuleID. Like the other keys it differs from the name string
        /// given to the undo command and NotifyPropertyChanged.
        /// </summary>
        private const string ModuleIDPropertyName = "ModuleIDGui";

        /// <summary>
        /// Error-message key for SWMajorVersion, removed from PropertyErrorMessages at the start of
        /// a NoError check.
        /// </summary>
        private const string SWMajorVersionPropertyName = "SWMajorVersionGui";

        /// <summary>
        /// Error-message key for SWMinorVersion, used the same way as the AR keys.
        /// </summary>
        private const string SWMinorVersionPropertyName = "SWMinorVersionGui";

        /// <summary>
        /// Error-message key for SWPatchVersion, used only in the NoError branch of its Check
        /// methods.
        /// </summary>
        private const string SWPatchVersionPropertyName = "SWPatchVersionGui";

        /// <summary>
        /// Error-message key for VendorApiInfix. InternalCheckSetVendorApiInfix also passes it to
        /// DoErrorHandlingSetter when a value is too long, so it names the property in that error.
        /// </summary>
        private const string VendorApiInfixPropertyName = "VendorApiInfixGui";

        /// <summary>
        /// Error-message key for VendorID, removed from PropertyErrorMessages when VendorID is
        /// checked in NoError mode.
        /// </summary>
        private const string VendorIDPropertyName = "VendorIDGui";

        /// <summary>
        /// Backing store for ARMajorVersion. It is 0 until set and is read only by
        /// GetARMajorVersion. It is written by SetARMajorVersion and by the copy paths.
        /// </summary>
        private int arMajorVersion;

        /// <summary>
        /// Backing store for ARMinorVersion. Any int value is accepted, because no check in this
        /// class looks at its range.
        /// </summary>
        private int arMinorVersion;

        /// <summary>
        /// Backing store for ARPatchVersion. It is written outside SetARPatchVersion only by
        /// InitializePrimitivesForCopy.
        /// </summary>
        private int arPatchVersion;

        /// <summary>
        /// Backing store for ModuleID. It defaults to 0, and no rule here rejects 0 or negative
        /// values.
        /// </summary>
        private int moduleID;

        /// <summary>
        /// Backing store for SWMajorVersion, read and written only through the Get/Set pair and the
        /// copy helper.
        /// </summary>
        private int swMajorVersion;

        /// <summary>
        /// Backing store for SWMinorVersion.
        /// </summary>
        private int swMinorVersion;

        /// <summary>
        /// Backing store for SWPatchVersion.
        /// </summary>
        private int swPatchVersion;

        /// <summary>
        /// Backing store for VendorApiInfix. It starts as null and may be null or empty. The length
        /// rule lets both through, while SetVendorApiInfix treats null and empty as different
        /// values.
        /// </summary>
        private string vendorApiInfix;

        /// <summary>
        /// Backing store for VendorID. Any int is accepted.
        /// </summary>
        private int vendorID;

         /// <summary>
         /// Overwrites this entity's nine fields with those of sourceEntity, then runs the base
         /// update. The cast throws InvalidCastException if sourceEntity is not a
         /// CommonPublishedInformation or a derived type. The fields are assigned directly, so no
         /// writable check, undo command or property-change notification happens for them on this
         /// path.
         /// </summary>
         protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity) {
            this.InitializePrimitivesForCopy(((CommonPublishedInformation)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// The only check in this class that enforces a value rule: a string longer than 128
        /// characters is rejected. Null and empty strings pass, because IsNullOrEmpty
        /// short-circuits before Length is read, which also keeps null from causing a
        /// NullReferenceException. Example: a 128-character string returns true, while a
        /// 129-character one goes to DoErrorHandlingSetter with the too-long message.
        /// </summary>
        internal bool InternalCheckSetVendorApiInfix(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            if ((!(string.IsNullOrEmpty(value)) 
                        && (value.Length > 128))) {
                // doContinue is still true here, so the non-short-circuit & leaves the result
                // equal to whatever DoErrorHandlingSetter returns for the chosen errorHandling
                // mode and the messages passed in.
                doContinue = (doContinue & base.DoErrorHandlingSetter(CommonPublishedInformation.VendorApiInfixPropertyName, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages));
            }
            return doContinue;
        }

        /// <summary>
        /// Constructor for creating a new instance of type CommonPublishedInformation in the context defined by init.
        /// </summary>
        public CommonPublishedInformation(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : 
                base(init) {
            // Only the empty Initialize runs here. Unlike the parameterless constructor, this path
            // does not call InternalInitialize, InitializeSubsettedRolls or MakePersistent.
            this.Initialize();
        }

        /// <summary>
        /// Constructor used whilst copying objects of type CommonPublishedInformation. Use DeepCopy() to partially (by context) or ShallowCopy() to fully copy an object of CommonPublishedInformation
        /// </summary>
        /// <param name="copyKind">Specifies a ShallowCopy or a DeepCopy</param>
        protected CommonPublishedInformation(CommonPublishedInformation source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            // Both supported kinds first copy the nine fields from source, then call a
            // kind-specific hook. The base constructor has already run with the same arguments
            // before this switch.
            CopyKind it = copyKind;
            switch (it)
            {
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    // InitializeForDeepCopy has an empty body, so after the base constructor
                    // copyProtocol plays no part in building this object.
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    // InitializeForShallowCopy is empty as well, so a shallow copy differs from a
                    // deep one here only in what the base constructor does.
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    {
                        // Any other CopyKind value, such as an integer cast to the enum that
                        // matches no member, raises ArgumentException naming that value. The base
                        // constructor has already run by this point.
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new System.ArgumentException(message);
                    }
            }
        }

        /// <summary>
        /// Constructor for creating a new instance of type CommonPublishedInformation.
        /// </summary>
        public CommonPublishedInformation() {
            // Parameterless construction goes through InitializeByConstructor. Of the constructors
            // here, it is the only one that reaches MakePersistent.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Raw read with no checks. Inside the class it is called only from TryGetARMajorVersion,
        /// after CheckGetARMajorVersion passes.
        /// </summary>
        private int GetARMajorVersion() {
            return this.arMajorVersion;
        }

        /// <summary>
        /// Raw write that skips every check. Because it is internal, any code in this assembly can
        /// set the value without the writable check. Assigning the current value does nothing, so
        /// no undo entry and no notification are produced.
        /// </summary>
        internal void SetARMajorVersion(int value) {
            if ((this.arMajorVersion != value)) {
                // The undo command is created before the assignment so that the old value it
                // receives is still the field's current value. Example: changing 4 to 5 passes 4
                // and 5.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ARMajorVersion", this.arMajorVersion, value);
                this.arMajorVersion = value;
                // Raised after the field holds the new value, so a listener that reads
                // ARMajorVersion during the notification sees the updated number.
                this.NotifyPropertyChanged("ARMajorVersion");
            }
        }

        /// <summary>
        /// Core of every ARMajorVersion read. It runs the get checks in the given mode and reads
        /// the field only when they pass. On failure it returns false and sets value to 0. The
        /// public overload fixes the mode to Message and the property getter fixes it to Exception.
        /// </summary>
        private bool TryGetARMajorVersion(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetARMajorVersion(errorHandling, messages)) {
                value = this.GetARMajorVersion();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Public read in Message mode. With the hooks in this class every get check returns true,
        /// so this returns true along with the stored value.
        /// </summary>
        public bool TryGetARMajorVersion(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetARMajorVersion(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Runs the shared per-property check, then the get-only hook; &amp;&amp; stops at the
        /// first false. In NoError mode the entry stored under ARMajorVersionPropertyName is
        /// removed first, so a message left by an earlier check does not outlive a run in that
        /// mode.
        /// </summary>
        internal bool CheckGetARMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ARMajorVersionPropertyName);
            }
            bool doContinue = this.CheckARMajorVersion(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetARMajorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get-only hook that adds no rule; it accepts every call.
        /// </summary>
        internal bool InternalCheckGetARMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Lets a caller ask in Message mode whether ARMajorVersion can be read, without reading
        /// it.
        /// </summary>
        public bool CheckGetARMajorVersion(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetARMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Write counterpart of TryGetARMajorVersion. SetARMajorVersion runs only if
        /// CheckSetARMajorVersion passes; otherwise the field is left as it was and false is
        /// returned.
        /// </summary>
        private bool TrySetARMajorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetARMajorVersion(value, errorHandling, messages)) {
                this.SetARMajorVersion(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public write in Message mode. The Boolean tells the caller whether the value was stored.
        /// </summary>
        public bool TrySetARMajorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetARMajorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Order matters here. CheckIsWriteable runs first, and because of &amp;&amp; a
        /// non-writable entity never reaches the property or value checks. The candidate value
        /// reaches only the set hook, since the shared CheckARMajorVersion does not take it.
        /// </summary>
        internal bool CheckSetARMajorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ARMajorVersionPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckARMajorVersion(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetARMajorVersion(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Accepts any int, including negative numbers and the int extremes; no range is enforced
        /// for this version number.
        /// </summary>
        internal bool InternalCheckSetARMajorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Checks a candidate value in Message mode without assigning it. In this class the outcome
        /// depends only on CheckIsWriteable, because the other steps return true.
        /// </summary>
        public bool CheckSetARMajorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetARMajorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Check shared by the read and write paths. It does not see the value, and here it only
        /// forwards to InternalCheckARMajorVersion.
        /// </summary>
        private bool CheckARMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckARMajorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Accepts unconditionally, so the shared step never blocks ARMajorVersion.
        /// </summary>
        private bool InternalCheckARMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Both accessors use Exception mode and discard the Boolean from the Try call. A failed
        /// read yields 0 unless the checks throw, and a rejected write leaves the field unchanged
        /// with no return value to show it.
        /// </summary>
        public int ARMajorVersion {
            get {
                int value;
                this.TryGetARMajorVersion(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetARMajorVersion(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Unchecked read of arMinorVersion. It is used only after CheckGetARMinorVersion has
        /// succeeded.
        /// </summary>
        private int GetARMinorVersion() {
            return this.arMinorVersion;
        }

        /// <summary>
        /// Unchecked, internal write. When the value is unchanged it returns without creating an
        /// undo command or notifying. Otherwise the undo command gets the old and new values, then
        /// the field changes, then NotifyPropertyChanged fires with the name ARMinorVersion rather
        /// than the Gui key.
        /// </summary>
        internal void SetARMinorVersion(int value) {
            if ((this.arMinorVersion != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ARMinorVersion", this.arMinorVersion, value);
                this.arMinorVersion = value;
                this.NotifyPropertyChanged("ARMinorVersion");
            }
        }

        /// <summary>
        /// Reads ARMinorVersion in the given error mode. It returns false with value 0 if any get
        /// check fails, and true with the stored number otherwise.
        /// </summary>
        private bool TryGetARMinorVersion(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetARMinorVersion(errorHandling, messages)) {
                value = this.GetARMinorVersion();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Message-mode read for callers that want a success flag instead of the property's
        /// Exception mode.
        /// </summary>
        public bool TryGetARMinorVersion(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetARMinorVersion(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// In NoError mode this first drops the ARMinorVersion entry from PropertyErrorMessages. It
        /// then requires the shared check and the get hook to pass, evaluated left to right with
        /// short-circuit.
        /// </summary>
        internal bool CheckGetARMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ARMinorVersionPropertyName);
            }
            bool doContinue = this.CheckARMinorVersion(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetARMinorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get-only hook with no condition.
        /// </summary>
        internal bool InternalCheckGetARMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode readability test for ARMinorVersion.
        /// </summary>
        public bool CheckGetARMinorVersion(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetARMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Stores value through SetARMinorVersion only when every set check passes. A failed check
        /// returns false and creates no undo entry.
        /// </summary>
        private bool TrySetARMinorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetARMinorVersion(value, errorHandling, messages)) {
                this.SetARMinorVersion(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Message-mode write that reports success instead of relying on exceptions.
        /// </summary>
        public bool TrySetARMinorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetARMinorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Writable check first, then the shared check, then the value hook. Placing
        /// CheckIsWriteable first means a read-only entity fails before any property-specific rule
        /// is evaluated.
        /// </summary>
        internal bool CheckSetARMinorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ARMinorVersionPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckARMinorVersion(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetARMinorVersion(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Value hook for ARMinorVersion. It accepts every int, so 0, negative and very large
        /// numbers all pass.
        /// </summary>
        internal bool InternalCheckSetARMinorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Tests whether a given ARMinorVersion would be accepted, in Message mode, without storing
        /// it.
        /// </summary>
        public bool CheckSetARMinorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetARMinorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Shared read/write check for ARMinorVersion. It has no value parameter and defers
        /// entirely to InternalCheckARMinorVersion.
        /// </summary>
        private bool CheckARMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckARMinorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Always true, so this step adds no restriction.
        /// </summary>
        private bool InternalCheckARMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode accessors. The getter returns 0 if the get checks fail without throwing,
        /// and the setter gives no sign when a write is rejected.
        /// </summary>
        public int ARMinorVersion {
            get {
                int value;
                this.TryGetARMinorVersion(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetARMinorVersion(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Returns arPatchVersion as stored. Callers go through TryGetARPatchVersion.
        /// </summary>
        private int GetARPatchVersion() {
            return this.arPatchVersion;
        }

        /// <summary>
        /// Internal unchecked write. The equality test keeps repeated assignments of the same
        /// number out of the undo history and avoids redundant change notifications.
        /// </summary>
        internal void SetARPatchVersion(int value) {
            if ((this.arPatchVersion != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ARPatchVersion", this.arPatchVersion, value);
                this.arPatchVersion = value;
                this.NotifyPropertyChanged("ARPatchVersion");
            }
        }

        /// <summary>
        /// Runs CheckGetARPatchVersion in the requested mode. It fills value from the field on
        /// success, and with 0 and a false result on failure.
        /// </summary>
        private bool TryGetARPatchVersion(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetARPatchVersion(errorHandling, messages)) {
                value = this.GetARPatchVersion();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode read of ARPatchVersion with a success flag.
        /// </summary>
        public bool TryGetARPatchVersion(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetARPatchVersion(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Clears the ARPatchVersion error entry first in NoError mode. It then combines the shared
        /// check and the get hook with &amp;&amp; and returns the result.
        /// </summary>
        internal bool CheckGetARPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ARPatchVersionPropertyName);
            }
            bool doContinue = this.CheckARPatchVersion(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetARPatchVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get hook that accepts every call.
        /// </summary>
        internal bool InternalCheckGetARPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode check of whether ARPatchVersion is readable.
        /// </summary>
        public bool CheckGetARPatchVersion(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetARPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Applies SetARPatchVersion only when CheckSetARPatchVersion succeeds. On failure it
        /// returns false and changes nothing.
        /// </summary>
        private bool TrySetARPatchVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetARPatchVersion(value, errorHandling, messages)) {
                this.SetARPatchVersion(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode write that returns whether the value was stored.
        /// </summary>
        public bool TrySetARPatchVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetARPatchVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Set checks in fixed order: writable, then shared, then value. &amp;&amp; skips the rest
        /// once a step returns false.
        /// </summary>
        internal bool CheckSetARPatchVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ARPatchVersionPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckARPatchVersion(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetARPatchVersion(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Puts no limit on the patch number.
        /// </summary>
        internal bool InternalCheckSetARPatchVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode pre-check for a candidate ARPatchVersion.
        /// </summary>
        public bool CheckSetARPatchVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetARPatchVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Shared check for both directions. It forwards to a hook that always accepts.
        /// </summary>
        private bool CheckARPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckARPatchVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        private bool InternalCheckARPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode property; the Try result is ignored in both accessors. A getter that
        /// fails without an exception returns 0.
        /// </summary>
        public int ARPatchVersion {
            get {
                int value;
                this.TryGetARPatchVersion(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetARPatchVersion(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Unchecked read of moduleID.
        /// </summary>
        private int GetModuleID() {
            return this.moduleID;
        }

        /// <summary>
        /// Internal raw write for ModuleID. Setting the current value is a no-op, and any other
        /// value is recorded for undo before the field is assigned and the change is announced.
        /// </summary>
        internal void SetModuleID(int value) {
            if ((this.moduleID != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ModuleID", this.moduleID, value);
                this.moduleID = value;
                this.NotifyPropertyChanged("ModuleID");
            }
        }

        /// <summary>
        /// Read path for ModuleID in a chosen mode. It gives value 0 and false when the get checks
        /// fail.
        /// </summary>
        private bool TryGetModuleID(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetModuleID(errorHandling, messages)) {
                value = this.GetModuleID();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Message-mode read that returns a success flag together with the module number.
        /// </summary>
        public bool TryGetModuleID(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetModuleID(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// In NoError mode the ModuleID entry is removed from PropertyErrorMessages before the
        /// checks. Then the shared and get-only checks must both pass.
        /// </summary>
        internal bool CheckGetModuleID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ModuleIDPropertyName);
            }
            bool doContinue = this.CheckModuleID(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetModuleID(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get hook with no rule.
        /// </summary>
        internal bool InternalCheckGetModuleID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode readability test for ModuleID.
        /// </summary>
        public bool CheckGetModuleID(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetModuleID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Writes ModuleID through SetModuleID only after CheckSetModuleID returns true. It returns
        /// false and leaves the field as it was otherwise.
        /// </summary>
        private bool TrySetModuleID(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetModuleID(value, errorHandling, messages)) {
                this.SetModuleID(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode write of ModuleID.
        /// </summary>
        public bool TrySetModuleID(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetModuleID(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Writable check, shared check and value hook, short-circuited in that order.
        /// </summary>
        internal bool CheckSetModuleID(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.ModuleIDPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckModuleID(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetModuleID(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Any int is a valid module number here; 0 and negative values are not rejected.
        /// </summary>
        internal bool InternalCheckSetModuleID(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Tests a candidate ModuleID in Message mode without changing state.
        /// </summary>
        public bool CheckSetModuleID(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetModuleID(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Shared ModuleID check. It has no value argument and delegates to an always-true hook.
        /// </summary>
        private bool CheckModuleID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckModuleID(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Accepts every call.
        /// </summary>
        private bool InternalCheckModuleID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode property with discarded Try results. A rejected set leaves moduleID
        /// unchanged.
        /// </summary>
        public int ModuleID {
            get {
                int value;
                this.TryGetModuleID(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetModuleID(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Raw read of swMajorVersion.
        /// </summary>
        private int GetSWMajorVersion() {
            return this.swMajorVersion;
        }

        /// <summary>
        /// Internal raw write. No-op when equal. Otherwise undo command with old and new value,
        /// assignment, then notification under the name SWMajorVersion.
        /// </summary>
        internal void SetSWMajorVersion(int value) {
            if ((this.swMajorVersion != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "SWMajorVersion", this.swMajorVersion, value);
                this.swMajorVersion = value;
                this.NotifyPropertyChanged("SWMajorVersion");
            }
        }

        /// <summary>
        /// Reads SWMajorVersion through the get checks. It returns the field on success, and 0 with
        /// false on failure.
        /// </summary>
        private bool TryGetSWMajorVersion(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetSWMajorVersion(errorHandling, messages)) {
                value = this.GetSWMajorVersion();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Message-mode read with a success flag.
        /// </summary>
        public bool TryGetSWMajorVersion(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetSWMajorVersion(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// In NoError mode the SWMajorVersion error entry is cleared first. The result is the
        /// &amp;&amp; of the shared check and the get hook.
        /// </summary>
        internal bool CheckGetSWMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.SWMajorVersionPropertyName);
            }
            bool doContinue = this.CheckSWMajorVersion(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetSWMajorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get hook; no condition.
        /// </summary>
        internal bool InternalCheckGetSWMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode test of whether SWMajorVersion can be read.
        /// </summary>
        public bool CheckGetSWMajorVersion(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetSWMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Assigns via SetSWMajorVersion only if all set checks pass. The false branch leaves the
        /// field and undo history untouched.
        /// </summary>
        private bool TrySetSWMajorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetSWMajorVersion(value, errorHandling, messages)) {
                this.SetSWMajorVersion(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode write of SWMajorVersion.
        /// </summary>
        public bool TrySetSWMajorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetSWMajorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Writable check first, then shared check, then value hook. The first false ends the
        /// chain.
        /// </summary>
        internal bool CheckSetSWMajorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.SWMajorVersionPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckSWMajorVersion(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetSWMajorVersion(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// No range rule for the software major version; every int passes.
        /// </summary>
        internal bool InternalCheckSetSWMajorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Validates a candidate SWMajorVersion in Message mode without storing it.
        /// </summary>
        public bool CheckSetSWMajorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetSWMajorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Read/write shared check, forwarding to an always-true hook.
        /// </summary>
        private bool CheckSWMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckSWMajorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        private bool InternalCheckSWMajorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode property; the getter yields 0 if the checks fail without throwing.
        /// </summary>
        public int SWMajorVersion {
            get {
                int value;
                this.TryGetSWMajorVersion(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetSWMajorVersion(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Raw read of swMinorVersion.
        /// </summary>
        private int GetSWMinorVersion() {
            return this.swMinorVersion;
        }

        /// <summary>
        /// Internal unchecked write. The inequality guard prevents an undo entry and a notification
        /// when the same value is assigned again.
        /// </summary>
        internal void SetSWMinorVersion(int value) {
            if ((this.swMinorVersion != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "SWMinorVersion", this.swMinorVersion, value);
                this.swMinorVersion = value;
                this.NotifyPropertyChanged("SWMinorVersion");
            }
        }

        /// <summary>
        /// Guarded read of SWMinorVersion. It returns false and 0 if the get checks fail.
        /// </summary>
        private bool TryGetSWMinorVersion(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetSWMinorVersion(errorHandling, messages)) {
                value = this.GetSWMinorVersion();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Message-mode read returning a success flag.
        /// </summary>
        public bool TryGetSWMinorVersion(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetSWMinorVersion(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Clears the SWMinorVersion entry in NoError mode. It then evaluates the shared check and
        /// the get hook with short-circuit.
        /// </summary>
        internal bool CheckGetSWMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.SWMinorVersionPropertyName);
            }
            bool doContinue = this.CheckSWMinorVersion(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetSWMinorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get hook; accepts all calls.
        /// </summary>
        internal bool InternalCheckGetSWMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode readability check for SWMinorVersion.
        /// </summary>
        public bool CheckGetSWMinorVersion(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetSWMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Stores value only after CheckSetSWMinorVersion approves it. A rejection returns false
        /// with the field unchanged.
        /// </summary>
        private bool TrySetSWMinorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetSWMinorVersion(value, errorHandling, messages)) {
                this.SetSWMinorVersion(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode write of SWMinorVersion.
        /// </summary>
        public bool TrySetSWMinorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetSWMinorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Set checks run writable, shared, value in that order. A non-writable entity stops at the
        /// first step.
        /// </summary>
        internal bool CheckSetSWMinorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.SWMinorVersionPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckSWMinorVersion(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetSWMinorVersion(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Any int passes as SWMinorVersion.
        /// </summary>
        internal bool InternalCheckSetSWMinorVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode pre-check of a candidate SWMinorVersion.
        /// </summary>
        public bool CheckSetSWMinorVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetSWMinorVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Shared check that forwards to an always-true hook.
        /// </summary>
        private bool CheckSWMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckSWMinorVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Returns true.
        /// </summary>
        private bool InternalCheckSWMinorVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode accessors with ignored Try results.
        /// </summary>
        public int SWMinorVersion {
            get {
                int value;
                this.TryGetSWMinorVersion(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetSWMinorVersion(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Raw read of swPatchVersion.
        /// </summary>
        private int GetSWPatchVersion() {
            return this.swPatchVersion;
        }

        /// <summary>
        /// Internal raw write with the same guard, undo and notification order as the other version
        /// fields.
        /// </summary>
        internal void SetSWPatchVersion(int value) {
            if ((this.swPatchVersion != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "SWPatchVersion", this.swPatchVersion, value);
                this.swPatchVersion = value;
                this.NotifyPropertyChanged("SWPatchVersion");
            }
        }

        /// <summary>
        /// Guarded read of SWPatchVersion; 0 and false on failure.
        /// </summary>
        private bool TryGetSWPatchVersion(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetSWPatchVersion(errorHandling, messages)) {
                value = this.GetSWPatchVersion();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Message-mode read with a success flag.
        /// </summary>
        public bool TryGetSWPatchVersion(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetSWPatchVersion(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Clears the SWPatchVersion error entry in NoError mode, then requires the shared check
        /// and the get hook.
        /// </summary>
        internal bool CheckGetSWPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.SWPatchVersionPropertyName);
            }
            bool doContinue = this.CheckSWPatchVersion(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetSWPatchVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get hook with no rule.
        /// </summary>
        internal bool InternalCheckGetSWPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode readability check for SWPatchVersion.
        /// </summary>
        public bool CheckGetSWPatchVersion(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetSWPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Assigns SWPatchVersion only when the set checks pass; otherwise it returns false.
        /// </summary>
        private bool TrySetSWPatchVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetSWPatchVersion(value, errorHandling, messages)) {
                this.SetSWPatchVersion(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode write of SWPatchVersion.
        /// </summary>
        public bool TrySetSWPatchVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetSWPatchVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Writable, shared and value checks, short-circuited in that order.
        /// </summary>
        internal bool CheckSetSWPatchVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.SWPatchVersionPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckSWPatchVersion(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetSWPatchVersion(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// No constraint on the software patch number.
        /// </summary>
        internal bool InternalCheckSetSWPatchVersion(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Checks a candidate SWPatchVersion in Message mode without storing it.
        /// </summary>
        public bool CheckSetSWPatchVersion(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetSWPatchVersion(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Shared check, delegating to an always-true hook.
        /// </summary>
        private bool CheckSWPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckSWPatchVersion(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Returns true.
        /// </summary>
        private bool InternalCheckSWPatchVersion(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode property; a failed get without an exception returns 0.
        /// </summary>
        public int SWPatchVersion {
            get {
                int value;
                this.TryGetSWPatchVersion(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetSWPatchVersion(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Raw read; it may return null, because the field starts as null.
        /// </summary>
        private string GetVendorApiInfix() {
            return this.vendorApiInfix;
        }

        /// <summary>
        /// Internal write that bypasses the 128-character rule, so a longer string stored this way
        /// is kept as is. String != compares contents, so assigning an equal string from another
        /// instance records nothing. Null and empty count as different, so switching between them
        /// does create an undo step and a notification.
        /// </summary>
        internal void SetVendorApiInfix(string value) {
            if ((this.vendorApiInfix != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "VendorApiInfix", this.vendorApiInfix, value);
                this.vendorApiInfix = value;
                this.NotifyPropertyChanged("VendorApiInfix");
            }
        }

        /// <summary>
        /// Guarded read of VendorApiInfix. On failure value is null and the result is false, which
        /// a caller cannot tell apart from a stored null except through that result.
        /// </summary>
        private bool TryGetVendorApiInfix(out string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetVendorApiInfix(errorHandling, messages)) {
                value = this.GetVendorApiInfix();
            }
            else {
                success = false;
                value = default(string);
            }
            return success;
        }

        /// <summary>
        /// Message-mode read returning a success flag along with a string that may be null.
        /// </summary>
        public bool TryGetVendorApiInfix(out string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetVendorApiInfix(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Clears the VendorApiInfix error entry in NoError mode. It then requires the shared check
        /// and the get hook; the length rule is not part of reading.
        /// </summary>
        internal bool CheckGetVendorApiInfix(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.VendorApiInfixPropertyName);
            }
            bool doContinue = this.CheckVendorApiInfix(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetVendorApiInfix(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get hook that accepts every call, so an over-long value stored by other means can still
        /// be read.
        /// </summary>
        internal bool InternalCheckGetVendorApiInfix(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode readability check for VendorApiInfix.
        /// </summary>
        public bool CheckGetVendorApiInfix(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetVendorApiInfix(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Calls SetVendorApiInfix only when CheckSetVendorApiInfix, including the length rule,
        /// returns true. Otherwise the stored string stays as it was.
        /// </summary>
        private bool TrySetVendorApiInfix(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetVendorApiInfix(value, errorHandling, messages)) {
                this.SetVendorApiInfix(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode write of VendorApiInfix. A 200-character string returns false, and
        /// the too-long error goes through DoErrorHandlingSetter in Message mode with the messages
        /// passed here.
        /// </summary>
        public bool TrySetVendorApiInfix(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetVendorApiInfix(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// The only set chain here whose result can depend on the value. Writable first, then the
        /// shared check, then InternalCheckSetVendorApiInfix. Example: on a writable entity a
        /// 129-character string passes the first two steps and fails the third, while null or an
        /// empty string pass all three.
        /// </summary>
        internal bool CheckSetVendorApiInfix(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.VendorApiInfixPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckVendorApiInfix(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetVendorApiInfix(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Checks a candidate infix in Message mode, including the 128-character limit, without
        /// storing it.
        /// </summary>
        public bool CheckSetVendorApiInfix(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetVendorApiInfix(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Shared VendorApiInfix check. It takes no value, so the length rule is applied only in
        /// the set path.
        /// </summary>
        private bool CheckVendorApiInfix(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckVendorApiInfix(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Always true; the value rule lives in InternalCheckSetVendorApiInfix instead.
        /// </summary>
        private bool InternalCheckVendorApiInfix(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode property. Setting a string over 128 characters sends the too-long error
        /// through DoErrorHandlingSetter in Exception mode. The Try result is discarded, so if that
        /// call does not throw, the assignment is silently skipped.
        /// </summary>
        public string VendorApiInfix {
            get {
                string value;
                this.TryGetVendorApiInfix(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetVendorApiInfix(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Raw read of vendorID.
        /// </summary>
        private int GetVendorID() {
            return this.vendorID;
        }

        /// <summary>
        /// Internal raw write; no-op when equal, otherwise undo command, assignment and
        /// notification in that order.
        /// </summary>
        internal void SetVendorID(int value) {
            if ((this.vendorID != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "VendorID", this.vendorID, value);
                this.vendorID = value;
                this.NotifyPropertyChanged("VendorID");
            }
        }

        /// <summary>
        /// Guarded read of VendorID; it returns false with value 0 on failure.
        /// </summary>
        private bool TryGetVendorID(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetVendorID(errorHandling, messages)) {
                value = this.GetVendorID();
            }
            else {
                success = false;
                value = default(int);
            }
            return success;
        }

        /// <summary>
        /// Message-mode read with a success flag.
        /// </summary>
        public bool TryGetVendorID(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetVendorID(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Clears the VendorID error entry in NoError mode, then requires the shared check and the
        /// get hook.
        /// </summary>
        internal bool CheckGetVendorID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.VendorIDPropertyName);
            }
            bool doContinue = this.CheckVendorID(errorHandling, messages);
            doContinue = (doContinue && this.InternalCheckGetVendorID(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Get hook; accepts all calls.
        /// </summary>
        internal bool InternalCheckGetVendorID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Message-mode readability check for VendorID.
        /// </summary>
        public bool CheckGetVendorID(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetVendorID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Assigns VendorID only after CheckSetVendorID succeeds; otherwise it returns false.
        /// </summary>
        private bool TrySetVendorID(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetVendorID(value, errorHandling, messages)) {
                this.SetVendorID(value);
            }
            else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Public Message-mode write of VendorID.
        /// </summary>
        public bool TrySetVendorID(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetVendorID(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Writable, shared and value checks in that order, stopping at the first false.
        /// </summary>
        internal bool CheckSetVendorID(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // remove the internal error message for noerror handling
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoError)) {
                this.PropertyErrorMessages.Remove(CommonPublishedInformation.VendorIDPropertyName);
            }
            bool doContinue = this.CheckIsWriteable(errorHandling, messages);
            doContinue = (doContinue && this.CheckVendorID(errorHandling, messages));
            doContinue = (doContinue && this.InternalCheckSetVendorID(value, errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// No rule on the vendor number; every int passes.
        /// </summary>
        internal bool InternalCheckSetVendorID(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Checks a candidate VendorID in Message mode without storing it.
        /// </summary>
        public bool CheckSetVendorID(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetVendorID(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Message, messages);
        }

        /// <summary>
        /// Shared check, delegating to an always-true hook.
        /// </summary>
        private bool CheckVendorID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool doContinue = true;
            doContinue = (doContinue && this.InternalCheckVendorID(errorHandling, messages));
            return doContinue;
        }

        /// <summary>
        /// Returns true.
        /// </summary>
        private bool InternalCheckVendorID(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Exception-mode property; the Try results are discarded in both accessors.
        /// </summary>
        public int VendorID {
            get {
                int value;
                this.TryGetVendorID(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set {
                this.TrySetVendorID(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Empty. It is called from both public constructors, and the InitializeByConstructor path
        /// adds the remaining steps.
        /// </summary>
        private void Initialize() {
        }

        /// <summary>
        /// Runs the construction steps in order: field-level Initialize, InternalInitialize,
        /// subsetted roles, then MakePersistent. Persistence comes last, after the object's own
        /// initialization has run.
        /// </summary>
        private void InitializeByConstructor() {
            this.Initialize();
            this.InternalInitialize();
            // The exact-type test means an instance of a derived class skips this call in this
            // method.
            if ((this.GetType() == typeof(CommonPublishedInformation))) {
                this.InitializeSubsettedRolls();
            }
            // The same exact-type guard applies, so MakePersistent is not reached here for derived
            // instances.
            if ((this.GetType() == typeof(CommonPublishedInformation))) {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Empty. It is shared by the parameterless constructor path and InitializeByORMapper.
        /// </summary>
        private void InternalInitialize() {
        }

        /// <summary>
        /// Runs the base initialization first, then the same InternalInitialize and subsetted-role
        /// steps as construction, but without MakePersistent. DeepCopy calls it on each new copy.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if ((this.GetType() == typeof(CommonPublishedInformation))) {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Empty deep-copy hook. This class has no members beyond the nine fields, which
        /// InitializePrimitivesForCopy already copies.
        /// </summary>
        private void InitializeForDeepCopy(CommonPublishedInformation source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
        }

        /// <summary>
        /// Empty shallow-copy hook, called after the fields are copied.
        /// </summary>
        private void InitializeForShallowCopy(CommonPublishedInformation source) {
        }

        /// <summary>
        /// copyProtocol maps source entities to their copies. If this entity is already in it, the
        /// existing copy is returned, so an entity reached twice during one deep copy yields a
        /// single copy. copyProtocol cannot be null, because Contains is called on it directly.
        /// </summary>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            CommonPublishedInformation copy = new CommonPublishedInformation(this, CopyKind.DeepCopy, copyProtocol);
            // Runs after the copy constructor has filled the fields, so role set-up sees the
            // copied values.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Creates a shallow copy of this object.
        /// </summary>
        /// <returns>A shallow copy of this object</returns>
        public override object ShallowCopy() {
            // A shallow copy needs no protocol, so null is passed and the constructor's
            // ShallowCopy branch does not use it. InitializeShallowCopy then runs on the new
            // object with this as its source.
            CommonPublishedInformation copy = new CommonPublishedInformation(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }

        /// <summary>
        /// Initializes the primitive properties for copies.
        /// </summary>
        /// <param name="source">The source for the copy.</param>
        private void InitializePrimitivesForCopy(CommonPublishedInformation source) {
            // Direct field assignments: no checks, undo records or notifications. The string is
            // copied by reference, which causes no sharing problems because .NET strings are
            // immutable. These nine lines match the nine fields declared above.
            this.arMajorVersion = source.arMajorVersion;
            this.arMinorVersion = source.arMinorVersion;
            this.arPatchVersion = source.arPatchVersion;
            this.moduleID = source.moduleID;
            this.swMajorVersion = source.swMajorVersion;
            this.swMinorVersion = source.swMinorVersion;
            this.swPatchVersion = source.swPatchVersion;
            this.vendorApiInfix = source.vendorApiInfix;
            this.vendorID = source.vendorID;
        }

        /// <summary>
        /// InitializeSubsettedRolls is used to initialize roles which would not be initialized via ORMapper.
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            base.InitializeSubsettedRolls();
        }
    }
}
