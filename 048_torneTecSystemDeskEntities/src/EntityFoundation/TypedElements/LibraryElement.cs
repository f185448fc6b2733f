using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Projects;
using Telerik.OpenAccess;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    /// <summary>
    /// The base class of all library elements apart from the value related elements.
    /// </summary>
    [FoundationAttributes.DomainClassInfo]
    [Persistent]
    [Serializable]
    public abstract partial class LibraryElement : Namespace, ISynchronizationElement, IStorePlainImportData
    {
        /// <summary>
        /// Constructs a LibraryElement.
        /// </summary>
        /// <param name="name">the name of the element.</param>
        /// <param name="owner">the owner of the element.</param>
        protected LibraryElement(string name, BaseElement owner)
            :
                base(name, owner)
        {
            this.InitializeByConstructor();
        }
        /// <summary>
        /// Constructs a LibraryElement.
        /// </summary>
        /// <param name="owner">the owner of the element.</param>
        protected LibraryElement(BaseElement owner)
            :
                base(owner)
        {
            this.InitializeByConstructor();
        }
        /// <summary>
        /// The default constructor is there for the ORM (object relational mapping) tool. 
        /// Do not use it for creating LibraryElement objects!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected LibraryElement() 
        {}

        /// <summary>
        /// Constructs a LibraryElement as a copy of another.
        /// </summary>
        protected LibraryElement(LibraryElement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }
        private void InitializeByConstructor()
        {
            // A nested element takes its owner's stamp so that a new child never looks newer than
            // its container. Top-level elements take the project's global version.
            LibraryElement owner = this.Owner as LibraryElement;
            if (owner != null)
            {
                this.localVersion = owner.localVersion;
            }
            else
            {
                this.localVersion = Project.GlobalVersion;
            }
        }
        
        private void InitializePrimitivesForCopy(LibraryElement source)
        {
            // Plain import data is copied along with the version so that a copy or shallow update
            // keeps round-trip import data intact.
            this.localVersion = source.localVersion;
            plainImportData = source.plainImportData;
        }
        
        /// <summary>
        /// makes a shallow update of the entity.
        /// </summary>
        /// <param name="sourceEntity"></param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast throws when the source is not a LibraryElement. The fields are copied
            // before the base update runs.
            this.InitializePrimitivesForCopy((LibraryElement) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// The flag indicating whether the object is a library element or not.
        /// </summary>
        [UncheckedGetter]
        public override bool IsInProjectLibrary
        {
            get
            {
                return true;
            }
        }

        ulong localVersion;
        /// <summary>
        /// The version of each value when its library elements are modified.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedSetter]
        [UncheckedGetter]
        [Category("Debug")]
        [FieldAlias("localVersion")]
        public ulong LocalVersion
        {
            get { return this.localVersion; }
            private set { this.SetLocalVersion(value); }
        }
        /// <summary>
        /// Sets the local version of the element stored in its value.
        /// </summary>
        /// <param name="value"></param>
        private void SetLocalVersion(ulong value)
        {
            if (this.localVersion != value)
            {
                this.localVersion = value;
                this.NotifyPropertyChanged("LocalVersion");
            }
        }

        /// <summary>
        /// Defines the notification logic for changes in name, author, and description
        /// </summary>
        internal override SynchronizationRelevanceKind UpdateCounterForNameAuthorDescription()
        {
            return SynchronizationRelevanceKind.UpdateCounter;
        }

        /// <summary>
        /// Sets the LocalVersion using Project.GlobalVersion.
        /// If the project library entity has a library folder as owner do nothing.
        /// </summary>
        protected sealed override void IncrementLocalVersion()
        {
            // only increment LocalVersion by library editing, not syncing
            if (!SynchronizationManager.IsSyncInProgress)
            {
                this.UpdateLocalVersionTo(Project.GlobalVersion);

                Project p = this.GetProject();
                if (p != null)
                {
                    // This assigns the stamp rather than taking the maximum, so the library
                    // version follows the most recent edit.
                    p.ProjectLibrary.LibraryVersion = this.localVersion;
                }
            }
            // The base increment still runs while syncing; only the library-side stamp is skipped.
            base.IncrementLocalVersion();
        }
        /// <summary>
        /// Updates the LocalVersion of the entity with the given time.
        /// </summary>
        /// <param name="time">the new LocalVersion</param>
        internal void UpdateLocalVersionTo(ulong time)
        {
            // Written to the field directly, so no LocalVersion change notification is raised on
            // this path.
            this.localVersion = time;
            // take immediate parent, in case of recursive types we are no type element
            if (!(this is TypeElement))
            {
                LibraryElement parent = this.Owner as LibraryElement;
                if (parent != null)
                {
                    parent.UpdateLocalVersionTo(time);
                }
            }
        }
        /// <summary>
        /// Synchronizes the entity with the given value that the entity came from.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>A list of occured synchronization problems</returns>
        internal IList<ElementCheckResult> SynchronizeFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> results = this.InternalSynchronizeFromValue(value);
            // Finished runs after the copy so that it sees the final versions. An exception in the
            // copy skips it.
            SynchronizationManager.Finished(this, value);
            return results;
        }

        /// <summary>
        /// Synchronizes the Value element with the library element. 
        /// All property values are synchronized recursively which 
        /// sets the LocalVersion to the given LocalVersion.
        /// </summary>
        /// <param name="value">the instance to synchronize with</param>
        protected virtual List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();

            results.AddRange(this.SynchronizePrimitiveProperty<string>(
                delegate { return value.Author; },
                delegate(string newItem) { this.Author = newItem; }));
            results.AddRange(this.SynchronizePrimitiveProperty<string>(
                delegate { return value.Description; },
                delegate(string newItem) { this.Description = newItem; }));
            results.AddRange(this.SynchronizePrimitiveProperty<string>(
                delegate { return value.LongName; },
                delegate(string newItem) { this.LongName = newItem; }));
            // synchronize plain import data because we want to assure correct round trip import operation.
            results.AddRange(this.SynchronizePrimitiveProperty<string>(
                delegate { return value.ValuePlainImportData; },
                delegate(string newItem) { this.PlainImportData = newItem; }));
            // Custom attributes are cloned so that library and value never share one instance. A
            // null source clears the library side.
            results.AddRange(LibraryElement.SynchronizePrimitiveClonableProperty<CustomAttributes.CustomAttributes>(
                value.GetCustomAttributes,
                this.SetCustomAttributes));
            // Copying the value's version last makes this element match the value; the comparisons
            // below use that stamp.
            this.LocalVersion = value.LocalVersion;

            // update update counter
            Project p = this.GetProject();
            if (p != null)
            {
                // The system value version only rises, and only while the system value is in sync.
                // For example, value version 12 against system value version 9 sets it to 12;
                // version 7 leaves 9.
                if (value.OwnerSystemValue.IsSystemValueInSync && value.LocalVersion > value.OwnerSystemValue.SystemValueVersion)
                {
                    value.OwnerSystemValue.SystemValueVersion = this.LocalVersion;
                }
                // The library version only grows here, unlike an edit, which assigns it directly.
                if (this.LocalVersion > p.ProjectLibrary.LibraryVersion)
                {
                    p.ProjectLibrary.LibraryVersion = this.LocalVersion;
                }
            }

            return results;
        }

        /// <summary>
        /// Helper method to assure correct getting and setting of list properties.
        /// </summary>
        internal IList<ElementCheckResult> SynchronizeListProperty<ListElementLibraryType, ListElementValueType>(
            LibraryElementListFieldGetter<ListElementLibraryType> getLibraryListPropertyDelegate,
            ValueElementValueListFieldGetter<ListElementValueType> getValueListPropertyDelegate,
            ValueElementListItemAdder<ListElementValueType> addLibraryElementToListDelegate)
            where ListElementLibraryType : LibraryElement
            where ListElementValueType : ValueElement
        {
            // Existing library list content is never cleared or compared; every value item is
            // handed to the adder, so the adder must handle duplicates.
            foreach (ListElementValueType item in getValueListPropertyDelegate())
            {
                addLibraryElementToListDelegate(item);
            }
            return new List<ElementCheckResult>();
        }

        /// <summary>
        /// Helper method to assure correct getting and setting of certain list properties.
        /// </summary>
        static internal IList<ElementCheckResult> SynchronizeListPropertyForParts<ListElementTypeType, ListElementPartType, ListElementValueType>(
            LibraryElementListFieldWithPartsGetter<ListElementPartType> getLibraryListPropertyDelegate,
            ValueElementValueListFieldGetter<ListElementValueType> getValueListPropertyDelegate,
            ValueElementListItemAdderForParts<ListElementValueType> addNewLibraryElementToListDelegate,
            LibraryElementListFieldAdder<ListElementTypeType> addLibraryElementToListDelegate)
            where ListElementTypeType : LibraryElement
            where ListElementPartType : PartElement
            where ListElementValueType : ValueElement
        {
            foreach (ListElementValueType valueItem in getValueListPropertyDelegate())
            {
                PartSynchronizableValueElement valuePartItem = valueItem as PartSynchronizableValueElement;
                // A part value gets a fresh library element when it has no library link, or when
                // its link is disabled and it is out of sync. A disabled link on an in-sync value
                // is reused and re-enabled below. The cast assumes every item is a
                // PartSynchronizableValueElement; any other ValueElement yields null and throws on
                // this line.
                if (valuePartItem.LibraryElementLink == null || (valuePartItem.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled && !valuePartItem.IsElementInSync))
                {
                    // create new library element from value element
                    PartElement createdElement = addNewLibraryElementToListDelegate(valueItem);
                    if (createdElement != null)
                    {
                        SynchronizationManager.Finished(createdElement, valuePartItem);
                    }

                }
                else
                {
                    // create link between value element and library element
                    valuePartItem.PartElementLink = addLibraryElementToListDelegate((ListElementTypeType)valuePartItem.LibraryElementLink);
                    // The linked part takes the value's name and version so that the later
                    // Finished call records both sides as matching.
                    valuePartItem.PartElementLink.Name = valuePartItem.Name;
                    // SetLocalVersion is private but reachable here because the part is also a
                    // LibraryElement; it raises LocalVersion change only when the value differs.
                    valuePartItem.PartElementLink.SetLocalVersion(valuePartItem.LocalVersion);
                    if (valuePartItem.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
                    {
                        // enable library link internally
                        valuePartItem.EnableLibraryLinkInternal();
                    }
                    // update sync counter
                    SynchronizationManager.Finished(valuePartItem.PartElementLink, valuePartItem);
                }
            }
            return new List<ElementCheckResult>();
        }

        /// <summary>
        /// Helper method to find the library folder of an element
        /// </summary>
        /// <returns></returns>
        protected LibraryFolder FindFolder()
        {
            return FindFolder(this);
        }

        /// <summary>
        /// Helper method to find the library folder of an element
        /// </summary>
        /// <returns></returns>
        private LibraryFolder FindFolder(LibraryElement element)
        {
            LibraryFolder foundFolder = null;
            // Null ends the search, and so does an owner that is neither a folder nor a
            // LibraryElement; either way the result is null.
            if (element != null)
            {
                if (element.Owner is LibraryFolder)
                {
                    foundFolder = element.Owner as LibraryFolder;
                }
                else
                {
                    foundFolder = FindFolder(element.Owner as LibraryElement);
                }
            }
            return foundFolder;
        }

        /// <summary>
        /// Helper method to assure correct getting and setting of entity properties.
        /// </summary>
        internal IList<ElementCheckResult> SynchronizeEntityProperty<EntityLibraryType, EntityValueType>(
            ValueElementGetter<EntityValueType> valuePropertyGetter,
            LibraryElementCreator<EntityValueType> createMethodDelegate,
            LibraryElementPropertySetter<EntityLibraryType> setMethodDelegate)
            where EntityLibraryType : LibraryElement
            where EntityValueType : ValueElement
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();

            EntityValueType valueProperty = valuePropertyGetter();
            if (valueProperty != null)
            {
                SynchronizableValueElement valueElement = valueProperty as SynchronizableValueElement;
                // Unlike the part overload, any disabled link leads to creation, whatever the sync
                // state.
                if (valueElement.LibraryElementLink == null || valueElement.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
                {
                    createMethodDelegate(valueProperty);
                }
                else
                {
                    setMethodDelegate((EntityLibraryType)valueElement.LibraryElementLink);
                }
            }
            return results;
        }

        /// <summary>
        /// Helper method to assure correct getting and setting of primitive clonable properties.
        /// </summary>
        static internal IList<ElementCheckResult> SynchronizePrimitiveClonableProperty<PrimitiveType>(
            PrimitivePropertyGetter<PrimitiveType> getter, PrimitivePropertySetter<PrimitiveType> setter)
            where PrimitiveType : class,ICloneable
        {
            PrimitiveType value = getter();
            if (value != null)
            {
                setter(value.Clone() as PrimitiveType);
            }
            else
            {
                setter(null);
            }
                        
            return new List<ElementCheckResult>();
        }

        /// <summary>
        /// Helper method to assure correct getting and setting of primitive properties.
        /// </summary>
        internal IList<ElementCheckResult> SynchronizePrimitiveProperty<PrimitiveType>(PrimitivePropertyGetter<PrimitiveType> getterDelegate, PrimitivePropertySetter<PrimitiveType> setterDelegate)
        {
            PrimitiveType value = getterDelegate();
            setterDelegate(value);
            return new List<ElementCheckResult>();
        }

        /// <summary>
        /// Helper method to assure correct getting and setting of entity lists for library elements that are basically copied.
        /// </summary>
        internal IList<ElementCheckResult> SynchronizeBasePrimitiveEntityList<PrimitiveEntityType>(
            ValueElementBaseElementListFieldGetter<PrimitiveEntityType> getValueListPropertyDelegate,
            ValueElementBaseElementListItemAdder<PrimitiveEntityType> addElementToLibraryListDelegate)
            where PrimitiveEntityType : BaseElement
        {
            foreach (PrimitiveEntityType valueItem in getValueListPropertyDelegate())
            {
                // Items that do not deep-copy to the same type are skipped without any result
                // entry.
                PrimitiveEntityType newItem = valueItem.DeepCopy() as PrimitiveEntityType;
                if (newItem != null)
                {
                    addElementToLibraryListDelegate(newItem);
                }
            }
            return new List<ElementCheckResult>();
        }

        string plainImportData;
        /// <summary>
        /// Stores plain import data of the imported ECU communication specification.
        /// </summary>
        [UncheckedGetter()]
        [UncheckedSetter()]
        public string PlainImportData
        {
            get
            {
                return this.plainImportData;
            }
            set
            {
                // This checks writeability before the value is stored; a failing check raises
                // through EvaluateResultForException, leaving the old data in place.
                if (!IsWriteable)
                {
                    BaseElement.EvaluateResultForException(this.CheckIsWriteable());
                }
                this.plainImportData = value;
            }
        }

        /// <summary>
        /// Creates DomainClassInfo object which contains information about the declared persistent
        /// fields of this class. If a class is inheriting another one the new DomainClassInfo objects 
        /// links to the DomainClassInfo object of the base class.
        /// </summary>
        /// <returns>Returns the created DomainClassInfo object.</returns>
        protected override Core.DomainClassInfo CreateDomainClassInfo()
        {
            Core.DomainClassInfo info = base.CreateDomainClassInfo();
            // The field names must match the declared field names "localVersion" and
            // "plainImportData" for persistence to map them.
            info.AddPrimitiveScalarFieldInfo<ulong>("localVersion",
                new PrimitiveScalarFieldGetter<ulong>(PrimitiveScalarFieldGetter_localVersion),
                new PrimitiveScalarFieldSetter<ulong>(PrimitiveScalarFieldSetter_localVersion));
            info.AddPrimitiveScalarFieldInfo<string>("plainImportData",
                new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_plainImportData),
                new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_plainImportData));

            return info;
        }
        static private ulong PrimitiveScalarFieldGetter_localVersion(IBaseElement item)
        {
            return ((LibraryElement)item).localVersion;
        }
        static private void PrimitiveScalarFieldSetter_localVersion(IBaseElement item, ulong value)
        {
            ((LibraryElement)item).localVersion = value;
        }
        static private string PrimitiveScalarFieldGetter_plainImportData(IBaseElement item)
        {
            return ((LibraryElement)item).plainImportData;
        }
        static private void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
        {
            ((LibraryElement)item).plainImportData = value;
        }
    }
}
