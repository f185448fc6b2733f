namespace torneTec.SystemDesk.Entities.Communication
{
    #region

    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.Communication.Exceptions;
    using torneTec.SystemDesk.Entities.Communication.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

    #endregion

    /// <summary>
    /// Specifies the characteristics of a single AUTOSAR system signal.
    /// 
    /// An instance of this class represents the 'concept-side' view of a particular AUTOSAR system signal.
    /// </summary>
    [Serializable]
    [StandardIcon(typeof(CommunicationResources), "_033629_16")]
    [Persistent]
    [DomainClassInfo]
    [IsSearchable]
    [ContextID(101, AutosarVersion.Autosar4_0_1, AutosarRelease.Autosar4_0_1)]
    [ElementTypeName("System Signal")]
    public sealed class SystemSignalValue : AbstractSignalValue, IAffectsSystemSignals
    {
        #region Scalar-/Reference-Fields

        /// <summary>
        /// Holds the value of the <see cref="Length"/> property.
        /// </summary>
        private int length;

        /// <summary>
        /// Holds the value of the <see cref="DataType"/> property
        /// and the scalar field of the same name.
        /// </summary>
        [BaseElement.OwnedEntities]
        private DataTypeValue dataType;

        /// <summary>
        /// Holds the value of the <see cref="InitValue"/> property
        /// and the scalar field of the same name.
        /// </summary>
        [BaseElement.OwnedEntities]
        private ConstantValue initValue;

        #endregion

        /// <summary>
        /// Create a new element and return it .
        /// </summary>
        /// <param name="owner">The owner of this System Signal.</param>
        /// <returns>Newly created System Signal instance.</returns>
        public static SystemSignalValue CreateNew(CommunicationFolderValue owner)
        {
            var newSignal = new SystemSignalValue(owner);
            // The name is set again after the constructor has already assigned a default name. The
            // second call can produce a different name if the first one is now taken in the owner.
            newSignal.Name = Namespace.CreateNewDefaultName(owner, CommunicationResources.SystemSignalValueName, null);
            return newSignal;
        }

        #region BaseElement member overrides

        /// <summary>
        /// Called when a child object has been deleted from this entity.
        /// </summary>
        /// <param name="child">The child element that has been deleted.</param>
        /// <returns><c>True</c> if the specific children have been deleted
        /// from this element; otherwise <c>false</c>.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Reference comparison is used because the deleted child must be this exact owned
            // instance, not an equal one. Clearing the field through the private setter skips the
            // writeable check, so deletion succeeds even when the element is not writeable.
            if (ReferenceEquals(child, this.DataType))
            {
                this.SetDataType(null);
                return true;
            }
            if (ReferenceEquals(child, this.InitValue))
            {
                this.SetInitValue(null);
                return true;
            }
            // Children that are not owned through these two fields are passed on to the base
            // class.
            return base.DeletePropertyChild(child);
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Constructs a new instance of this class for use by the OR mapper only.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        SystemSignalValue()
        {
        }

        /// <summary>
        /// Constructs a new instance of this class. The new instance can be persisted,
        /// because it got a unique ID.
        /// </summary>
        /// <param name="name">The name of the new element. This must be a valid name for the new element.
        /// Use the static <see cref="BaseElement.IsElementNameValid"/> method to check, whether a
        /// name is valid.</param>
        /// <param name="owner">The owner of the new element.</param>
        public SystemSignalValue(string name, CommunicationFolderValue owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Constructs a new instance of this class with an automatically generated default name and
        /// persists it by creating a unique ID.
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        public SystemSignalValue(CommunicationFolderValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Constructs a new instance of this class as a deep copy of a source instance and
        /// persists it by creating a unique ID.
        /// </summary>
        /// <param name="source">The source instance of the object to initialize the new element
        /// with.</param>
        /// <param name="copyProtocol">A <see cref="ICopyProtocol"/> interface object holding
        /// information about the copy operation.</param>
        private SystemSignalValue(SystemSignalValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // DataType and InitValue are owned entities, so the copy gets its own deep copies
            // rather than sharing the source's children. A null child on the source stays null on
            // the copy.
            if (source.DataType != null)
            {
                // The "as" cast gives null if the copy is not a DataTypeValue, so the copy would
                // end up without a data type instead of throwing.
                this.dataType = source.DataType.DeepCopy(copyProtocol) as DataTypeValue;
            }
            else
            {
                this.dataType = null;
            }
            if (source.InitValue != null)
            {
                this.initValue = source.InitValue.DeepCopy(copyProtocol) as ConstantValue;
            }
            else
            {
                this.initValue = null;
            }
            // Length is copied directly into the field, bypassing the writeable and negative
            // checks. A new copy is not yet observed, so no change notification is raised.
            this.InitializePrimitivesForCopy(source);
        }

        #endregion

        #region Default naming services

        /// <summary>
        /// proposalName is not passed on; the default name always comes from the resource name
        /// alone.
        /// </summary>
        private static string DefaultName(CommunicationFolderValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.SystemSignalValueName, null);
        }

        #endregion

        #region PrimitiveScalarField - Length

        /// <summary>
        /// Specifies a value for this <see cref="SystemSignal"/> element.
        /// </summary>
        /// <remarks>
        /// Category/Semantic: Debug
        /// </remarks>
        [Category("Debug")]
        [PropertyChangedEvent]
        [FieldAlias("length")]
        [UncheckedGetter]
        public int Length
        {
            get { return this.length; }
            set
            {
                // The public setter turns a failed check into an exception. Callers that want to
                // avoid exceptions should use TrySetLength or CheckSetLength.
                ElementCheckResult checkResult = this.TrySetLength(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Sets the <see cref="Length"/> property.
        /// </summary>
        /// <param name="value">Specifies a value for this <see cref="SystemSignal"/> element.</param>
        private void SetLength(int value)
        {
            // Notification is raised only on an actual change, so assigning the same length twice
            // produces one update. DontUpdateCounter marks a length change as not relevant for
            // synchronization counting.
            if (this.length != value)
            {
                this.length = value;
                this.UpdateAfterPrimitiveChange("Length", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set a value for this <see cref="SystemSignal"/> element.
        /// </summary>
        /// <param name="value">Specifies a value for this <see cref="SystemSignal"/> element.</param>
        /// <returns>If the check failed, the conditions are checked against null and a corresponding context specific <see cref="IMessage"/>
        /// or <see cref="Exception"/> is returned; otherwise an <see cref="ElementCheckResult"/> which
        /// is true.</returns>
        public ElementCheckResult TrySetLength(int value)
        {
            ElementCheckResult checkResult = this.CheckSetLength(value);
            if (checkResult)
            {
                this.SetLength(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Checks, whether it is allowed to set a value for this <see cref="SystemSignal"/> element.
        /// </summary>
        /// <param name="value">Specifies a value for this <see cref="SystemSignal"/> element.</param>
        /// <returns>By calling this method beforehand you can decide whether
        /// calling the corresponding "set method" is possible. If true is returned
        /// it is allowed to call the set method, otherwise the returned ElementCheckResult represents
        /// a message or an exception that informs you about the reason, why the assignment is
        /// not allowed.</returns>
        public ElementCheckResult CheckSetLength(int value)
        {
            ElementCheckResult check = this.CheckIsWriteable();

            // Validation of the value runs only when the writeable check has not already failed. A
            // read-only element therefore reports only the writeable problem. For a writeable
            // element, both results are combined with &=.
            if (!check.IsFalse())
            {
                check &= this.IsLengthValid(value);
            }
            return check;
        }

        /// <summary>
        /// Checks whether it is valid to set the specified value as a value for this <see cref="SystemSignal"/> element.
        /// </summary>
        /// <param name="value">Specifies a value for this <see cref="SystemSignal"/> element.</param>
        /// <returns>A check result.</returns>
        private ElementCheckResult IsLengthValid(int value)
        {
            // Zero is accepted as a length; only negative values fail. For example, -1 fails and 0
            // passes.
            if (value < 0)
            {
                // The message and the exception are produced lazily by these delegates. They are
                // only built when a caller evaluates the failed result.
                return new ElementCheckResult(() =>
                                               {
                                                   return new LengthInvalidMessage(value);
                                               }, () =>
                                                  {
                                                      return new LengthInvalidException(
                                                          new LengthInvalidMessage(value));
                                                  });
            }

            // An empty result counts as success, so TrySetLength goes on to store the value.
            return ElementCheckResult.Empty;
        }

        #endregion

        #region ValueElementReferenceField - DataType

        /// <summary>
        /// Specifies the <see cref="DataTypeValue"/> element to be owned by this System Signal.
        /// </summary>
        /// <remarks>
        /// Category/Semantic: Debug
        /// <br/> Setting this property to <c>null</c> will cause the
        /// actual value element to be deleted from the model.
        /// </remarks>
        [Category("Debug")]
        [PropertyChangedEvent]
        [FieldAlias("dataType")]
        [UncheckedGetter]
        public DataTypeValue DataType
        {
            get { return this.dataType; }
            set
            {
                ElementCheckResult checkResult = this.TrySetDataType(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Checks, whether it is allowed to set a value for this entity's child property.
        /// </summary>
        /// <param name="value">Specifies a value for this entity's child property.</param>
        /// <returns>By calling this method beforehand you can decide whether
        /// calling the corresponding "set method" is possible. If true is returned
        /// it is allowed to call the set method, otherwise the returned ElementCheckResult represents
        /// a message or an exception that informs you about the reason, why the assignment is
        /// not allowed.</returns>
        public ElementCheckResult CheckSetDataType(DataTypeValue value)
        {
            // Only writeability is checked; any DataTypeValue, including null, is accepted.
            ElementCheckResult checkResult = this.CheckIsWriteable();

            return checkResult;
        }

        /// <summary>
        /// Sets the <see cref="DataType"/> property.
        /// </summary>
        /// <param name="value">Specifies a value for this entity's child property.</param>
        private void SetDataType(DataTypeValue value)
        {
            // Reference inequality avoids a spurious property-change notification when the same
            // child is assigned again.
            if (this.DataType != value)
            {
                // The old child is captured before the field is overwritten, so the update can
                // still see the element being replaced.
                BaseElement oldValue = this.DataType;
                this.dataType = value;
                this.UpdateAfterPropertyChange(oldValue, value, "DataType");
            }
        }

        /// <summary>
        /// Tries to set a value for this entity's child property.
        /// </summary>
        /// <param name="value">Specifies a value for this entity's child property.</param>
        /// <returns>If the check failed, the conditions are checked against null and a corresponding context specific <see cref="IMessage"/>
        /// or <see cref="Exception"/> is returned; otherwise an <see cref="ElementCheckResult"/> which
        /// is true.</returns>
        public ElementCheckResult TrySetDataType(DataTypeValue value)
        {
            ElementCheckResult checkResult = this.CheckSetDataType(value);
            if (checkResult)
            {
                this.SetDataType(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Checks whether a call of the <c>SetNewDataType</c> method is allowed.
        /// </summary>
        /// <returns>By calling this method beforehand you can decide whether
        /// calling the corresponding Set new method is possible. If true is returned
        /// it is allowed to call the Set new method, otherwise the returned ElementCheckResult represents
        /// a message or an exception that informs you about the reason, why the assignment is
        /// not allowed.</returns>
        public ElementCheckResult CheckSetNewDataType()
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }

        /// <summary>
        /// Sets a new instance of this entity's child property.
        /// </summary>
        /// <returns>Returns the newly created instance of this entity's child property.</returns>
        public DataTypeValue SetNewDataType()
        {
            // If the check fails, no child is created. The exception is then raised, so the final
            // return is reached only on success.
            ElementCheckResult checkResult = this.CheckSetNewDataType();
            if (checkResult)
            {
                this.SetDataType(new DataTypeValue(this));
            }
            BaseElement.EvaluateResultForException(checkResult);
            return this.DataType;
        }

        /// <summary>
        /// Checks whether a call of the <c>SetDataTypeInstance</c> method is allowed.
        /// </summary>
        /// <returns>By calling this method beforehand you can decide whether
        /// calling the corresponding "set method" is possible. If true is returned
        /// it is allowed to call the set method, otherwise the returned ElementCheckResult represents
        /// a message or an exception that informs you about the reason, why the assignment is
        /// not allowed.</returns>
        public ElementCheckResult CheckSetDataTypeInstance(DataType dataType)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }

        /// <summary>
        /// Sets a new instance of this entity's child property, which is based on the passed instance.
        /// </summary>
        /// <returns>Returns the newly created instance of this entity's child property.</returns>
        public DataTypeValue SetDataTypeInstance(DataType dataType)
        {
            // The check throws before a child is created, so no orphan DataTypeValue is left
            // behind when the element is not writeable.
            BaseElement.EvaluateResultForException(this.CheckSetDataTypeInstance(dataType));
            DataTypeValue newChild = DataTypeValue.CreateNew(this, dataType);
            // Assigning through the public property runs the writeable check a second time. A
            // failure there throws after the child has already been created.
            this.DataType = newChild;
            return newChild;
        }

        #endregion

        #region ValueElementReferenceField - InitValue

        /// <summary>
        /// Gets/sets the value for this <see cref="SystemSignal"/>.
        /// </summary>
        /// <remarks>
        /// Category/Semantic: Debug
        /// <br/> Setting this property to <c>null</c> will cause the
        /// actual value element to be deleted from the model.
        /// </remarks>
        [FieldAlias("initValue")]
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public ConstantValue InitValue
        {
            get { return this.initValue; }
            set
            {
                ElementCheckResult checkResult = this.TrySetInitValue(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Sets the <see cref="InitValue"/> property.
        /// </summary>
        /// <param name="value">Specifies the value for this <see cref="SystemSignal"/> element.
        /// This can be <c>null</c> to indicate that no value should be assigned.</param>
        private void SetInitValue(ConstantValue value)
        {
            // Same rule as SetDataType: notify only when a different instance is assigned, and
            // pass the old instance along.
            if (this.InitValue != value)
            {
                BaseElement oldValue = this.InitValue;
                this.initValue = value;
                this.UpdateAfterPropertyChange(oldValue, value, "InitValue");
            }
        }

        /// <summary>
        /// Tries to set the value for this <see cref="SystemSignal"/> element.
        /// This can be <c>null</c> to indicate that no value should be assigned.
        /// </summary>
        /// <param name="value">Specifies the value for this <see cref="SystemSignal"/> element.</param>
        /// <returns>If the check failed, the conditions are checked against null and a corresponding context specific <see cref="IMessage"/>
        /// or <see cref="Exception"/> is returned; otherwise an <see cref="ElementCheckResult"/> which
        /// is true.</returns>
        public ElementCheckResult TrySetInitValue(ConstantValue value)
        {
            ElementCheckResult checkResult = this.CheckSetInitValue(value);
            if (checkResult)
            {
                this.SetInitValue(value);
            }
            return checkResult;
        }

        /// <summary>
        /// Checks, whether it is allowed to set a value for this System Signal element.
        /// </summary>
        /// <param name="value">Specifies a value for this System Signal element. 
        /// This can be <c>null</c> to indicate, that no value should be assigned.</param>
        /// <returns>By calling this method beforehand you can decide whether
        /// calling the corresponding "set method" is possible. If true is returned
        /// it is allowed to call the set method, otherwise the returned ElementCheckResult represents
        /// a message or an exception that informs you about the reason, why the assignment is
        /// not allowed.</returns>
        public ElementCheckResult CheckSetInitValue(ConstantValue value)
        {
            // Only writeability is checked; null is allowed and clears the initial value.
            ElementCheckResult check = this.CheckIsWriteable();

            return check;
        }

        #endregion

        #region BaseElement members

        /// <summary>
        /// Returning the copy already held in the protocol keeps shared sub-elements shared. If an
        /// element is reached twice during one copy operation, it yields the same new instance each
        /// time. Without this, an element that is reachable again from its own children would be
        /// copied without end.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                // The copy constructor copies owned children and primitives first. The ORM
                // initialization runs only after the new element is fully populated.
                var newElement = new SystemSignalValue(this, copyProtocol);
                newElement.InitializeByORMapper();
                return newElement;
            }
        }

        private void InitializePrimitivesForCopy(SystemSignalValue source)
        {
            this.length = source.Length;
        }

        /// <summary>
        /// Synchronizes this element with its source element (shallow).<br/><b>For internal use only</b>
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitives are taken over from the source before the base update runs. Only the
            // length field is synchronized here. The owned children are not touched by this
            // override.
            this.InitializePrimitivesForCopy((SystemSignalValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            var resultDomainInfo = base.CreateDomainClassInfo();
            // These accessors read and write the raw fields directly. This bypasses the checks and
            // notifications of the public properties.
            resultDomainInfo.AddPrimitiveScalarFieldInfo<Int32>(
                "length",
                item => ((SystemSignalValue)item).length,
                (item, value) => ((SystemSignalValue)item).length = value);
            // The OwnedEntities ID registers dataType and initValue as owned children of this
            // element, matching the attributes on the fields.
            resultDomainInfo.AddElementScalarFieldInfo<DataTypeValue>(
                "dataType",
                item => ((SystemSignalValue)item).dataType,
                (item, value) => ((SystemSignalValue)item).dataType = value,
                BaseElement.OwnedEntitiesAttribute.ID);
            resultDomainInfo.AddElementScalarFieldInfo<ConstantValue>(
                "initValue",
                item => ((SystemSignalValue)item).initValue,
                (item, value) => ((SystemSignalValue)item).initValue = value,
                BaseElement.OwnedEntitiesAttribute.ID);
            return resultDomainInfo;
        }

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The info is created lazily and cached for the whole class. There is no locking, so
            // concurrent first calls may each build it, and the last one wins.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

            return staticClassInfo;
        }

        #endregion

        /// <summary>
        /// Static readonly DomainClassInfo instance
        /// </summary>
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
    }
}
