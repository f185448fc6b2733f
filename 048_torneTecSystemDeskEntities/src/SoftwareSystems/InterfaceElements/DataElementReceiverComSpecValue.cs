/*
 * Holds the receiver-side communication settings of a data element value and stores them
 * persistently: four scalar settings plus two owned children, an init constant value and a data
 * filter. A new instance is tied to a library element and filled from it through
 * InternalSynchronizeFromLibrary; later changes go through a Check, TrySet and property-setter
 * trio per setting, with writability decided by the owning DataElementValue. Copies are made
 * through a shared copy protocol so that each entity is copied once per operation, and the
 * children are re-parented afterwards. The rest of the code registers the six fields with the
 * domain metadata and with the OpenAccess runtime. Each field has a fixed local slot from 0 to 5,
 * placed after the base class's managed fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using Telerik.OpenAccess;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    #region summary

    /// ------------------------------------------------------------------------------------------
    /// DataElementReceiverComSpecValue Class
    /// ------------------------------------------------------------------------------------------
    [Persistent]
    [Serializable]
    [DomainClassInfo]
    public sealed class DataElementReceiverComSpecValue :
    SynchronizableValueElement, IARUnqueuedReceiverComSpec
    {

        /// <summary>
        /// Never-received flag; unlike the other scalar settings it is changed through
        /// SetHandleNeverReceived, which skips notification for an unchanged value, and its write
        /// check is CheckIsWriteable rather than the owner-based check.
        /// </summary>
        private bool handleNeverReceived;
        /// <summary>
        /// Optional timeout, where null means no value is set; library synchronization assigns it
        /// directly, bypassing the write check and change notification.
        /// </summary>
        private Nullable<float> receiverAliveTimeout;
        /// <summary>
        /// Invalid-value handling setting; the persistence layer stores it as an int and casts it
        /// back to the enum.
        /// </summary>
        private HandleInvalidTypeEnum receiverHandleInvalid;
        /// <summary>
        /// Optional resync time, null when not set; it is treated exactly like receiverAliveTimeout
        /// in copying, synchronization and persistence.
        /// </summary>
        private Nullable<float> receiverResyncTime;
        /// <summary>
        /// Owned filter, null until SetNewReceiverFilter or library synchronization creates it;
        /// copying gives the copy its own deep copy of the filter.
        /// </summary>
        [OwnedEntities]
        private DataFilter receiverFilter;
        /// <summary>
        /// Owned init value, null when none is set; replaced through the InitValue setter, the
        /// SetNew helpers or library synchronization.
        /// </summary>
        [OwnedEntities]
        private ConstantValue initValue;
        /// <summary>
        /// Class metadata shared by all instances, built on first use by GetDomainClassInfo.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        /// <summary>
        /// Number of managed fields in the base class, set once in the static constructor; every
        /// slot index of this class is offset by it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of this class's own managed fields, set to 6 in the static constructor to match
        /// the six-entry field array.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;


        #region class factory method

        /// <summary>
        /// Builds a value bound to its library element. The link must be assigned before
        /// SynchronizeFromLibrary, because InternalSynchronizeFromLibrary casts LibraryElementLink
        /// to DataElementReceiverComSpec and reads every setting from it; a null or differently
        /// typed link would fail there. The returned entity already carries the library's scalar
        /// settings and its own copies of the library's init value and filter.
        /// </summary>
        internal static DataElementReceiverComSpecValue CreateNew(DataElementValue owner,
                                                               DataElementReceiverComSpec libraryElement)
        {
            DataElementReceiverComSpecValue entity = new DataElementReceiverComSpecValue(owner);

            entity.LibraryElementLink = libraryElement;
            entity.SynchronizeFromLibrary();

            return entity;
        }

        #endregion

        #region constructors

        /// <summary>
        /// Constructor for ORM mapper.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DataElementReceiverComSpecValue()
            : base()
        {
        }


        /// <summary>
        /// Regular constructor; the owner has to be a DataElementValue, because the write checks
        /// and the init value helpers cast Owner to that type.
        /// </summary>
        internal DataElementReceiverComSpecValue(DataElementValue owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor used only by DeepCopy. The owned children are copied through the shared
        /// copy protocol first, so a child already copied elsewhere in the same operation is reused
        /// instead of duplicated. Next the scalar settings are copied, and finally the copied
        /// children are handed to UpdateOwnerAfterCopy.
        /// </summary>
        private DataElementReceiverComSpecValue(DataElementReceiverComSpecValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.receiverFilter != null)
            {
                // The as-cast yields null if the protocol returns an object of another type, so
                // the copy then has no filter instead of throwing.
                this.receiverFilter = source.receiverFilter.DeepCopy(copyProtocol) as DataFilter;
            }
            if (source.initValue != null)
            {
                this.initValue = source.initValue.DeepCopy(copyProtocol) as ConstantValue;
            }
            // Scalars are plain values: the two nullable floats, the enum and the bool need no
            // deep copy.
            this.InitializePrimitivesForCopy(source);
            // Called for both children even when one is null because the source had none.
            UpdateOwnerAfterCopy(this.receiverFilter);
            UpdateOwnerAfterCopy(this.initValue);
        }
        #endregion

        /// <summary>
        /// Returns one copy per entity per copy operation. The protocol is consulted first, so once
        /// it contains this entity every later call, such as one from a second reference to the
        /// same entity, gets the stored copy back instead of a new one.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            DataElementReceiverComSpecValue entity = new DataElementReceiverComSpecValue(this, copyProtocol);


            // Runs on the finished copy, after the constructor has set all fields and owners, and
            // before the copy is returned.
            entity.InitializeByORMapper();

            return entity;
        }

        #region deletion
        /// <summary>
        /// Template method to delete a property child. Evaluates weather the given property child should be deleted and performs the appropriate operation.
        /// </summary>
        /// <remarks>
        /// This method should be overridden if the entity has user-defined properties.
        /// </remarks>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The two child cases differ. The init value is cleared through the public setter, so
            // the owner-based write check runs and a failed check throws. The filter is cleared on
            // the field directly, with only a change notification. Both cases compare by reference
            // and return true so the base class does not handle the child; any other child falls
            // through to the base class.
            if ((child == this.initValue) && (this.initValue != null))
            {
                this.InitValue = null;
                return true;
            }
            if ((child == this.receiverFilter) && (this.receiverFilter != null))
            {
                {
                    // The old filter is kept so that UpdateAfterPropertyChange can report both the
                    // old and the new value.
                    DataFilter oldValue = this.receiverFilter;
                    this.receiverFilter = null;
                    this.UpdateAfterPropertyChange(oldValue, null, "ReceiverFilter");
                }
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        #endregion

        #region HandleNeverReceived

        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets or sets the handleNeverReceived property
        /// </summary>
        public bool HandleNeverReceived
        {
            //read access

            get
            {
                return this.handleNeverReceived;
            }
            //write access
            set
            {
                // A setter cannot return the check result, so it is passed to
                // EvaluateResultForException; callers that want the result itself call
                // TrySetHandleNeverReceived.
                ElementCheckResult check = this.TrySetHandleNeverReceived(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Writes without a check; TrySetHandleNeverReceived runs the check first. Because of the
        /// comparison, setting the same value again raises nothing: false to false does nothing,
        /// while false to true raises one UpdateAfterPrimitiveChange with UpdateCounter relevance.
        /// </summary>
        internal void SetHandleNeverReceived(bool value)
        {
            if (this.HandleNeverReceived != value)
            {
                this.handleNeverReceived = value;
                UpdateAfterPrimitiveChange("HandleNeverReceived", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Returns a test result that indicates whether SetHandleNeverReceived() will work correctly.
        /// </summary>
        public ElementCheckResult CheckSetHandleNeverReceived(bool value)
        {
            // The value itself is not inspected; only the entity's general writability, through
            // CheckIsWriteable, decides.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Checks wether the handleNeverReceived property can be set to the given value. 
        /// If the check is positive, the handleNeverReceived property will be changed. 
        /// </summary>
        /// <param name="value">
        /// The new value to be set.
        /// </param>
        public ElementCheckResult TrySetHandleNeverReceived(bool value)
        {
            ElementCheckResult result = CheckSetHandleNeverReceived(value);

            // The explicit bool conversion of ElementCheckResult decides; a failed result is
            // returned as is and the field keeps its value.
            if ((bool)result == true)
            {
                SetHandleNeverReceived(value);
            }

            return result;
        }

        #endregion
        #region Primitive initialization

        /// <summary>
        /// Copies the four scalar fields only, because the copy constructor handles the two owned
        /// children. Both copying and ShallowEntityUpdate use this method, so a new scalar field
        /// has to be added here to reach both paths.
        /// </summary>
        private void InitializePrimitivesForCopy(DataElementReceiverComSpecValue source)
        {
            this.receiverAliveTimeout = source.receiverAliveTimeout;
            this.receiverHandleInvalid = source.receiverHandleInvalid;
            this.receiverResyncTime = source.receiverResyncTime;
            this.handleNeverReceived = source.handleNeverReceived;
        }

        #endregion

        #region Updating


        /// <summary>
        /// Scalars are taken from the source before the base update runs; the cast throws
        /// InvalidCastException if sourceEntity is of another type, and the owned children are not
        /// touched here.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            InitializePrimitivesForCopy((DataElementReceiverComSpecValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region ReceiverAliveTimeout

        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets or sets the receiverAliveTimeout property
        /// </summary>
        public Nullable<float> ReceiverAliveTimeout
        {
            //read access

            get
            {
                return this.receiverAliveTimeout;
            }
            //write access
            set
            {
                // Null is a valid value here and clears the timeout through the same checked path.
                ElementCheckResult check = this.TrySetReceiverAliveTimeout(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Checks wether the ReceiverAliveTimeout property can be set to the given value. 
        /// If the check is positive, the ReceiverAliveTimeout property will be changed. 
        /// </summary>
        /// <param name="value">
        /// The new value to be set.
        /// </param>
        public ElementCheckResult TrySetReceiverAliveTimeout(Nullable<float> value)
        {
            ElementCheckResult result = CheckSetReceiverAliveTimeout(value);
            // There is no equality test, unlike SetHandleNeverReceived, so assigning the same
            // timeout again still triggers UpdateAfterPrimitiveChange.
            if ((bool)result == true)
            {
                this.receiverAliveTimeout = value;
                UpdateAfterPrimitiveChange("ReceiverAliveTimeout", SynchronizationRelevanceKind.UpdateCounter);
            }
            return result;
        }

        /// <summary>
        /// Returns a test result that indicates weather SetReceiverAliveTimeout will work correctly.
        /// </summary>
        public ElementCheckResult CheckSetReceiverAliveTimeout(Nullable<float> value)
        {
            // The value is not range-checked; a negative value or null passes whenever the owner
            // allows writing.
            return CheckIsReceiverAliveTimeoutWriteable();
        }

        public ElementCheckResult CheckIsReceiverAliveTimeoutWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        /// <summary>
        /// Every synchronized setting here except the never-received flag shares this gate: the
        /// owner, cast to DataElementValue, decides through CheckIsRequiredComSpecWriteable. An
        /// owner of another type makes the cast throw.
        /// </summary>
        public override ElementCheckResult CheckIsSynchronizedPropertyWritable()
        {
            return ((DataElementValue)this.Owner).CheckIsRequiredComSpecWriteable();
        }

        #region ReceiverHandleInvalid

        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets or sets the receiverHandleInvalid property
        /// </summary>
        public HandleInvalidTypeEnum ReceiverHandleInvalid
        {
            //read access

            get
            {
                return this.receiverHandleInvalid;
            }
            //write access
            set
            {
                ElementCheckResult check = this.TrySetReceiverHandleInvalid(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Returns a test result that indicates whether SetReceiverHandleInvalid() will work correctly.
        /// </summary>
        public ElementCheckResult CheckSetReceiverHandleInvalid(HandleInvalidTypeEnum value)
        {
            // The enum value is not validated, so an int cast to HandleInvalidTypeEnum outside its
            // defined members also passes once writing is allowed.
            return CheckIsReceiverHandleInvalidWriteable();
        }

        /// <summary>
        /// Checks wether the receiverHandleInvalid property can be set to the given value. 
        /// If the check is positive, the receiverHandleInvalid property will be changed. 
        /// </summary>
        /// <param name="value">
        /// The new value to be set.
        /// </param>
        public ElementCheckResult TrySetReceiverHandleInvalid(HandleInvalidTypeEnum value)
        {
            ElementCheckResult result = CheckSetReceiverHandleInvalid(value);

            if ((bool)result == true)
            {
                // No equality test here either, so reassigning the current value still raises an
                // update.
                this.receiverHandleInvalid = value;
                UpdateAfterPrimitiveChange("ReceiverHandleInvalid", SynchronizationRelevanceKind.UpdateCounter);
            }

            return result;
        }

        public ElementCheckResult CheckIsReceiverHandleInvalidWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #region ReceiverResyncTime

        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets or sets the receiverResyncTime property
        /// </summary>
        public Nullable<float> ReceiverResyncTime
        {
            //read access

            get
            {
                return this.receiverResyncTime;
            }
            //write access
            set
            {
                ElementCheckResult check = this.TrySetReceiverResyncTime(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Returns a test result that indicates whether SetReceiverResyncTime() will work correctly.
        /// </summary>
        public ElementCheckResult CheckSetReceiverResyncTime(Nullable<float> value)
        {
            // As with the alive timeout, only writability is checked and the value passes
            // unchecked, null included.
            return CheckIsReceiverResyncTimeWriteable();
        }

        /// <summary>
        /// Checks wether the receiverResyncTime property can be set to the given value. 
        /// If the check is positive, the receiverResyncTime property will be changed. 
        /// </summary>
        /// <param name="value">
        /// The new value to be set.
        /// </param>
        public ElementCheckResult TrySetReceiverResyncTime(Nullable<float> value)
        {
            ElementCheckResult result = CheckSetReceiverResyncTime(value);

            if ((bool)result == true)
            {
                // Written only after a successful check; an unchanged value still raises an
                // update.
                this.receiverResyncTime = value;
                UpdateAfterPrimitiveChange("ReceiverResyncTime", SynchronizationRelevanceKind.UpdateCounter);
            }

            return result;
        }

        public ElementCheckResult CheckIsReceiverResyncTimeWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #region InitValue

        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets or sets a custom constant value.
        /// </summary>
        public ConstantValue InitValue
        {
            //read access

            get
            {
                return this.initValue;
            }
            //write access
            set
            {
                // Assigning null is allowed and removes the init value through the checked path.
                ElementCheckResult check = this.TrySetInitValue(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Checks wether the initValue property can be set to the given value. 
        /// If the check is positive, the initValue property will be changed. 
        /// </summary>
        /// <param name="value">
        /// The new value to be set.
        /// </param>
        public ElementCheckResult TrySetInitValue(ConstantValue value)
        {
            ElementCheckResult result = CheckSetInitValue(value);
            if ((bool)result == true)
            {
                // References are compared: assigning the same instance again returns success
                // without a notification, while an equal but distinct instance replaces the old
                // one.
                if (this.initValue != value)
                {
                    ConstantValue oldValue = this.initValue;
                    this.initValue = value;
                    UpdateAfterPropertyChange(oldValue, value, "InitValue");
                }
            }

            return result;
        }

        /// <summary>
        /// Checks whether SetNewOrUpdateInitValue() will run successfully.
        /// </summary>
        public ElementCheckResult CheckSetNewOrUpdateInitValue()
        {
            // Three checks in order, each returning early on failure: writability, then presence
            // of the owner's DataType, then completeness of that type's structure. The structure
            // check result is returned when the first two pass.
            ElementCheckResult result;
            result = CheckIsInitValueWriteable();
            if (!(bool)result)
            {
                return result;
            }

            // This check reads DataType, while SetNewOrUpdateInitValue builds from
            // GetMergedDataType.
            if (((DataElementValue)Owner).DataType == null)
            {
                // Both are wrapped in delegates, so nothing is built here; each invocation creates
                // a fresh message for the owner.
                GetMessageDelegate message = () => new DataTypeMissingForInitValueMessage((NamedEntity)Owner);
                GetExceptionDelegate exception = () => new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage((NamedEntity)Owner));

                return new ElementCheckResult(message, exception);
            }

            return ConstantValueBase.CheckStructureDataTypeIsComplete(((DataElementValue)Owner).DataType);
        }

        /// <summary>
        /// Sets the InitValue to a new init value or adapts the existing InitValue to DataElementValue.DataType.
        /// </summary>
        /// <returns>
        /// The new (or adapted) ConstantValue.
        /// </returns>
        public ConstantValueBase SetNewOrUpdateInitValue()
        {
            // The combined check throws before any change, so a missing or incomplete data type
            // leaves InitValue untouched.
            EvaluateResultForException(CheckSetNewOrUpdateInitValue());

            // Three outcomes: with no init value a new one is created with an empty name; an
            // incompatible one is replaced under its old name; a compatible one is returned
            // unchanged. Example: an existing init value named x that no longer fits the merged
            // data type is deleted and recreated, still named x.
            if (InitValue == null)
            {
                //make a new init value from ROV
                InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(((DataElementValue)Owner).GetMergedDataType(),
                                                                    string.Empty);
            }
            else if (!(bool)InitValue.IsCompatibleToDataType(((DataElementValue)Owner).GetMergedDataType()))
            {
                //replace the INIT value 

                var oldName = InitValue.Name;

                // The old value is deleted before the new one is assigned; the setter below then
                // replaces whatever initValue reference is left.
                InitValue.Delete();

                //the implicit object needs to be re-created
                InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(((DataElementValue)Owner).GetMergedDataType(), oldName);
                // The name is assigned again after the setter, in addition to being passed to
                // CreateNewInitValue.
                InitValue.Name = oldName;
            }

            return InitValue;
        }

        /// <summary>
        /// Checks whether SetInitValue() will run successfully.
        /// </summary>
        public ElementCheckResult CheckSetInitValue(ConstantValue value)
        {
            return CheckIsInitValueWriteable();
        }

        /// <summary>
        /// Sets the InitValue to a new ConstantValue.
        /// </summary>
        /// <returns>
        /// The new ConstantValue.
        /// </returns>
        public ConstantValue SetNewConstantInitValue()
        {
            // The new value is created with this entity as owner before the setter's write check
            // runs; if the check fails the setter throws and the new object is not assigned.
            this.InitValue = new ConstantValue(string.Empty, this);
            return this.InitValue;
        }

        /// <summary>
        /// Checks whether SetNewConstantInitValue() will run without error
        /// </summary>
        public ElementCheckResult CheckSetNewConstantInitValue()
        {
            return CheckIsInitValueWriteable();
        }

        /// <summary>
        /// Sets the InitValue to a new ArrayConstantValue.
        /// </summary>
        /// <returns>
        /// The new ArrayConstantValue.
        /// </returns>
        public ArrayConstantValue SetNewArrayConstantInitValue()
        {
            // The local is returned rather than InitValue, so the caller gets the typed
            // ArrayConstantValue without a cast.
            ArrayConstantValue newInitValue = new ArrayConstantValue(string.Empty, this);
            this.InitValue = newInitValue;
            return newInitValue;
        }

        /// <summary>
        /// Checks whether SetNewArrayConstantInitValue() will run successfully.
        /// </summary>
        public ElementCheckResult CheckSetNewArrayConstantInitValue()
        {
            return CheckIsInitValueWriteable();
        }

        /// <summary>
        /// Sets the InitValue to a new ComplexConstantValue.
        /// </summary>
        /// <returns>
        /// The new ComplexConstantValue.
        /// </returns>
        public ComplexConstantValue SetNewComplexConstantInitValue()
        {
            // No name is passed here, unlike the other two factories, which pass an empty string.
            ComplexConstantValue newInitValue = new ComplexConstantValue(this);
            this.InitValue = newInitValue;
            return newInitValue;
        }

        /// <summary>
        /// Checks whether SetNewComplexConstantInitValue() will run successfully.
        /// </summary>
        public ElementCheckResult CheckSetNewComplexConstantInitValue()
        {
            return CheckIsInitValueWriteable();
        }

        /// <summary>
        /// Checks wether the initValue property can be set or removed. 
        /// If the check is positive, the initValue property can be changed. 
        /// </summary>
        public ElementCheckResult CheckIsInitValueWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #region ReceiverFilter
        /// <summary>
        /// Read-only; the filter changes only through SetNewReceiverFilter, RemoveReceiverFilter,
        /// DeletePropertyChild or library synchronization.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets the data filter of the receiver.
        /// </summary>
        public DataFilter ReceiverFilter { get { return this.receiverFilter; } }

        /// <summary>
        /// Returns a test result that indicates whether SetNewReceiverFilter() will work correctly.
        /// </summary>
        public ElementCheckResult CheckSetNewReceiverFilter()
        {
            return CheckIsReceiverFilterWriteable();
        }

        /// <summary>
        /// Returns a test result that indicates whether RemoveReceiverFilter() will work correctly.
        /// </summary>
        public ElementCheckResult CheckRemoveReceiverFilter()
        {
            return CheckIsReceiverFilterWriteable();
        }

        /// <summary>
        /// Creates a DataFilter if none exists and returns the DataFilter.
        /// </summary>
        public DataFilter SetNewReceiverFilter()
        {
            // A failed write check throws here, before anything changes.
            ElementCheckResult result = CheckSetNewReceiverFilter();
            BaseElement.EvaluateResultForException(result);

            // Idempotent: an existing filter is kept and returned, so two calls yield the same
            // instance and raise at most one notification.
            if (this.ReceiverFilter == null)
            {
                this.receiverFilter = new DataFilter(this);
                this.UpdateAfterPropertyChange(null, this.ReceiverFilter, "ReceiverFilter");
            }
            return this.ReceiverFilter;
        }

        ///<summary>
        ///Removes the DataFilter. 
        ///</summary>
        public void RemoveReceiverFilter()
        {
            // The check runs even when there is no filter, so a call on an unwritable entity
            // throws even if nothing would be removed.
            ElementCheckResult result = CheckRemoveReceiverFilter();
            BaseElement.EvaluateResultForException(result);

            if (this.ReceiverFilter != null)
            {
                // The old instance is captured before Delete, so the notification can still report
                // it as the previous value.
                var oldReceiverFilter = this.ReceiverFilter;
                this.ReceiverFilter.Delete();

                this.UpdateAfterPropertyChange(oldReceiverFilter, null, "ReceiverFilter");
            }
        }

        /// <summary>
        /// Checks wether the receiverFilter property can be set or removed. 
        /// If the check is positive, the receiverFilter property can be changed. 
        /// </summary>
        public ElementCheckResult CheckIsReceiverFilterWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
        #endregion
        #region Library synchronization

        /// <summary>
        /// Pulls each setting from the library element and returns every result gathered, base
        /// results first and then one batch per setting. The owned children go through the clonable
        /// variant and the scalars through the plain one. The scalar lambdas write the fields
        /// directly, while HandleNeverReceived uses its public setter and therefore its write
        /// check.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> childProperties = base.InternalSynchronizeFromLibrary();
            // The cast throws if the link is not a DataElementReceiverComSpec; the lambdas read
            // through this captured reference.
            DataElementReceiverComSpec libraryLink = (DataElementReceiverComSpec)LibraryElementLink;

            childProperties.AddRange(SynchronizePrimitiveClonableProperty(() => libraryLink.InitValue, item =>
                {
                    if (item == null)
                    {
                        // The TrySet result is ignored here, so a failed write check leaves the
                        // old init value in place without throwing.
                        this.TrySetInitValue(null);
                    }
                    else
                    {

                        // The library's init value is deep-copied, so this entity owns its own
                        // instance instead of sharing the library's.
                        this.TrySetInitValue((ConstantValue)item.DeepCopy());
                    }
                }));
            childProperties.AddRange(SynchronizePrimitiveProperty(() => libraryLink.ReceiverAliveTimeout, item =>
                {
                    // Direct field write: no write check and no UpdateAfterPrimitiveChange on this
                    // path.
                    this.receiverAliveTimeout = item;
                }));
            childProperties.AddRange(SynchronizePrimitiveProperty(() => libraryLink.ReceiverResyncTime, item =>
                {
                    this.receiverResyncTime = item;
                }));
            childProperties.AddRange(SynchronizePrimitiveClonableProperty(() => libraryLink.ReceiverFilter, item =>
                {
                    if (item == null)
                    {
                        // Unlike the init value, filter changes go through methods that throw on a
                        // failed write check.
                        this.RemoveReceiverFilter();
                    }
                    else
                    {
                        // Reuses an existing filter, or creates one, and then updates its content
                        // in place from the library filter instead of replacing the instance.
                        this.SetNewReceiverFilter();
                        this.ReceiverFilter.DeepUpdate(item, null);
                    }
                }));
            childProperties.AddRange(SynchronizePrimitiveProperty(() => libraryLink.ReceiverHandleInvalid, item =>
                {
                    this.receiverHandleInvalid = item;
                }));
            childProperties.AddRange(SynchronizePrimitiveProperty(() => libraryLink.HandleNeverReceived, item =>
                {
                    // Goes through the property setter, so a failed CheckIsWriteable throws here,
                    // and an unchanged value causes no update.
                    this.HandleNeverReceived = item;
                }));

            return childProperties;
        }
        #endregion

        #region DomainClassInfo
        /// <summary>
        /// Extends the base metadata with four primitive and two element fields. The delegates
        /// below read and write the fields directly, bypassing checks and notifications. Both
        /// element fields carry OwnedEntitiesAttribute.ID, matching the attributes on the field
        /// declarations.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo ci = base.CreateDomainClassInfo();

            ci.AddPrimitiveScalarFieldInfo("handleNeverReceived", PrimitiveScalarFieldGetter_handleNeverReceived, PrimitiveScalarFieldSetter_handleNeverReceived);
            ci.AddPrimitiveScalarFieldInfo("receiverAliveTimeout", PrimitiveScalarFieldGetter_receiverAliveTimeout, PrimitiveScalarFieldSetter_receiverAliveTimeout);
            ci.AddPrimitiveScalarFieldInfo("receiverHandleInvalid", PrimitiveScalarFieldGetter_receiverHandleInvalid, PrimitiveScalarFieldSetter_receiverHandleInvalid);
            ci.AddPrimitiveScalarFieldInfo("receiverResyncTime", PrimitiveScalarFieldGetter_receiverResyncTime, PrimitiveScalarFieldSetter_receiverResyncTime);
            ci.AddElementScalarFieldInfo("receiverFilter", ElementScalarFieldGetter_receiverFilter, ElementScalarFieldSetter_receiverFilter, OwnedEntitiesAttribute.ID);
            ci.AddElementScalarFieldInfo("initValue", ElementScalarFieldGetter_initValue, ElementScalarFieldSetter_initValue, OwnedEntitiesAttribute.ID);
            
            return ci;
        }

        /// <summary>
        /// Each static accessor casts its argument, so passing an element of another type throws
        /// InvalidCastException.
        /// </summary>
        private static bool PrimitiveScalarFieldGetter_handleNeverReceived(IBaseElement item)
    {
        return ((DataElementReceiverComSpecValue)item).handleNeverReceived;
    }

    private static void PrimitiveScalarFieldSetter_handleNeverReceived(IBaseElement item, bool value)
    {
        ((DataElementReceiverComSpecValue)item).handleNeverReceived = value;
    }

    private static Nullable<float> PrimitiveScalarFieldGetter_receiverAliveTimeout(IBaseElement item)
    {
        return ((DataElementReceiverComSpecValue)item).receiverAliveTimeout;
    }

    private static void PrimitiveScalarFieldSetter_receiverAliveTimeout(IBaseElement item, Nullable<float> value)
    {
        ((DataElementReceiverComSpecValue)item).receiverAliveTimeout = value;
    }

    private static HandleInvalidTypeEnum PrimitiveScalarFieldGetter_receiverHandleInvalid(IBaseElement item)
    {
        return ((DataElementReceiverComSpecValue)item).receiverHandleInvalid;
    }

    private static void PrimitiveScalarFieldSetter_receiverHandleInvalid(IBaseElement item, HandleInvalidTypeEnum value)
    {
        ((DataElementReceiverComSpecValue)item).receiverHandleInvalid = value;
    }

    private static Nullable<float> PrimitiveScalarFieldGetter_receiverResyncTime(IBaseElement item)
    {
        return ((DataElementReceiverComSpecValue)item).receiverResyncTime;
    }

    private static void PrimitiveScalarFieldSetter_receiverResyncTime(IBaseElement item, Nullable<float> value)
    {
        ((DataElementReceiverComSpecValue)item).receiverResyncTime = value;
    }

    private static DataFilter ElementScalarFieldGetter_receiverFilter(IBaseElement item)
    {
        return ((DataElementReceiverComSpecValue)item).receiverFilter;
    }

    private static void ElementScalarFieldSetter_receiverFilter(IBaseElement item, DataFilter value)
    {
        ((DataElementReceiverComSpecValue)item).receiverFilter = value;
    }

    /// <summary>
    /// The fully qualified ConstantValue type is the same one imported through the Variables
    /// namespace.
    /// </summary>
    private static torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue ElementScalarFieldGetter_initValue(IBaseElement item)
    {
        return ((DataElementReceiverComSpecValue)item).initValue;
    }

    private static void ElementScalarFieldSetter_initValue(IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue value)
    {
        ((DataElementReceiverComSpecValue)item).initValue = value;
    }
    
        

        
        /// <summary>
        /// Built on the first call and then reused by all instances through the static field.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }



        #endregion

        #region needed ORMapper-methods

#pragma warning disable 169
#pragma warning disable 675
        /// <summary>
        /// A read goes through the state manager only when the flags are positive, a state manager
        /// is attached and the slot is not loaded yet; the current field value is passed along as
        /// the fallback. In all other cases the field is read directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGethandleNeverReceived(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity)
        {
            if (entity.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slots are numbered after the base class's managed fields;
                    // handleNeverReceived is local slot 0.
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(entity, index))
                    {
                        return ((bool)stateManager.getBooleanField(entity, index, entity.handleNeverReceived));
                    }
                }
            }
            return entity.handleNeverReceived;
        }

        /// <summary>
        /// With a state manager the write is handed to it together with the old value, and nothing
        /// is assigned here; without one the field is set directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethandleNeverReceived(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity, bool value)
        {
            if (entity.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setBooleanField(entity, 0 + OpenAccessEnhancedInheritedFieldCount, entity.handleNeverReceived, value);
                    return;
                }
            }
            entity.handleNeverReceived = value;
        }

        /// <summary>
        /// Unlike the scalar getters, the object-field getters skip the flags test and look only at
        /// the state manager and the load state of slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue OpenAccessEnhancedGetinitValue(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(entity, index))
                {
                    return ((torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)stateManager.getObjectField(entity, index, entity.initValue));
                }
            }
            return entity.initValue;
        }

        /// <summary>
        /// The object-field setters also skip the flags test, so any attached state manager takes
        /// the write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinitValue(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity, torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setObjectField(entity, 1 + OpenAccessEnhancedInheritedFieldCount, entity.initValue, value);
            }
            else
            {
                entity.initValue = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<float> OpenAccessEnhancedGetreceiverAliveTimeout(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity)
        {
            if (entity.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(entity, index))
                    {
                        // Nullable floats use the object-field API, so the value is boxed and cast
                        // back; a null result becomes a null Nullable<float>.
                        return ((System.Nullable<float>)stateManager.getObjectField(entity, index, entity.receiverAliveTimeout));
                    }
                }
            }
            return entity.receiverAliveTimeout;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreceiverAliveTimeout(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity, System.Nullable<float> value)
        {
            if (entity.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(entity, 2 + OpenAccessEnhancedInheritedFieldCount, entity.receiverAliveTimeout, value);
                    return;
                }
            }
            entity.receiverAliveTimeout = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter OpenAccessEnhancedGetreceiverFilter(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(entity, index))
                {
                    return ((torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter)stateManager.getObjectField(entity, index, entity.receiverFilter));
                }
            }
            return entity.receiverFilter;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreceiverFilter(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setObjectField(entity, 3 + OpenAccessEnhancedInheritedFieldCount, entity.receiverFilter, value);
            }
            else
            {
                entity.receiverFilter = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleInvalidTypeEnum OpenAccessEnhancedGetreceiverHandleInvalid(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity)
        {
            if (entity.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(entity, index))
                    {
                        // The enum travels as int in both directions; the cast back does not check
                        // that the int is a defined member.
                        return ((HandleInvalidTypeEnum)stateManager.getIntField(entity, index, (int)entity.receiverHandleInvalid));
                    }
                }
            }
            return entity.receiverHandleInvalid;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreceiverHandleInvalid(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity, HandleInvalidTypeEnum value)
        {
            if (entity.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(entity, 4 + OpenAccessEnhancedInheritedFieldCount, (int)entity.receiverHandleInvalid, (int)value);
                    return;
                }
            }
            entity.receiverHandleInvalid = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<float> OpenAccessEnhancedGetreceiverResyncTime(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity)
        {
            if (entity.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(entity, index))
                    {
                        return ((System.Nullable<float>)stateManager.getObjectField(entity, index, entity.receiverResyncTime));
                    }
                }
            }
            return entity.receiverResyncTime;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreceiverResyncTime(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue entity, System.Nullable<float> value)
        {
            if (entity.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(entity, 5 + OpenAccessEnhancedInheritedFieldCount, entity.receiverResyncTime, value);
                    return;
                }
            }
            entity.receiverResyncTime = value;
        }

        /// <summary>
        /// Maps an absolute slot to a local one by subtracting the inherited count. Example: with
        /// 10 inherited fields, index 13 gives local 3 and reloads receiverFilter, while index 4
        /// gives -6 and goes to the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    handleNeverReceived = (bool)(OpenAccessEnhancedStateManager.replacingBooleanField(this, index));
                    break;
                case 1:
                    initValue = (torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)(OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 2:
                    receiverAliveTimeout = (System.Nullable<float>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 3:
                    receiverFilter = (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter)(OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 4:
                    receiverHandleInvalid = (HandleInvalidTypeEnum)(OpenAccessEnhancedStateManager.replacingIntField(this, index));
                    break;
                case 5:
                    receiverResyncTime = (System.Nullable<float>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }

        /// <summary>
        /// Mirrors ReplaceField: it pushes the current value of a field to the state manager using
        /// the same slot order, which has to match the fields array built in the static
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.handleNeverReceived);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.initValue);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.receiverAliveTimeout);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.receiverFilter);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, (int)this.receiverHandleInvalid);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.receiverResyncTime);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// Registers the type with the persistence runtime once, when the type is first used. The
        /// order of the fields array defines the local slots 0 to 5 used by every accessor and
        /// switch above, so reordering it without the switches would mismatch fields. The base
        /// class's field count is read first so that absolute indices can be computed, and an
        /// instance made through the private constructor is passed to the registry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DataElementReceiverComSpecValue()
        {
            // The value 6 matches the six array entries and the 6 in
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 6;
            // Must run before any accessor computes a slot, since every index adds this count.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[6];
            fields[0] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue).GetField("handleNeverReceived", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[1] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue).GetField("initValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[2] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue).GetField("receiverAliveTimeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[3] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue).GetField("receiverFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[4] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue).GetField("receiverHandleInvalid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[5] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue).GetField("receiverResyncTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type superClass = typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue), fields, superClass, new torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue());
        }

        /// <summary>
        /// Total managed fields including the base's; for example, 10 inherited fields give 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// The key is not used. Both overloads create an empty instance through the private
        /// constructor, attach the given state manager and then refresh the flags, in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object key)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue retValue = new torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue();
            retValue.OpenAccessEnhancedReplaceStateManager(stateManager);
            retValue.OpenAccessEnhancedReplaceFlags();
            return retValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue retValue = new torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue();
            retValue.OpenAccessEnhancedReplaceStateManager(stateManager);
            retValue.OpenAccessEnhancedReplaceFlags();
            return retValue;
        }

        /// <summary>
        /// Adds nothing to the base clone; the cast only gives the result this class's type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue o = (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementReceiverComSpecValue)base.OpenAccessEnhancedMemberwiseClone();
            return o;
        }
#pragma warning restore 169
#pragma warning restore 675

        #endregion


    }
    #endregion
}
