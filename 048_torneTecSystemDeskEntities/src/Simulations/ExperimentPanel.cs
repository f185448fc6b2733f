/*
 * Keeps an experiment panel: an element owned by an Experiment that stores a plotter layout, a
 * list of ids of mapped Measurement or MeasuredData elements, and three opaque byte arrays. Each
 * public property setter runs Check, then TrySet, then Set. Check collects failures in an
 * ElementCheckResult, TrySet applies the value only when that result passes, and Set stores it and
 * calls UpdateAfterPrimitiveChange when the value differs. Deep copying goes DeepCopy, then the
 * copy constructor, then CheckAfterDeepCopy, which maps the copied id list onto the copied
 * elements. CreateDomainClassInfo registers raw getter and setter delegates for the five fields,
 * and GetDomainClassInfo caches the result in one static shared by all panels.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Simulations {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
    using torneTec.SystemDesk.Entities.Simulations.Exceptions;
    using torneTec.SystemDesk.Entities.Simulations.Messages;
    using System.Drawing;
    using System.Collections.Generic;
    /// <summary>
    /// Represents a ExperimentPanel.
    /// </summary>
    [Serializable]
    [Persistent]
    [NamedPropertyChangedDelegation("PlotterArrayType", "ActualImage")]
    [ElementTypeName("Exeriment Panel")]
    [DomainClassInfo]
    [ContextID(101, 620, 165)]
    [StandardIcon(typeof(SimulationsResources), "PlotterArray1x2", false)]
    [StandardIcon(typeof(SimulationsResources), "PlotterArray2x1", false)]
    [StandardIcon(typeof(SimulationsResources), "PlotterArray2x2", false)]
    [StandardIcon(typeof(SimulationsResources), "PlotterArray1x1")]
    public sealed class ExperimentPanel : SimulationBase {
        #region Fields
        /// <summary>
        /// Ids only, not element references. AddMappedMeasurement and InsertMappedMeasurement
        /// reject an id that is already present, but the MappedMeasurements setter replaces the
        /// whole list without that check.
        /// </summary>
        private IList<Guid> mappedMeasurements;
        /// <summary>
        /// Chooses the icon in DefaultImageInformation; OneOne and any value not listed there both
        /// give the 1x1 icon.
        /// </summary>
        private PlotterArrayTypeEnum plotterArrayType;
        /// <summary>
        /// This class only stores, compares and clones these bytes and never reads their content;
        /// the same holds for the two arrays below.
        /// </summary>
        private byte[] serializedConnections;
        private byte[] serializedInstruments;
        private byte[] serializedWrapper;
        /// <summary>
        /// Filled on the first GetDomainClassInfo call and then reused by every instance.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        #endregion

        #region Standard implementation

        #region Icon methods
        /// <summary>
        /// The key matches one of the StandardIcon attributes on the class; the two methods below
        /// follow the same pattern.
        /// </summary>
        public static Image PlotterArray1x2Icon() {
            return DomainClassInfo.GetDefaultIcon(typeof(ExperimentPanel), "PlotterArray1x2");
        }

        public static Image PlotterArray2x1Icon() {
            return DomainClassInfo.GetDefaultIcon(typeof(ExperimentPanel), "PlotterArray2x1");
        }

        public static Image PlotterArray2x2Icon() {
            return DomainClassInfo.GetDefaultIcon(typeof(ExperimentPanel), "PlotterArray2x2");
        }
        #endregion

        #region New instance creator method
        /// <summary>
        /// Creates a new instance of the <see cref="ExperimentPanel"/> class with the given owner. 
        /// </summary>
        /// <param name="owner">The new instance's owner.</param>
        /// <returns>The newly created instance.</returns>
        public static ExperimentPanel CreateNew(Experiment owner)  {
            // The owner and the prefix resource give a default name with an empty suffix, and the
            // private constructor then raises NotifyExperimentPanelCreated.
            string name = Namespace.CreateNewDefaultName(owner, SimulationsResources.ExperimentPanelNamePrefix, string.Empty);
            ExperimentPanel instance = new ExperimentPanel(name, owner);
            return instance;
        }
        #endregion

        #region NotifyExperimentPanelCreated event stuff
        /// <summary>
        /// Represents the method that will handle the 
        /// <see cref="ExperimentPanel.NotifyExperimentPanelCreated"/> event of a
        /// <see cref="ExperimentPanel"/> object.
        /// </summary>
        public delegate void NotifyExperimentPanelCreatedHandler(ExperimentPanel experimentPanel);

        /// <summary>
        /// Called when a new <see cref="ExperimentPanel"/> was created.
        /// </summary>
        static public event NotifyExperimentPanelCreatedHandler NotifyExperimentPanelCreated;

        /// <summary>
        /// Raised only from the name-and-owner constructor, so copies made by DeepCopy and
        /// instances built by the parameterless constructor do not raise it.
        /// </summary>
        static private void OnNotifyExperimentPanelCreated(ExperimentPanel experimentPanel)
        {
            if (NotifyExperimentPanelCreated != null)
                NotifyExperimentPanelCreated(experimentPanel);
        }
        #endregion

        #region NotifyAboutToSave event stuff
        /// <summary>
        /// Represents the method that will handle the 
        /// <see cref="ExperimentPanel.NotifyAboutToSave"/> event of a
        /// <see cref="ExperimentPanel"/> object.
        /// </summary>
        public delegate void NotifyExperimentPanelAboutToSaveHandler();

        /// <summary>
        /// Called before this object is saved to the local datastore.
        /// </summary>
        public event NotifyExperimentPanelAboutToSaveHandler NotifyAboutToSave;
        #endregion
        #endregion

        #region Misc members

        /// <summary>
        /// Maps the layout to a key and an icon, e.g. TwoOne gives
        /// "Entities.Simulations.Plotter2x1" with the PlotterArray2x1 icon; an unlisted enum value
        /// takes the default branch and gives the 1x1 pair.
        /// </summary>
        [Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation {
            get {
                switch (plotterArrayType) {
                    case PlotterArrayTypeEnum.OneTwo:
                        return new KeyValuePair<string, Image>("Entities.Simulations.Plotter1x2", ClassInfo.AllIcons["PlotterArray1x2"]);
                    case PlotterArrayTypeEnum.TwoOne:
                        return new KeyValuePair<string, Image>("Entities.Simulations.Plotter2x1", ClassInfo.AllIcons["PlotterArray2x1"]);
                    case PlotterArrayTypeEnum.TwoTwo:
                        return new KeyValuePair<string, Image>("Entities.Simulations.Plotter2x2", ClassInfo.AllIcons["PlotterArray2x2"]);
                    case PlotterArrayTypeEnum.OneOne:
                    default:
                        return new KeyValuePair<string, Image>("Entities.Simulations.Plotter1x1", ClassInfo.AllIcons["PlotterArray1x1"]);
                }
            }
        }

        public override Pathname VisibleQualifiedName {
            get {
                // The owner is expected to be an Experiment; for any other owner the cast yields
                // null.
                var _owner = Owner;
                var _parent = _owner as Experiment;

                // Builds the path as the owning experiment's qualified name, then the segment
                // "ExperimentPanels", then this panel's Name.
                return _parent.QualifiedName.AppendPathSegment("ExperimentPanels").AppendPathSegment(Name);
            }
        }
        #endregion

        #region Constructor methods

        /// <summary>
        /// Used only by DeepCopy; the base constructor receives the same copy protocol, so shared
        /// structure is copied consistently.
        /// </summary>
        private ExperimentPanel(ExperimentPanel source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol) {
            // A new list, so later edits to the copy's ids do not touch the source. The ids still
            // name the source's elements until CheckAfterDeepCopy replaces them.
            mappedMeasurements = new List<Guid>(source.mappedMeasurements);

            // Copies the layout and clones the three byte arrays, so the copy and the source do
            // not share buffers.
            InitializePrimitivesForCopy(source);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ExperimentPanel"/> class for ORM purposes only.
        /// </summary>
        /// <remarks>
        ///     This constructor is used by the object-relational mapper and others, it is not designed to be used by applications directly.
        /// </remarks>

        [Obsolete("Only ORM purposes")]
        private ExperimentPanel() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExperimentPanel"/> class with the given owner and ID.
        /// </summary>
        /// <param name="name">The new instance's name.</param>
        /// <param name="owner">The new instance's owner.</param>
        private ExperimentPanel(string name, Experiment owner) : base(name, owner) {
            // The list must exist before the created event fires, so handlers can add mapped
            // measurements right away.
            Initialize();

            // Static event handlers receive the finished instance, already named and owned.
            OnNotifyExperimentPanelCreated(this);
        }
        #endregion

        #region Method for complete initialization
        /// <summary>
        /// Only the name-and-owner constructor calls this; the parameterless ORM constructor leaves
        /// mappedMeasurements unset.
        /// </summary>
        private void Initialize() {
            mappedMeasurements = new List<Guid>();
        }
        #endregion

        #region DeepCopy, CheckAfterDeepCopy and UpdateFrom methods
        /// <summary>
        /// Checks the copy protocol first, so an element reached twice in one copy run yields the
        /// same copy and no duplicate.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            // If this instance is already copied in the current transaction, 
            // we can return the copied instance.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            // The copy constructor copies the id list and the primitive fields but does not remap
            // ids; that happens later in CheckAfterDeepCopy.
            ExperimentPanel deepCopy = new ExperimentPanel(this, copyProtocol);
            // Database specific initialization steps which take place in case 
            // of a deep copy within the local database only should be wrapped  
            // within the following method call in order to avoid unnecessary  
            // initialization calls into the object-relational mapper.
            deepCopy.InitializeByORMapper();
            return deepCopy;
        }

        /// <summary>
        /// Runs on the copy. Each id is looked up in the protocol, and ids with no copied
        /// IBaseElement are dropped. Example: ids [A, B], where only A was copied, to A2, give
        /// [A2.Id].
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol) {
            base.CheckAfterDeepCopy(protocol);

            // A fresh list is built, so the old list is never changed while it is being iterated.
            var cleanedIdList = new List<Guid>();
            IBaseElement copiedElement;
            foreach (var refId in this.mappedMeasurements) {
                copiedElement = protocol.GetCopiedElement(refId) as IBaseElement;
                if (copiedElement != null) {
                    cleanedIdList.Add(((IEntityId)copiedElement).Id);
                }
            }

            // Assigned straight to the field, so no UpdateAfterPrimitiveChange notification is
            // raised for the remapped ids.
            this.mappedMeasurements = cleanedIdList;
        }

        /// <summary>
        /// Takes the layout and the cloned arrays from the source before the base update runs; the
        /// mapped id list is not taken from the source here.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity) {
            InitializePrimitivesForCopy((ExperimentPanel)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// The plotter layout and the serialized byte arrays are copied here.
        /// </summary>
        private void InitializePrimitivesForCopy(ExperimentPanel source) {
            // The enum value is copied as is.
            plotterArrayType = source.plotterArrayType;
            // A null array stays null; otherwise a clone is taken so the two elements never share
            // a buffer.
            serializedConnections = source.serializedConnections != null ? (byte[])source.serializedConnections.Clone() : null;
            serializedInstruments = source.serializedInstruments != null ? (byte[])source.serializedInstruments.Clone() : null;
            serializedWrapper = source.serializedWrapper != null ? (byte[])source.serializedWrapper.Clone() : null;
        }
        #endregion

        #region Collection methods

        #region MappedMeasurements methods

        /// <summary>
        /// The public overloads accept only Measurement and MeasuredData, while the private helpers
        /// work on their shared base type.
        /// </summary>
        public int AddMappedMeasurement(Measurement item) {
            return AddMappedSimulationVariable(item);
        }

        public int AddMappedMeasurement(MeasuredData item) {
            return AddMappedSimulationVariable(item);
        }

        /// <summary>
        /// Returns the position of the appended id, e.g. 2 when the list then holds three ids, or
        /// -1 when the element is not writeable or the id is already mapped.
        /// </summary>
        private int AddMappedSimulationVariable(SimulationVariableBase item) {
            if (CheckAddMappedSimulationVariable(item)) {
                this.mappedMeasurements.Add(item.Id);

                // The id was appended, so the last index is its position.
                int indexOfAddedItem = this.mappedMeasurements.Count - 1;
                return indexOfAddedItem;
            }
            return -1;
        }

        public void InsertMappedMeasurement(int index, Measurement item) {
            InsertMappedSimulationVariable(index, item);
        }

        public void InsertMappedMeasurement(int index, MeasuredData item) {
            InsertMappedSimulationVariable(index, item);
        }

        /// <summary>
        /// Inserts silently does nothing when the check fails. An index outside the list is left to
        /// the list's own Insert to reject.
        /// </summary>
        private void InsertMappedSimulationVariable(int index, SimulationVariableBase item) {
            if (CheckAddMappedSimulationVariable(item))
                this.mappedMeasurements.Insert(index, item.Id);
        }

        public ElementCheckResult CheckAddMappedMeasurement(Measurement item) {
            return CheckAddMappedSimulationVariable(item);
        }

        public ElementCheckResult CheckAddMappedMeasurement(MeasuredData item) {
            return CheckAddMappedSimulationVariable(item);
        }

        /// <summary>
        /// A null item fails the DoAssert before any other check runs.
        /// </summary>
        private ElementCheckResult CheckAddMappedSimulationVariable(SimulationVariableBase item) {
            DoAssert.IfArgumentNull(item, "item");

            // Writeability is always checked first and then combined with the duplicate check
            // below.
            ElementCheckResult result = CheckIsWriteable();

            // The &= keeps both failures when the element is read-only and the id is also a
            // duplicate. The lambdas build the message and the exception only when they are asked
            // for.
            if (this.mappedMeasurements.Contains(item.Id))
                result &= new ElementCheckResult(
                            () => { return new IdAlreadyExistingMessage(); },
                            () => { return new InvalidListItemException(new IdAlreadyExistingMessage()); });

            return result;
        }

        public bool RemoveMappedMeasurement(Measurement item) {
            return RemoveMappedSimulationVariable(item);
        }

        public bool RemoveMappedMeasurement(MeasuredData item) {
            return RemoveMappedSimulationVariable(item);
        }

        /// <summary>
        /// Returns false either when the check fails or when the id was not in the list.
        /// </summary>
        private bool RemoveMappedSimulationVariable(SimulationVariableBase item) {
            return CheckRemoveMappedSimulationVariable(item)
                   ? this.mappedMeasurements.Remove(item.Id)
                   : false;
        }

        public ElementCheckResult CheckRemoveMappedMeasurement(Measurement item) {
            return CheckRemoveMappedSimulationVariable(item);
        }

        public ElementCheckResult CheckRemoveMappedMeasurement(MeasuredData item) {
            return CheckRemoveMappedSimulationVariable(item);
        }

        /// <summary>
        /// Only writeability matters for removal; the item itself is not examined here.
        /// </summary>
        private ElementCheckResult CheckRemoveMappedSimulationVariable(SimulationVariableBase item) {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Empties the current list in place, with no writeability check and no change
        /// notification; the list reference stays the same.
        /// </summary>
        public void ClearMappedMeasurements() {
            this.mappedMeasurements.Clear();
        }

        #endregion
        #endregion

        #region PreStore method

        /// <summary>
        /// Base pre-store work runs before NotifyAboutToSave handlers are called.
        /// </summary>
        public override void PreStore() {
            base.PreStore();

            if (NotifyAboutToSave != null)
                NotifyAboutToSave();
        }
        #endregion

        #region ContentEqual method
        /// <summary>
        /// Compares byte by byte and stops at the first difference, e.g. [1,2] against [1,3] stops
        /// at index 1 and gives false. Two empty arrays are equal, but null compared with anything,
        /// null included, is unequal.
        /// </summary>
        private static bool ContentEqual(byte[] a, byte[] b) {
            bool equal = false;
            if (a != null && b != null) {
                equal = (a.Length == b.Length);
                if (equal) {
                    for (int i=0; i<a.Length; i++) {
                        equal &= (a[i]==b[i]);
                        if (!equal)
                            break;
                    }
                }
            }
            return equal;
        }
        #endregion

        #region Primitive members

        #region Member MappedMeasurements


        /// <summary>
        /// The getter returns the live list, so a caller can change it without any check or
        /// notification.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public IList<Guid> MappedMeasurements {	
            get {
                return mappedMeasurements;	
            }
            set {
                // TrySet returns the result, and EvaluateResultForException turns a failed result
                // into an exception.
                ElementCheckResult result = TrySetMappedMeasurements(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Compares references only, so assigning the same list instance again raises no
        /// notification even if its contents changed.
        /// </summary>
        private void SetMappedMeasurements(IList<Guid> value) {
            if (this.mappedMeasurements != value) {
                this.mappedMeasurements = value;
                UpdateAfterPrimitiveChange("MappedMeasurements", SynchronizationRelevanceKind.DontUpdateCounter); 	  
            }
        }

        /// <summary>
        /// Lets a caller attempt the change and inspect the failure without an exception being
        /// thrown.
        /// </summary>
        public ElementCheckResult TrySetMappedMeasurements(IList<Guid> value) {
            ElementCheckResult result = CheckSetMappedMeasurements(value);

            if (result)	
                SetMappedMeasurements(value);

            return result;
        }

        /// <summary>
        /// Any list, including null, is accepted as long as the element is writeable.
        /// </summary>
        public ElementCheckResult CheckSetMappedMeasurements(IList<Guid> value) {
            ElementCheckResult result = CheckIsWriteable();			

            return result;
        }
        #endregion

        #region Member PlotterArrayType


        /// <summary>
        /// A layout change is also reported as an ActualImage change, because the icon depends on
        /// the layout.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [PropertyChangedDelegation("ActualImage")]
        [UncheckedGetter]
        public PlotterArrayTypeEnum PlotterArrayType {	
            get {
                return plotterArrayType;	
            }
            set {
                ElementCheckResult result = TrySetPlotterArrayType(value);
                EvaluateResultForException(result);
            }
        }

        private void SetPlotterArrayType(PlotterArrayTypeEnum value) {
            // Notification is sent only for a real change of value.
            if (this.plotterArrayType != value) {
                this.plotterArrayType = value;
                UpdateAfterPrimitiveChange("PlotterArrayType", SynchronizationRelevanceKind.DontUpdateCounter); 	  
            }
        }

        public ElementCheckResult TrySetPlotterArrayType(PlotterArrayTypeEnum value) {
            ElementCheckResult result = CheckSetPlotterArrayType(value);

            if (result)	
                SetPlotterArrayType(value);

            return result;
        }

        /// <summary>
        /// Accepts the value only if the element is writeable and the value is one of the four
        /// layouts.
        /// </summary>
        public ElementCheckResult CheckSetPlotterArrayType(PlotterArrayTypeEnum value) {
            ElementCheckResult result = CheckIsWriteable();			
            // With a user-defined &&, a failed writeability result is returned as is and the enum
            // check is not evaluated.
            result = result && IsPlotterArrayTypeEnumValid(value); 

            return result;
        }

        /// <summary>
        /// Catches values that were cast from integers outside the named members, e.g.
        /// (PlotterArrayTypeEnum)7, which give the invalid-number-of-plotters message.
        /// </summary>
        private static ElementCheckResult IsPlotterArrayTypeEnumValid(PlotterArrayTypeEnum value) {
            switch (value) {
                case PlotterArrayTypeEnum.OneOne:
                case PlotterArrayTypeEnum.OneTwo:
                case PlotterArrayTypeEnum.TwoOne:
                case PlotterArrayTypeEnum.TwoTwo:
                    return ElementCheckResult.Empty;
                default:
                    return new ElementCheckResult(
                            () => { return new ExperimentPanelNumberOfPlottersIsInvalidMessage(); },
                            () => { return new ExperimentPanelNumberOfPlottersIsInvalidException(); }
                        );
            }
        }
        #endregion

        #region Member SerializedConnections


        /// <summary>
        /// Unlike the other properties, no writeability check guards this one or the two byte-array
        /// properties below it.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Category("Debug")]
        public Byte[] SerializedConnections {	
            get {
                return serializedConnections;	
            }
            set {
                ElementCheckResult result = TrySetSerializedConnections(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Because ContentEqual treats null as unequal, setting null over null still notifies. The
        /// caller's array is stored by reference, not cloned.
        /// </summary>
        private void SetSerializedConnections(Byte[] value) {
            if (!ContentEqual(this.serializedConnections,value)) {
                this.serializedConnections = value;
                UpdateAfterPrimitiveChange("SerializedConnections", SynchronizationRelevanceKind.DontUpdateCounter); 	  
            }
        }

        /// <summary>
        /// Proceeds to the set only when the result passes; here the result is always the empty
        /// check.
        /// </summary>
        public ElementCheckResult TrySetSerializedConnections(Byte[] value) {
            ElementCheckResult result = CheckSetSerializedConnections(value);

            if (result)	
                SetSerializedConnections(value);

            return result;
        }

        /// <summary>
        /// Returns the empty result, so every value, null included, passes.
        /// </summary>
        public ElementCheckResult CheckSetSerializedConnections(Byte[] value) {
            ElementCheckResult result = ElementCheckResult.Empty;			
            return result;
        }
        #endregion

        #region Member SerializedInstruments


        /// <summary>
        /// Same pattern as SerializedConnections: content comparison, no writeability check.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public Byte[] SerializedInstruments {	
            get {
                return serializedInstruments;	
            }
            set {
                ElementCheckResult result = TrySetSerializedInstruments(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Changes to the stored bytes are detected by content, so a new array with equal bytes
        /// raises no notification.
        /// </summary>
        private void SetSerializedInstruments(Byte[] value) {
            if (!ContentEqual(this.serializedInstruments,value)) {
                this.serializedInstruments = value;
                UpdateAfterPrimitiveChange("SerializedInstruments", SynchronizationRelevanceKind.DontUpdateCounter); 	  
            }
        }

        public ElementCheckResult TrySetSerializedInstruments(Byte[] value) {
            ElementCheckResult result = CheckSetSerializedInstruments(value);

            if (result)	
                SetSerializedInstruments(value);

            return result;
        }

        /// <summary>
        /// Returns the empty result; no condition is placed on the bytes.
        /// </summary>
        public ElementCheckResult CheckSetSerializedInstruments(Byte[] value) {
            ElementCheckResult result = ElementCheckResult.Empty;			
            return result;
        }
        #endregion

        #region Member SerializedWrapper


        /// <summary>
        /// Same pattern as the other two byte-array properties.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public Byte[] SerializedWrapper {	
            get {
                return serializedWrapper;	
            }
            set {
                ElementCheckResult result = TrySetSerializedWrapper(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Stores the caller's array by reference once its content differs from the current bytes.
        /// </summary>
        private void SetSerializedWrapper(Byte[] value) {
            if (!ContentEqual(this.serializedWrapper,value)) {
                this.serializedWrapper = value;
                UpdateAfterPrimitiveChange("SerializedWrapper", SynchronizationRelevanceKind.DontUpdateCounter); 	  
            }
        }

        public ElementCheckResult TrySetSerializedWrapper(Byte[] value) {
            ElementCheckResult result = CheckSetSerializedWrapper(value);

            if (result)	
                SetSerializedWrapper(value);

            return result;
        }

        /// <summary>
        /// Returns the empty result, so every value is accepted.
        /// </summary>
        public ElementCheckResult CheckSetSerializedWrapper(Byte[] value) {
            ElementCheckResult result = ElementCheckResult.Empty;			
            return result;
        }
        #endregion
        #endregion

        #region DomainClassInfo
        /// <summary>
        /// Registers the five fields by name on top of the base class info. The delegates read and
        /// write the fields directly, with no checks and no notifications.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo() {
            var domainClassInfo = base.CreateDomainClassInfo();

            // The name strings match the private field names.
            domainClassInfo.AddPrimitiveScalarFieldInfo("mappedMeasurements", 
                                                        new PrimitiveScalarFieldGetter<IList<Guid>>(PrimitiveScalarFieldGetter_mappedMeasurements), 
                                                        new PrimitiveScalarFieldSetter<IList<Guid>>(PrimitiveScalarFieldSetter_mappedMeasurements));
            
            domainClassInfo.AddPrimitiveScalarFieldInfo("plotterArrayType", 
                                                          new PrimitiveScalarFieldGetter<PlotterArrayTypeEnum>(PrimitiveScalarFieldGetter_plotterArrayType), 
                                                          new PrimitiveScalarFieldSetter<PlotterArrayTypeEnum>(PrimitiveScalarFieldSetter_plotterArrayType));
            
            domainClassInfo.AddPrimitiveScalarFieldInfo("serializedConnections", 
                                                          new PrimitiveScalarFieldGetter<Byte[]>(PrimitiveScalarFieldGetter_serializedConnections), 
                                                          new PrimitiveScalarFieldSetter<Byte[]>(PrimitiveScalarFieldSetter_serializedConnections));
            
            domainClassInfo.AddPrimitiveScalarFieldInfo("serializedInstruments", 
                                                          new PrimitiveScalarFieldGetter<Byte[]>(PrimitiveScalarFieldGetter_serializedInstruments), 
                                                          new PrimitiveScalarFieldSetter<Byte[]>(PrimitiveScalarFieldSetter_serializedInstruments));
            
            domainClassInfo.AddPrimitiveScalarFieldInfo("serializedWrapper", 
                                                          new PrimitiveScalarFieldGetter<Byte[]>(PrimitiveScalarFieldGetter_serializedWrapper), 
                                                          new PrimitiveScalarFieldSetter<Byte[]>(PrimitiveScalarFieldSetter_serializedWrapper));
            

            return domainClassInfo;
        }

        /// <summary>
        /// Returns the live list reference.
        /// </summary>
        static private IList<Guid> PrimitiveScalarFieldGetter_mappedMeasurements(IBaseElement item) {
            return ((ExperimentPanel)item).mappedMeasurements;
        }

        /// <summary>
        /// Replaces the list reference directly and skips the writeability and duplicate checks.
        /// </summary>
        static private void PrimitiveScalarFieldSetter_mappedMeasurements(IBaseElement item, IList<Guid> value) {
            ((ExperimentPanel)item).mappedMeasurements = value;
        }

        /// <summary>
        /// The static accessors below cast the item to ExperimentPanel, so they must be called only
        /// with panels.
        /// </summary>
        static private PlotterArrayTypeEnum PrimitiveScalarFieldGetter_plotterArrayType(IBaseElement item) {
            return ((ExperimentPanel)item).plotterArrayType;
        }

        /// <summary>
        /// Writes the enum with no range check, so an invalid layout can be stored this way.
        /// </summary>
        static private void PrimitiveScalarFieldSetter_plotterArrayType(IBaseElement item, PlotterArrayTypeEnum value) {
            ((ExperimentPanel)item).plotterArrayType = value;
        }

        /// <summary>
        /// Returns the stored array itself, not a clone.
        /// </summary>
        static private Byte[] PrimitiveScalarFieldGetter_serializedConnections(IBaseElement item) {
            return ((ExperimentPanel)item).serializedConnections;
        }

        /// <summary>
        /// Stores the given array by reference; the two setters below do the same.
        /// </summary>
        static private void PrimitiveScalarFieldSetter_serializedConnections(IBaseElement item, Byte[] value) {
            ((ExperimentPanel)item).serializedConnections = (Byte[])value;
        }

        /// <summary>
        /// Returns the stored array itself.
        /// </summary>
        static private Byte[] PrimitiveScalarFieldGetter_serializedInstruments(IBaseElement item) {
            return ((ExperimentPanel)item).serializedInstruments;
        }

        /// <summary>
        /// Stores the given array by reference with no comparison or notification.
        /// </summary>
        static private void PrimitiveScalarFieldSetter_serializedInstruments(IBaseElement item, Byte[] value) {
            ((ExperimentPanel)item).serializedInstruments = (Byte[])value;
        }

        /// <summary>
        /// Returns the stored array itself.
        /// </summary>
        static private Byte[] PrimitiveScalarFieldGetter_serializedWrapper(IBaseElement item) {
            return ((ExperimentPanel)item).serializedWrapper;
        }

        /// <summary>
        /// Stores the given array by reference with no comparison or notification.
        /// </summary>
        static private void PrimitiveScalarFieldSetter_serializedWrapper(IBaseElement item, Byte[] value) {
            ((ExperimentPanel)item).serializedWrapper = (Byte[])value;
        }

        #region Obsolete members
        /// <summary>
        /// Builds the class info on the first call and returns the same instance afterwards, so
        /// CreateDomainClassInfo runs once per process while the static is set.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo() {
            if (staticClassInfo == null) {
                staticClassInfo = CreateDomainClassInfo();
            }
            
            return staticClassInfo;
        }
        #endregion

        #endregion
    }
}
