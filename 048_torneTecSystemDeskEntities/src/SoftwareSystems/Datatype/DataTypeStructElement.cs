using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// An element of a structured data type. It keeps an optional local array width, an owned
    /// DataTypePart that links to the element's type, and a reference to the owning DataType. Every
    /// property goes through a Check, Try, Set chain, so validation always runs before a field
    /// changes.
    /// </summary>
    [Serializable]
    public partial class DataTypeStructElement : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement
    {
        /// <summary>
        /// Name of the ArrayWidth property
        /// </summary>
        private const string ArrayWidthPropertyName = "ArrayWidthGui";

        /// <summary>
        /// Name of the DataTypeOwner property
        /// </summary>
        private const string DataTypeOwnerPropertyName = "DataTypeOwnerGui";
        
        /// <summary>
        /// Name of the DataType property
        /// </summary>
        private const string DataTypePropertyName = "DataTypeGui";
        
        /// <summary>
        /// Stores a value of this entity
        /// </summary>
        private int? arrayWidth;

        /// <summary>
        /// Stores a value indicating a 1 to (*) aggregation relation
        /// </summary>
        private DataTypePart dataType;

        /// <summary>
        /// Stores the entity id of a entity stored externally
        /// </summary>
        private Guid dataTypeId;

        /// <summary>
        /// Stores a value of this entity
        /// </summary>
        private DataType dataTypeOwner;
        #region DataType Methods
        /// <summary>
        /// This is the custom implementation of a method that has been created by the template
        /// and is called automatically due to the fact that DataTypeStructElement is of kind Entity.
        /// This method is called, if a shallow update occurs.
        /// </summary>
        /// <param name="sourceEntity">the source entity</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Primitives are copied before the base update runs. The base step therefore sees this
            // element's array width already matching the source.
            InitializePrimitivesForCopy((DataTypeStructElement)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// Checks whether part with the specified role name DataTypeStructElement.DataType can be created with the given
        /// parameters.
        /// </summary>
        /// <param name="dataType">The model element to which shall be linked</param>
        /// <param name="messages">messages, errors or warnings</param>
        /// <returns>true if creation is possible, false otherwise</returns>
        public bool CheckSetDataTypeInstance(DataType dataType, params EntityMessageContainer[] messages)
        {
            // The result starts true so that each later check can only narrow it with an AND.
            bool result = true;

            try
            {
                // The probe part is built inside temporary-entity mode. The finally block always
                // ends that mode, even if the constructor or a check throws.
                StartTempEntityCreation();
                // This part exists only to be validated and is never assigned to the element.
                // SetDataTypeInstance builds its own part.
                DataTypePart test = new DataTypePart(dataType);
                if (test == null)
                {
                    result &= DoErrorHandlingMethodCheck(
                        EntityFoundationResources.CreateNewItemErrorString,
                        ErrorHandlingEnum.Report,
                        messages);
                }
                // Short-circuits, so CheckSetDataType is not called once an earlier step has
                // already failed.
                result = result && CheckSetDataType(test, messages);
            }
            finally
            {
                // Must stay paired with StartTempEntityCreation. Leaving it out would keep later
                // entity creation in temporary mode.
                StopTempEntityCreation();
            }
            return result;
        }

        /// <summary>
        /// Creates part with the specified role name DataTypeStructElement.DataType.
        /// </summary>
        /// <param name="dataType">The model element to which shall be linked</param>
        /// <returns>The instance of the part</returns>
        public DataTypePart SetDataTypeInstance(DataType dataType)
        {
            // Goes through the DataType property, which throws through the Exception error
            // handling if CheckSetDataType rejects the part. Nothing is returned in that case.
            DataTypePart dataTypePart = new DataTypePart(dataType);
            DataType = dataTypePart;
            return dataTypePart;
        }

        /// <summary>
        /// Checks whether part with the specified role name DataTypeStructElement.DataType can be created with the given
        /// parameters.
        /// </summary>
        /// <param name="messages">messages, errors or warnings</param>
        /// <returns>true if creation is possible, false otherwise</returns>
        public bool CheckSetNewDataType(params EntityMessageContainer[] messages)
        {
            // Same flow as CheckSetDataTypeInstance, but it probes with a part created without a
            // linked type.
            bool result = true;

            try
            {
                // Temporary-entity mode brackets only the probe construction and its check.
                StartTempEntityCreation();
                DataTypePart test = new DataTypePart();
                if (test == null)
                {
                    result &= DoErrorHandlingMethodCheck(
                        EntityFoundationResources.CreateNewItemErrorString,
                        ErrorHandlingEnum.Report,
                        messages);
                }
                result = result && CheckSetDataType(test, messages);
            }
            finally
            {
                StopTempEntityCreation();
            }
            return result;
        }

        /// <summary>
        /// Creates part with the specified role name DataTypeStructElement.DataType.
        /// </summary>
        /// <returns>The instance of the part</returns>
        public DataTypePart SetNewDataType()
        {
            // The returned part is the one that is now stored. Callers can fill it in afterwards.
            DataTypePart dataTypePart = new DataTypePart();
            DataType = dataTypePart;
            return dataTypePart;
        }
        /// <summary>
        /// This method currently only gets the cached value of the target where the
        /// array width is stored if the DataType is already instantiated, otherwise
        /// it falls back to the value of array width that is stored locally.
        /// </summary>
        /// <returns>the value of array width</returns>
        private int? GetArrayWidth()
        {
            // Read order: a width set on the linked part wins over the local field. A null width
            // on the part falls back to the local value. For example, part width 4 and local width
            // 2 reads as 4, while part width null and local width 2 reads as 2.
            if (CheckGetDataType() && DataType != null)
            {
                if (DataType.ArrayWidth.HasValue)
                {
                    return DataType.ArrayWidth;
                }
            }

            // Also used when no part is linked, or when the part's width is null.
            return arrayWidth;
        }

        /// <summary>
        /// Stores the value of array width locally and records the change for undo and redo.
        /// </summary>
        /// <param name="value">value to set</param>
        internal void SetArrayWidth(int? value)
        {
            // Equal values, including null to null, record no undo step and raise no change event.
            if (arrayWidth != value)
            {
                // The undo command captures the old value, so it must be created before the field
                // is overwritten.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ArrayWidth", arrayWidth, value);
                // Only the local field changes. A width held by the linked part still takes
                // precedence when reading.
                arrayWidth = value;
                NotifyPropertyChanged("ArrayWidth");
            }
        }
        /// <summary>
        /// Determines whether a DataTypeStructElement instance is compatible to the DataTypeStructElement instance.
        /// </summary>
        /// <param name="compareElement">DataTypeStructElement instance to be compared to the DataTypeStructElement instance.</param>
        /// <returns><c>True</c> if both DataTypeStructElement instances are compatible, otherwise it returns <c>false</c>.</returns>
        public bool IsCompatibleDataTypeStructElement(DataTypeStructElement compareElement)
        {
            // The same reference is compatible with itself, without any further checks.
            if (this == compareElement)
            {
                return true;
            }

            bool isCompatible = true;

            // A null compare element makes the result false, and the chained ANDs below then skip
            // every member access on it.
            isCompatible = isCompatible && compareElement != null;

            // Both widths must be set or both unset. For example, 3 versus null is incompatible.
            isCompatible = isCompatible && arrayWidth.HasValue == compareElement.arrayWidth.HasValue;

            // The values are compared only when both are present. The comparison uses the local
            // fields, not the width on the linked part.
            if (arrayWidth.HasValue && compareElement.arrayWidth.HasValue)
            {
                isCompatible = isCompatible && arrayWidth.Value == compareElement.arrayWidth.Value;
            }

            // The type comparison is delegated to the linked parts and only runs if the widths
            // already matched.
            isCompatible = isCompatible && (dataType == null
                                                ? compareElement.dataType == null
                                                : dataType.IsCompatibleDataType(compareElement.dataType));

            return isCompatible;
        }

        /// <summary>
        /// Determines whether a DataTypeStructElement instance is compatible for RealTimeEventView to the DataTypeStructElement instance.
        /// Rules for Compatibility 
        /// -Name needs to be same
        /// -Description needs to be same
        /// -DataTypeEntityType needs to be valid 
        /// -DataTypeEntityType need to point to same instance 
        /// -DataTypeStructElements needs to be compatible 
        /// -Scaling if valid needs to be same 
        /// </summary>
        /// <param name="compareElement">DataTypeStructElement instance to be compared to the DataTypeStructElement instance.</param>
        /// <returns><c>True</c> if both DataTypeStructElement instances are compatible, otherwise it returns <c>false</c>.</returns>
        internal bool IsCompatibleDataTypeStructElementForRTEView(DataTypeStructElement compareElement)
        {
            // The same reference short-circuits before the stricter view-specific checks.
            if (this == compareElement)
            {
                return true;
            }

            // The general compatibility rules are the baseline. Everything below can only narrow
            // the result.
            bool isCompatible = IsCompatibleDataTypeStructElement(compareElement);

            // Both linked parts and their entity types must be present.
            isCompatible = isCompatible && dataType != null && compareElement.dataType != null
                           && dataType.DataTypeEntityType != null && compareElement.dataType.DataTypeEntityType != null;

            // The linked entity types must agree by name and description, even when they are
            // different instances.
            isCompatible = isCompatible && dataType.DataTypeEntityType.Name == compareElement.dataType.DataTypeEntityType.Name;
            isCompatible = isCompatible && dataType.DataTypeEntityType.Description == compareElement.dataType.DataTypeEntityType.Description;

            // Both linked parts must allow reading their entity type.
            isCompatible = isCompatible && dataType.CheckGetDataTypeEntityType() && compareElement.dataType.CheckGetDataTypeEntityType();

            // The recursive walk only runs for two distinct entity-type instances. The same
            // instance is accepted as it is.
            if (isCompatible && dataType.DataTypeEntityType != compareElement.dataType.DataTypeEntityType)
            {
                if (dataType.DataTypeEntityType != null && compareElement.dataType.DataTypeEntityType != null)
                {
                    var structElements = dataType.DataTypeEntityType.DataTypeStructElements.GetEnumerator();
                    var compareStructElements = compareElement.dataType.DataTypeEntityType.DataTypeStructElements.GetEnumerator();

                    // Members are compared pairwise in enumeration order, and the loop stops at
                    // the first mismatch. Pairing is positional, so the order of members matters.
                    bool hasElement = structElements.MoveNext();
                    bool hasCompareElement = compareStructElements.MoveNext();
                    while (isCompatible && hasElement && hasCompareElement)
                    {
                        // Recursion descends into nested structures.
                        isCompatible = isCompatible && structElements.Current.IsCompatibleDataTypeStructElementForRTEView(compareStructElements.Current);
                        hasElement = structElements.MoveNext();
                        hasCompareElement = compareStructElements.MoveNext();
                    }

                    // Both member lists must end together.
                    isCompatible = isCompatible && hasElement == hasCompareElement;

                    // Scaling is compared only when both sides have one. If either side lacks
                    // scaling, it does not affect the result.
                    if (dataType.DataTypeEntityType.Scaling != null && compareElement.dataType.DataTypeEntityType.Scaling != null)
                    {
                        isCompatible = isCompatible && dataType.DataTypeEntityType.Scaling
                                                       .IsCompatibleScalingForRTEView(compareElement.dataType.DataTypeEntityType.Scaling);
                    }
                }
                else
                {
                    // Two distinct entity types where at least one is null count as incompatible.
                    isCompatible = false;
                }
            }

            return isCompatible;
        }
        #endregion

        #region Entity Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="DataTypeStructElement"/> class.
        /// </summary>
        /// <param name="init">indicates that it should be initialized by the ORMapper</param>
        public DataTypeStructElement(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTypeStructElement"/> class for deep and shallow copy actions.
        /// </summary>
        /// <param name="source">The DataTypeStructElement instance to copy.</param>
        /// <param name="copyKind">The kind of copy that should be used.</param>
        /// <param name="copyProtocol">The current copy protocol</param>
        protected DataTypeStructElement(DataTypeStructElement source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // A deep copy clones the owned part through the protocol and remaps the owner. A
            // shallow copy clones only the part and leaves the owner unset.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    if (source.dataType != null)
                    {
                        // The protocol lets a part that is shared within one copy operation map to
                        // a single clone.
                        dataType = source.dataType.DeepCopy(copyProtocol) as DataTypePart;
                    }
                    else
                    {
                        dataType = null;
                    }

                    // The owner is remapped only if it was already copied in this operation.
                    // Otherwise the copy starts without an owner instead of pointing at the
                    // source's owner.
                    if (source.dataTypeOwner != null && copyProtocol.Contains(source.dataTypeOwner))
                    {
                        dataTypeOwner = copyProtocol[source.dataTypeOwner] as DataType;
                    }
                    else
                    {
                        dataTypeOwner = null;
                    }

                    // Copies the local array width.
                    InitializePrimitivesForCopy(source);

                    break;
                case CopyKind.ShallowCopy:
                    if (source.dataType != null)
                    {
                        // The part is still cloned here rather than shared, because the element
                        // owns its DataTypePart.
                        dataType = source.dataType.ShallowCopy() as DataTypePart;
                    }
                    else
                    {
                        dataType = null;
                    }

                    InitializePrimitivesForCopy(source);

                    break;
                // Any other CopyKind value throws, so the copy never ends up half-initialised.
                default:
                    {
                        var error = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(error);
                    }
            }

            // Runs after the switch so that the copied part is re-parented to this new element in
            // both copy kinds.
            UpdateOwnerAfterCopy(dataType);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTypeStructElement"/> class.
        /// </summary>
        public DataTypeStructElement()
        {
            // Registration and persistence run only for this exact type, so subclasses can do
            // their own initialisation.
            InitializeByConstructor();
        }

        #region Properties
        /// <summary>
        /// Gets or sets the value of this property
        /// </summary>
        public int? ArrayWidth
        {
            get
            {
                int? value;
                // Exception handling is used, so a failed check throws here instead of returning
                // the default.
                TryGetArrayWidth(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set
            {
                // A rejected value throws, and the field stays unchanged.
                TrySetArrayWidth(value, ErrorHandlingEnum.Exception);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Checks the value of the property ArrayWidth for validness.
        /// </summary>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if getting is possible, false otherwise</returns>
        internal bool CheckGetArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // ReportAndClear first drops the stale messages for this property, so only the current
            // check's messages remain.
            if (errorHandling == ErrorHandlingEnum.ReportAndClear)
            {
                PropertyErrorMessages.Remove(ArrayWidthPropertyName);
            }

            // Reading the width is always allowed.
            return true;
        }

        /// <summary>
        /// Checks the value of the property ArrayWidth for validness.
        /// </summary>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if getting is possible, false otherwise</returns>
        public bool CheckGetArrayWidth(params EntityMessageContainer[] messages)
        {
            return CheckGetArrayWidth(ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Checks the value of the property DataType for validness.
        /// </summary>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if getting is possible, false otherwise</returns>
        public bool CheckGetDataType(params EntityMessageContainer[] messages)
        {
            return CheckGetDataType(ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Checks the value of the property DataType for validness.
        /// </summary>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if getting is possible, false otherwise</returns>
        internal bool CheckGetDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportAndClear)
            {
                PropertyErrorMessages.Remove(DataTypePropertyName);
            }

            // Reading the data type is always allowed. Only ReportAndClear has a side effect.
            return true;
        }

        /// <summary>
        /// Checks the value of the property DataTypeOwner for validness.
        /// </summary>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if getting is possible, false otherwise</returns>
        public bool CheckGetDataTypeOwner(params EntityMessageContainer[] messages)
        {
            return CheckGetDataTypeOwner(ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Checks the value of the property DataTypeOwner for validness.
        /// </summary>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if getting is possible, false otherwise</returns>
        internal bool CheckGetDataTypeOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportAndClear)
            {
                PropertyErrorMessages.Remove(DataTypeOwnerPropertyName);
            }

            // Reading the owner is always allowed.
            return true;
        }

        /// <summary>
        /// Checks the value of the property ArrayWidth for validness.
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if setting is possible, false otherwise</returns>
        internal bool CheckSetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportAndClear)
            {
                PropertyErrorMessages.Remove(ArrayWidthPropertyName);
            }

            // The only rule for the width is that the entity is writeable. Any int value,
            // including null, zero and negatives, passes.
            bool result = CheckIsWriteable(errorHandling, messages);

            return result;
        }

        /// <summary>
        /// Checks the value of the property ArrayWidth for validness.
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if setting is possible, false otherwise</returns>
        public bool CheckSetArrayWidth(int? value, params EntityMessageContainer[] messages)
        {
            return CheckSetArrayWidth(value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Checks the value of the property DataType for validness.
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if setting is possible, false otherwise</returns>
        public bool CheckSetDataType(DataTypePart value, params EntityMessageContainer[] messages)
        {
            return CheckSetDataType(value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Checks the value of the property DataType for validness.
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if setting is possible, false otherwise</returns>
        internal bool CheckSetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportAndClear)
            {
                PropertyErrorMessages.Remove(DataTypePropertyName);
            }

            // The entity must be writeable, and when it has an owner, the owner gets a say as
            // well.
            bool result = CheckIsWriteable(errorHandling, messages);
            // A null part or a missing owner skips the owner's check, so clearing the type is
            // limited only by writeability.
            if (Owner != null && value != null)
            {
                // Assumes that a non-null Owner is a DataType. Any other owner type makes this
                // call fail on a null reference.
                result = result && (Owner as DataType).CheckAddDataTypeStructElement(value, errorHandling, messages);
            }
            return result;
        }

        /// <summary>
        /// Checks the value of the property DataTypeOwner for validness.
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if setting is possible, false otherwise</returns>
        public bool CheckSetDataTypeOwner(DataType value, params EntityMessageContainer[] messages)
        {
            return CheckSetDataTypeOwner(value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Checks the value of the property DataTypeOwner for validness.
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">an output parameter that will contain error messages in case the method
        /// throws a EntityFoundationValidationException</param>
        /// <returns>true if setting is possible, false otherwise</returns>
        internal bool CheckSetDataTypeOwner(DataType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportAndClear)
            {
                PropertyErrorMessages.Remove(DataTypeOwnerPropertyName);
            }

            // Only writeability is checked. Any owner, including null, is accepted.
            bool result = CheckIsWriteable(errorHandling, messages);
            return result;
        }
        /// <summary>
        /// Gets or sets the value of this property
        /// </summary>
        public DataTypePart DataType
        {
            get
            {
                DataTypePart value;
                TryGetDataType(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set
            {
                TrySetDataType(value, ErrorHandlingEnum.Exception);
            }
        }
        /// <summary>
        /// Gets or sets the value of this property
        /// </summary>
        public DataType DataTypeOwner
        {
            get
            {
                DataType value;
                TryGetDataTypeOwner(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            set
            {
                TrySetDataTypeOwner(value, ErrorHandlingEnum.Exception);
            }
        }

        /// <summary>
        /// Performs a deep copy of the entity based on the specified <paramref name="copyProtocol"/>.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol containing information about existing and new 
        /// entities in the deep copy.</param>
        /// <returns>A deep copy of the entity.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the clone that already exists in this copy operation. This prevents
            // duplicate clones and endless recursion on cyclic references.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The constructor runs inside a deep-copy operation before this clone is added to the
            // protocol, so the protocol check above cannot return it during its own construction.
            DataTypeStructElement result = new DataTypeStructElement(this, CopyKind.DeepCopy, copyProtocol);
            // The ORMapper-style initialisation registers the owned part of the new copy.
            result.InitializeByORMapper();
            return result;
        }

        private DataTypePart GetDataType()
        {
            return dataType;
        }

        private DataType GetDataTypeOwner()
        {
            return dataTypeOwner;
        }
        /// <summary>
        /// Initializes the entity by the constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            // The exact-type test keeps a subclass from registering and persisting before its own
            // constructor has run.
            if (GetType() == typeof(DataTypeStructElement))
            {
                InitializeSubsettedRolls();
            }
            if (GetType() == typeof(DataTypeStructElement))
            {
                // Only an element built with the parameterless constructor is persisted here.
                // ORMapper-built and copied instances are not.
                MakePersistent();
            }
        }
        /// <summary>
        /// Initializes the entity by the ORMapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base runs first so that this class's registration builds on the initialised base
            // state.
            base.InitializeByORMapper();
            if (GetType() == typeof(DataTypeStructElement))
            {
                InitializeSubsettedRolls();
            }
        }
        /// <summary>
        /// Initializes the primitive properties after a deep or shallow copy.
        /// </summary>
        /// <param name="source">the source entity</param>
        private void InitializePrimitivesForCopy(DataTypeStructElement source)
        {
            // The array width is the only primitive field. A new primitive field must be added
            // here, or copies will lose it.
            arrayWidth = source.arrayWidth;
        }
        /// <summary>
        /// Initializes the collections containing subsetted rolls after a deep or shallow copy.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // The part is registered under the role name "DataType" before the base registrations
            // run.
            OwnedEntities.RegisterEntity(dataType, this, "DataType");
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Set method for the value stored in the property DataType.
        /// </summary>
        /// <param name="value">the new value to store</param>
        internal void SetDataType(DataTypePart value)
        {
            // Assigning the same part again does not raise a change event.
            if (dataType != value)
            {
                // Unlike SetArrayWidth, this change records no undo command.
                dataType = value;
                NotifyPropertyChanged("DataType");
            }
        }

        /// <summary>
        /// Set method for the value stored in the property DataTypeOwner.
        /// </summary>
        /// <param name="value">the new value to store</param>
        internal void SetDataTypeOwner(DataType value)
        {
            // Assigning the same owner again does not raise a change event.
            if (dataTypeOwner != value)
            {
                dataTypeOwner = value;
                NotifyPropertyChanged("DataTypeOwner");
            }
        }

        /// <summary>
        /// Performs a shallow copy of the entity.
        /// </summary>
        /// <returns>A shallow copy of the entity.</returns>
        public override object ShallowCopy()
        {
            // No copy protocol is passed, and the shallow branch of the constructor never reads
            // one.
            DataTypeStructElement result = new DataTypeStructElement(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        /// <summary>
        /// Gets the value of property ArrayWidth with error handling.
        /// </summary>
        /// <param name="value">value of the property ArrayWidth</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">
        /// errors in form of <see cref="EntityMessageContainer"/> for error handling
        /// </param>
        /// <returns>
        /// true if getting was possible, false otherwise
        /// </returns>
        private bool TryGetArrayWidth(out int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // The checks return true, so this always reads through GetArrayWidth unless the check
            // behaviour changes.
            if (CheckGetArrayWidth(errorHandling, messages))
            {
                value = GetArrayWidth();
            }
            else
            {
                result = false;
                // On failure the out value is null, so callers must use the return value to tell
                // "no width" apart from "not readable".
                value = default(int?);
            }

            return result;
        }

        /// <summary>
        /// Gets the value of property ArrayWidth without error handling.
        /// </summary>
        /// <param name="value">value of the property ArrayWidth</param>
        /// <param name="messages">
        /// messages that are returned during the method call 
        /// </param>
        /// <returns>
        /// true if getting was possible, false otherwise
        /// </returns>
        public bool TryGetArrayWidth(out int? value, params EntityMessageContainer[] messages)
        {
            return TryGetArrayWidth(out value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Gets the value of property DataType with error handling.
        /// </summary>
        /// <param name="value">value of the property DataType</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">
        /// errors in form of <see cref="EntityMessageContainer"/> for error handling
        /// </param>
        /// <returns>
        /// true if getting was possible, false otherwise
        /// </returns>
        private bool TryGetDataType(out DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (CheckGetDataType(errorHandling, messages))
            {
                value = GetDataType();
            }
            else
            {
                result = false;
                // On failure the out value is null.
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Gets the value of property DataType without error handling.
        /// </summary>
        /// <param name="value">value of the property DataType</param>
        /// <param name="messages">
        /// messages that are returned during the method call 
        /// </param>
        /// <returns>
        /// true if getting was possible, false otherwise
        /// </returns>
        public bool TryGetDataType(out DataTypePart value, params EntityMessageContainer[] messages)
        {
            return TryGetDataType(out value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Gets the value of property DataTypeOwner with error handling.
        /// </summary>
        /// <param name="value">value of the property DataTypeOwner</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">
        /// errors in form of <see cref="EntityMessageContainer"/> for error handling
        /// </param>
        /// <returns>
        /// true if getting was possible, false otherwise
        /// </returns>
        private bool TryGetDataTypeOwner(out DataType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (CheckGetDataTypeOwner(errorHandling, messages))
            {
                value = GetDataTypeOwner();
            }
            else
            {
                result = false;
                // On failure the out value is null.
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Gets the value of property DataTypeOwner without error handling.
        /// </summary>
        /// <param name="value">value of the property DataTypeOwner</param>
        /// <param name="messages">
        /// messages that are returned during the method call 
        /// </param>
        /// <returns>
        /// true if getting was possible, false otherwise
        /// </returns>
        public bool TryGetDataTypeOwner(out DataType value, params EntityMessageContainer[] messages)
        {
            return TryGetDataTypeOwner(out value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Sets the value of property ArrayWidth with error handling.
        /// </summary>
        /// <param name="value">value of the property ArrayWidth</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">
        /// errors in form of <see cref="EntityMessageContainer"/> for error handling
        /// </param>
        /// <returns>
        /// true if sucessful otherwise false
        /// </returns>
        private bool TrySetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // The Set step runs only after a passing check. A failed check leaves the width
            // unchanged.
            if (CheckSetArrayWidth(value, errorHandling, messages))
            {
                SetArrayWidth(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sets the value of property ArrayWidth without error handling.
        /// </summary>
        /// <param name="value">value of the property ArrayWidth</param>
        /// <param name="messages">
        /// messages that are returned during the method call 
        /// </param>
        /// <returns>
        /// true if sucessful otherwise false
        /// </returns>
        public bool TrySetArrayWidth(int? value, params EntityMessageContainer[] messages)
        {
            return TrySetArrayWidth(value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Sets the value of property DataType with error handling.
        /// </summary>
        /// <param name="value">value of the property DataType</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">
        /// errors in form of <see cref="EntityMessageContainer"/> for error handling
        /// </param>
        /// <returns>
        /// true if sucessful otherwise false
        /// </returns>
        private bool TrySetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // The Set step runs only after a passing check, including the owner's veto.
            if (CheckSetDataType(value, errorHandling, messages))
            {
                SetDataType(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sets the value of property DataType without error handling.
        /// </summary>
        /// <param name="value">value of the property DataType</param>
        /// <param name="messages">
        /// messages that are returned during the method call 
        /// </param>
        /// <returns>
        /// true if sucessful otherwise false
        /// </returns>
        public bool TrySetDataType(DataTypePart value, params EntityMessageContainer[] messages)
        {
            return TrySetDataType(value, ErrorHandlingEnum.Report, messages);
        }

        /// <summary>
        /// Sets the value of property DataTypeOwner with error handling.
        /// </summary>
        /// <param name="value">value of the property DataTypeOwner</param>
        /// <param name="errorHandling">Determines whether errors should be handled by exceptions or
        /// streamed into a default error log</param>
        /// <param name="messages">
        /// errors in form of <see cref="EntityMessageContainer"/> for error handling
        /// </param>
        /// <returns>
        /// true if sucessful otherwise false
        /// </returns>
        private bool TrySetDataTypeOwner(DataType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // The Set step runs only after a passing check.
            if (CheckSetDataTypeOwner(value, errorHandling, messages))
            {
                SetDataTypeOwner(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sets the value of property DataTypeOwner without error handling.
        /// </summary>
        /// <param name="value">value of the property DataTypeOwner</param>
        /// <param name="messages">
        /// messages that are returned during the method call 
        /// </param>
        /// <returns>
        /// true if sucessful otherwise false
        /// </returns>
        public bool TrySetDataTypeOwner(DataType value, params EntityMessageContainer[] messages)
        {
            return TrySetDataTypeOwner(value, ErrorHandlingEnum.Report, messages);
        }
        #endregion

        #endregion
    }
}
