using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>
    /// Abstract value side of a calibration parameter; it owns an optional record layout and leaves
    /// all data type handling to subclasses.
    /// </summary>
    [DomainClassInfo, Persistent]
    public abstract class CalibrationParameterBaseValue : CalMeasElementValue
    {
        /// <summary>
        /// The layout is reached through a back reference and is not taken along by a generic deep
        /// copy; the copy constructor copies it explicitly instead.
        /// </summary>
        [DomainState(DomainState.Dirty), UncheckedGetter,
            OwnedEntities(OwnedEntitiesAttribute.CommonIntroduction.BackReference, OwnedEntitiesAttribute.DeepCopyBehaviour.Uncopied)]
        private RecordLayout recordLayout;

        #region public entity methods

        /// <summary>
        /// Gets the data type of the modifiable calibration parameter.
        /// </summary>
        public abstract DataTypeValue DataType { get; }

        /// <summary>
        /// Creates a new, anonymous data type value from scratch.
        /// </summary>
        /// <remarks>
        /// An already existing data type value is replaced by the new one.
        /// </remarks>
        public abstract DataTypeValue SetNewDataType();

        /// <summary>
        /// Checks if SetNewDataType() can be applied.
        /// </summary>
        /// <returns>ElementCheckResult</returns>
        public abstract ElementCheckResult CheckSetNewDataType();

        /// <summary>
        /// Removes the data type.
        /// </summary>
        /// <returns>true, if a data type could be removed; false, if not (e.g. read-only access).</returns>
        public abstract bool RemoveDataType();

        /// <summary>
        /// Checks if RemoveDataType() can be applied.
        /// </summary>
        /// <returns>ElementCheckResult</returns>
        public abstract ElementCheckResult CheckRemoveDataType();

        /// <summary>
        /// Creates a new data type value: the data type defines its context, and the new anonymous data type 
        /// value is derived from that context.
        /// </summary>
        /// <param name="dataType">the data type defining the context of the new data type value.</param>
        /// <remarks>
        /// An already existing data type value is replaced by the new one.
        /// </remarks>
        public abstract DataTypeValue SetDataTypeInstance(DataType dataType);

        /// <summary>
        /// Checks if SetDataTypeInstance() can be applied.
        /// </summary>
        /// <param name="dataType">the data type defining the context of the new data type value.</param>
        /// <returns>ElementCheckResult</returns>
        public abstract ElementCheckResult CheckSetDataTypeInstance(DataType dataType);

        public abstract DataTypeValue GetMergedDataType();

        /// <summary>
        /// Defines the prefix of the calibration parameter in the C code output.
        /// </summary>
        /// <remarks>
        /// If this value is @e null or no prefix is to be defined, the calibration parameter's prefix is set 
        /// by the name of the containing data set (if any).
        /// </remarks>
        [UncheckedGetter]
        public abstract string CalibrationParameterPrefix { get; }

        /// <summary>
        /// Creates a new data type value: a copy of a standard data type (in terms of prototypes in 
        /// SystemDesk's library) is used to initialize the new one. The clone is attached to the data type
        /// value, therefore it becomes a user-defined data type for this data element.
        /// </summary>
        /// <param name="dataType">data type which is cloned and used to initialize the new data type value</param>
        /// <returns>the new data type value</returns>
        /// <remarks>The data element handed in as parameter must be the prototype in SystemDesk's
        /// library. The data type value contained in @a dataType defines the initial value for the data type
        /// value; especially, its @e ECU @e representation and @e calibration @e access become the 
        /// corresponding attributes of the new data type value.</remarks>
        public abstract DataTypeValue SetUserDefinedDataType(DataTypeValue dataType);

        /// <summary>
        /// Checks if SetUserDefinedDataType() can be applied.
        /// </summary>
        /// <returns>ElementCheckResult</returns>
        public abstract ElementCheckResult CheckDataTypeCompatibility();

        public abstract bool IsSupportedByRte();

        #endregion
        #region Record Layout Conversion

        [UncheckedGetter, PropertyChangedEvent]
        public RecordLayout RecordLayout
        {
            get { return recordLayout; }
            // Throws through EvaluateResultForException when the layout is not writable, so
            // callers who must not throw should use TrySetRecordLayout.
            set { ElementCheckResult result = TrySetRecordLayout(value); BaseElement.EvaluateResultForException(result); }
        }

        public ElementCheckResult TrySetRecordLayout(RecordLayout value)
        {
            ElementCheckResult result = CheckSetRecordLayout(value);
            // The field is assigned only when the check passes; on failure the old layout stays
            // and the failing result is returned.
            if (result)
                recordLayout = value;
            return result;
        }

        public ElementCheckResult CheckSetRecordLayout(RecordLayout value)
        {
            // Writability of the layout follows the synchronized-property rule, so a null value is
            // accepted like any other.
            ElementCheckResult result = CheckIsRecordLayoutWriteable();
            return (result);
        }

        public void SetAssociatedRecordLayout(RecordLayout recordLayout)
        {
            // Goes through the checked property setter, so this can throw when the layout is not
            // writable.
            RecordLayout = recordLayout;
        }

        internal ElementCheckResult CheckSetAssociatedRecordLayout(RecordLayout value)
        {
            // Null is rejected here even though the RecordLayout setter itself accepts null.
            DoAssert.IfArgumentNull(value, "value");           
            ElementCheckResult result = ElementCheckResult.Empty;
            return (result);
        }

        public RecordLayout SetNewRecordLayout()
        {
            // The check result is discarded, so a new layout is created and assigned even when the
            // layout is not writable.
            CheckSetNewRecordLayout();
            RecordLayout newObject = new RecordLayout(this);
            // Assigns the field directly, bypassing the setter and its property-change handling.
            recordLayout = newObject;
            return newObject;
        }

        public ElementCheckResult CheckSetNewRecordLayout()
        {
            ElementCheckResult result = CheckIsRecordLayoutWriteable();
            return (result);
        }

        public ElementCheckResult CheckIsRecordLayoutWriteable()
        {
            ElementCheckResult result = CheckIsSynchronizedPropertyWritable();
            return (result);
        }

        public virtual DataTypeValue CreateTemporaryDataTypeFromRecordLayout()
        {
            // Without a layout there is nothing to derive a base type from, so null is returned
            // instead of an empty data type.
            if (RecordLayout != null)
            {
                // Only BaseType is taken from the layout; the temporary value is not attached to
                // this parameter.
                DataTypeValue resultValue = new DataTypeValue("temp");
                resultValue.BaseType = RecordLayout.BaseType;
                return resultValue;
            }
            else
                return null;
        }

        public virtual ElementCheckResult CheckCreateTemporaryDataTypeFromRecordLayout()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            return (result);
        }



        #endregion
        #region Constructors

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CalibrationParameterBaseValue()
        {
            // Runs Initialize and the default calibration access for the ORM path as well as the
            // public one.
            InitializeByConstructor();            
        }

        public CalibrationParameterBaseValue(Namespace owner) : base(owner)
        {
            InitializeByConstructor();            
        }

        /// <summary>
        /// Creates a shallow copy from an existing data element.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected CalibrationParameterBaseValue(CalibrationParameterBaseValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A source without a layout leaves this copy without one, since no layout is created.
            if (source.RecordLayout != null)
            {
                // Goes through the checked setter, so copying throws if the new copy's layout is
                // not writable.
                RecordLayout = source.RecordLayout.DeepCopy(copyProtocol) as RecordLayout;
            }
            // Runs even when no layout was copied, so it must cope with a null argument.
            UpdateOwnerAfterCopy(recordLayout); // propagate the correct owner of the element attributes without owned entity

        }

        private void Initialize()
        {
            UpdateOwner(recordLayout); // build up owner entity reference of the element attributes without owned entity
        }

        private void InitializeByConstructor()
        {
            Initialize();
            // New parameters start read-write; callers change the access after construction if
            // needed.
            calibrationAccess = CalibrationAccessKind.ReadWrite;
        }

        #endregion

        #region Update Framework

        
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Compared by reference, so only the instance this parameter owns is cleared.
            if (ReferenceEquals(child, recordLayout))
            {
                recordLayout = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region class factory methods

        /// <summary>
        /// Creates a <see cref="CalibrationParameterBaseValue"/> dependent on the supplied <see cref="CalibrationParameterKind"/>.
        /// </summary>
        /// <param name="owner">The namespace containing the value supposed to be created.</param>
        /// <param name="calibrationParameterKind">A <see cref="CalibrationParameterKind"/> value indicating the type of the parameter value supposed to be created.</param>
        /// <returns>The created calibration parameter value.</returns>
        public static CalibrationParameterBaseValue CreateNew(CalibrationParameterKind calibrationParameterKind, Namespace owner)
        {
            // Only arrays are produced; every other kind falls through to a null result, which
            // callers must handle.
            switch (calibrationParameterKind)
            {
                case CalibrationParameterKind.Array:
                    return new CalibrationArrayValue(owner);
            }

            return null;
        }

        #endregion

        #region library synchronization framework

        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();
            // Sync results from the base class come first and the layout results are appended
            // after them.
            result.AddRange(SynchronizePrimitiveClonableProperty(
                            // getter for property from Library
                            () => { return ((CalibrationParameterBase)LibraryElementLink).RecordLayout; },
                            // setter for property in pool
                            item => { recordLayout = item; }
                            ));
            return result;
        }

        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo result = base.CreateDomainClassInfo();

            // Registers the layout under the field name "recordLayout"; renaming the field
            // requires changing this string too.
            result.AddElementScalarFieldInfo<RecordLayout>("recordLayout", item => ((CalibrationParameterBaseValue)item).recordLayout,
                    (item, value) => ((CalibrationParameterBaseValue)item).recordLayout = value,
                    OwnedEntitiesAttribute.ID
                    /* container=null, only BackReference semantics is supported, that means 
                        scalar field is not defining a composite in the model*/
                    );

            return result;
        }
    }
    #endregion
}
