using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using System.Linq;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Base class for <see cref="VariableDescriptor"/> and <see cref="DataElement"/>.
    /// </summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    [NamedPropertyChangedDelegation("SwaElement", "ActualImage")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    public abstract class SimulationVariableDataTypeBase : SimulationVariableBase
    {
        [BaseElement.OwnedEntities]
        private DataTypeValue localDataType;

        [BaseElement.OwnedEntities]
        private ObjectReference swaElement;

        private string complexTypeMemberName;

        #region Construction

        [Obsolete("Only ORM purposes")]
        protected SimulationVariableDataTypeBase()
        {
        }

        protected SimulationVariableDataTypeBase(string name, ValueElement owner)
            : base(name, owner)
        {
            this.Initialize();
        }

        protected SimulationVariableDataTypeBase(SimulationVariableDataTypeBase source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Owned children are deep-copied rather than shared, and then re-owned by the copy so
            // that they point back to this new instance and not to the source.
            if (source.swaElement != null)
            {
                this.swaElement = source.swaElement.DeepCopy(copyProtocol) as ObjectReference;
            }
            if (source.localDataType != null)
            {
                this.localDataType = source.localDataType.DeepCopy(copyProtocol) as DataTypeValue;
            }
            // Primitive fields are taken over separately from the owned entities;
            // ShallowEntityUpdate reuses this same step.
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(this.swaElement);
            this.UpdateOwnerAfterCopy(this.localDataType);
        }

        /// <summary>
        /// A new variable starts with no reference, no local type and an empty member path, never a
        /// null one.
        /// </summary>
        protected virtual void Initialize()
        {
            this.swaElement = null;
            this.localDataType = null;
            this.complexTypeMemberName = String.Empty;
        }

        private void InitializePrimitivesForCopy(SimulationVariableDataTypeBase source)
        {
            this.complexTypeMemberName = source.complexTypeMemberName;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy((SimulationVariableDataTypeBase)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Reference comparison is used so that only the exact owned child instance is matched.
            // The swa reference is cleared through the field directly, which skips the check and
            // the change notification, whereas the local data type goes through the checked
            // setter.
            if ((object)child == (object)this.swaElement)
            {
                this.swaElement = null;
                return true;
            }
            if ((object)child == (object)this.localDataType)
            {
                this.LocalDataType = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        #endregion

        #region LocalDataType Property

        /// <summary>The result of instantiation of a structured or basic datatype (for local datatypes).</summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public DataTypeValue LocalDataType
        {
            get { return this.localDataType; }
            set
            {
                ElementCheckResult checkresult = this.TrySetLocalDataType(value);
                BaseElement.EvaluateResultForException(checkresult);
            }
        }

        private void SetLocalDataType(DataTypeValue value)
        {
            // Setting the same instance again does nothing, so the member path is kept.
            if (this.localDataType != value)
            {
                DataTypeValue oldValue = this.localDataType;
                this.localDataType = value;
                this.UpdateAfterPropertyChange(oldValue, value, "LocalDataType");

                //Clear complex type member
                this.TrySetComplexTypeMemberName(String.Empty);
            }
        }

        /// <summary>
        /// Tries to set the 'LocalDataType' property. The property is not changed if an error occurs. The error 
        /// information is contained in the result object. This method is thread safe.
        /// </summary>
        /// <seealso cref="SimulationVariableDataTypeBase.LocalDataType"/>
        /// <param name="value">New value of the property.</param>
        /// <returns>Information about the status of the operation.</returns>
        public ElementCheckResult TrySetLocalDataType(DataTypeValue value)
        {
            ElementCheckResult result = this.CheckSetLocalDataType(value);
            if (result)
            {
                this.SetLocalDataType(value);
            }
            return result;
        }

        /// <summary>
        /// Checks if the property <see cref="SimulationVariableDataTypeBase.LocalDataType"/> 
        /// could be set to a certain value.
        /// </summary>
        /// <param name="value">Potential new value of the property.</param>
        /// <returns>Information if property could be set and reason why not.</returns>
        public ElementCheckResult CheckSetLocalDataType(DataTypeValue value)
        {
            ElementCheckResult result = base.CheckIsWriteable();

            return result;
        }

        /// <summary>
        /// Sets a new datatype using the given datatype. Another <see cref="DataType"/> will be created during the operation. 
        /// As a result of the operation the newly created <see cref="DataType"/> will be returned.
        /// </summary>
        /// <param name="dataType">The <see cref="DataType"/> containing the meta information.</param>
        /// <returns>The newly created <see cref="DataType"/> instance.</returns>
        public DataTypeValue SetDataTypeInstance(DataType dataType)
        {
            DataTypeValue dataTypeInstance = null;
            // Writeability is checked before the instance is created, so a failure throws before
            // any new DataTypeValue exists.
            ElementCheckResult result = this.CheckIsWriteable();
            BaseElement.EvaluateResultForException(result);
            if (result)
            {
                // The new instance is owned by this variable and replaces the current local data
                // type, which also clears the member path.
                dataTypeInstance = DataTypeValue.CreateNew(this, dataType);
                this.LocalDataType = dataTypeInstance;
            }
            return dataTypeInstance;
        }

        /// <summary>
        /// Sets a new datatype using a empty <see cref="DataType"/>. 
        /// </summary>
        /// <returns>The newly created <see cref="DataType"/> instance.</returns>
        public DataTypeValue SetNewDataType()
        {
            DataTypeValue dataTypeInstance = null;
            ElementCheckResult  result = this.CheckIsWriteable();
            BaseElement.EvaluateResultForException(result);
            if (result)
            {
                // Same as SetDataTypeInstance, but it starts from an empty data type.
                dataTypeInstance = DataTypeValue.CreateNew(this);
                this.LocalDataType = dataTypeInstance;
            }

            return dataTypeInstance;
        }
        #endregion

        #region SwaElement Property

        /// <summary>The (optional) referenced swa element.</summary>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        [PropertyChangedEvent]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement SwaElement
        {
            get
            {
                return this.GetSwaElement();
            }
            set
            {
                ElementCheckResult checkresult = this.TrySetSwaElement(value);
                BaseElement.EvaluateResultForException(checkresult);
            }
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement GetSwaElement()
        {
            // A reference whose target cannot be resolved is treated the same as having no
            // reference.
            if (this.swaElement == null || !this.swaElement.CheckGetTarget())
            {
                return null;
            }
            return (BaseElement)this.swaElement.Target;
        }

        private void SetSwaElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement value)
        {
            // The handler is removed from the old target before the reference changes and added to
            // the new target afterwards, so only the current target ever forwards LocalVersion
            // changes. If this order were dropped, a stale target would keep raising ActualImage.
            if (SwaElement != null)
            {
                SwaElement.PropertyChanged -= ForwardDataTypePropertiesChanged;
            }
            BaseElement.SetORProperty(this.swaElement, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference newOR)
            {
                this.swaElement = newOR;
            }, value, true /*owned entity*/, this, "SwaElement");
            if (SwaElement != null)
            {
                SwaElement.PropertyChanged += ForwardDataTypePropertiesChanged;
            }
        } 

        private void ForwardDataTypePropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of LocalVersion on the referenced element is forwarded, and only while
            // this entity is not deleted.
            if (!this.IsDeleted && e.PropertyName == "LocalVersion")
            {
                this.NotifyPropertyChanged("ActualImage");
            }
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // Objects loaded by the ORM skip SetSwaElement, so the change subscription has to be
            // restored here, or ActualImage would not refresh after a load.
            if (SwaElement != null)
            {
                SwaElement.PropertyChanged += ForwardDataTypePropertiesChanged;
            }
        }

        /// <summary>
        /// Tries to set the 'SwaElement' property. The property is not changed if an error occurs. The error 
        /// information is contained in the result object. This method is thread safe.
        /// </summary>
        /// <seealso cref="SimulationVariableDataTypeBase.SwaElement"/>
        /// <param name="value">New value of the property.</param>
        /// <returns>Information about the status of the operation.</returns>
        public ElementCheckResult TrySetSwaElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement value)
        {
            ElementCheckResult result = this.CheckSetSwaElement(value);
            if (result)
            {
                this.SetSwaElement(value);
            }
            return result;
        }

        /// <summary>
        /// Checks if the property <see cref="SimulationVariableDataTypeBase.SwaElement"/> 
        /// could be set to a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement"/>.
        /// </summary>
        /// <param name="value">Potential new <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement"/>.</param>
        /// <returns>Information if property could be set and reason why not.</returns>
        public ElementCheckResult CheckSetSwaElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement value)
        {
            ElementCheckResult result = this.CheckIsWriteable();

            // Only a ValueElement can be referenced, and null is allowed so the reference can be
            // cleared. A failed writeability check is overwritten here by the library-element
            // message, and the two results are then combined with IsSwaElementAllowed.
            if (value != null && !(value is ValueElement))
            {
                result = new ElementCheckResult(() => new NoLibraryElementPermittedMessage(), () => new NoLibraryElementPermittedException());
            }
            result &= IsSwaElementAllowed(value);
            return result;
        }

        /// <summary>
        /// This method checks whether the element referenced by the element referenced by the 
        /// <see cref="SimulationVariableDataTypeBase.SwaElement"/> property is allowed by the current class 
        /// (DataElement or VariableDescriptor) or not. For example VariableDescriptor must not reference to 
        /// UnionMemberVariable in OperationArgument.
        /// </summary>
        /// <param name="value">The referenced element.</param>
        /// <returns>True if the referenced element is allowed, otherwise false.</returns>
        protected virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsSwaElementAllowed(
            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // Arguments of provided operations are rejected, so only arguments of client-side
            // operations can be referenced. This assumes the argument always has an OperationValue
            // owner.
            if (value is OperationArgumentValue)
            {
                OperationArgumentValue arg = value as OperationArgumentValue;
                OperationValue operation = arg.GetNextOwnerOfType<OperationValue>();
                if (operation.IsProvided)
                {
                    string displayName = (value as NamedEntity).Name;
                    OnlyClientInterfaceOperationArgumentsCanBeMeasuredAndStimulatedMessage message = new OnlyClientInterfaceOperationArgumentsCanBeMeasuredAndStimulatedMessage(displayName, torneTec.SystemDesk.Core.MessageForwarder.EncodeParameterLinkInfo("entity", value));
                    result = new ElementCheckResult(() => message, () => new SwaElementNotAllowedException(message));
                }
            }
            return result;
        }

        #endregion

        #region ComplexTypeMemberName Property

        /// <summary>The name of the complex type member variable or element of array datatype variables.</summary>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        [PropertyChangedEvent]
        public virtual String ComplexTypeMemberName
        {
            get { return this.complexTypeMemberName; }
            set
            {
                ElementCheckResult result = this.TrySetComplexTypeMemberName(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetComplexTypeMemberName(String value)
        {
            // Setting the same value again raises no change notification.
            if (this.complexTypeMemberName != value)
            {
                this.complexTypeMemberName = value;
                // Changing the member path does not update the synchronization counter.
                this.UpdateAfterPrimitiveChange("ComplexTypeMemberName", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        /// <summary>
        /// Tries to set the 'ComplexTypeMemberName' property. The property is not changed if an error occurs. 
        /// The error information is contained in the result object. This 
        /// method is thread safe.
        /// </summary>
        /// <seealso cref="SimulationVariableDataTypeBase.ComplexTypeMemberName"/>
        /// <param name="value">New value of the property.</param>
        /// <returns>Information about the status of the operation.</returns>
        public ElementCheckResult TrySetComplexTypeMemberName(String value)
        {
            ElementCheckResult result = this.CheckSetComplexTypeMemberName(value);
            if (result)
            {
                this.SetComplexTypeMemberName(value);
            }
            return result;
        }

        /// <summary>
        /// Checks if the property <see cref="SimulationVariableDataTypeBase.ComplexTypeMemberName"/> 
        /// could be set to a certain value.
        /// </summary>
        /// <param name="value">Potential new value of the property.</param>
        /// <returns>Information if property could be set and reason why not.</returns>
        public ElementCheckResult CheckSetComplexTypeMemberName(String value)
        {
            ElementCheckResult result = this.CheckIsWriteable();

            return result;
        }
        #endregion

        #region Data type can be in Union which can in Structure!
        /// <summary>
        /// Resolves the effective data type; evaluateComplexTypeMember decides whether
        /// ComplexTypeMemberName is then followed into the structure.
        /// </summary>
        private bool TryGetDataType(out DataTypeValue dataType, bool evaluateComplexTypeMember)
        {
            dataType = null;
            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement referencedElement = this.SwaElement;

            // A referenced element always takes precedence over LocalDataType, even when the
            // reference yields no data type; LocalDataType is used only when no reference is set
            // or its target cannot be resolved.
            if(referencedElement != null)
            {
				// A referenced element that is neither a DataElementValue nor an
				// OperationArgumentValue leaves dataType null, so the method returns false.
				if (referencedElement is DataElementValue)
                {
                    ((DataElementValue)referencedElement).TryGetDataType(out dataType);
                }
                else if (referencedElement is OperationArgumentValue)
                {
                    dataType = ((OperationArgumentValue)referencedElement).DataType;
                }
            }
            else
            {
                dataType = this.LocalDataType;
            }

            // Evaluate complex type member:
            if (evaluateComplexTypeMember)
            {
                // The member path is followed only when the starting type is a structure and a
                // member name is set; every other type is returned as it is.
                if (dataType != null && dataType.BaseType == BaseTypeEnum.structure && !String.IsNullOrEmpty(this.ComplexTypeMemberName))
                {
                    string currentComplexMemberName = this.ComplexTypeMemberName;
                    // Walks the dotted member path one segment at a time, narrowing dataType to
                    // each named struct member. Example: for the path "a.b", the first segment "a"
                    // (length 1) is matched and then the remainder becomes Substring(2), which is
                    // "b"; on the next pass "b" is as long as the remainder, so the remainder
                    // becomes empty and the loop ends.
                    while (!String.IsNullOrEmpty(currentComplexMemberName))
                    {
                        String nextMemberName = DataTypeHelpers.GetNextComplexTypeMemberName(currentComplexMemberName);
                        // An empty segment ends the walk, which keeps the loop from running
                        // forever when no further segment can be extracted.
                        if (string.IsNullOrEmpty(nextMemberName))
                        {
                            break;
                        }
                        DataTypeStructElementValue nextDataTypeElement = dataType.DataTypeStructElements.Where(element => element.Name.Equals(nextMemberName)).FirstOrDefault();

                        // A segment that names no struct member leaves dataType unchanged, and the
                        // walk still moves on to the next segment, so an unknown name does not by
                        // itself cause a false result.
                        if (nextDataTypeElement != null)
                        {
                            dataType = nextDataTypeElement.DataType;
                        }
                        // The +1 skips the separator that follows the segment; this only holds if
                        // GetNextComplexTypeMemberName returns a prefix of the current path.
                        if (nextMemberName.Length < currentComplexMemberName.Length)
                        {
                            currentComplexMemberName = currentComplexMemberName.Substring(nextMemberName.Length + 1);
                        }
                        else
                        {
                            currentComplexMemberName = String.Empty;
                        }
                    }
                }
            }

            // False when no type can be resolved from the reference or from the local value.
            return dataType != null;
        }

        /// <summary>
        /// Evaluates the data type of this instance.
        /// If the SimulationVariableBase is linked to an underlying data element (<see cref="SimulationVariableDataTypeBase.SwaElement"/>), 
        /// the data type is taken from the linked data element. Otherwise the value is taken from
        /// the <see cref="SimulationVariableDataTypeBase.LocalDataType"/> property.
        /// </summary>
        /// <param name="dataType">The resulting data type. If false is returned data type is undefined.</param>
        /// <returns>True if the data type can be evaluated, otherwise false.</returns>
        /// <remarks>Same as <see cref="SimulationVariableDataTypeBase.TryGetDataTypeOfComplexTypeMember"/> but
        /// evaluateComplexTypeMember is false.</remarks>
        public virtual bool TryGetDataType(out DataTypeValue dataType)
        {
            return this.TryGetDataType(out dataType, false);
        }

        /// <summary>
        /// Evaluates the data type of this instance, also evaluate complex type members
        /// (e.g. if there is a name of a structure element entered in the <see cref="SimulationVariableDataTypeBase.ComplexTypeMemberName"/>).
        /// If the SimulationVariableBase is linked to an underlying data element (<see cref="SimulationVariableDataTypeBase.SwaElement"/>), 
        /// the data type is taken from the linked data element. Otherwise the value is taken from
        /// the <see cref="SimulationVariableDataTypeBase.LocalDataType"/> property.
        /// </summary>
        /// <param name="dataType">The resulting data type. If false is returned data type is undefined.</param>
        /// <returns>True if the data type can be evaluated, otherwise false.</returns>
        public bool TryGetDataTypeOfComplexTypeMember(out DataTypeValue dataType)
        {
            return this.TryGetDataType(out dataType, true);
        }

        /// <summary>
        /// Evaluates the <see cref="ScalingValue"/> of this instance. Evaluates further if a <see cref="ValueElement"/> 
        /// is referenced by <see cref="SimulationVariableDataTypeBase.SwaElement"/> which has a <see cref="ScalingValue"/>.
        /// If No <see cref="ScalingValue"/> of <see cref="ValueElement"/> is found the <see cref="ScalingValue"/>
        /// of the <see cref="DataType"/> is evaluated.
        /// </summary>
        /// <param name="scalingValue">Resulting <see cref="ScalingValue"/>. Is undefined if false is returned.</param>
        /// <returns>True if the <see cref="ScalingValue"/> can be evaluated, otherwise false.</returns>
        /// <remarks>Same as <see cref="SimulationVariableDataTypeBase.TryGetScalingOfComplexTypeMember"/> but
        /// evaluateComplexTypeMember is false.</remarks>
        public bool TryGetScaling(out ScalingValue scalingValue)
        {
            return this.TryGetScaling(out scalingValue, false);
        }

        /// <summary>
        /// Evaluates the <see cref="ScalingValue"/> of this instance, also evaluate complex type members
        /// (e.g. if there is a name of a structure element entered in the <see cref="SimulationVariableDataTypeBase.ComplexTypeMemberName"/>).
        /// Evaluates further if a <see cref="ValueElement"/> is referenced by <see cref="SimulationVariableDataTypeBase.SwaElement"/> which
        /// has a <see cref="ScalingValue"/>.
        /// If No <see cref="ScalingValue"/> of <see cref="ValueElement"/> is found the <see cref="ScalingValue"/>
        /// of the <see cref="DataType"/> is evaluated.
        /// </summary>
        /// <param name="scaling">Resulting <see cref="ScalingValue"/>. Is undefined if false is returned.</param>
        /// <returns>True if the <see cref="ScalingValue"/> can be evaluated, otherwise false.</returns>
        public bool TryGetScalingOfComplexTypeMember(out ScalingValue scaling)
        {
            return this.TryGetScaling(out scaling, true);
        }

        /// <summary>
        /// Evaluates the current <see cref="ScalingValue"/> of this instance.
        /// </summary>
        /// <param name="scalingValue">The resulting <see cref="ScalingValue"/> instance. Is undefined if false is returned.</param>
        /// <param name="evaluateComplexTypeMember">True if the complex type member name should be evaluated
        /// (e.g. if there is a name of a structure element entered in the <see cref="SimulationVariableDataTypeBase.ComplexTypeMemberName"/>), otherwise false.</param>
        /// <returns>True if the <see cref="ScalingValue"/> can be evaluated, otherwise false.</returns>
        private bool TryGetScaling(out ScalingValue scalingValue, bool evaluateComplexTypeMember)
        {
            scalingValue = null;

            // Scaling defined on the referenced element wins over the scaling of the data type;
            // the data type is used only as a fallback when the element gives none.
            if (SwaElement != null)
            {
                scalingValue = DataTypeHelpers.DetermineScaling(this.SwaElement);
            }

            if (scalingValue == null)
            {
                DataTypeValue dataType = null;
                if( this.TryGetDataType(out dataType, evaluateComplexTypeMember) )
                {
                    // TryGetDataType already guarantees that dataType is non-null when it returns
                    // true.
                    if (dataType != null)
                    {
                        dataType.TryGetScaling(out scalingValue);
                    }
                }
            }
            return scalingValue != null;
        }

        #endregion

        #region Domain class info

        /// <summary>
        /// Registers the fields for the generic entity machinery. The two element fields are marked
        /// as owned, which matches the OwnedEntities attribute on them, and the member path is
        /// registered as a primitive.
        /// </summary>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
            classInfo.AddElementScalarFieldInfo<DataTypeValue>("localDataType",
                new ElementScalarFieldGetter<DataTypeValue>(ElementScalarFieldGetter_localDataType),
                new ElementScalarFieldSetter<DataTypeValue>(ElementScalarFieldSetter_localDataType),
                BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddElementScalarFieldInfo<ObjectReference>("swaElement",
                new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_swaElement),
                new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_swaElement),
                BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddPrimitiveScalarFieldInfo<string>("complexTypeMemberName",
                new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_complexTypeMemberName),
                new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_complexTypeMemberName));
            return classInfo;
        }

        /// <summary>
        /// The static accessors read and write the fields directly, bypassing the checks and change
        /// notification; they are used only through the registrations above.
        /// </summary>
        private static DataTypeValue ElementScalarFieldGetter_localDataType(IBaseElement item)
        {
            return ((SimulationVariableDataTypeBase)item).localDataType;
        }

        private static void ElementScalarFieldSetter_localDataType(IBaseElement item, DataTypeValue value)
        {
            ((SimulationVariableDataTypeBase)item).localDataType = value;
        }

        private static ObjectReference ElementScalarFieldGetter_swaElement(IBaseElement item)
        {
            return ((SimulationVariableDataTypeBase)item).swaElement;
        }

        private static void ElementScalarFieldSetter_swaElement(IBaseElement item, ObjectReference value)
        {
            ((SimulationVariableDataTypeBase)item).swaElement = value;
        }

        private static string PrimitiveScalarFieldGetter_complexTypeMemberName(IBaseElement item)
        {
            return ((SimulationVariableDataTypeBase)item).complexTypeMemberName;
        }

        private static void PrimitiveScalarFieldSetter_complexTypeMemberName(IBaseElement item, string value)
        {
            ((SimulationVariableDataTypeBase)item).complexTypeMemberName = value;
        }

        #endregion
    }
}
