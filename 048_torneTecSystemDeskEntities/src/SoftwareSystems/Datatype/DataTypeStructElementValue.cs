namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using System;
    using EntityFoundation = torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using Telerik.OpenAccess;
    using OldDataTypes = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using TypedElements = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

    /// <summary>
    /// Represents a data type struct element value (structure element)
    /// </summary>
    [Serializable]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Persistent]
    [ElementTypeName("Complex Data Type")]
    [ContextID(101, 720, 303)]
    public sealed partial class DataTypeStructElementValue : TypedElements.SynchronizableValueElement, IAffectsConnectionAnalysis, IAffectsSignalMapping
    {
        /// <summary>
        /// The local array width.
        /// </summary>
        private int? arrayWidth;

        /// <summary>
        /// The owned data type of the struct element.
        /// </summary>
        [Namespace.OwnedMembers]
        private DataTypeValue dataType;

        /// <summary>
        /// The local minimum range limit.
        /// </summary>
        private ORLimit localMinValue;

        /// <summary>
        /// The local maximum range limit.
        /// </summary>
        private ORLimit localMaxValue;

        /// <summary>
        /// Creates a new instance of the <see cref="DataTypeStructElementValue"/> class.
        /// </summary>
        /// <param name="owner">The new element's owner.</param>
        /// <returns>A new instance of the <see cref="DataTypeStructElementValue"/> class.</returns>
        public static DataTypeStructElementValue CreateNew(DataTypeValue owner)
        {
            return new DataTypeStructElementValue(owner);
        }

        /// <summary>
        /// Creating new instance, with library element link property.
        /// </summary>
        /// <param name="owner">Owner of this instance</param>
        /// <param name="libraryElement">DataTypeStructElement instance, used to initialize instance's properties.</param>
        /// <returns>New instance of DataTypeStructElementValue.</returns>
        static internal DataTypeStructElementValue CreateNew(Namespace owner, DataTypeStructElement libraryElement)
        {
            // The link is set before synchronizing so that SynchronizeFromLibrary has a library
            // element to read the array width, limits and data type from.
            DataTypeStructElementValue dataTypeStructElementValue = new DataTypeStructElementValue(owner);
            dataTypeStructElementValue.LibraryElementLink = libraryElement;
            dataTypeStructElementValue.SynchronizeFromLibrary();
            return dataTypeStructElementValue;
        }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="source">Source instance</param>
        /// <param name="copyProtocol">Copy protocol default implementation is DeepCopyProtocol.</param>
        private DataTypeStructElementValue(DataTypeStructElementValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // copy references (also of children)
            if (source.dataType != null)
            {
                // The copy protocol is passed on so that a data type already copied in this
                // operation is reused instead of duplicated.
                this.dataType = source.dataType.DeepCopy(copyProtocol) as DataTypeValue;
            }
            else
            {
                this.dataType = null;
            }

            // Primitives are copied after the data type so the copy holds the same array width and
            // local limits as the source.
            this.InitializePrimitivesForCopy(source);
            // The copied data type still points to the source as owner; this re-parents it to the
            // copy.
            UpdateOwnerAfterCopy(this.dataType);
        }

        /// <summary>
        /// Constructor required by ORM. (Hides inherited one in order to be assigned as the OAs factory method)
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DataTypeStructElementValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTypeStructElementValue"/> class.
        /// </summary>
        /// <param name="owner">The <see cref="DataTypeStructElementValue"/>'s owner.</param>
        public DataTypeStructElementValue(Namespace owner)
            : base(string.Empty, owner)
        {
        }

        #region Properties

        /// <summary>
        /// If the struct element is a vector data element
        /// </summary>
        /// <remarks>
        /// If the data type has an ArrayWidth, this property is readonly and reflects the data type's ArrayWidth.
        /// Methods to check and set this property can be found below.
        /// </remarks>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public int? ArrayWidth
        {
            get
            {
                // A data type's own array width takes precedence over the local one, so setting
                // the local width has no visible effect while the data type has a width.
                return this.GetArrayWidth();
            }

            set
            {
                ElementCheckResult result = this.TrySetArrayWidth(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        
        /// <summary>
        /// Gets the local array width. This property is for internal use.
        /// </summary>
        [UncheckedGetter]
        internal int? LocalArrayWidth
        {
            get
            {
                return this.arrayWidth;
            }
        }

        /// <summary>
        /// Checks and sets the <see cref="ArrayWidth"/> property.
        /// </summary>
        /// <param name="value">New value of the <see cref="ArrayWidth"/> property.</param>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult TrySetArrayWidth(int? value)
        {
            ElementCheckResult result = this.CheckSetArrayWidth(value);

            if (result)
            {
                this.SetArrayWidth(value);
            }

            return result;
        }

        /// <summary>
        /// Checks if the <see cref="ArrayWidth"/> property can be set.
        /// </summary>
        /// <param name="value">New value of the <see cref="ArrayWidth"/> property.</param>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult CheckSetArrayWidth(int? value)
        {
            ElementCheckResult result = this.CheckIsArrayWidthWriteable();
            return result;
        }

        /// <summary>
        /// Gets the <see cref="ArrayWidth"/> property.
        /// </summary>
        private int? GetArrayWidth()
        {
            // Example: a data type with ArrayWidth 4 and a local width of 8 gives 4; a data type
            // without width gives 8.
            if (this.DataType != null
                && this.DataType.ArrayWidth.HasValue)
            {
              return this.DataType.ArrayWidth;
            }
            return this.arrayWidth;
        }

        /// <summary>
        /// Sets the <see cref="ArrayWidth"/> property.
        /// </summary>
        /// <param name="value">New value of the <see cref="ArrayWidth"/> property.</param>
        internal void SetArrayWidth(int? value)
        {
          // Instrumentation is needed for move detection (see #977691)
          var oldValue = this.arrayWidth;
          int? newValue = value;

          // The update is raised only on a real change, so setting the same width twice bumps no
          // update counter.
          if (oldValue != newValue)
          {
            this.arrayWidth = value;
            this.UpdateAfterPrimitiveChange("ArrayWidth", SynchronizationRelevanceKind.UpdateCounter);
          }
        }

        /// <summary>
        /// Checks if the <see cref="ArrayWidth"/> property is writeable.
        /// </summary>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult CheckIsArrayWidthWriteable()
        {
          return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Gets or sets the data type of the struct element.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public DataTypeValue DataType
        {
            get
            {
                return this.dataType;
            }

            set
            {
                ElementCheckResult result = this.TrySetDataType(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        
        /// <summary>
        /// Returns the DataType value name and the Base Type value.
        /// </summary>
        [UncheckedGetter]
        public string DataTypeName
        {
            get
            {
                if (this.DataType != null)
                {
                    return this.DataType.Name + " (" + DataTypeStructElement.BaseTypeToString(this.DataType.BaseType) + ")";
                }

                return string.Empty;
            }
        }
        
        /// <summary>
        /// Checks and sets the <see cref="DataType"/> property.
        /// </summary>
        /// <param name="value">New value of the <see cref="DataType"/> property.</param>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult TrySetDataType(DataTypeValue value)
        {
            ElementCheckResult result = this.CheckSetDataType(value);

            if (result)
            {
                this.SetDataType(value);
            }

            return result;
        }

        /// <summary>
        /// Checks if the <see cref="DataType"/> property can be set.
        /// </summary>
        /// <param name="value">New value of the <see cref="DataType"/> property.</param>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult CheckSetDataType(DataTypeValue value)
        {
            ElementCheckResult result = this.CheckIsDataTypeWriteable();

            if (this.Owner != null && value != null)
            {
                // Assumes the owner is a DataTypeValue; any other owner type makes the cast yield
                // null and this call throw.
                result &= (this.Owner as DataTypeValue).CheckAddDataTypeStructElement(value);
            }

            return result;
        }

        /// <summary>
        /// Sets the <see cref="DataType"/> property.
        /// </summary>
        /// <param name="value">New value of the <see cref="DataType"/> property.</param>
        internal void SetDataType(DataTypeValue value)
        {
          if (this.dataType != value)
          {
            var oldValue = this.dataType;
            this.dataType = value;
            this.UpdateAfterPropertyChange(oldValue, value, "DataType");
          }
          
          // Runs even when the data type did not change, so reassigning a type that allows no max
          // value still clears both local limits.
          if (value != null && !value.IsMaxValueAllowed())
            {
                // Both limits are cleared although only the max value is tested, because neither
                // can stay valid for such a type.
                this.SetLocalMaxValue(null);
                this.SetLocalMinValue(null);
            }
        }

        /// <summary>
        /// Sets the <see cref="DataType"/> property to DataTypeValue which this instance owns
        /// </summary>
        /// <returns>New instance of DataTypeValue that is now assigned to DataType property.</returns>
        public DataTypeValue SetNewDataType()
        {
            DataTypeValue value = DataTypeValue.CreateNew((EntityFoundation.TypedElements.ValueElement)this);
            this.DataType = value;
            return value;
        }

        /// <summary>
        /// Checks if the <see cref="DataType"/> property can be set to DataTypeValue which this instance owns.
        /// </summary>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult CheckSetNewDataType()
        {
            // Null is passed so that only writability is checked; the owner compatibility check is
            // skipped for a data type not yet created.
            ElementCheckResult result = this.CheckSetDataType(null);
            return result;
        }

        /// <summary>
        /// Sets the <see cref="DataType"/> property to new DataType which references and instance of library datatype
        /// </summary>
        /// <returns>New instance of DataTypeValue that is now assigned to DataType property.</returns>        
        public DataTypeValue SetDataTypeInstance(DataType dataType)
        {
            DataTypeValue value = DataTypeValue.CreateNew((EntityFoundation.TypedElements.ValueElement)this, dataType);
            this.DataType = value;
            return value;
        }
        
        /// <summary>
        /// Checks if the <see cref="DataType"/> property can be set to new DataType which references and instance of library datatype
        /// </summary>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>        
        public ElementCheckResult CheckSetDataTypeInstance(DataType dataType)
        {
            // The library data type is not used in the check; only writability is tested, as in
            // CheckSetNewDataType.
            ElementCheckResult result = CheckSetDataType(null);
            return result;
        }

        /// <summary>
        /// Checks if the <see cref="DataType"/> property is writeable.
        /// </summary>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult CheckIsDataTypeWriteable()
        {
            ElementCheckResult result = this.CheckIsSynchronizedPropertyWritable();
            return result;
        }
        #endregion

        /// <summary>
        /// Determines whether the current <see cref="DataTypeStructElementValue"/> is compatible to a given
        /// <see cref="DataTypeStructElementValue"/>. That means data defined by this element could be stored fully and
        /// without loss to the <paramref name="compareElement"/> data treatment.
        /// </summary>
        /// <param name="compareElement">The other struct element to check compatibility to.</param>
        /// <returns>
        /// True, if the given data type struct element value is compatible, otherwise, false.
        /// </returns>
        /// <seealso cref="OldDataTypes.DataTypeValue.IsCompatibleDataType"/>
        /// <seealso cref="IsCompatibleReceiverStructElement"/>
        public bool IsCompatibleDataTypeStructElement(DataTypeStructElementValue compareElement)
        {
            return this.IsCompatibleDataTypeStructElement(compareElement, false);
        }

        private bool IsCompatibleDataTypeStructElement(DataTypeStructElementValue compareElement, bool allowDegradation)
        {
            if (compareElement == null)
            {
                return false;
            }

            // Reference equality lets an element match itself without comparing widths or types.
            if (this == compareElement)
            {
                return true;
            }

            // Local widths only, not ArrayWidth: a width missing on either side does not make the
            // elements incompatible.
            if (arrayWidth != null && compareElement.arrayWidth != null && arrayWidth != compareElement.arrayWidth)
            {
                return false;
            }

            if (this.DataType != null)
            {
                // With degradation allowed the receiver check is used, which accepts a weaker data
                // treatment on the other side.
                return allowDegradation ?
                    this.DataType.IsCompatibleReceiverType(compareElement.DataType) :
                    this.DataType.IsCompatibleDataType(compareElement.DataType);
            }
            else
            {
                // An element without data type matches only another element without data type.
                return compareElement.DataType == null;
            }
        }

        /// <summary>
        /// Determines whether the current <see cref="DataTypeStructElementValue"/> is compatible to a given
        /// <see cref="DataTypeStructElementValue"/>. That means data defined by this element could be stored fully and
        /// only with data treatment degrading to the <paramref name="compareElement"/> data treatment.
        /// </summary>
        /// <param name="compareElement">The other struct element to check degrading compatibility to.</param>
        /// <returns>
        /// True, if the given data type struct element value is compatible, otherwise, false.
        /// </returns>
        /// <seealso cref="OldDataTypes.DataTypeValue.IsCompatibleReceiverType"/>
        /// <seealso cref="IsCompatibleDataTypeStructElement"/>
        internal bool IsCompatibleReceiverStructElement(DataTypeStructElementValue compareElement)
        {
            return this.IsCompatibleDataTypeStructElement(compareElement, true);
        }

        /// <summary>
        /// Creates a copy of this element.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol to use.</param>
        /// <returns>The created deep copy.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the earlier copy keeps shared references shared and stops endless
            // recursion on cycles.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            
            DataTypeStructElementValue copy = new DataTypeStructElementValue(this, copyProtocol);
            // The copy is built by the private constructor, so the ORM initialization the normal
            // creation path gets has to be run here.
            copy.InitializeByORMapper();
            
            return copy;
        }

        /// <summary>
        /// Copies all primitives of this element.
        /// </summary>
        /// <param name="source">Elements which primitives shall be copied.</param>
        private void InitializePrimitivesForCopy(DataTypeStructElementValue source)
        {
            // The limits are assigned directly, not through the setters, so no change checks or
            // update counters are triggered.
            this.localMinValue = source.localMinValue;
            this.localMaxValue = source.localMaxValue;
            this.arrayWidth = source.arrayWidth;
        }

        /// <summary>
        /// Deletes a child from this element.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <returns>
        /// True if the child could be deleted successfully.
        /// </returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.dataType)
            {
                // this is the way back
                this.DataType = null;
                return true;
            }
            else
            {
                return base.DeletePropertyChild(child);
            }
        }

        /// <summary>
        /// Updates this element with the properties of another element.
        /// </summary>
        /// <param name="sourceEntity"> The other element.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitives are taken over before the base update runs; the source must be a
            // DataTypeStructElementValue or the cast throws.
            this.InitializePrimitivesForCopy((DataTypeStructElementValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Determines whether the current <see cref="DataTypeStructElementValue"/> is compatible to a given
        /// <see cref="DataTypeStructElementValue"/> for read, write and move element position operation in the
        /// Run-Time Environment View.
        /// </summary>
        /// <param name="compareElement">The other struct element to check compatibility to.</param>
        /// <returns>
        /// True, if the given data type struct element value is compatible, otherwise, false.
        /// </returns>
        internal bool IsCompatibleDataTypeStructElementForRTEView(DataTypeStructElementValue compareElement)
        {
            // AUTOSAR data structure element is compatible to itself
            if (this == compareElement)
            {
                return true;
            }

            // After this check both data types are assumed non-null, which holds only when both
            // elements have a data type or the cast compatibility check failed.
            bool result = this.IsCompatibleDataTypeStructElement(compareElement);

            if (result && this.DataType == null)
            {
                return compareElement.DataType == null;
            }

            result = result && (this.DataType.Name == compareElement.DataType.Name);
            result = result && (this.DataType.Description == compareElement.DataType.Description);

            if (result)
            {
                // check child elements for view compatibility
                using (var enumarator1 = this.DataType.DataTypeStructElements.GetEnumerator())
                using (var enumarator2 = compareElement.DataType.DataTypeStructElements.GetEnumerator())
                {
                    // Children are compared pairwise; both child lists must end together.
                    bool hasElement1 = enumarator1.MoveNext();
                    bool hasElement2 = enumarator2.MoveNext();
                    while (result && hasElement1 && hasElement2)
                    {
                        result = result && enumarator1.Current.IsCompatibleDataTypeStructElementForRTEView(enumarator2.Current);
                        hasElement1 = enumarator1.MoveNext();
                        hasElement2 = enumarator2.MoveNext();
                    }
                    result = result && hasElement1 == hasElement2;
                }

                // Scaling is compared only when both sides provide one; a scaling on only one side
                // does not affect the result.
                if (this.DataType.CheckGetScaling() && this.DataType.Scaling != null &&
                    compareElement.DataType.CheckGetScaling() && compareElement.DataType.Scaling != null)
                {
                    result = result && this.DataType.Scaling.IsCompatibleScalingForRTEView(compareElement.DataType.Scaling);
                }
            }

            return result;
        }
    }
}
