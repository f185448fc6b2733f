/*
 * Models a signal entity owned by a frame part. It holds a start position, a signal length, two
 * indication flags and an owned list of ClusterSignalReceiver items. Each property goes through
 * the same layers: the property calls a private TryGet or TrySet with an error-handling mode, that
 * method runs a chain of boolean checks joined by short-circuit AND, and only on success does it
 * read the backing field or call the internal Set method. The Set methods act only on a changed
 * value, record an undo command and raise a change notification. The frame part has no field of
 * its own and lives in the inherited Namespace, so its checks also run the Namespace checks.
 * Construction and object-relational loading share the steps that create the receiver list,
 * install its item factory and register it as owned, while the copy constructor fills the list and
 * the value fields from a source.
 */
namespace torneTec.SystemDesk.Entities.CommunicationSystems {
    /// <summary>
    /// The second attribute pairs FramePart with Namespace, which matches how FramePart reads and
    /// writes the inherited Namespace rather than a field of its own.
    /// </summary>
    [System.Serializable()]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegationAttribute("FramePart", "Namespace")]
    public class ClusterSignal : torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity {
        /// <summary>
        /// Key of the frame-part entry in PropertyErrorMessages, spelled like the FramePartGui
        /// property; both the get and the set check chains remove this entry when they run in
        /// ExcludeFromCheck mode.
        /// </summary>
        private const string FramePartPropertyName = "FramePartGui";

        /// <summary>
        /// Key of the NeedsOutdatedIndication entry in PropertyErrorMessages, equal to the name of
        /// NeedsOutdatedIndicationGui, cleared by its check chains in ExcludeFromCheck mode.
        /// </summary>
        private const string NeedsOutdatedIndicationPropertyName = "NeedsOutdatedIndicationGui";

        /// <summary>
        /// Key of the NeedUpdatedIndication entry in PropertyErrorMessages, equal to the name of
        /// NeedUpdatedIndicationGui, cleared in ExcludeFromCheck mode.
        /// </summary>
        private const string NeedUpdatedIndicationPropertyName = "NeedUpdatedIndicationGui";

        /// <summary>
        /// Key under which CheckGetReceivers clears stored messages for the receiver list in
        /// ExcludeFromCheck mode.
        /// </summary>
        private const string ReceiversPropertyName = "ReceiversGui";

        /// <summary>
        /// Key under which the signal-length check chains clear stored messages in ExcludeFromCheck
        /// mode.
        /// </summary>
        private const string SignalLengthPropertyName = "SignalLengthGui";

        /// <summary>
        /// Key of the start-position entry, equal to the name of StartPositionGui, cleared by its
        /// check chains in ExcludeFromCheck mode.
        /// </summary>
        private const string StartPositionPropertyName = "StartPositionGui";

        /// <summary>
        /// Backing field. It is written only by SetNeedsOutdatedIndication, which records undo, and
        /// by InitializePrimitivesForCopy, which does not.
        /// </summary>
        private bool needsOutdatedIndication;

        /// <summary>
        /// Backing field. It is written only by SetNeedUpdatedIndication and by
        /// InitializePrimitivesForCopy.
        /// </summary>
        private bool needUpdatedIndication;

        /// <summary>
        /// Owned receiver list. Initialize creates it empty, and the copy constructor replaces it
        /// with a deep or shallow copy of the source list. Receivers hands out this same instance,
        /// and InitializeSubsettedRolls registers it in OwnedEntities.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ClusterSignalReceiver> receivers;

        /// <summary>
        /// Starts at 0. Apart from the writeability check, the set chain accepts any int, zero and
        /// negative values included.
        /// </summary>
        private int signalLength;

        /// <summary>
        /// Starts at 0. Like signalLength, the set chain accepts any int once the entity is
        /// writeable.
        /// </summary>
        private int startPosition;

        /// <summary>
        /// Pairs a resource key with the default image. DefaultImageInformation returns this pair,
        /// and it is the only entry of AllIcons.
        /// </summary>
        public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultIcon = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>("Entities.CommunicationSystems.ClusterSignalDefault", global::torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties.CommunicationSystemsResources.ClusterSignalDefault);

        /// <summary>
        /// Icon pairs that EntityImages adds on top of the base dictionary.
        /// </summary>
        public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] AllIcons = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] {
                DefaultIcon};

        /// <summary>
        /// Recomputed on every get: it passes AllIcons to AddRange on the base dictionary and
        /// returns whatever AddRange returns.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityImageDictionary EntityImages {
            get {
                return base.EntityImages.AddRange(AllIcons);
            }
        }

        /// <summary>
        /// Copies the four value fields from the source before the base applies its own update. The
        /// receiver list is not touched here. The cast throws InvalidCastException if the source is
        /// not a ClusterSignal.
        /// </summary>
        protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity) {
            this.InitializePrimitivesForCopy(((ClusterSignal)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Returns DefaultIcon, the pair also listed in AllIcons.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation {
            get {
                return DefaultIcon;
            }
        }

        /// <summary>
        /// Appends this signal's Name as one segment to the owning frame part's qualified name, so
        /// renaming the frame part changes this path as well. For example, a frame part whose path
        /// is A then B and a signal named Sig give A, B, Sig. Reading FramePart here uses its
        /// ThrowError path.
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname QualifiedName {
            get {
                return this.FramePart.QualifiedName.AppendPathSegment(this.Name);
            }
        }

        /// <summary>
        /// Creates a signal under the given frame part. A null argument throws
        /// ArgumentNullException before any state is set. The frame part is assigned through the
        /// FramePart property, so the full set-check chain runs, and only then does
        /// InitializeByConstructor create the receiver list.
        /// </summary>
        public ClusterSignal(FramePart framePart) {
            if ((framePart == null)) {
                throw new System.ArgumentNullException("framePart");
            }
            this.FramePart = framePart;
            // Runs after the frame part is in place, so when MakePersistent is reached the entity
            // already has its Namespace set.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Installs a factory on the receiver list that creates a new ClusterSignalReceiver with
        /// its parameterless constructor each time the list asks for a new item. It dereferences
        /// receivers, so the list must already exist; each caller shown here creates or copies the
        /// list first.
        /// </summary>
        private void InternalInitialize() {
            this.receivers.CreateNewItem = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ClusterSignalReceiver>.CreateItemHandler(() => {
                return new ClusterSignalReceiver();
            });
        }

        /// <summary>
        /// Always true. This matches GetVisibleEntity returning the signal itself.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public override bool IsBrowsableEntity {
            get {
                return true;
            }
        }

        /// <summary>
        /// Built like QualifiedName, but it starts from the frame part's visible qualified name, so
        /// the visible path is the frame part's visible path plus this Name.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname VisibleQualifiedName {
            get {
                return this.FramePart.VisibleQualifiedName.AppendPathSegment(this.Name);
            }
        }

        /// <summary>
        /// The signal is its own visible entity; no parent is substituted.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public override torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity GetVisibleEntity() {
            return this;
        }

        /// <summary>
        /// Adds a C-identifier rule to the base name checks. Because of the short-circuit AND, the
        /// identifier check runs only when the base checks pass, so it adds no messages for a name
        /// the base already rejected.
        /// </summary>
        internal override bool InternalCheckSetName(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = base.InternalCheckSetName(value, errorHandling, messages);
            result = (result && this.InternalCheckSetNameCIdentifier(value, errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Used for object-relational loading. It only creates the empty receiver list. Installing
        /// the factory and registering the list as owned are left to InitializeByORMapper, and
        /// MakePersistent is not called.
        /// </summary>
        public ClusterSignal(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : 
                base(init) {
            this.Initialize();
        }

        /// <summary>
        /// Fills a new instance from source according to copyKind. A deep copy passes copyProtocol
        /// on to the list's DeepCopy, and a shallow copy uses the list's ShallowCopy. Both branches
        /// then copy the four value fields. Any other CopyKind value throws ArgumentException.
        /// </summary>
        protected ClusterSignal(ClusterSignal source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            string message;
            switch (copyKind) {
                // The receiver list is copied before the value fields, but the two steps are
                // independent of each other.
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                    this.receivers = (source.receivers.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ClusterSignalReceiver>);
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    this.receivers = (source.receivers.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ClusterSignalReceiver>);
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    // For an undefined numeric value such as 7, ToString gives the number, so the
                    // message reads "7 is not a valid enum for CopyKind".
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }
        }

        /// <summary>
        /// Property-level check shared by the frame-part get and set chains. It only forwards to
        /// InternalCheckFramePart, which accepts every case, so this always returns true.
        /// </summary>
        private bool CheckFramePart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckFramePart(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Public entry point in CollectErrors mode; callers pass message containers to receive
        /// what the checks report.
        /// </summary>
        public bool CheckGetFramePart(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetFramePart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Runs the property check, then the inherited Namespace get check, then the
        /// subsetted-property check, and stops at the first false. A check that is skipped adds
        /// nothing to messages. In ExcludeFromCheck mode it first clears the stored FramePartGui
        /// messages.
        /// </summary>
        internal bool CheckGetFramePart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(FramePartPropertyName);
            }
            bool result = this.CheckFramePart(errorHandling, messages);
            result = (result && this.CheckGetNamespace(errorHandling, messages));
            result = (result && this.InternalCheckGetFramePart(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Clears stored messages in ExcludeFromCheck mode, then runs the property check and the
        /// get hook. Both return true, so this chain always succeeds.
        /// </summary>
        internal bool CheckGetNeedsOutdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(NeedsOutdatedIndicationPropertyName);
            }
            bool result = this.CheckNeedsOutdatedIndication(errorHandling, messages);
            result = (result && this.InternalCheckGetNeedsOutdatedIndication(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the get check for NeedsOutdatedIndication.
        /// </summary>
        public bool CheckGetNeedsOutdatedIndication(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetNeedsOutdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Same shape as the NeedsOutdatedIndication get chain. Both steps return true, so it
        /// always succeeds.
        /// </summary>
        internal bool CheckGetNeedUpdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(NeedUpdatedIndicationPropertyName);
            }
            bool result = this.CheckNeedUpdatedIndication(errorHandling, messages);
            result = (result && this.InternalCheckGetNeedUpdatedIndication(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the get check for NeedUpdatedIndication.
        /// </summary>
        public bool CheckGetNeedUpdatedIndication(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetNeedUpdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// CollectErrors overload; callers receive any reported messages in the given containers.
        /// </summary>
        public bool CheckGetReceivers(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetReceivers(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Every step here returns true, so Receivers and TryGetReceivers always obtain the list.
        /// In ExcludeFromCheck mode the ReceiversGui entry is cleared first.
        /// </summary>
        internal bool CheckGetReceivers(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(ReceiversPropertyName);
            }
            bool result = this.CheckReceivers(errorHandling, messages);
            result = (result && this.InternalCheckGetReceivers(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Always true: both CheckSignalLength and InternalCheckGetSignalLength accept every case.
        /// The message entry is cleared first in ExcludeFromCheck mode.
        /// </summary>
        internal bool CheckGetSignalLength(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(SignalLengthPropertyName);
            }
            bool result = this.CheckSignalLength(errorHandling, messages);
            result = (result && this.InternalCheckGetSignalLength(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the signal-length get check.
        /// </summary>
        public bool CheckGetSignalLength(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetSignalLength(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Always true, like the other value get chains; only the clearing of StartPositionGui
        /// messages depends on the mode.
        /// </summary>
        internal bool CheckGetStartPosition(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(StartPositionPropertyName);
            }
            bool result = this.CheckStartPosition(errorHandling, messages);
            result = (result && this.InternalCheckGetStartPosition(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the start-position get check.
        /// </summary>
        public bool CheckGetStartPosition(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetStartPosition(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Property-level check shared by the get and set chains of NeedsOutdatedIndication; it
        /// returns the hook's result, which is always true.
        /// </summary>
        private bool CheckNeedsOutdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckNeedsOutdatedIndication(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Property-level check for NeedUpdatedIndication; it always returns true through its hook.
        /// </summary>
        private bool CheckNeedUpdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckNeedUpdatedIndication(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Property-level check for the receiver list; it always returns true through its hook.
        /// </summary>
        private bool CheckReceivers(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckReceivers(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the frame-part set check; the value is checked without being
        /// written.
        /// </summary>
        public bool CheckSetFramePart(FramePart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetFramePart(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Set-side chain: writeability first, then the property check, then the inherited
        /// Namespace set check applied to the new value (the frame part is written into Namespace),
        /// and last the frame-part set hook. None of the checks defined in this class rejects null;
        /// only the constructor does.
        /// </summary>
        internal bool CheckSetFramePart(FramePart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(FramePartPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckFramePart(errorHandling, messages));
            result = (result && this.CheckSetNamespace(value, errorHandling, messages));
            result = (result && this.InternalCheckSetFramePart(value, errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Writeability is checked first, so on an entity that is not writeable the property check
        /// and set hook are skipped. The value itself is never rejected here, because both
        /// following steps return true.
        /// </summary>
        internal bool CheckSetNeedsOutdatedIndication(bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(NeedsOutdatedIndicationPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckNeedsOutdatedIndication(errorHandling, messages));
            result = (result && this.InternalCheckSetNeedsOutdatedIndication(value, errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload; it reports whether the flag could be written without writing it.
        /// </summary>
        public bool CheckSetNeedsOutdatedIndication(bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetNeedsOutdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Same order as the other set chains: writeability, property check, set hook. The last two
        /// always pass, so the result equals the writeability check.
        /// </summary>
        internal bool CheckSetNeedUpdatedIndication(bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(NeedUpdatedIndicationPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckNeedUpdatedIndication(errorHandling, messages));
            result = (result && this.InternalCheckSetNeedUpdatedIndication(value, errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the NeedUpdatedIndication set check.
        /// </summary>
        public bool CheckSetNeedUpdatedIndication(bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetNeedUpdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// The result depends only on CheckIsWriteable, since the property check and
        /// InternalCheckSetSignalLength accept every int.
        /// </summary>
        internal bool CheckSetSignalLength(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(SignalLengthPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckSignalLength(errorHandling, messages));
            result = (result && this.InternalCheckSetSignalLength(value, errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the signal-length set check.
        /// </summary>
        public bool CheckSetSignalLength(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetSignalLength(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// The result depends only on CheckIsWriteable; any int passes the remaining steps.
        /// </summary>
        internal bool CheckSetStartPosition(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck)) {
                this.PropertyErrorMessages.Remove(StartPositionPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckStartPosition(errorHandling, messages));
            result = (result && this.InternalCheckSetStartPosition(value, errorHandling, messages));
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the start-position set check.
        /// </summary>
        public bool CheckSetStartPosition(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetStartPosition(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Property-level check for the signal length, always true through its hook.
        /// </summary>
        private bool CheckSignalLength(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckSignalLength(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Property-level check for the start position, always true through its hook.
        /// </summary>
        private bool CheckStartPosition(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckStartPosition(errorHandling, messages));
            return result;
        }

        /// <summary>
        /// Looks in copyProtocol first, so an entity reached twice in one deep copy yields the copy
        /// already recorded instead of a second one. Otherwise the deep-copy constructor builds the
        /// instance, and InitializeByORMapper finishes it by installing the item factory on the
        /// copied list and, for the exact type, registering it as owned.
        /// </summary>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            ClusterSignal copiedObject = new ClusterSignal(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            copiedObject.InitializeByORMapper();
            return copiedObject;
        }

        /// <summary>
        /// Checked access in ThrowError mode. The getter returns the inherited Namespace as a
        /// FramePart, and the setter writes the Namespace after the set chain passes.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public FramePart FramePart {
            get {
                FramePart value;
                this.TryGetFramePart(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
                return value;
            }
            set {
                this.TrySetFramePart(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
            }
        }

        /// <summary>
        /// The same value as FramePart, checked in ExcludeFromCheck mode, which first drops stored
        /// FramePartGui messages. If a check fails, the getter returns null and the setter leaves
        /// Namespace unchanged.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Content")]
        public FramePart FramePartGui {
            get {
                FramePart value;
                this.TryGetFramePart(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
                return value;
            }
            set {
                this.TrySetFramePart(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
            }
        }

        /// <summary>
        /// The explicit cast passes a null Namespace through as null, but throws
        /// InvalidCastException if Namespace holds an object of another type.
        /// </summary>
        private FramePart GetFramePart() {
            return ((FramePart)(Namespace));
        }

        private bool GetNeedsOutdatedIndication() {
            return this.needsOutdatedIndication;
        }

        private bool GetNeedUpdatedIndication() {
            return this.needUpdatedIndication;
        }

        /// <summary>
        /// Returns the live list, not a copy, so adding or removing items through it changes this
        /// entity's owned receivers.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ClusterSignalReceiver> GetReceivers() {
            return this.receivers;
        }

        private int GetSignalLength() {
            return this.signalLength;
        }

        private int GetStartPosition() {
            return this.startPosition;
        }

        /// <summary>
        /// Creates the empty receiver list. Both non-copy constructors call it before anything
        /// reads receivers.
        /// </summary>
        private void Initialize() {
            this.receivers = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ClusterSignalReceiver>();
        }

        /// <summary>
        /// The list must exist before InternalInitialize sets its factory and before
        /// InitializeSubsettedRolls registers it. The exact-type tests let registration and
        /// MakePersistent run here only for a plain ClusterSignal; an instance of a derived type
        /// skips both at this point.
        /// </summary>
        private void InitializeByConstructor() {
            this.Initialize();
            this.InternalInitialize();
            if ((this.GetType() == typeof(ClusterSignal))) {
                this.InitializeSubsettedRolls();
            }
            if ((this.GetType() == typeof(ClusterSignal))) {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Completes an instance made by the ORInitialize constructor or by DeepCopy. Base
        /// initialisation runs first, then the list factory is installed, then, for the exact type
        /// only, the receiver list is registered as owned. Unlike InitializeByConstructor, it does
        /// not call MakePersistent.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if ((this.GetType() == typeof(ClusterSignal))) {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(ClusterSignal source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
        }

        private void InitializeForShallowCopy(ClusterSignal source) {
        }

        /// <summary>
        /// Assigns the fields directly instead of using the Set methods, so copying creates no undo
        /// command and no change notification. The frame part and the receiver list are not copied
        /// here.
        /// </summary>
        private void InitializePrimitivesForCopy(ClusterSignal source) {
            this.needsOutdatedIndication = source.needsOutdatedIndication;
            this.needUpdatedIndication = source.needUpdatedIndication;
            this.signalLength = source.signalLength;
            this.startPosition = source.startPosition;
        }

        /// <summary>
        /// Registers the receiver list in OwnedEntities before the base registers its own, so
        /// receivers must be non-null when this runs.
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            this.OwnedEntities.RegisterEntityList(this.receivers);
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Accepts every case; the frame-part result is therefore decided by the Namespace checks
        /// and the subsetted-property check.
        /// </summary>
        private bool InternalCheckFramePart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Passes the current Namespace, both property names and this entity to the base helper, so
        /// the FramePart view is checked against the Namespace it reads from.
        /// </summary>
        internal bool InternalCheckGetFramePart(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetSubsettedProperty<FramePart>(this.Namespace, "Namespace", "FramePart", this, errorHandling, messages);
        }

        /// <summary>
        /// Accepts every case; this is why the NeedsOutdatedIndication get chain always succeeds.
        /// </summary>
        internal bool InternalCheckGetNeedsOutdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetNeedUpdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Accepts every case; Receivers therefore always returns the field.
        /// </summary>
        internal bool InternalCheckGetReceivers(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetSignalLength(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckGetStartPosition(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckNeedsOutdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckNeedUpdatedIndication(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckReceivers(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Accepts any frame part, null included; the Namespace set check is the only value check
        /// in the set chain.
        /// </summary>
        internal bool InternalCheckSetFramePart(FramePart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckSetNeedsOutdatedIndication(bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        internal bool InternalCheckSetNeedUpdatedIndication(bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Accepts any int, so zero or negative lengths reach SetSignalLength whenever the entity
        /// is writeable.
        /// </summary>
        internal bool InternalCheckSetSignalLength(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Accepts any int for the start position.
        /// </summary>
        internal bool InternalCheckSetStartPosition(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckSignalLength(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        private bool InternalCheckStartPosition(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Checked access in ThrowError mode; because the get chain always passes, the getter
        /// returns the stored flag.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public bool NeedsOutdatedIndication {
            get {
                bool value;
                this.TryGetNeedsOutdatedIndication(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
                return value;
            }
            set {
                this.TrySetNeedsOutdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
            }
        }

        /// <summary>
        /// Same flag as NeedsOutdatedIndication, checked in ExcludeFromCheck mode so stored
        /// messages under its own name are cleared first.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Content")]
        public bool NeedsOutdatedIndicationGui {
            get {
                bool value;
                this.TryGetNeedsOutdatedIndication(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
                return value;
            }
            set {
                this.TrySetNeedsOutdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
            }
        }

        /// <summary>
        /// Checked access to the flag in ThrowError mode; writes go through undo recording in
        /// SetNeedUpdatedIndication.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public bool NeedUpdatedIndication {
            get {
                bool value;
                this.TryGetNeedUpdatedIndication(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
                return value;
            }
            set {
                this.TrySetNeedUpdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
            }
        }

        /// <summary>
        /// Same flag in ExcludeFromCheck mode, which clears the NeedUpdatedIndicationGui messages
        /// before checking.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Content")]
        public bool NeedUpdatedIndicationGui {
            get {
                bool value;
                this.TryGetNeedUpdatedIndication(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
                return value;
            }
            set {
                this.TrySetNeedUpdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
            }
        }

        /// <summary>
        /// Read-only: the list instance cannot be swapped through this property, only its contents
        /// changed.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ClusterSignalReceiver> Receivers {
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ClusterSignalReceiver> value;
                this.TryGetReceivers(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
                return value;
            }
        }

        /// <summary>
        /// Writes the inherited Namespace and notifies under the name FramePart, but only when the
        /// reference differs. This method creates no undo command of its own.
        /// </summary>
        internal void SetFramePart(FramePart value) {
            if ((this.Namespace != value)) {
                this.Namespace = value;
                this.NotifyPropertyChanged("FramePart");
            }
        }

        /// <summary>
        /// Does nothing when the value is unchanged, so repeated writes produce no undo entry and
        /// no notification. Otherwise the undo command is created from the old value before the
        /// field is overwritten, since that value is gone after the assignment.
        /// </summary>
        internal void SetNeedsOutdatedIndication(bool value) {
            if ((this.needsOutdatedIndication != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "NeedsOutdatedIndication", this.needsOutdatedIndication, value);
                this.needsOutdatedIndication = value;
                this.NotifyPropertyChanged("NeedsOutdatedIndication");
            }
        }

        /// <summary>
        /// Same pattern: compare, record undo with old and new value, assign, then notify under
        /// NeedUpdatedIndication.
        /// </summary>
        internal void SetNeedUpdatedIndication(bool value) {
            if ((this.needUpdatedIndication != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "NeedUpdatedIndication", this.needUpdatedIndication, value);
                this.needUpdatedIndication = value;
                this.NotifyPropertyChanged("NeedUpdatedIndication");
            }
        }

        /// <summary>
        /// For example, with signalLength at 8, writing 8 returns at once; writing 16 records an
        /// undo command from 8 to 16, stores 16 and raises SignalLength.
        /// </summary>
        internal void SetSignalLength(int value) {
            if ((this.signalLength != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "SignalLength", this.signalLength, value);
                this.signalLength = value;
                this.NotifyPropertyChanged("SignalLength");
            }
        }

        /// <summary>
        /// Records the undo command before assigning, so the command holds the previous start
        /// position.
        /// </summary>
        internal void SetStartPosition(int value) {
            if ((this.startPosition != value)) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "StartPosition", this.startPosition, value);
                this.startPosition = value;
                this.NotifyPropertyChanged("StartPosition");
            }
        }

        /// <summary>
        /// Builds the copy with the shallow-copy constructor and no copy protocol, then passes the
        /// original to InitializeShallowCopy.
        /// </summary>
        public override object ShallowCopy() {
            ClusterSignal copiedObject = new ClusterSignal(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
            copiedObject.InitializeShallowCopy(this);
            return copiedObject;
        }

        /// <summary>
        /// Checked access in ThrowError mode; the getter always returns the stored length, because
        /// its get chain has only accepting checks.
        /// </summary>
        public int SignalLength {
            get {
                int value;
                this.TryGetSignalLength(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
                return value;
            }
            set {
                this.TrySetSignalLength(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
            }
        }

        /// <summary>
        /// Checked access in ThrowError mode; writes record undo through SetStartPosition.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public int StartPosition {
            get {
                int value;
                this.TryGetStartPosition(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
                return value;
            }
            set {
                this.TrySetStartPosition(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowError);
            }
        }

        /// <summary>
        /// Same value as StartPosition in ExcludeFromCheck mode, which clears StartPositionGui
        /// messages first.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Content")]
        public int StartPositionGui {
            get {
                int value;
                this.TryGetStartPosition(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
                return value;
            }
            set {
                this.TrySetStartPosition(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ExcludeFromCheck);
            }
        }

        /// <summary>
        /// On failure it returns false and sets the out value to null, so a caller never receives a
        /// frame part whose check did not pass.
        /// </summary>
        private bool TryGetFramePart(out FramePart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetFramePart(errorHandling, messages)) {
                value = this.GetFramePart();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// CollectErrors overload; it returns false with null instead of reaching ThrowError
        /// handling.
        /// </summary>
        public bool TryGetFramePart(out FramePart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetFramePart(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Every check in this get chain returns true, so this always takes the first branch and
        /// returns true; the false branch only keeps the out parameter definitely assigned.
        /// </summary>
        private bool TryGetNeedsOutdatedIndication(out bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetNeedsOutdatedIndication(errorHandling, messages)) {
                value = this.GetNeedsOutdatedIndication();
            }
            else {
                result = false;
                value = false;
            }
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the flag read.
        /// </summary>
        public bool TryGetNeedsOutdatedIndication(out bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetNeedsOutdatedIndication(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Always succeeds for the same reason as TryGetNeedsOutdatedIndication.
        /// </summary>
        private bool TryGetNeedUpdatedIndication(out bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetNeedUpdatedIndication(errorHandling, messages)) {
                value = this.GetNeedUpdatedIndication();
            }
            else {
                result = false;
                value = false;
            }
            return result;
        }

        public bool TryGetNeedUpdatedIndication(out bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetNeedUpdatedIndication(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Always succeeds and returns the live list; the null branch cannot be reached with the
        /// checks shown.
        /// </summary>
        private bool TryGetReceivers(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ClusterSignalReceiver> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetReceivers(errorHandling, messages)) {
                value = this.GetReceivers();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        public bool TryGetReceivers(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ClusterSignalReceiver> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetReceivers(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// A failed check would give 0 with false, but every check in this chain returns true, so
        /// the stored length is returned with true.
        /// </summary>
        private bool TryGetSignalLength(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetSignalLength(errorHandling, messages)) {
                value = this.GetSignalLength();
            }
            else {
                result = false;
                value = 0;
            }
            return result;
        }

        public bool TryGetSignalLength(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetSignalLength(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Always returns the stored start position with true.
        /// </summary>
        private bool TryGetStartPosition(out int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetStartPosition(errorHandling, messages)) {
                value = this.GetStartPosition();
            }
            else {
                result = false;
                value = 0;
            }
            return result;
        }

        public bool TryGetStartPosition(out int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetStartPosition(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Calls SetFramePart only after the whole set chain passes. On failure Namespace keeps its
        /// old value and false is returned.
        /// </summary>
        private bool TrySetFramePart(FramePart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetFramePart(value, errorHandling, messages)) {
                this.SetFramePart(value);
            }
            else {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the frame-part write.
        /// </summary>
        public bool TrySetFramePart(FramePart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetFramePart(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Writes only after writeability and the remaining checks pass; an unchanged value then
        /// still passes the checks but SetNeedsOutdatedIndication leaves the field as it is.
        /// </summary>
        private bool TrySetNeedsOutdatedIndication(bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetNeedsOutdatedIndication(value, errorHandling, messages)) {
                this.SetNeedsOutdatedIndication(value);
            }
            else {
                result = false;
            }
            return result;
        }

        public bool TrySetNeedsOutdatedIndication(bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetNeedsOutdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Same gate as the other setters; a refused write leaves the field unchanged and returns
        /// false.
        /// </summary>
        private bool TrySetNeedUpdatedIndication(bool value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetNeedUpdatedIndication(value, errorHandling, messages)) {
                this.SetNeedUpdatedIndication(value);
            }
            else {
                result = false;
            }
            return result;
        }

        public bool TrySetNeedUpdatedIndication(bool value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetNeedUpdatedIndication(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Writes only if the entity is writeable, because that is the one check in this chain that
        /// can refuse a value.
        /// </summary>
        private bool TrySetSignalLength(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetSignalLength(value, errorHandling, messages)) {
                this.SetSignalLength(value);
            }
            else {
                result = false;
            }
            return result;
        }

        public bool TrySetSignalLength(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetSignalLength(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }

        /// <summary>
        /// Writes through SetStartPosition after the set chain passes; otherwise returns false and
        /// leaves the field unchanged.
        /// </summary>
        private bool TrySetStartPosition(int value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetStartPosition(value, errorHandling, messages)) {
                this.SetStartPosition(value);
            }
            else {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// CollectErrors overload of the start-position write.
        /// </summary>
        public bool TrySetStartPosition(int value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetStartPosition(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrors, messages);
        }
    }
}
