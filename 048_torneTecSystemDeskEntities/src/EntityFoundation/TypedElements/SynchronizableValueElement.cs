/*
 * Links an abstract, persistent value element to a library element, tracks a version counter for
 * it, and pulls the library element's name, author, description, long name, custom attributes and
 * plain import data into it. The link state comes from two fields: a null resolved link means
 * None, and otherwise isLibraryLinkActive chooses Enabled or Disabled. The public Enable, Disable
 * and Delete operations run their Check methods first and then recurse into owned synchronizable
 * children, either directly or through the pool. SynchronizeFromLibrary wraps
 * InternalSynchronizeFromLibrary in SynchronizationManager start and end calls, while static
 * helpers match child entities, lists and object references against the library side by comparing
 * links. The last region registers four fields with OpenAccess and routes reads and writes of
 * those fields through its state manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Projects;
using ImageCornerEnum = torneTec.SystemDesk.Entities.EntityFoundation.Core.ImageCornerEnum;
using IconHelper = torneTec.SystemDesk.Entities.EntityFoundation.Core.IconHelper;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    /// <summary>
    /// This is base class for elements, where some settings are editable in component and can be the same during updates((StimulusPoint, CompositeDcDcTable ...).
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [NamedPropertyChangedDelegation("LibraryLinkStatus", "ActualImage")]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public abstract partial class SynchronizableValueElement : ValueElement, ISynchronizableValueElement
    {
        /// <summary>
        /// Meaningful only while a resolvable library link exists: LibraryLinkStatus reports
        /// Enabled when this is true and Disabled when it is false, but reports None whatever its
        /// value once LibraryElementLink resolves to null.
        /// </summary>
        [NonSynchronized]
        private bool isLibraryLinkActive;

        /// <summary>
        /// Owned ObjectReference to the library element. Because it is owned, the copy constructor
        /// deep-copies it and DeletePropertyChild clears it when the reference object itself is
        /// deleted. Readers should go through GetLibraryElementLink, which turns an unresolvable
        /// reference into null.
        /// </summary>
        [NonSynchronized]
        [BaseElement.OwnedEntities]
        protected internal ObjectReference libraryElementLink;

        /// <summary>
        /// Version stamp compared with the library element's LocalVersion by IsElementInSync. It is
        /// seeded at construction, raised to Project.GlobalVersion by IncrementLocalVersion after
        /// local edits, and set to the library's value after a sync that produced no messages.
        /// </summary>
        [NonSynchronized]
        private ulong localVersion;

        /// <summary>
        /// Text copied from the library element's PlainImportData by SynchronizePlainImportData and
        /// read back through ValuePlainImportData.
        /// </summary>
        [NonSynchronized]
        protected string plainImportData;

        /// <summary>
        /// Number of persistent fields managed by ValueElement and its bases. This class's four
        /// fields use absolute OpenAccess indexes 0 to 3 plus this count, so every accessor and
        /// switch below offsets by it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 4 in the static constructor, matching the four fields registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Builds an unlinked element and then seeds localVersion from the owner or from the
        /// project's global version through InitializeByConstructor.
        /// </summary>
        protected SynchronizableValueElement(string name, BaseElement owner)
            : base(name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// A Namespace owner supplies a fresh default name through Namespace.CreateNewDefaultName;
        /// any other owner, including null, gives an empty name. Both cases then go through the
        /// (name, owner) constructor, so localVersion is seeded as well.
        /// </summary>
        protected SynchronizableValueElement(BaseElement owner)
            : this(owner is Namespace ? Namespace.CreateNewDefaultName((Namespace)owner, null, null) : string.Empty, owner)
        {
        }

        /// <summary>
        /// With a library element, the passed name is discarded, the link is set through the
        /// checked LibraryElementLink setter (which throws when CheckIsWriteable fails), and the
        /// element starts as Enabled. InitializeByConstructor does not run in that branch, so
        /// localVersion is not seeded from the owner or the global version here.
        /// </summary>
        protected SynchronizableValueElement(string name, BaseElement owner, LibraryElement libraryElement)
            : base(name, owner)
        {
            if (libraryElement != null)
            {
                // The name is copied before the link is set, so the element carries the library's
                // name from the start rather than waiting for a synchronization.
                this.Name = libraryElement.Name;
                this.LibraryElementLink = libraryElement;
                this.isLibraryLinkActive = true;
            }
            else
            {
                // Without a library element this behaves exactly like the two-argument
                // constructor.
                InitializeByConstructor();
            }
        }

        /// <summary>
        /// Used only for ORM materialization. It initializes nothing, so the fields keep their
        /// defaults until the persistence layer fills them through OpenAccessEnhancedReplaceField.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SynchronizableValueElement()
        {
        }

        /// <summary>
        /// The link reference is deep-copied through the same copy protocol, so the copy owns its
        /// own ObjectReference instead of sharing the source's. Version and active flag are copied
        /// unchanged, so a copy of an Enabled, in-sync element starts out Enabled and in sync with
        /// the same library element.
        /// </summary>
        protected SynchronizableValueElement(SynchronizableValueElement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.libraryElementLink != null)
            {
                // The cast uses 'as', so a DeepCopy result that is not an ObjectReference leaves
                // the field null and the copy reports LibraryLinkStatus None.
                this.libraryElementLink = source.libraryElementLink.DeepCopy(copyProtocol) as ObjectReference;
            }
            this.localVersion = source.localVersion;
            this.isLibraryLinkActive = source.isLibraryLinkActive;
        }

        /// <summary>
        /// Reads Owner, which the base constructor has already received, so this must run after
        /// base construction.
        /// </summary>
        private void InitializeByConstructor()
        {
            // A nested synchronizable element starts with its parent's version, so parent and
            // child compare as equal until one of them is edited.
            SynchronizableValueElement ownerValue = Owner as SynchronizableValueElement;
            if (ownerValue != null)
            {
                this.localVersion = ownerValue.localVersion;
            }
            else
            {
                // Top-level or non-synchronizable owners take the current project-wide version
                // instead.
                this.localVersion = Project.GlobalVersion;
            }
        }

        /// <summary>
        /// Chooses the icon from the link status. Disabled overlays DisabledReferenceIcon and
        /// Enabled overlays ReferenceIcon, both in the bottom-left corner, and None returns the
        /// default image untouched. The overlay name built from the default key plus "Disabled" or
        /// "Enabled" keeps the three image variants under distinct keys.
        /// </summary>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            if (LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
            {
                string keyName = IconHelper.CreateImageOverlayName(defaultImage.Key, "Disabled");
                Image img = IconHelper.OverlayBitmap(defaultImage.Value, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.DisabledReferenceIcon, 99, ImageCornerEnum.BottomLeft);
                return new KeyValuePair<string, Image>(keyName, img);
            }
            else if (LibraryLinkStatus == LibraryLinkStatusEnum.Enabled)
            {
                string keyName = IconHelper.CreateImageOverlayName(defaultImage.Key, "Enabled");
                Image img = IconHelper.OverlayBitmap(defaultImage.Value, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.ReferenceIcon, 99, ImageCornerEnum.BottomLeft);
                return new KeyValuePair<string, Image>(keyName, img);
            }
            // Reached for status None, which is when no library element resolves.
            return defaultImage;
        }

        /// <summary>
        /// Returns null when CheckIsWriteable fails, because results is then never assigned;
        /// otherwise it returns the list built by InternalSynchronizeFromLibrary. If any result
        /// carries a Message, LocalVersion keeps its old value, so IsElementInSync keeps reporting
        /// false after a partly refused sync. For example, with local 4 and library 9 and one
        /// refused value, the element stays at 4; with no refusals it becomes 9.
        /// </summary>
        internal virtual IList<ElementCheckResult> SynchronizeFromLibrary()
        {
            List<ElementCheckResult> results = null;
            SynchronizationManager.SynchronizationStarted(this);
            try
            {
                // ElementCheckResult is tested as a condition here, so a failed writability check
                // skips the whole synchronization, including Finished.
                ElementCheckResult result = this.CheckIsWriteable();
                if (result)
                {
                    // Update the children
                    results = this.InternalSynchronizeFromLibrary();

                    // Update the localVersion only if the property isn't write protected
                    // This is the case for exemple when we are synchronizing a integer value which is nonEditable and the variant relevant is deactivated
                    if (results.Where(item=>item.Message!=null).Count() == 0)
                        this.LocalVersion = this.LibraryElementLink.LocalVersion;

                    // Finished is signalled only on the writable path and only when nothing threw.
                    // SynchronizationEnded in the finally block runs on every path, so Started and
                    // Ended stay paired even when a property setter throws.
                    SynchronizationManager.Finished(this);
                }
            }
            finally
            {
                SynchronizationManager.SynchronizationEnded(this);
            }
            return results;
        }

        /// <summary>
        /// this is a part of the synchroniyation. Override this function in place of the synchronize function.
        /// </summary>
        /// <returns></returns>
        protected virtual List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // Disabled links count as linked here, because only None is excluded, so a disabled
            // element still receives these values. An element whose owner is a linked
            // SynchronizableValueElement receives name, author, description, long name and custom
            // attributes. A linked element under any other owner keeps its own name and attributes
            // but still receives plain import data.
            List<ElementCheckResult> results = new List<ElementCheckResult>();

            // Never synchronize Name, Description and CustomAttribute 
            //  when the current object is the same (maybe derived from primitive instance to specific level but copied (without Builder) ) 
            //  and the listing model is enabled (can only be enabled)
            if (this.LibraryLinkStatus != LibraryLinkStatusEnum.None)
            {
                SynchronizableValueElement ownerSynchronizableValue = Owner as SynchronizableValueElement;
                // Example: a child under a linked parent gets all six properties, while an element
                // whose owner is a plain BaseElement or an unlinked value gets only plain import
                // data.
                if (ownerSynchronizableValue != null && ownerSynchronizableValue.LibraryLinkStatus != LibraryLinkStatusEnum.None)
                {
                    results.AddRange(this.SynchronizeNameAuthorDescription());
                    results.AddRange(this.SynchronizeCustomAttributes());
                }
                // Plain import data is taken for every linked element, whatever its owner is.
                results.AddRange(SynchronizePlainImportData());
            }
            return results;
        }

        /// <summary>
        /// On component handling only. Checks if this element is synchronized with external interface files entity/version
        /// this checking is only used in AR components. ARC components are always "in sync".
        /// </summary>
        /// <param name="externInterface"></param>
        /// <returns></returns>
        public bool IsTypeEqualValue(SynchronizableValueElement externInterface)
        {
            // Both elements must be Enabled and must resolve to the same library element. The
            // quick test then accepts equal LocalVersions without looking at the library's
            // version: with this at 4, the other at 4 and the library at 9, the result is true.
            bool isCorrectValue = this.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled &&
                externInterface.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled;

            // Compares the resolved LibraryElement objects with ==. Two unlinked elements cannot
            // reach a true result, because isCorrectValue requires Enabled on both sides.
            bool isReferencedLibrary = this.LibraryElementLink == externInterface.LibraryElementLink;
            bool resultEqual = isCorrectValue && isReferencedLibrary && this.LocalVersion == externInterface.LocalVersion;

            // The slower test runs only when the versions differ. It accepts the pair when this
            // element counts as in sync and the other is in sync too, either through
            // IsElementInSync or by having the library's version.
            if (!resultEqual)
            {
                if (isCorrectValue && isReferencedLibrary)
                {
                    if (this.LibraryElementLink == externInterface.LibraryElementLink)
                    {
                        // With the base IsElementInSync rule, both sides being in sync means both
                        // equal the library version and therefore each other, which the quick test
                        // already accepted. This branch can only add true results when a subclass
                        // overrides IsElementInSync with a rule other than version equality.
                        if (this.IsElementInSync || this.LocalVersion == this.LibraryElementLink.LocalVersion)
                        {
                            if (!externInterface.IsElementInSync)
                                resultEqual = externInterface.LocalVersion == externInterface.LibraryElementLink.LocalVersion;
                            else
                                resultEqual = true;
                        }
                        else resultEqual = false;
                    }
                    else resultEqual = false;
                }
                else resultEqual = false;
            }
            return resultEqual;
        }

        /// <summary>
        /// Copies Name, Author, Description and LongName from the library through the element's own
        /// Set methods. The library element is read once into libraryLink, so all four lambdas read
        /// from the same object. Each helper returns an empty list, so the combined result is empty
        /// unless a setter throws.
        /// </summary>
        protected virtual List<ElementCheckResult> SynchronizeNameAuthorDescription()
        {
            List<ElementCheckResult> propertyResults = new List<ElementCheckResult>();

            LibraryElement libraryLink = this.LibraryElementLink;
            propertyResults.AddRange(
                SynchronizePrimitiveProperty<string>(
                () => libraryLink.Name,
                SetName));
            propertyResults.AddRange(
                SynchronizePrimitiveProperty<string>(
                () => libraryLink.Author,
                SetAuthor));
            propertyResults.AddRange(
                SynchronizePrimitiveProperty<string>(
                () => libraryLink.Description,
                SetDescription));
            propertyResults.AddRange(
                SynchronizePrimitiveProperty<string>(
                () => libraryLink.LongName,
                SetLongName));
            return propertyResults;
        }

        /// <summary>
        /// Runs InitializeCustomAttributes before the copy. The library's custom attributes are
        /// passed through Clone(), so this element receives the clone and not the library's
        /// instance. A null attribute set in the library results in SetCustomAttributes(null).
        /// </summary>
        protected virtual List<ElementCheckResult> SynchronizeCustomAttributes()
        {
            List<ElementCheckResult> propertyResults = new List<ElementCheckResult>();

            this.InitializeCustomAttributes();

            LibraryElement libraryLink = this.LibraryElementLink;
            propertyResults.AddRange(
                SynchronizePrimitiveClonableProperty<CustomAttributes.CustomAttributes>(
                libraryLink.GetCustomAttributes,
                SetCustomAttributes));
            return propertyResults;
        }

        #region Switching library links

        /// <summary>
        /// Passes only when the shared switch check passes and the status is not already Enabled.
        /// The message and exception are built lazily through lambdas, so nothing is allocated
        /// unless the result is reported or thrown.
        /// </summary>
        public ElementCheckResult CheckEnableLibraryLink()
        {
            ElementCheckResult result = this.CheckSwitchLibraryLink();
            // An already-Enabled element is refused with LibraryLinkStateChangeNotAllowedMessage,
            // even though EnableLibraryLink itself treats that case as a no-op.
            if (result && this.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled)
            {
                result = new ElementCheckResult(
                    () => new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this)),
                    () => new LibraryLinkStateChangeNotAllowedException(new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this))));
            }
            return result;
        }

        /// <summary>
        /// Mirror of CheckEnableLibraryLink: it refuses an element that is already Disabled.
        /// </summary>
        public ElementCheckResult CheckDisableLibraryLink()
        {
            ElementCheckResult result = this.CheckSwitchLibraryLink();
            if (result && this.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
            {
                result = new ElementCheckResult(
                    () => new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this)),
                    () => new LibraryLinkStateChangeNotAllowedException(new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this))));
            }
            return result;
        }

        /// <summary>
        /// Refuses an element whose status is already None. It also folds in
        /// CheckSetLibraryElementLink(null), which is only CheckIsWriteable, so deletion needs the
        /// element to be writable as well.
        /// </summary>
        public ElementCheckResult CheckDeleteLibraryLink()
        {
            ElementCheckResult result = this.CheckSwitchLibraryLink();
            if (result && this.LibraryLinkStatus == LibraryLinkStatusEnum.None)
            {
                result = new ElementCheckResult(
                    () => new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this)),
                    () => new LibraryLinkStateChangeNotAllowedException(new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this))));
            }
            result = result && CheckSetLibraryElementLink(null);
            return result;
        }

        /// <summary>
        /// Common gate for every status change. The library link must be available according to
        /// ElementCheckResultHelper, and IsTypeOnlySynchronized must be true. The base
        /// IsTypeOnlySynchronized returns false, so a class that does not override it gets a
        /// refusal whenever the availability check passes.
        /// </summary>
        private ElementCheckResult CheckSwitchLibraryLink()
        {
            ElementCheckResult result = ElementCheckResultHelper.IsLibraryLinkAvailable(this);
            if (result && !this.IsTypeOnlySynchronized)
            {
                result = new ElementCheckResult(
                    () => new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this)),
                    () => new LibraryLinkStateChangeNotAllowedException(new LibraryLinkStateChangeNotAllowedMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this))));
            }
            return result;
        }

        /// <summary>
        /// A no-op when already Enabled. Otherwise it throws through EvaluateResultForException
        /// when the switch check fails, and then enables this element and its children. It uses
        /// CheckSwitchLibraryLink rather than CheckEnableLibraryLink, because the already-Enabled
        /// case has been handled above.
        /// </summary>
        public void EnableLibraryLink()
        {
            if (this.LibraryLinkStatus != LibraryLinkStatusEnum.Enabled)
            {
                BaseElement.EvaluateResultForException(this.CheckSwitchLibraryLink());
                this.EnableLibraryLinkInternal();
            }
        }

        /// <summary>
        /// Internal entry point that skips all checks. It does nothing unless a non-empty reference
        /// is present (HasLibraryLink). Children are enabled recursively before this element raises
        /// its own LibraryLinkStatus notification.
        /// </summary>
        internal void EnableLibraryLinkInternal()
        {
            if (HasLibraryLink)
            {
                this.isLibraryLinkActive = true;

                // The element's version is pushed to OwnerSystemValue only when it differs from it
                // and the element is out of sync. Example: local 12, system value 15, library 14:
                // not in sync, so SystemValueVersion becomes 12. With the library at 12 the
                // element is in sync and 15 stays.
                if (LocalVersion != OwnerSystemValue.SystemValueVersion)
                {
                    if (!IsElementInSync)
                        OwnerSystemValue.SystemValueVersion = LocalVersion;
                }

                // After enabling the listing model, the signals of the listing model have to be enabled as well
                foreach (BaseElement ownedEntity in this.OwnedEntities)
                {
                    // Unlike the disable and delete paths, this loop does not skip children
                    // flagged IsDeleted.
                    if (ownedEntity is SynchronizableValueElement)
                    {
                        (ownedEntity as SynchronizableValueElement).EnableLibraryLinkInternal();
                    }
                }
                NotifyPropertyChanged("LibraryLinkStatus");
            }
        }

        /// <summary>
        /// A no-op when already Disabled. Otherwise it throws on a failed switch check and then
        /// disables the link.
        /// </summary>
        public void DisableLibraryLink()
        {
            if (this.LibraryLinkStatus != LibraryLinkStatusEnum.Disabled)
            {
                BaseElement.EvaluateResultForException(this.CheckSwitchLibraryLink());
                this.DisableLibraryLinkInternal();
            }
        }

        /// <summary>
        /// The change is applied in place when a dialog is open, when a deep update is running, or
        /// when the pool does not track this object. In every other case the request goes to
        /// Pool.SwitchLibraryLink and nothing changes locally in this call. No HasLibraryLink test
        /// is made, so the flag can be cleared on an unlinked element, whose status stays None.
        /// </summary>
        private void DisableLibraryLinkInternal()
        {
            if (BaseElement.Pool.IsDialogOpen() || BaseElement.IsDeepUpdateRunning || !BaseElement.Pool.IsObjectTracked(this))
            {
                this.isLibraryLinkActive = false;

                foreach (BaseElement ownedEntity in this.OwnedEntities)
                {
                    // Deleted children are skipped, and the recursion follows the same
                    // direct-or-pool rule at every level.
                    if (!ownedEntity.IsDeleted && ownedEntity is SynchronizableValueElement)
                    {
                        (ownedEntity as SynchronizableValueElement).DisableLibraryLinkInternal();
                    }
                }
                NotifyPropertyChanged("LibraryLinkStatus");
            }
            else
            {
                // Passes false, matching the isLibraryLinkActive = false of the direct path.
                // DeleteLibraryLinkInternal passes null instead.
                BaseElement.Pool.SwitchLibraryLink(this.Id, false);
            }
        }

        /// <summary>
        /// A no-op when the status is already None. Both the switch check and the writability check
        /// must pass before anything is changed, and a failure throws.
        /// </summary>
        public void DeleteLibraryLink()
        {
            if (LibraryLinkStatus != LibraryLinkStatusEnum.None)
            {
                var result = this.CheckSwitchLibraryLink();
                result = result && CheckSetLibraryElementLink(null);
                BaseElement.EvaluateResultForException(result);
                DeleteLibraryLinkInternal();
            }
        }

        /// <summary>
        /// Uses the same direct-or-pool split as DisableLibraryLinkInternal. On the direct path
        /// this element's link is cleared first and then each non-deleted synchronizable child's
        /// link, and the notification is raised afterwards.
        /// </summary>
        internal virtual void DeleteLibraryLinkInternal()
        {
            if (BaseElement.Pool.IsDialogOpen()
                || BaseElement.IsDeepUpdateRunning || !BaseElement.Pool.IsObjectTracked(this))
            {
                // Goes through the checked setter, so a non-writable element throws here.
                // isLibraryLinkActive is left as it was, because a null link reports None
                // regardless of the flag.
                this.LibraryElementLink = null;
                foreach (BaseElement ownedEntity in this.OwnedEntities)
                {
                    if (!ownedEntity.IsDeleted)
                    {
                        SynchronizableValueElement item = ownedEntity as SynchronizableValueElement;
                        if (item != null)
                        {
                            item.DeleteLibraryLinkInternal();
                        }
                    }
                }
                NotifyPropertyChanged("LibraryLinkStatus");
            }
            else
            {
                // Passes null where the disable path passes false, which selects removing the link
                // rather than deactivating it.
                BaseElement.Pool.SwitchLibraryLink(this.Id, null);
            }
        }

        #endregion

        #region CorPropertyDelete

        /// <summary>
        /// Handles deletion of the link's ObjectReference itself. The field is cleared directly
        /// without CheckIsWriteable, the change is recorded with UpdateCounter relevance, and the
        /// status change is announced. Returning true tells the caller the child was handled here,
        /// and any other child goes to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.libraryElementLink)
            {
                this.libraryElementLink = null;
                this.UpdateAfterORPropertyChange(null, null, "LibraryElementLink", SynchronizationRelevanceKind.UpdateCounter);
                this.NotifyPropertyChanged("LibraryLinkStatus");
                return true;
            }
            else
            {
                return base.DeletePropertyChild(child);
            }
        }

        protected override void InternalDelete()
        {
            // Type-only synchronized elements have their link, and their children's links,
            // disabled before the base deletion runs, while the owned entities still exist.
            if (this.IsTypeOnlySynchronized)
                this.DisableLibraryLinkInternal();

            base.InternalDelete();
        }

        #endregion
        #region CopyPasteDeepCopy

        /// <summary>
        /// After a paste, OwnerSystemValue is re-pointed so the element no longer refers to the
        /// source's system value.
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();

            SynchronizableValueElement parentSync = this.Owner as SynchronizableValueElement;
            if (parentSync != null)
            {
                // Under a synchronizable parent the parent's OwnerSystemValue is used, which keeps
                // the whole subtree on one system value.
                this.OwnerSystemValue = parentSync.OwnerSystemValue;
            }
            else
            {
                // Otherwise the nearest SystemValue ancestor is used. If there is none,
                // OwnerSystemValue keeps whatever value it had.
                SystemValue result = BaseElement.GetFirstOwnerOfType<SystemValue>(this);
                if (result != null)
                    this.OwnerSystemValue = result;
            }
        }

        /// <summary>
        /// A copied element with a link that is not type-only synchronized keeps its link only when
        /// its owner is a SynchronizableValueElement that also has one. Example: a template child
        /// copied under an unlinked container loses its link, while the same child copied inside
        /// its linked parent keeps it. The fields are cleared before base.CheckAfterDeepCopy runs,
        /// and the null assignment goes through the checked setter.
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {
            // clear library links for elements inserted from templates
            if (this.HasLibraryLink && !this.IsTypeOnlySynchronized)
            {
                SynchronizableValueElement owner = this.Owner as SynchronizableValueElement;
                if (owner == null || !owner.HasLibraryLink)
                {
                    this.LibraryElementLink = null;
                    this.isLibraryLinkActive = false;
                }
            }
            base.CheckAfterDeepCopy(protocol);
        }

        #endregion
        #region helper changed notification methods

        /// <summary>
        /// Name, author and description edits on type-only synchronized elements are reported with
        /// DontUpdateCounter; all other elements report UpdateCounter.
        /// </summary>
        internal override SynchronizationRelevanceKind UpdateCounterForNameAuthorDescription()
        {
            if (this.IsTypeOnlySynchronized)
                return SynchronizationRelevanceKind.DontUpdateCounter;
            else
                return SynchronizationRelevanceKind.UpdateCounter;
        }

        /// <summary>
        /// Returns false in this class. Subclasses that return true can switch links
        /// (CheckSwitchLibraryLink), keep links through deep copies, disable them on delete, and
        /// stop the version propagation in UpdateLocalVersionTo.
        /// </summary>
        [UncheckedGetter]
        public virtual bool IsTypeOnlySynchronized { get { return false; } }

        /// <summary>
        /// True when the element's version equals its library element's version. Example: local 8
        /// and library 8 gives true, and local 8 with library 9 gives false.
        /// </summary>
        [UncheckedGetter]
        public virtual bool IsElementInSync
        {
            get
            {
                // Special case for target/spot/project switching
                // A value element might not have a LibraryElemenLink if generated from another target/spot/project
                if (this.LibraryElementLink == null) return false;
                // Reads the resolved link, which is null for an unresolvable reference, so the
                // early return also covers broken references.
                return LocalVersion == LibraryElementLink.LocalVersion;
            }
        }

        /// <summary>
        /// Tests the raw reference and not its resolved target. A non-empty reference whose target
        /// cannot be resolved therefore gives HasLibraryLink true while LibraryElementLink is null
        /// and LibraryLinkStatus is None.
        /// </summary>
        [UncheckedGetter]
        public bool HasLibraryLink
        {
            get
            {
                // IsEmpty distinguishes an allocated but unset reference from a real link.
                return this.libraryElementLink != null && !this.libraryElementLink.IsEmpty;
            }
        }

#pragma warning disable 1591
        /// <summary>
        /// Set the library link for the value and its owned entities
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [UncheckedSetter]
        public LibraryLinkStatusEnum LibraryLinkStatus
        {
            get
            {
                // Uses the resolved target, so a dangling reference reads as None.
                if (this.LibraryElementLink == null)
                {
                    return LibraryLinkStatusEnum.None;
                }
                // A resolvable link reports Enabled when isLibraryLinkActive is true and Disabled
                // when it is false.
                return this.isLibraryLinkActive ? LibraryLinkStatusEnum.Enabled : LibraryLinkStatusEnum.Disabled;
            }
            // Each value maps to the matching public operation, which checks first and throws on
            // refusal. Any other enum value is silently ignored.
            set
            {
                switch (value)
                {
                    case LibraryLinkStatusEnum.Enabled:
                        this.EnableLibraryLink();
                        break;
                    case LibraryLinkStatusEnum.Disabled:
                        this.DisableLibraryLink();
                        break;
                    case LibraryLinkStatusEnum.None:
                        this.DeleteLibraryLink();
                        break;
                }
            }
        }

        [UncheckedGetter]
        public bool IsLibraryLinkEnabled
        {
            get
            {
                return this.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled;
            }
        }

        /// <summary>
        /// After the base writability check, synchronized properties are locked while the link is
        /// Enabled, except on deleted elements and during a synchronization, so
        /// SynchronizeFromLibrary can still write them. A Disabled link falls through and passes.
        /// </summary>
        public override ElementCheckResult CheckIsSynchronizedPropertyWritable()
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result)
            {
                if (!this.IsDeleted && !SynchronizationManager.IsSyncInProgress && this.IsLibraryLinkEnabled)
                {
                    return new ElementCheckResult(
                        () => new LibraryLinkEnabledMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this)),
                        () => new LibraryLinkEnabledException(new LibraryLinkEnabledMessage(Name, MessageForwarder.EncodeParameterLinkInfo("entity", this))));
                }
                // An element with no resolved link defers to its owner's rule. A child under an
                // Enabled parent is therefore locked even though it has no link of its own.
                if (this.LibraryElementLink == null && this.Owner != null)
                {
                    return this.Owner.CheckIsSynchronizedPropertyWritable();
                }
            }
            return result;
        }

        /// <summary>
        /// Part properties follow exactly the same rule as synchronized properties.
        /// </summary>
        public override ElementCheckResult CheckIsSynchronizedPartPropertyWritable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// The getter resolves the reference and can return null. The internal setter runs
        /// TrySetLibraryElementLink and throws through EvaluateResultForException when the check
        /// fails.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public LibraryElement LibraryElementLink
        {
            get
            {
                return this.GetLibraryElementLink();
            }
            internal set
            {
                ElementCheckResult result = this.TrySetLibraryElementLink(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private LibraryElement GetLibraryElementLink()
        {
            // Returns null for a missing reference or one whose target cannot be fetched, so
            // callers never see a dangling reference.
            if (this.libraryElementLink == null || !this.libraryElementLink.CheckGetTarget())
            {
                return null;
            }
            // A direct cast, so a resolved target that is not a LibraryElement throws
            // InvalidCastException.
            return (LibraryElement)this.libraryElementLink.Target;
        }

        /// <summary>
        /// Non-throwing variant of the setter: it returns the failed check result instead of
        /// raising it, and changes nothing on failure.
        /// </summary>
        public ElementCheckResult TrySetLibraryElementLink(LibraryElement value)
        {
            ElementCheckResult result = CheckSetLibraryElementLink(value);
            if (result)
            {
                this.SetLibraryElementLink(value);
            }
            return result;
        }

        /// <summary>
        /// The result depends only on CheckIsWriteable; the same check is used for setting,
        /// replacing and clearing the link.
        /// </summary>
        public ElementCheckResult CheckSetLibraryElementLink(LibraryElement value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }


        private void SetLibraryElementLink(LibraryElement value)
        {
            // SetORProperty receives the current reference and a lambda that stores the new one,
            // and records the change with UpdateCounter relevance.
            BaseElement.SetORProperty(this.libraryElementLink, (newOR) => this.libraryElementLink = newOR, value, this, "LibraryElementLink", SynchronizationRelevanceKind.UpdateCounter);
            // Any non-null reference re-activates the link, so setting a link on a previously
            // Disabled element makes it Enabled. A null reference leaves the flag as it was, which
            // does not matter because the status becomes None.
            if (this.libraryElementLink != null)
            {
                this.isLibraryLinkActive = true;
            }
            // Raised unconditionally, because the status can change even when only the flag
            // changes.
            this.NotifyPropertyChanged("LibraryLinkStatus");
        }

        /// <summary>
        /// This should only be used *in component on ARimport*, otherwise use DeleteLibraryLink
        /// </summary>
        internal void ClearLibraryLinkForArImport()
        {
            // Clear the reference and set isLibraryLinkActive to false
            // Uses the SetORProperty to trigger listing model checks
            BaseElement.SetORProperty(this.libraryElementLink, (newOR) => this.libraryElementLink = newOR, null, this, "LibraryElementLink", SynchronizationRelevanceKind.DontUpdateCounter);
            // The flag is cleared explicitly, so a link set again later starts from an inactive
            // flag until SetLibraryElementLink switches it back on.
            this.isLibraryLinkActive = false;
            this.NotifyPropertyChanged("LibraryLinkStatus");
        }
        #endregion synchronize Inherit Value
        #region LocalVersion

        /// <summary>
        /// The setter is internal and raises LocalVersion only when the value changes. FieldAlias
        /// ties the property to the localVersion field for OpenAccess.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        [UncheckedSetter]
        [global::Telerik.OpenAccess.FieldAlias("localVersion")]
        public ulong LocalVersion
        {
            get
            {
                return this.localVersion;
            }
            internal set
            {
                setLocalVersion(value);
            }
        }

        private void setLocalVersion(ulong value)
        {
            // Skipping equal values avoids change notifications when a sync or a propagation
            // writes the same version again.
            if (this.localVersion != value)
            {
                this.localVersion = value;
                this.NotifyPropertyChanged("LocalVersion");
            }
        }

        /// <summary>
        /// used in AR ARC objects
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public bool HasElementSameVersion(SynchronizableValueElement element)
        {
            // Compares versions only, not library links. Two elements with version 5 linked to
            // different library elements give true.
            return element.LocalVersion == this.LocalVersion;
        }

        /// <summary>
        /// Writable elements with a link that is not Enabled can change any property; with an
        /// Enabled link only properties marked unsynchronized in ClassInfo are writable. Example:
        /// with the link Enabled, a property the class info marks as unsynchronized stays editable
        /// and every other property is refused.
        /// </summary>
        public bool IsPropertyWritable(string propertyName)
        {
            return this.IsWriteable && (!this.IsLibraryLinkEnabled || this.ClassInfo.IsPropertyUnSynchronized(propertyName));
        }

        /// <summary>
        /// Sealed so the version rule cannot be changed in subclasses. Edits made during
        /// synchronization do not bump the version, because SynchronizeFromLibrary sets the
        /// library's version itself afterwards. Unlinked elements are not versioned either.
        /// </summary>
        protected sealed override void IncrementLocalVersion()
        {
            if (!SynchronizationManager.IsSyncInProgress
                && this.LibraryElementLink != null)
            {
                // The new version is the project's global version and not an increment of the old
                // one, so every element edited at the same global version shares one value.
                this.UpdateLocalVersionTo(Project.GlobalVersion);
            }
        }

        /// <summary>
        /// Writes the version and then walks up through synchronizable owners. The walk stops after
        /// updating the first type-only synchronized element or at an owner that is not
        /// synchronizable. Example: grandchild, child, parent with none type-only all get G. If the
        /// child is type-only, the grandchild and child get G and the parent keeps its version.
        /// </summary>
        private void UpdateLocalVersionTo(ulong time)
        {
            this.LocalVersion = time;
            if (!this.IsTypeOnlySynchronized)
            {
                SynchronizableValueElement parent = this.Owner as SynchronizableValueElement;
                if (parent != null)
                    parent.UpdateLocalVersionTo(time);
            }
        }

        #endregion

        #region Helper Functions for SynchronizeFromLibrary
        /// <summary>
        /// Reconciles one child entity with its library counterpart. It returns a single failure
        /// when the library link is unavailable or the optional external check refuses. It deletes
        /// the inner entity when it has no link or the library side is null, and calls
        /// createMethodDelegate when the library side exists but no inner entity is linked to it.
        /// An inner entity still linked to a different library element is not deleted here, so the
        /// replacement is left to createMethodDelegate.
        /// </summary>
        internal IEnumerable<ElementCheckResult> SynchronizeEntityProperty<EntityValueType, EntityLibraryType>(
            ValueElementPropertyGetter<EntityValueType> fieldGetter,
            PropertyAccessChecker libraryPropertyCheckGetDelegate,
            LibraryElementPropertyGetter<EntityLibraryType> libraryPropertyGetter,
            PropertySetterChecker<EntityLibraryType> checkSetDelegate,
            ValueElementBaseElementListItemAdderReturn<EntityLibraryType> createMethodDelegate)
            where EntityValueType : SynchronizableValueElement
            where EntityLibraryType : LibraryElement
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            // Nothing is read from either side when the link is unavailable; that one result is
            // returned.
            ElementCheckResult result = ElementCheckResultHelper.IsLibraryLinkAvailable(this);
            if (!result)
            {
                results.Add(result);
                return results;
            }

            // External Check
            if (libraryPropertyCheckGetDelegate != null)
                result = libraryPropertyCheckGetDelegate();

            // result is now either the availability result or the external check's result, and
            // only a pass reads both sides.
            if (result)
            {
                //read both properties
                EntityValueType innerEntity = fieldGetter();
                // Both getters are called only after the checks, so a refused external check never
                // touches the properties.
                EntityLibraryType libraryEntity = libraryPropertyGetter();

                // delete the entity if it is incorrect (the referenced library entity is null)
                if (innerEntity != null)
                    if (!innerEntity.HasLibraryLink || libraryEntity == null)
                    {
                        // Example: an inner entity exists but the library property is now null, so
                        // the inner entity is deleted and nothing is created.
                        innerEntity.Delete();
                        innerEntity = null;
                    }

                //createSubElement
                if (libraryEntity != null && (
                    innerEntity == null ||
                    (innerEntity.LibraryElementLink != libraryEntity)))
                {
                    // check AdderChecker
                    if (checkSetDelegate == null)
                    {
                        // Without a checker the entity is created unconditionally, and the
                        // returned element is not used here.
                        createMethodDelegate(libraryEntity);
                    }
                    else
                    {
                        // A refused checker result is collected instead of thrown, so the sync
                        // reports it and continues.
                        result = checkSetDelegate(libraryEntity);
                        if (result)
                            createMethodDelegate(libraryEntity);
                        else
                            results.Add(result);
                    }
                }
            }
            else
            {
                results.Add(result);
            }
            return results;
        }

        /// <summary>
        /// Same algorithm as SynchronizeEntityProperty, but the inner entity is matched by
        /// PartElementLink and the library side is a PartElement read through a primitive getter.
        /// </summary>
        internal IEnumerable<ElementCheckResult> SynchronizeEntityPropertyForParts<EntityValueType, EntityLibraryType>(
           ValueElementPropertyGetter<EntityValueType> fieldGetter,
           PropertyAccessChecker libraryPropertyCheckGetDelegate,
           PrimitiveEntityPropertyGetter<EntityLibraryType> libraryPropertyGetter,
           PropertySetterChecker<EntityLibraryType> checkSetDelegate,
           ValueElementBaseElementListItemAdderReturn<EntityLibraryType> createMethodDelegate)
           where EntityValueType : PartSynchronizableValueElement
           where EntityLibraryType : PartElement
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            ElementCheckResult result = ElementCheckResultHelper.IsLibraryLinkAvailable(this);

            if (!result)
            {
                results.Add(result);
                return results;
            }

            // External Check
            if (libraryPropertyCheckGetDelegate != null)
                result = libraryPropertyCheckGetDelegate();

            if (result)
            {
                //read both properties
                EntityValueType innerEntity = fieldGetter();
                EntityLibraryType libraryEntity = libraryPropertyGetter();

                // delete the entity if it is incorrect (the referenced library entity is null)
                if (innerEntity != null)
                    if (!innerEntity.HasLibraryLink || libraryEntity == null)
                    {
                        // Deletion follows the same rule as for library entities: no link, or no
                        // library part.
                        innerEntity.Delete();
                        innerEntity = null;
                    }

                //createSubElement
                if (libraryEntity != null && (
                    innerEntity == null ||
                    (innerEntity.PartElementLink != libraryEntity)))
                {
                    // check AdderChecker
                    if (checkSetDelegate == null)
                    {
                        createMethodDelegate(libraryEntity);
                    }
                    else
                    {
                        result = checkSetDelegate(libraryEntity);
                        if (result)
                            createMethodDelegate(libraryEntity);
                        else
                            results.Add(result);
                    }
                }
            }
            else
            {
                results.Add(result);
            }
            return results;
        }

        /// <summary>
        /// Copies a cloneable value so the element receives its own Clone() result; null is passed
        /// through as null. It always returns a new, empty list so callers can AddRange it
        /// uniformly.
        /// </summary>
        internal static IEnumerable<ElementCheckResult> SynchronizePrimitiveClonableProperty<PrimitiveType>(
            PrimitivePropertyGetter<PrimitiveType> getter,
            PrimitivePropertySetter<PrimitiveType> setter)
            where PrimitiveType : class, ICloneable
        {
            PrimitiveType value = getter();
            if (value != null)
                setter(value.Clone() as PrimitiveType);
            else
                setter(null);

            return new List<ElementCheckResult>();
        }

        /// <summary>
        /// Passes the library value through unchanged, so a reference-type value ends up shared by
        /// both sides. It always returns an empty list.
        /// </summary>
        internal static IEnumerable<ElementCheckResult> SynchronizePrimitiveProperty<PrimitiveType>(
            PrimitivePropertyGetter<PrimitiveType> getterDelegate,
            PrimitivePropertySetter<PrimitiveType> setterDelegate)
        {
            setterDelegate(getterDelegate());
            return new List<ElementCheckResult>();
        }

        internal static IEnumerable<ElementCheckResult> SynchronizePrimitiveEntityList<PrimitiveEntityType>(
            ValueElementBaseElementListFieldGetter<PrimitiveEntityType> getValueListPropertyDelegate,
            LibraryElementBaseElementListFieldGetter<PrimitiveEntityType> getLibraryListPropertyDelegate,
            PropertySetterChecker<PrimitiveEntityType> checkAddDelegate,
            ValueElementBaseElementListItemAdder<PrimitiveEntityType> addValueElementToListDelegate)
            where PrimitiveEntityType : BaseElement
        {
            // The value list must be an IEntityList, otherwise this cast throws
            // InvalidCastException. The list is cleared through its owner before any check runs.
            IEntityList<PrimitiveEntityType> currentList = (IEntityList<PrimitiveEntityType>)getValueListPropertyDelegate();
            IList<PrimitiveEntityType> libraryElementList = getLibraryListPropertyDelegate();
            IList<ElementCheckResult> results = new List<ElementCheckResult>();

            //remove all old items
            currentList.EntityListOwner.Clear(currentList);
            // add new items
            foreach (PrimitiveEntityType libraryEntity in libraryElementList)
            {
                // Clone entity and set the proper owner (actually, the bounded "this")
                PrimitiveEntityType copy = (PrimitiveEntityType)libraryEntity.DeepCopy();
                // Every library entity is deep-copied, so the value list never holds the library's
                // own instances. Example: 3 library items with 1 refused by the checker leaves 2
                // items in the list and 1 result, because the old items were already removed.
                ElementCheckResult result = ElementCheckResult.Empty;
                if (checkAddDelegate != null)
                    result = checkAddDelegate(copy);
                // ElementCheckResult.Empty counts as a pass, so a null checker accepts every copy.
                if (result)
                    addValueElementToListDelegate(copy);
                else
                    results.Add(result);
            }

            return results;
        }

        /// <summary>
        /// Matches list items by library link in four steps: pairing existing items with library
        /// elements, deleting unpaired items, creating items for unpaired library elements, and
        /// reordering an OrderedEntityList to the library's order. Example: library [A,B,C] and
        /// current [b→B, x unlinked, a1→A, a2→A]: b and a1 are paired, x and a2 are deleted, and C
        /// is created.
        /// </summary>
        internal IEnumerable<ElementCheckResult> SynchronizeListProperty<ListElementValueType, ListElementLibraryType>(
            ValueElementListFieldGetter<ListElementValueType> getValueListPropertyDelegate,
            LibraryElementListFieldGetter<ListElementLibraryType> getLibraryListPropertyDelegate,
            PropertySetterChecker<ListElementLibraryType> checkAddDelegate,
            ValueElementBaseElementListItemAdderReturn<ListElementLibraryType> addValueElementToListDelegate)
            where ListElementValueType : SynchronizableValueElement
            where ListElementLibraryType : LibraryElement
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            // Returns the single failure without touching either list when the library link is
            // unavailable.
            ElementCheckResult result = ElementCheckResultHelper.IsLibraryLinkAvailable(this);
            if (!result)
            {
                results.Add(result);
                return results;
            }

            // read both collections
            IList<ListElementValueType> currentList = getValueListPropertyDelegate();
            IList<ListElementLibraryType> libraryElementList = getLibraryListPropertyDelegate();

            // map library elements to the current list elements
            Hashtable tmpListElements = new Hashtable();
            // determine the elements to remove
            IList<ListElementValueType> listElementsToRemove = new List<ListElementValueType>();
            // A working copy of the library list. Each pairing removes one occurrence, so a
            // library element pairs with at most one existing item.
            IList<ListElementLibraryType> tmplibraryElementList = new List<ListElementLibraryType>(libraryElementList);
            foreach (ListElementValueType innerListElement in currentList)
            {
                // Items without a link are always removed.
                if (!innerListElement.HasLibraryLink)
                {
                    listElementsToRemove.Add(innerListElement);
                }
                else
                {
                    // A direct cast, so a linked item whose library element is not
                    // ListElementLibraryType throws InvalidCastException.
                    ListElementLibraryType libElement = (ListElementLibraryType)innerListElement.LibraryElementLink;
                    // A second item linked to an already paired library element finds nothing left
                    // to remove and is scheduled for deletion.
                    if (tmplibraryElementList.Remove(libElement))
                        tmpListElements.Add(libElement, innerListElement);
                    else
                        listElementsToRemove.Add(innerListElement);
                }
            }

            // remove wrong items
            foreach (ListElementValueType itemToRemove in listElementsToRemove)
            {
                // Deletion happens before creation, so new items are added to a list that no
                // longer holds stale ones.
                itemToRemove.Delete();
            }

            //createSubElement
            foreach (ListElementLibraryType val in tmplibraryElementList)
            {
                // Library elements still in the working copy have no matching item. A library
                // element listed twice stays in the working copy once it is paired, so
                // Hashtable.Add throws ArgumentException for the duplicate key.
                result = ElementCheckResult.Empty;
                if (checkAddDelegate != null)
                    result = checkAddDelegate(val);
                // The adder's return value is stored as the mapped item. A null return is stored
                // too and is skipped during reordering.
                if (result)
                    tmpListElements.Add(val, addValueElementToListDelegate(val));
                else
                    results.Add(result);
            }

            //// Move the sets to the correct location
            var tmp = currentList as OrderedEntityList<ListElementValueType>;
            // Only an OrderedEntityList is reordered; any other list keeps whatever order deletion
            // and creation left.
            if (tmp != null)
            {
                // The target position counts only library elements that have a mapped item. With B
                // refused, A goes to 0 and C to 1.
                int correctIndex = 0;
                foreach (ListElementLibraryType item in libraryElementList)
                {
                    // Refused or unmapped library elements give null and are skipped without using
                    // up a position.
                    ListElementValueType ourItem = (ListElementValueType)tmpListElements[item];
                    if (ourItem == null)
                        continue;
                    // Example: after creation the list is [b, a1, c] and the library order is
                    // [A,B,C]. a1 moves from 1 to 0, giving [a1, b, c], after which b is at 1 and
                    // c at 2 and need no move.
                    var prevIndex = tmp.IndexOf(ourItem);
                    if (!prevIndex.Equals(correctIndex))
                    {
                        // InternalMove only rearranges the list, so the ItemMovedInside change is
                        // reported separately through UpdateAfterListChange. No item is added or
                        // removed by a move, so the old and new item arguments are default.
                        tmp.InternalMove(prevIndex, correctIndex);
                        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(tmp, prevIndex, correctIndex, ourItem);
                        this.UpdateAfterListChange<ListElementValueType>(default(ListElementValueType), default(ListElementValueType), tmp, args);
                    }
                    correctIndex++;
                }
            }
            return results;
        }

        /// <summary>
        /// Same four steps as SynchronizeListProperty, but items are matched by PartElementLink
        /// against PartElement entries.
        /// </summary>
        internal IEnumerable<ElementCheckResult> SynchronizeListPropertyForParts<ListElementValueType, ListElementPartType>(
            ValueElementListFieldGetter<ListElementValueType> getValueListPropertyDelegate,
            LibraryElementListFieldWithPartsGetter<ListElementPartType> getLibraryListPropertyDelegate,
            PropertySetterChecker<ListElementPartType> checkAddDelegate,
            ValueElementBaseElementListItemAdderReturn<ListElementPartType> addValueElementToListDelegate)
            where ListElementValueType : PartSynchronizableValueElement
            where ListElementPartType : PartElement
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            ElementCheckResult result = ElementCheckResultHelper.IsLibraryLinkAvailable(this);
            if (!result)
            {
                results.Add(result);
                return results;
            }

            // read both collections
            IList<ListElementValueType> currentList = getValueListPropertyDelegate();
            IList<ListElementPartType> libraryElementList = getLibraryListPropertyDelegate();

            // map library elements to the current list elements
            Hashtable tmpListElements = new Hashtable();
            // determine the elements to remove
            IList<ListElementValueType> listElementsToRemove = new List<ListElementValueType>();
            IList<ListElementPartType> tmplibraryElementList = new List<ListElementPartType>(libraryElementList);
            foreach (ListElementValueType innerListElement in currentList)
            {
                if (!innerListElement.HasLibraryLink)
                {
                    listElementsToRemove.Add(innerListElement);
                }
                else
                {
                    // A direct cast of the part link, which throws InvalidCastException for a part
                    // of another type.
                    ListElementPartType libElement = (ListElementPartType)innerListElement.PartElementLink;
                    if (tmplibraryElementList.Remove(libElement))
                        tmpListElements.Add(libElement, innerListElement);
                    else
                        listElementsToRemove.Add(innerListElement);
                }
            }

            // remove wrong items
            foreach (ListElementValueType itemToRemove in listElementsToRemove)
            {
                itemToRemove.Delete();
            }

            //createSubElement
            foreach (ListElementPartType val in tmplibraryElementList)
            {
                result = ElementCheckResult.Empty;
                if (checkAddDelegate != null)
                    result = checkAddDelegate(val);
                if (result)
                    tmpListElements.Add(val, addValueElementToListDelegate(val));
                else
                    results.Add(result);
            }

            //// Move the sets to the correct location
            var tmp = currentList as OrderedEntityList<ListElementValueType>;
            if (tmp != null)
            {
                int correctIndex = 0;
                foreach (ListElementPartType item in libraryElementList)
                {
                    ListElementValueType ourItem = (ListElementValueType)tmpListElements[item];
                    if (ourItem == null)
                        continue;
                    var prevIndex = tmp.IndexOf(ourItem);
                    if (!prevIndex.Equals(correctIndex))
                    {
                        tmp.InternalMove(prevIndex, correctIndex);
                        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(tmp, prevIndex, correctIndex, ourItem);
                        this.UpdateAfterListChange<ListElementValueType>(default(ListElementValueType), default(ListElementValueType), tmp, args);
                    }
                    correctIndex++;
                }
            }
            return results;
        }

        /// <summary>
        /// Returns null for a null reference, a reference whose target cannot be fetched, or a
        /// target that is not a BaseElement.
        /// </summary>
        private static BaseElement GetOrTarget(ObjectReference or)
        {
            if (or == null || !or.CheckGetTarget())
                return null;

            return or.Target as BaseElement;
        }

        /// <summary>
        /// Clears the reference list and then, for each linked reference, calls addDelegate with
        /// the element at the same index in targetList as the linked target has in
        /// linkedTargetList. The results list is returned empty.
        /// </summary>
        internal static IList<ElementCheckResult> SynchronizePrimitiveObjectReferenceList<TypeOfTarget>(IObjectReferenceList<ObjectReference> objectReferenceList,
            IObjectReferenceList<ObjectReference> linkedObjectReferenceList,
            IEntityList targetList, IEntityList linkedTargetList,
            SetOrDelegate<TypeOfTarget> addDelegate)
            where TypeOfTarget : class, IBaseElement
        {
            IList<ElementCheckResult> results = new List<ElementCheckResult>();
            // Cleared through its owner before re-adding, so the rebuilt list follows the linked
            // list's order.
            objectReferenceList.EntityListOwner.Clear(objectReferenceList);
            foreach (ObjectReference linkedOr in linkedObjectReferenceList)
            {
                SynchronizableValueElement.SynchronizeSinglePrimitiveObjectReference(GetOrTarget(linkedOr),
                    targetList, linkedTargetList, addDelegate);
            }
            return results;
        }


        /// <summary>
        /// Position-based mapping. Example: a linked target at index 2 of linkedTargetList maps to
        /// targetList[2]. Null arguments, a linked target that is missing from its list, or an
        /// index beyond targetList's count leave the delegate uncalled.
        /// </summary>
        internal static List<ElementCheckResult> SynchronizeSinglePrimitiveObjectReference<TypeOfTarget>(BaseElement linkedTarget,
            IEntityList targetList, IEntityList linkedTargetList,
            SetOrDelegate<TypeOfTarget> addDelegate)
            where TypeOfTarget : class, IBaseElement
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            if (linkedTarget == null || targetList == null || linkedTargetList == null || addDelegate == null)
                return results;

            int lindex = linkedTargetList.IndexOf(linkedTarget);
            // Example: linkedTargetList has 5 entries, targetList has 3 and lindex is 4, so 3 <= 4
            // skips the entry.
            if (lindex < 0 || targetList.Count <= lindex) // not existent, broken or unknown
                return results;

            // The 'as' cast can give null for an element of another type, and that null is still
            // passed to addDelegate.
            TypeOfTarget target = targetList[lindex] as TypeOfTarget;
            addDelegate(target);

            return results;
        }
        #region Synchronize Object Reference

        /// <summary>
        /// Rebuilds a reference list. Each linked target is looked up with a null current
        /// reference, so every search starts at owner and walks up. Found targets are added through
        /// addDelegate, and unresolved linked references are dropped.
        /// </summary>
        internal static List<ElementCheckResult> SynchronizeObjectReferenceList<TypeOfTarget> (ObjectReferenceList<ObjectReference> objectReferenceList,
            IEntityList<ObjectReference> linkedObjectReferenceList,
            SetOrDelegate<TypeOfTarget> addDelegate, BaseElement owner)
            where TypeOfTarget : class, IBaseElement
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            objectReferenceList.EntityListOwner.Clear(objectReferenceList);

            foreach (ObjectReference linkedOr in linkedObjectReferenceList)
            {
                results.AddRange(SynchronizableValueElement.SynchronizeSingleObjectReference<TypeOfTarget>(null,
                    GetOrTarget(linkedOr), addDelegate, owner));
            }
            return results;
        }

        /// <summary>
        /// Returns the thing we should search implicitly or null if we should not search
        /// </summary>
        /// <param name="objectReferenceTarget"></param>
        /// <param name="fallbackOwner"></param>
        /// <returns></returns>
        private static BaseElement SyncOrSelectInitialOwner(BaseElement objectReferenceTarget, BaseElement fallbackOwner)
        {
            if (objectReferenceTarget == null)
            {
                return fallbackOwner; // Search in my entire "Netzbaum"
            }
            else
            {
                return objectReferenceTarget.Owner; // Search within the owner
            }
        }

        /// <summary>
        /// Reports no work when both sides are null, or when the current target's link equals the
        /// linked target. Part elements are compared by PartElementLink and others by
        /// LibraryElementLink. Example: a current target linked to L5 with linked target L5 gives
        /// true.
        /// </summary>
        private static bool SyncOrIsNothingToDo(SynchronizableValueElement objectReferenceTarget, BaseElement linkedObjectReferenceTarget)
        {
            // Exactly one null side always means work.
            if ((objectReferenceTarget == null) != (linkedObjectReferenceTarget == null))
                return false;

            if (objectReferenceTarget == null && linkedObjectReferenceTarget == null)
                return true;

            BaseElement trg = null;
            if (objectReferenceTarget is PartSynchronizableValueElement)
                trg = ((PartSynchronizableValueElement)objectReferenceTarget).PartElementLink;
            else
                trg = objectReferenceTarget.LibraryElementLink;
            return trg == linkedObjectReferenceTarget;
        }

        /// <summary>
        /// Checked before each loop pass: the search stops once a target is found, when the owner
        /// chain ends, or when the abort condition holds for the current owner. An abort condition
        /// true for the first owner means nothing is searched.
        /// </summary>
        private static bool SyncOrDoAbort(OwnerAbortConditionDelegate abortCondition, BaseElement curOwner, IBaseElement newTarget)
        {
            return newTarget != null || curOwner == null || (abortCondition != null && abortCondition(curOwner));
        }

        /// <summary>
        /// Overload without an abort condition, so the walk stops only on a find or at the top of
        /// the owner chain.
        /// </summary>
        internal static List<ElementCheckResult> SynchronizeSingleObjectReference<TypeOfTarget>(ObjectReference objectReference,
            BaseElement linkedObjectReferenceTarget,
            SetOrDelegate<TypeOfTarget> setOr, BaseElement fallbackOwner)
            where TypeOfTarget : class, IBaseElement
        {
             return SynchronizeSingleObjectReference(objectReference, linkedObjectReferenceTarget, setOr,
                 fallbackOwner, null);
        }

        /// <summary>
        /// Synchronizes either a Single "simple" OR or a ORList
        /// Synchronizing a OrList will call SynchronizeSingleObjectReference for every item in the ORlist
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="linkedObjectReferenceTarget"></param>
        /// <param name="setOr"></param>
        /// <param name="fallbackOwner"></param>
        /// <returns></returns>
        internal static List<ElementCheckResult> SynchronizeSingleObjectReference<TypeOfTarget>(ObjectReference objectReference,
            BaseElement linkedObjectReferenceTarget,
            SetOrDelegate<TypeOfTarget> setOr, BaseElement fallbackOwner,
            OwnerAbortConditionDelegate abortCondition)
            where TypeOfTarget : class, IBaseElement
        {
            // Returns an empty list on every path. The reference is changed only when a matching
            // element is found and passed to setOr. A null linked target with a non-null current
            // target skips the search, so the existing reference is kept.
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            // Get the current target of the or (if there is no target, return null)
            BaseElement orTarget = SynchronizableValueElement.GetOrTarget(objectReference);

            // Return early if there is nothing to do (if we will set target to the same value as it is already)
            bool nothingToDo = SyncOrIsNothingToDo(orTarget as SynchronizableValueElement, linkedObjectReferenceTarget);
            if (nothingToDo)
            {
                return results;
            }

            // Determine initial owner (search in my owner or in my entire owner tree)
            BaseElement curOwner = SyncOrSelectInitialOwner(orTarget, fallbackOwner);

            // Do the owner search
            if (linkedObjectReferenceTarget != null && curOwner != null)
            {
                // The loop condition is tested before the first pass, so result must start as
                // null.
                TypeOfTarget result = null; // Stores either the found or the newly created entity
                // Owners already searched are recorded so that, one level up, the recursion skips
                // the subtree just searched. Example: after searching P, the search of P's owner G
                // skips P's branch.
                HashSet<BaseElement> exceptionChecker = new HashSet<BaseElement>();
                for (; !SyncOrDoAbort(abortCondition, curOwner, result); curOwner = curOwner.Owner)
                {
                    result = SynchronizableValueElement.RecursiveGetSynchronizableValueChild(curOwner,
                        linkedObjectReferenceTarget, exceptionChecker) as TypeOfTarget;
                    // The owner is added after its search, so the exclusion applies only to later,
                    // higher levels.
                    exceptionChecker.Add(curOwner);
                }

                // The 'as TypeOfTarget' cast can turn a matching element of the wrong type into
                // null, in which case the walk carries on upward.
                if (result != null)
                {
                    // Setting the OR will also fire GraphorderServices ...
                    setOr(result);
                }
                else
                {
                    // Older tp basic does not break in the case that we have not found a target neither in our owner nor is it within our module.
                    // This behavior is used to setup stuctures after a deleting (we want to keep a value if it is still existing
                    // For example: in CPD tables the valueTable is set and the curvars are just mapping to other tables of the VT
                    // after we deleted a mapped table we still want to KEEP the valuetable
                    return results;
                }
            }
            return results;
        }


        /// <summary>
        /// Depth-first pre-order search: this node is tested before its children, and the first
        /// match in OwnedEntities order wins. A node that is not a SynchronizableValueElement
        /// returns null without searching its children, so such nodes end their branch. Children in
        /// the exclude set are skipped, but the starting node itself is never checked against it.
        /// </summary>
        protected static SynchronizableValueElement RecursiveGetSynchronizableValueChild(BaseElement owner, BaseElement libraryLinkOfValueToFind, HashSet<BaseElement> excludes)
        {
            var retVal = owner as SynchronizableValueElement;
            if (retVal == null)
            {
                return null;
            }

            BaseElement currentLinkOfOwner = null;
            // Part elements are matched by PartElementLink and fall back to LibraryElementLink
            // only when the part link is null.
            if (retVal is PartSynchronizableValueElement)
            {
                currentLinkOfOwner = ((PartSynchronizableValueElement)retVal).PartElementLink;
                if (currentLinkOfOwner == null)
                    currentLinkOfOwner = retVal.LibraryElementLink;
            }
            else
                currentLinkOfOwner = retVal.LibraryElementLink;

            if (currentLinkOfOwner == libraryLinkOfValueToFind)
            {
                return retVal; // Yippie, we found it delegated by someone else...
            }
            else
            {
                // No luck :( We have to go deeper!!
                foreach (BaseElement ownedEntity in retVal.OwnedEntities)
                {
                    // Skips the subtrees recorded as already searched.
                    if (!excludes.Contains(ownedEntity))
                    {
                        var result = SynchronizableValueElement.RecursiveGetSynchronizableValueChild(ownedEntity, libraryLinkOfValueToFind, excludes);
                        if (result != null)
                            return (SynchronizableValueElement)result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true to stop the upward owner walk at the given owner.
        /// </summary>
        public delegate bool OwnerAbortConditionDelegate(BaseElement owner);


        /// <summary>
        /// Receives the element found by the search. It is called only with a non-null result from
        /// SynchronizeSingleObjectReference, while SynchronizeSinglePrimitiveObjectReference can
        /// pass null.
        /// </summary>
        public delegate void SetOrDelegate<T>(T newTarget);

        #endregion

        #endregion

        #region PlainImportData

        /// <summary>
        /// Has no setter despite UncheckedSetter. The field is written by
        /// SynchronizePlainImportData and through the OpenAccess accessors.
        /// </summary>
        [UncheckedGetter]
        [UncheckedSetter]
        [NonSynchronized]
        internal string ValuePlainImportData
        {
            get
            {
                return this.plainImportData;
            }
        }

        /// <summary>
        /// Writes the field directly and not through a property, so no change notification or
        /// writability check runs. A null library value stores null.
        /// </summary>
        private IEnumerable<ElementCheckResult> SynchronizePlainImportData()
        {
            List<ElementCheckResult> propertyResults = new List<ElementCheckResult>();

            LibraryElement libraryLink = this.LibraryElementLink;
            propertyResults.AddRange(
                SynchronizePrimitiveProperty<string>(
                    () => libraryLink.PlainImportData,
                    item => this.plainImportData = item));
            return propertyResults;
        }
        #endregion
        #region CoreClassGeneration

        /// <summary>
        /// Implements the CreateDomainClassInfo method.
        /// </summary>
        /// <returns>The new instance of DomainClassInfoClass.</returns>
        protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            // Extends the base class info with isLibraryLinkActive and localVersion as primitive
            // scalar fields, and with libraryElementLink as an element field tagged with
            // OwnedEntitiesAttribute.ID so the reference is handled as owned. Each entry carries
            // the static getter and setter pairs below.
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo domainClassInfo;
            domainClassInfo = base.CreateDomainClassInfo();
            domainClassInfo.AddPrimitiveScalarFieldInfo(
                "isLibraryLinkActive", 
                new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_isLibraryLinkActive),
                new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_isLibraryLinkActive));
            domainClassInfo.AddElementScalarFieldInfo(
                "libraryElementLink", 
                new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementScalarFieldGetter<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(ElementScalarFieldGetter_libraryElementLink),
                new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementScalarFieldSetter<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(ElementScalarFieldSetter_libraryElementLink),
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID);
            domainClassInfo.AddPrimitiveScalarFieldInfo(
                "localVersion", 
                new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldGetter<ulong>(PrimitiveScalarFieldGetter_localVersion),
                new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldSetter<ulong>(PrimitiveScalarFieldSetter_localVersion));
            return domainClassInfo;
        }

        /// <summary>
        /// Each static getter and setter casts the IBaseElement to this class and forwards to the
        /// matching OpenAccessEnhanced accessor, so access through DomainClassInfo goes through the
        /// same state-manager route as the persistence layer.
        /// </summary>
        private static bool PrimitiveScalarFieldGetter_isLibraryLinkActive(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return SynchronizableValueElement.OpenAccessEnhancedGetisLibraryLinkActive(((global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement)(item)));
        }
        private static void PrimitiveScalarFieldSetter_isLibraryLinkActive(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, bool value)
        {
            SynchronizableValueElement.OpenAccessEnhancedSetisLibraryLinkActive(((global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement)(item)), value);
        }
        private static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_libraryElementLink(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return SynchronizableValueElement.OpenAccessEnhancedGetlibraryElementLink(((global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement)(item)));
        }
        private static void ElementScalarFieldSetter_libraryElementLink(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            SynchronizableValueElement.OpenAccessEnhancedSetlibraryElementLink(((global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement)(item)), value);
        }
        private static ulong PrimitiveScalarFieldGetter_localVersion(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return SynchronizableValueElement.OpenAccessEnhancedGetlocalVersion(((global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement)(item)));
        }
        private static void PrimitiveScalarFieldSetter_localVersion(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, ulong value)
        {
            SynchronizableValueElement.OpenAccessEnhancedSetlocalVersion(((global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement)(item)), value);
        }
        /// <summary>
        /// Asks the state manager only when the instance has positive flags, a state manager exists
        /// and the field is reported as not loaded. The in-memory value is passed along with the
        /// request, and the state manager's answer is returned. In every other case the field
        /// itself is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetisLibraryLinkActive(SynchronizableValueElement savedInstance) {
            if ((savedInstance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = savedInstance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // Slot 0 of this class, offset past the inherited fields.
                    int idx = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(savedInstance, idx) == false)) {
                        return sm.getBooleanField(savedInstance, idx, savedInstance.isLibraryLinkActive);
                    }
                }
            }
            return savedInstance.isLibraryLinkActive;
        }
        
        /// <summary>
        /// With nonzero flags and a state manager, the state manager performs the write and
        /// receives both the old and new value, so this method does not assign the field. Otherwise
        /// the field is set directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetisLibraryLinkActive(SynchronizableValueElement instance, bool val) {
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.setBooleanField(instance, (0 + OpenAccessEnhancedInheritedFieldCount), instance.isLibraryLinkActive, val);
                    return;
                }
            }
            instance.isLibraryLinkActive = val;
        }
        /// <summary>
        /// Unlike the other getters this one has no flags test, so the state manager is consulted
        /// whenever one is attached. Slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetlibraryElementLink(SynchronizableValueElement savedInstance) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = savedInstance.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int idx = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.isLoaded(savedInstance, idx) == false)) {
                    return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(sm.getObjectField(savedInstance, idx, savedInstance.libraryElementLink)));
                }
            }
            return savedInstance.libraryElementLink;
        }
        
        /// <summary>
        /// Same pattern for slot 1, again without a flags test.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlibraryElementLink(SynchronizableValueElement instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference val) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.setObjectField(instance, (1 + OpenAccessEnhancedInheritedFieldCount), instance.libraryElementLink, val);
                return;
            }
            instance.libraryElementLink = val;
        }
        /// <summary>
        /// OpenAccess stores the version as a long. In C#'s default unchecked context the
        /// ulong-to-long cast keeps the bits, so 2^63 is stored as long.MinValue and is read back
        /// as 2^63. Slot 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlocalVersion(SynchronizableValueElement savedInstance) {
            if ((savedInstance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = savedInstance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int idx = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(savedInstance, idx) == false)) {
                        return ((ulong)(sm.getLongField(savedInstance, idx, ((long)(savedInstance.localVersion)))));
                    }
                }
            }
            return savedInstance.localVersion;
        }
        
        /// <summary>
        /// Converts old and new version to long before handing them to the state manager, using the
        /// same bit-preserving cast as the getter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlocalVersion(SynchronizableValueElement instance, ulong val) {
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.setLongField(instance, (2 + OpenAccessEnhancedInheritedFieldCount), ((long)(instance.localVersion)), ((long)(val)));
                    return;
                }
            }
            instance.localVersion = val;
        }
        /// <summary>
        /// Same lazy-load pattern for plainImportData in slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetplainImportData(SynchronizableValueElement savedInstance) {
            
            if ((savedInstance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = savedInstance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int idx = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(savedInstance, idx) == false)) {
                        return sm.getStringField(savedInstance, idx, savedInstance.plainImportData);
                    }
                }
            }

            return savedInstance.plainImportData;
        }
        
        /// <summary>
        /// Same write routing for plainImportData in slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetplainImportData(SynchronizableValueElement instance, string val) {
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.setStringField(instance, (3 + OpenAccessEnhancedInheritedFieldCount), instance.plainImportData, val);
                    return;
                }
            }
            instance.plainImportData = val;
        }

        /// <summary>
        /// The state manager pushes values into fields by absolute index. Subtracting the inherited
        /// count gives this class's slot, and any other index goes to the base class. Example: with
        /// 10 inherited fields, index 12 is slot 2, which is localVersion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index) {
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.isLibraryLinkActive = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                    return;
                case 1:
                    this.libraryElementLink = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 2:
                    this.localVersion = ((ulong)(OpenAccessEnhancedStateManager.replacingLongField(this, index)));
                    return;
                case 3:
                    this.plainImportData = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
            }
            base.OpenAccessEnhancedReplaceField(index);
        }
        /// <summary>
        /// Reverse direction of ReplaceField: this hands the current field value to the state
        /// manager for the given absolute index, using the same slot mapping.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index) {
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.isLibraryLinkActive);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.libraryElementLink);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.providedLongField(this, index, ((long)(this.localVersion)));
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.plainImportData);
                    return;
            }
            base.OpenAccessEnhancedProvideField(index);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index) {
        }
        /// <summary>
        /// Computes the inherited count from ValueElement and collects the four private instance
        /// fields by reflection in slot order 0 to 3. That order must match the indexes used by the
        /// accessors and both switch statements. The class is then registered with
        /// PersistentClassesRegistry, with ValueElement as its supertype.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static SynchronizableValueElement() {
            OpenAccessEnhancedSlotCount = 4;
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement.OpenAccessEnhancedGetManagedFieldCount();
            global::System.Reflection.FieldInfo[] fields = new global::System.Reflection.FieldInfo[4];
            fields[0] = typeof(SynchronizableValueElement).GetField("isLibraryLinkActive", ((global::System.Reflection.BindingFlags)((global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance))));
            fields[1] = typeof(SynchronizableValueElement).GetField("libraryElementLink", ((global::System.Reflection.BindingFlags)((global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance))));
            fields[2] = typeof(SynchronizableValueElement).GetField("localVersion", ((global::System.Reflection.BindingFlags)((global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance))));
            fields[3] = typeof(SynchronizableValueElement).GetField("plainImportData", ((global::System.Reflection.BindingFlags)((global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance))));
            global::System.Type superType = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SynchronizableValueElement), fields, superType, null);
        }
        /// <summary>
        /// Total managed fields including inherited ones. A persistent subclass offsets its own
        /// indexes by this value, the same way this class offsets by ValueElement's count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }
        /// <summary>
        /// The class is abstract and cannot be instantiated, so both factory overrides return null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
            return null;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            return null;
        }
        /// <summary>
        /// Delegates the clone to the base class and adjusts none of this class's fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            SynchronizableValueElement clone = ((SynchronizableValueElement)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
        #endregion
    }
}
