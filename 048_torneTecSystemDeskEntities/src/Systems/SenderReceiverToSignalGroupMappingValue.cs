using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;
using System.Linq;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// Class for mapping a bus signal group to a sender-receiver signal connection
    /// </summary>
    [DomainClassInfo, Persistent]
    public sealed class SenderReceiverToSignalGroupMappingValue : SenderReceiverToSignalMappingValue
    {
        /// <summary>
        /// Value for the index of a system signal which has to be mapped
        /// </summary>
        public const Int32 SIGNAL_NOT_SET = -1;
        /// <summary>
        /// Value for the index of a system signal which isn't needed because of a degradation
        /// </summary>
        public const Int32 DEGRADED_ELEMENT = -2;
        /// <summary>
        /// Value used to state that the communication structure of an element has totally been mapped.
        /// For atomic elements, this constant shouldn't be used.
        /// </summary>
        public const Int32 NO_DEGRADATION = -1;
        /// <summary>
        /// Value used to initialize the elements of the communication structure of an element.
        /// If this value remains in the communication structure of an element, it state that
        /// the complete DefaultDegradation of the element has to be taken
        /// </summary>
        public const Int32 DEFAULT_DEGRADATION = -2;

        /// <summary>
        /// Defines the order of the signals in the mapped signal group.
        /// </summary>
        private IList<Int32> signalGroupOrder;
        private bool needsManualChecking;

        /// <summary>
        /// The order of the signals in the mapped signal group.
        /// </summary>
        [FieldAlias("signalGroupOrder")]
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public IList<Int32> SignalGroupOrder
        {
            get
            {
                return signalGroupOrder;
            }
        }

        #region IsValid overrides

        ///<summary>The type checks of this method can be overridden by subclasses to check specific types; 
        ///on false results ValidSignalsCollection is queried on containment.
        /// This is the most specific matching to <see cref="SystemSignalGroupValue"/>
        ///</summary>
        protected override ElementCheckResult IsSignalValid(AbstractSignalValue value)
        {
            return CheckGetSubsettedProperty<SystemSignalGroupValue>(value, "System Signal Group");
        }

        /// <summary>
        /// Checks, if the associated <see cref="ConnectionAnalysis.InterfaceElementConnectionValue"/> 
        /// is valid for the <see cref="SenderReceiverToSignalGroupMappingValue"/>
        /// </summary>
        /// <param name="value">InterfaceElementConnectionValue to check</param>
        /// <returns>ElementCheckResult</returns>
        protected override ElementCheckResult IsConnectionValid(InterfaceElementConnectionValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            if (!MappingHelper.SignalGroupRequiredForConnection(value))
            {
                result = new ElementCheckResult(() => new SignalIsNotValidForConnectionMessage(),
                    () => new SignalIsNotValidForConnectionException(new SignalIsNotValidForConnectionMessage()));
            }
            return result;
        }

        /// <summary>
        /// Method to check if the signal is contained in the list of valid connectable elements of the 
        /// <see cref="ConnectionAnalysis.InterfaceElementConnectionValue.Connection"/>.
        /// </summary>
        /// <param name="value"><see cref="AbstractSignalValue"/> to check</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        protected override ElementCheckResult IsSignalContainedByListOfValidElements(AbstractSignalValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            
            var groupsList = MappingHelper.GetAllValidSignals<SystemSignalGroupValue>(Connection, Channel, Frame, IPdu);

            if (!groupsList.Contains(value as SystemSignalGroupValue))
            {
                return new ElementCheckResult(() => new InvalidItemMessage("Signal"),
                        () => new InvalidItemException(new InvalidItemMessage("Signal")));
            }

            return result;
        }

        #endregion IsValid overrides

        /// <summary>
        /// Method to react on a setting of a new <see cref="SignalMappingValue.Signal"/>
        /// </summary>
        internal protected override void OnSetSignal()
        {
            base.OnSetSignal();
            // A new signal rebuilds the table from the connection, so all positions mapped earlier
            // are lost. Afterwards any change to the group's signal list deletes this mapping
            // through the handler.
            FillSignalGroupOrder();
            if (Signal is SystemSignalGroupValue)
            {
                SystemSignalGroupValue sgv = GetSignalAs<SystemSignalGroupValue>();
                sgv.SystemSignals.ListChanged += SystemSignalGroupSignalsListChanged;
            }
        }

        /// <summary>
        /// Method to react on a setting of a new <see cref="SignalMappingValue.Signal"/>
        /// </summary>
        internal protected override void OnBeforeSetSignal(AbstractSignalValue value)
        {
            base.OnBeforeSetSignal(value);
            if (Signal is SystemSignalGroupValue)
            {
                SystemSignalGroupValue sgv = (SystemSignalGroupValue)Signal;
                // The handler is removed from the group that was mapped before.
                sgv.SystemSignals.ListChanged -= SystemSignalGroupSignalsListChanged;
            }
        }
        /// <summary>
        /// Checks whether this InterfaeElementToMessageMappingValue is or is not compleat.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // A position counts as filled when its index points at a live signal of the group.
                // An index past the end of AliveTargets counts as unset, the same as -1.
                for (Int32 i = 0; i < SignalGroupOrder.Count; i++)
                {
                    // If the signal of a position is not set, and doesn't count as 
                    // degraded, the mapping is incomplete
                    if(SignalGroupOrder[i] != SenderReceiverToSignalGroupMappingValue.DEGRADED_ELEMENT && 
                        GetSystemSignal(i) == null) 
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// If true, the user should have a look on the signal mapping because in several cases the
        /// system can't decide, whether the mapping has to be changed after a connection modification 
        /// or not. In this case the mapping has to be reguarded carefully by the user.
        /// </summary>
        public bool NeedsManualChecking
        {
            get
            {
                return needsManualChecking;
            }
            set
            {

                needsManualChecking = value;
            }
        }

        /// <summary>
        /// Checks whether this InterfaeElementToSignalMappingValue is or is not compleat.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                Boolean isComplete;

                if (Signal != null)
                {
                    // The cast throws if Signal is not a signal group.
                    Int32 elementCountSender = ((SystemSignalGroupValue)Signal).SystemSignals.AliveTargets.Count;

                    IList<BaseTypeEnum> datType = GetDataTypes();

                    Int32 elementCountReceiver = datType.Count;
                    Boolean asyncSystemSignalsMapped = SignalGroupOrder.Contains(DEGRADED_ELEMENT);

                    Boolean parentMappingValid = base.IsValid;

                    // Short path: the base mapping is valid, the group has at least as many
                    // signals as there are receiver scalars, and no position is unset. Then the
                    // mapping is valid even without any degraded position.
                    if ((parentMappingValid == false) || (elementCountSender < elementCountReceiver) ||
                        (SignalGroupOrder.Contains(SIGNAL_NOT_SET) == true))
                    {
                        isComplete = IsComplete;
                    }
                    else
                    {
                        return true;
                    }
                    // On the full path, a complete mapping also needs at least one
                    // DEGRADED_ELEMENT. A complete table without degradation is invalid here.
                    return (isComplete && asyncSystemSignalsMapped);
                }
                return false;
            }
        }

        /// <summary>
        /// The complement of GetDataTypeValues()
        /// </summary>
        /// <returns>The complement of GetDataTypeValues()</returns>
        public IList<BaseTypeEnum> GetDataTypes()
        {
            DataInterfaceElementValue element = null;

            // Input elements take priority over output elements. Only the first live element is
            // used; with none, the result is the empty list.
            if (Connection.InputInterfaceElements.AliveTargets.Count > 0)
            {
                element = Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
            }

            else if (Connection.OutputInterfaceElements.AliveTargets.Count > 0)
            {
                element = Connection.OutputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
            }

            return AnalyzeDataType(element);
        }

        /// <summary>
        /// Method to extract all associated value data types of a <see cref="DataInterfaceElementValue"/>. If one of the source elements is an 
        /// externally defined element, the great data type definition value is taken. Otherwise, the input element is preferred.
        /// </summary>
        /// <returns>A <see cref="List{DataTypeValue}"/> containing all associated value data types of a <see cref="DataInterfaceElementValue"/> 
        /// in the right hierarchy/order or the "EMPTY" list.</returns>
        public IList<DataTypeValue> GetDataTypeValues()
        {
            DataInterfaceElementValue element = null;

            if (Connection.InputInterfaceElements.AliveTargets.Count > 0)
            {
                element = Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
            }

            else if (Connection.OutputInterfaceElements.AliveTargets.Count > 0)
            {
                element = Connection.OutputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
            }

            return ExtractDataTypeValues(element);
        }

        /// <summary>
        /// Returns the system signal, associated with a given <see cref="DataInterfaceElementValue"/>, 
        /// an index the array (<see cref="DataTypeValue.ArrayWidth"/>) and
        /// a <see cref="BaseTypeEnum"/>
        /// </summary>
        /// <param name="interfaceElement">A value port/receiver port</param>
        /// <param name="dataType">A datatype</param>
        /// <param name="arrayIndex">An index for the array</param>
        /// <returns>A system signal or null if the conditions are incorrect</returns>
        public SystemSignalValue GetSystemSignal(DataInterfaceElementValue interfaceElement, DataTypeValue dataType, Int32 arrayIndex)
        {
            if (interfaceElement == null || dataType == null)
            {
                return null;
            }

            Int32 dataTypeArrayIndex = GetDataTypeIndex(interfaceElement, dataType, arrayIndex);
            // No range check is made on the computed index. For a data type that is not in the
            // flat list, GetDataTypeIndex returns the total width, one past the last position, and
            // this indexer throws.
            Int32 systemSignalSeeked = signalGroupOrder[dataTypeArrayIndex];

            return GetSystemSignal(systemSignalSeeked);
        }

        /// <summary>
        /// Calculates the index of a specific info given to the function
        /// </summary>
        /// <param name="dataInterfaceElement">the interface element which holds the <c>dataType</c></param>
        /// <param name="dataType">the data type which should be mapped</param>
        /// <param name="arrayIndex">the index in the array of the <c>dataType</c></param>
        /// <returns>the index of the system signal in the system signals group</returns>
        private Int32 GetDataTypeIndex(DataInterfaceElementValue dataInterfaceElement, DataTypeValue dataType, Int32 arrayIndex)
        {
            // Necessary to find the correct position in the mapping table
            Int32 position = 0;

            // We have to save this list once, because it is quite expensive to dynamically calculate the index
            List<DataTypeValue> flatDataTypeList = CreateFlatDataTypeList(dataInterfaceElement.DataType);

            foreach (DataTypeValue item in flatDataTypeList)
            {
                // We've found the element
                if (item == dataType)
                {
                    // If it's an array
                    if (dataType.ArrayWidth != null && dataType.ArrayWidth > 0)
                    {
                        // But the array index is out of bounds
                        if (arrayIndex < 0 || arrayIndex >= dataType.ArrayWidth)
                        {
                            // yell because something is wrong
                            throw new InvalidOperationException();
                        }

                        // If the index is correct we can return the calculated value
                        return position + arrayIndex;
                    }

                    // If it's not an array we return the position itself
                    return position;
                }

                // Error tolerance against 'num != null'
                if (item.ArrayWidth != null && item.ArrayWidth > 0)
                {
                    position += (Int32)item.ArrayWidth;
                }
                else
                {
                    position++;
                }
            }
            // The data type was not found: the total scalar width is returned.
            return position;
        }

        /// <summary>
        /// For a given datatype, the function generates a flat list containting all sub elements
        /// </summary>
        /// <param name="dataType">the data type</param>
        /// <returns>a list of all sub elemetns of <c>dataType</c></returns>
        private List<DataTypeValue> CreateFlatDataTypeList(DataTypeValue dataType)
        {
            if (dataType == null)
            {
                return new List<DataTypeValue>(0);
            }
            if (dataType.BaseType == BaseTypeEnum.structure)
            {
                List<DataTypeValue> result = new List<DataTypeValue>();
                foreach (DataTypeStructElementValue dtValue in dataType.DataTypeStructElements)
                {
                    result.AddRange(CreateFlatDataTypeList(dtValue.DataType));
                }
                return result;
            }
            return new List<DataTypeValue> { dataType };
        }

        /// <summary>
        /// Method to extract all associated value data types of a <see cref="DataInterfaceElementValue"/> in the
        /// right hierarchy/order of the interface element.
        /// </summary>
        /// <param name="element"><see cref="DataInterfaceElementValue"/> to be analysed.</param>
        /// <returns>A <see cref="List{DataTypeValue}"/> containing all associated value data types of a <see cref="DataInterfaceElementValue"/> 
        /// in the right hierarchy/order or the "EMPTY" list.</returns>
        private IList<DataTypeValue> ExtractDataTypeValues(DataInterfaceElementValue element)
        {
            if (element == null)
            {
                return new List<DataTypeValue>(0);
            }
            DataTypeValue dType = element.DataType;
            List<DataTypeValue> types = new List<DataTypeValue>();
            if (MappingHelper.IsElementArrayType(element))
            {
                for (int success = 0; success < element.ArrayWidth; success++)
                {
                    types.AddRange(ExtractDataTypeValues(dType));
                }
            }
            else
            {
                types.AddRange(ExtractDataTypeValues(dType));
            }
            return types;
        }

        /// <summary>
        /// Method to extract recursively all associated value data types of a <see cref="DataTypeValue"/> in the
        /// right hierarchy/order of the data type. It doesn't support files.
        /// </summary>
        /// <param name="dType"><see cref="DataTypeValue"/> to be analysed.</param>
        /// <returns>A <see cref="List{DataTypeValue}"/> containing all associated value data types of a <see cref="DataTypeValue"/> 
        /// in the right hierarchy/order or the "EMPTY" list.</returns>
        private IList<DataTypeValue> ExtractDataTypeValues(DataTypeValue dType)
        {
            if (dType == null)
            {
                return new List<DataTypeValue>(0);
            }
            List<DataTypeValue> types = new List<DataTypeValue>();
            if (dType.BaseType == BaseTypeEnum.structure)
            {
                foreach (DataTypeStructElementValue structValue in dType.DataTypeStructElements)
                {
                    types.AddRange(ExtractDataTypeValues(structValue.DataType));
                }

                // A struct array repeats the full flattened member list once per element. Example:
                // a struct {x, y} with width 2 gives x, y, x, y.
                if (dType.ArrayWidth != null)
                {
                    List<DataTypeValue> tempTypes = new List<DataTypeValue>(types);
                    types.Clear();
                    for (int success = 0; success < dType.ArrayWidth; success++)
                    {
                        types.AddRange(tempTypes);
                    }
                }
            }
            else
            {
                // A width of 0 here gives no entries. GetDataTypeIndex instead counts such a type
                // as one slot.
                if (dType.ArrayWidth != null)
                {
                    for (int success = 0; success < dType.ArrayWidth; success++)
                    {
                        types.Add(dType);
                    }
                }
                else
                {
                    types.Add(dType);
                }
            }
            return types;
        }

        /// <summary>
        /// Method to analyze the hierarchical structure of the DataTypeValue and return the 
        /// right order of BaseTypes.
        /// </summary>
        /// <param name="element">DataInterfaceElementValue to be analysed.</param>
        /// <returns>An List containing the BaseTypes in the right order or the "EMPTY" list.</returns>
        private IList<BaseTypeEnum> AnalyzeDataType(DataInterfaceElementValue element)
        {
            if (element == null)
            {
                return new List<BaseTypeEnum>(0);
            }

            // Element-level array width multiplies the whole data type list. Example: width 3 over
            // {a, b} gives six entries.
            if (MappingHelper.IsElementArrayType(element))
            {
                List<BaseTypeEnum> tList = new List<BaseTypeEnum>();
                for (int i = 0; i < element.ArrayWidth; i++)
                {
                    tList.AddRange(AnalyzeDataType(element.DataType));
                }
                return tList;
            }

            return AnalyzeDataType(element.DataType);
        }

        /// <summary>
        /// Method to analyze the hierarchical structure of the DataTypeValue and return the right order of BaseTypes.
        /// </summary>
        /// <param name="dType">DataTypeValue to be analysed.</param>
        /// <returns>An List containing the BaseTypes in the right order or the "EMPTY" list.</returns>
        private IList<BaseTypeEnum> AnalyzeDataType(DataTypeValue dType)
        {
            if (dType == null)
            {
                return new List<BaseTypeEnum>(0);
            }

            List<BaseTypeEnum> types = new List<BaseTypeEnum>();

            if (dType.BaseType == BaseTypeEnum.structure)
            {
                foreach (DataTypeStructElementValue structElement in dType.DataTypeStructElements)
                {
                    types.AddRange(AnalyzeDataType(structElement.DataType));
                }

                // This mirrors ExtractDataTypeValues so the base type list and the data type list
                // line up position by position.
                if (dType.ArrayWidth != null)
                {
                    List<BaseTypeEnum> tTypes = new List<BaseTypeEnum>(types);
                    types.Clear();

                    for (int i = 0; i < dType.ArrayWidth; i++)
                    {
                        types.AddRange(tTypes);
                    }
                }
            }
            else
            {
                if (dType.ArrayWidth != null)
                {
                    for (int i = 0; i < dType.ArrayWidth; i++)
                    {
                        types.Add(dType.BaseType);
                    }
                }
                else
                {
                    types.Add(dType.BaseType);
                }
            }
            return types;
        }

        ///<summary>
        /// Get the System signal that is associated with a specific position
        ///</summary>
        ///<param name="signalPosition">the position of the signal</param>
        ///<returns>SystemSignalValue or null if this position not set or a degradation</returns>
        public SystemSignalValue GetSystemSignal(Int32 signalPosition)
        {
            // Returns null for an out-of-range position, for the negative marks -1/-2, and for a
            // stale index beyond the group's current signals. GetSignalAs must return a group
            // here, otherwise the second check dereferences null.
            if (signalPosition >= 0 && signalPosition < signalGroupOrder.Count && signalGroupOrder[signalPosition] >= 0 &&
                signalGroupOrder[signalPosition] < GetSignalAs<SystemSignalGroupValue>().SystemSignals.AliveTargets.Count)
            {
                return GetSignalAs<SystemSignalGroupValue>().SystemSignals.AliveTargets[signalGroupOrder[signalPosition]] as SystemSignalValue;
            }

            return null;
        }

        /// <summary>
        /// Returns the <see cref="KeyValuePair{TKey,TValue}"/> composed by a <see cref="SystemSignalValue"/> & <see cref="BaseTypeEnum"/>
        /// with respects to the given <paramref name="groupMappingIndex"/>
        /// </summary>
        /// <param name="groupMappingIndex"></param>
        /// <returns></returns>
        public KeyValuePair<SystemSignalValue, BaseTypeEnum>? GetBaseTypeAssociatedSystemSignal(Int32 groupMappingIndex)
        {
            if (groupMappingIndex >= 0 && groupMappingIndex < signalGroupOrder.Count)
            {
                Int32 signalMappingIndex = signalGroupOrder[groupMappingIndex];
                if (signalMappingIndex >= 0 && signalMappingIndex < GetSignalAs<SystemSignalGroupValue>().SystemSignals.AliveTargets.Count)
                {
                    SystemSignalValue associatedSignal = GetSignalAs<SystemSignalGroupValue>().SystemSignals.AliveTargets[signalMappingIndex] as SystemSignalValue;
                    // GetDataTypes is rebuilt on every call and is indexed by the same position as
                    // the order table. A data type list shorter than the table throws here.
                    BaseTypeEnum foundBaseType = GetDataTypes()[groupMappingIndex];
                    return new KeyValuePair<SystemSignalValue, BaseTypeEnum>(associatedSignal, foundBaseType);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the <see cref="DataTypeValue"/> associated with the <see cref="SystemSignalValue"/>, whose 
        /// position is specified by the given <paramref name="groupMappingIndex"/>.
        /// </summary>
        /// <param name="groupMappingIndex"></param>
        /// <returns></returns>
        public DataTypeValue GetDataTypeAssociatedSystemSignal(Int32 groupMappingIndex)
        {
            if (groupMappingIndex >= 0 && groupMappingIndex < signalGroupOrder.Count)
            {
                Int32 signalMappingIndex = signalGroupOrder[groupMappingIndex];
                if (signalMappingIndex >= 0 && signalMappingIndex < GetSignalAs<SystemSignalGroupValue>().SystemSignals.AliveTargets.Count)
                {
                    IList<DataTypeValue> dataTypeList = GetDataTypeValues();
                    // Unlike the base-type variant, this checks the length of the data type list
                    // and returns null instead of throwing.
                    if (groupMappingIndex < dataTypeList.Count)
                    {
                        return dataTypeList[groupMappingIndex];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Sets a new <see cref="SystemSignalValue" /> on position of specified <paramref name="signalPosition" />.
        /// Depending on the given values, <see cref="SystemSignalValue"/> will be set new, will be moved to another position
        /// or will be deleted from the list
        /// </summary>
        /// <param name="signal">The <see cref="SystemSignalValue"/> which should be inserted on position <paramref name="signalPosition"/> or should be deleted (value is <c>null</c>)</param>
        /// <param name="signalPosition">The position where a <see cref="SystemSignalValue"/> should be inserted.</param>
        public void SetSystemSignal(SystemSignalValue signal, Int32 signalPosition)
        {
            SystemSignalGroupValue signalGroup = GetSignalAs<SystemSignalGroupValue>();
            if (signalGroup != null)
            {
                //Just inserted a null value which will delete a mapping to the given position
                if (signal == null)
                {
                    if (signalPosition >= 0 && signalPosition < signalGroupOrder.Count)
                    {
                        signalGroupOrder[signalPosition] = SIGNAL_NOT_SET;
                        return;
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }

                // We've got a signal which has to be mapped somewhere...
                if (signalGroup.SystemSignals.AliveTargets.Contains(signal))
                {
                    if (signalPosition >= 0 && signalPosition < signalGroupOrder.Count)
                    {
                        Int32 indexOfSignal = signalGroup.SystemSignals.AliveTargets.IndexOf(signal);

                        // the signal needs to be 'moved'. This leads to a deletion of the signal
                        // in the signal group alias list
                        if (indexOfSignal != signalPosition)
                        {
                            // the signal is already mapped and we've got to remove it on its previous position
                            if (signalGroupOrder.Contains(indexOfSignal))
                            {
                                Int32 replacementIndex = signalGroupOrder.IndexOf(indexOfSignal);
                                signalGroupOrder[replacementIndex] = SIGNAL_NOT_SET;
                                signalGroupOrder[signalPosition] = indexOfSignal;
                                return;
                            }
                            else // otherwise we just 'move the signal'
                            {
                                signalGroupOrder[signalPosition] = indexOfSignal;
                                return;
                            }
                        }
                        else //we're inserting the signal to the position of its own group index
                        {
                            // Here the position equals the signal's own group index. Any other slot
                            // holding it is cleared before the signal is written in place.
                            Int32 previousIndex = signalGroupOrder.IndexOf(indexOfSignal);
                            if (previousIndex >= 0)
                            {
                                signalGroupOrder[previousIndex] = SIGNAL_NOT_SET;
                            }
                            signalGroupOrder[signalPosition] = indexOfSignal;
                            return;
                        }
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }//we're inserting a signal which is not contained in the alive target list of the sgv --> throw
                else
                {
                    throw new SystemSignalNotContainedBySignalGroupException(new SystemSignalNotContainedBySignalGroupMessage());
                }
            }
            else//the provided signal group is null --> maybe a class cast exception has been thrown in get signal
            {
                // With no group as Signal, this reports the check result. It throws only if that
                // result carries an error.
                EvaluateResultForException(CheckGetSubsettedProperty<SystemSignalGroupValue>(Signal, "System Signal Group"));
            }
        }

        /// <summary>
        /// Similiar to SetSystemSignal(SystemSignalValue signal, Int32 signalPosition) with the difference that the
        /// position is calculated in respect to the datatype position.
        /// </summary>
        /// <remarks>Please see
        /// <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalGroupMappingValue.SetSystemSignal(SystemSignalValue, Int32)"/>
        /// for further informations.
        /// </remarks>
        /// <param name="signal">The <see cref="SystemSignalValue"/> which should be inserted on calculated position </param>
        /// <param name="parentDataElement">The <see cref="DataInterfaceElementValue"/> to which the <paramref name="dataType"/> belongs</param>
        /// <param name="dataType">the <see cref="DataTypeValue"/> which should be inserted in the sub system/mapping</param>
        public void SetSystemSignalForDataType(SystemSignalValue signal, DataInterfaceElementValue parentDataElement, DataTypeValue dataType)
        {
            SetSystemSignalForDataType(signal, parentDataElement, dataType, 0);
        }

        /// <summary>
        /// Similiar to SetSystemSignal(SystemSignalValue signal, Int32 signalPosition) with the difference that the
        /// position is calculated in respect to the datatype position.
        /// </summary>
        /// <remarks>Please see
        /// <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalGroupMappingValue.SetSystemSignal(SystemSignalValue, Int32)"/>
        /// for further informations.
        /// </remarks>
        /// <param name="signal">The <see cref="SystemSignalValue"/> which should be inserted on calculated position</param>
        /// <param name="parentDataElement">The <see cref="DataInterfaceElementValue"/> to which the <paramref name="dataType"/> belongs</param>
        /// <param name="dataType">the <see cref="DataTypeValue"/> which should be inserted in the sub system/mapping</param>
        /// <param name="arrayIndex">An index for an array</param>
        public void SetSystemSignalForDataType(SystemSignalValue signal, DataInterfaceElementValue parentDataElement, DataTypeValue dataType, Int32 arrayIndex)
        {
            // A data element that does not belong to the connection is treated as missing and
            // leads to the exception below.
            if (!Connection.InputInterfaceElements.AliveTargets.Contains(parentDataElement) && 
                !Connection.OutputInterfaceElements.AliveTargets.Contains(parentDataElement))
            {
                parentDataElement = null;
            }

            if (parentDataElement != null)
            {
                // When the whole element type is targeted, arrayIndex is used directly as the
                // table position with no width check. SetSystemSignal still rejects an index
                // outside the table.
                if (dataType == parentDataElement.DataType)
                {
                    SetSystemSignal(signal, arrayIndex);
                    return;
                }
                SetSystemSignalForDataTypeInternal(signal, dataType, parentDataElement.DataType, arrayIndex, 0);
            }
            else
            {
                throw new DataTypeNotContainedByDataInterfaceElementException(
                    new DataTypeNotContainedByDataInterfaceElementMessage());
            }
        }

        /// <summary>
        /// Internal method for SetSystemSignalForDataType() which is used for the recursion process.
        /// </summary>
        /// <param name="signal">The <see cref="SystemSignalValue"/> which should be inserted on calculated position</param>
        /// <param name="dataType">the <see cref="DataTypeValue"/> which should be inserted in the sub system/mapping</param>
        /// <param name="parentDataType">the superior <see cref="DataTypeValue"/> which should be followed up</param>
        /// <param name="arrayIndex">An index for an array</param>
        /// <param name="offset">the current offset for the flat list due to the recursion </param>
        private void SetSystemSignalForDataTypeInternal(SystemSignalValue signal, DataTypeValue dataType, DataTypeValue parentDataType, Int32 arrayIndex, Int32 offset)
        {
            if (dataType != parentDataType)
            {
                if (parentDataType.BaseType == BaseTypeEnum.structure)
                {
                    // flatten it!
                    foreach (DataTypeStructElementValue structElement in parentDataType.DataTypeStructElements)
                    {
                        // Struct members after a match are still visited. If the type occurs in
                        // more than one member, the signal is set for each occurrence, and through
                        // the move rule it ends up only at the last one.
                        if (IsDataTypeContainedInStruct(structElement, dataType))
                        {
                            SetSystemSignalForDataTypeInternal(signal, dataType, structElement.DataType, arrayIndex, offset);
                        }
                        else
                        {
                            //increase the offset
                            offset += AnalyzeDataType(structElement.DataType).Count;
                        }
                    }
                }
                else
                {
                    throw new DataTypeNotContainedByDataInterfaceElementException(new DataTypeNotContainedByDataInterfaceElementMessage());
                }
            }
            else
            {
                if (dataType.BaseType != BaseTypeEnum.structure)
                {
                    if (dataType.ArrayWidth != null)
                    {
                        // For a non-struct type without ArrayWidth, arrayIndex is ignored and the
                        // offset alone is used.
                        if (dataType.ArrayWidth.Value > arrayIndex && arrayIndex >= 0)
                        {
                            SetSystemSignal(signal, offset + arrayIndex);
                            return;
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException();
                        }
                    }
                    SetSystemSignal(signal, offset);
                    return;
                }
                else
                {
                    throw new DataTypeNotContainedByDataInterfaceElementException(new DataTypeNotContainedByDataInterfaceElementMessage());
                }
            }
        }

        /// <summary>
        /// Checks whether the structure element is the right element, or if there is a lower structure level
        /// with the element.
        /// </summary>
        /// <param name="structElement">The struct element.</param>
        /// <param name="dataType">Struct element to be checked.</param>
        /// <returns>true if the element is contained, false if not</returns>
        private Boolean IsDataTypeContainedInStruct(DataTypeStructElementValue structElement, DataTypeValue dataType)
        {
            Boolean result = false;

            if (structElement.DataType == dataType)
            {
                return true;
            }

            if (structElement.DataType.BaseType == BaseTypeEnum.structure)
            {
                foreach (DataTypeStructElementValue item in structElement.DataType.DataTypeStructElements)
                {
                    // Searches all nested struct members depth first by reference equality.
                    result = result || IsDataTypeContainedInStruct(item, dataType);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a new SenderReceiverToSignalMappingValue
        /// Used by the SystemMappingModelValue
        /// </summary>
        /// <param name="owner">The owner of the SenderReceiverToSignalMappingValue.</param>
        /// <param name="connection">The related interface element connection.</param>
        /// <returns>A new SenderReceiverMappingElement</returns>
        public static SenderReceiverToSignalGroupMappingValue CreateNew(SystemValue owner, InterfaceElementConnectionValue connection)
        {
            SenderReceiverToSignalGroupMappingValue retVal = new SenderReceiverToSignalGroupMappingValue(owner, connection);
            return retVal;
        }

        /// <summary>
        /// Constructor needed by ORMapper.
        /// </summary>
        [Obsolete("Only for ORM purposes", false)]
        private SenderReceiverToSignalGroupMappingValue() : base() { }
        /// <summary>
        /// Constructor used in <see cref="CreateNew"/>.
        /// </summary>
        /// <param name="owner">The owner of the SenderReceiverMappingElement.</param>
        /// <param name="connection">The related interface element connection.</param>
        public SenderReceiverToSignalGroupMappingValue(SystemValue owner, InterfaceElementConnectionValue connection)
            : base(owner, connection)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Used for deep copy.
        /// </summary>
        private SenderReceiverToSignalGroupMappingValue(SenderReceiverToSignalGroupMappingValue source,
            ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The table is copied into a new list, so edits to the copy's order do not change the
            // source.
            signalGroupOrder = new List<Int32>(source.signalGroupOrder);
        }


        /// <summary>
        /// Initializes the SenderReceiverToSignalMappingValue.
        /// </summary>
        private void Initialize()
        {
            signalGroupOrder = new List<Int32>();
            FillSignalGroupOrder();
        }

        /// <summary>
        /// Clears the index list of the signal group and fills it anew from the connection.
        /// </summary>
        private void FillSignalGroupOrder()
        {
            //Clear the list with the index of the signal groups
            signalGroupOrder.Clear();

            // Is the connection already deleted?
            if (Connection != null && !Connection.IsDeleted)
            {
                Boolean extDefRXConnection = Connection.IsExternallyDefinedSenderConnection();
                Boolean extDefTXConnection = Connection.IsExternallyDefinedReceiverConnection();

                // Is the connection itself the definer of the data type?
                DataInterfaceElementValue tmpElement = Connection.GetRelevantInterfaceElement() as DataInterfaceElementValue;

                // Required for sender port method
                // Holds all the data types in the right order
                List<DataTypeValue> senderDataTypeValues = new List<DataTypeValue>();

                // Necessary for the sender port connections because the order has to be the hidden port order
                List<string> senderQualifiedNames = MappingHelper.GetQualifiedNamesOfScalars(tmpElement, senderDataTypeValues);

                // The order of these steps matters. The sender step sizes signalGroupOrder to one
                // entry per sender scalar and numbers the sender data types 0..n-1. The receiver
                // and atomic steps then look up sender positions by qualified name.
                SetGroupMappingIndicesForSenderElements(senderQualifiedNames, senderDataTypeValues);

                // The argument order here is (TX, RX), but the parameters are declared as
                // (extDefRXConnection, extDefTXConnection). Inside these helpers the parameter
                // named RX holds the receiver flag, and the one named TX holds the sender flag.
                SetGroupMappingIndicesForReceiverElements(senderQualifiedNames, extDefTXConnection, extDefRXConnection);

                SetGroupMappingIndicesForAtomicSenderElements(senderQualifiedNames, extDefTXConnection, extDefRXConnection);

                SetGroupMappingIndicesForAtomicReceiverElements(senderQualifiedNames, extDefTXConnection, extDefRXConnection);

                SetSignalGroupOrderOfNotSetOrDegradedElements(senderQualifiedNames, extDefTXConnection, extDefRXConnection);
            }
        }

        // Some helper methods to get the job done :)
        #region <Helper functions for FillSignalGroupOrder()>

        private void SetGroupMappingIndicesForSenderElements(List<string> senderQualifiedNames, List<DataTypeValue> senderDataTypeValues)
        {
            // Indices of the signal groups
            for (Int32 i = 0; i < senderQualifiedNames.Count; i++)
            {
                signalGroupOrder.Add(SIGNAL_NOT_SET);
            }

            // Identification of the qualified names of the sender port with the index of the signal group
            foreach (DataTypeValue dataType in senderDataTypeValues)
            {
                if (dataType != null)
                {
                    dataType.SetGroupMappingIndex(SIGNAL_NOT_SET);
                }
            }

            // go through the whole list of data type element which belong to a sender port. This will fill
            // the indices in the right order to the data type elements
            Int32 index = 0, tempIndex;
            // The first loop marks every data type as unset, so this loop numbers them 0,1,2,… in
            // order. A data type object that occurs twice keeps its first number; later positions
            // are not renumbered.
            foreach (DataTypeValue dataType in senderDataTypeValues)
            {
                if (dataType != null && dataType.TryGetGroupMappingIndex(out tempIndex) == true && tempIndex == SIGNAL_NOT_SET)
                {
                    dataType.SetGroupMappingIndex(index++);
                }
            }
        }

        /// <summary>
        /// Tags every scalar data type of the chosen receiver-side elements. It first sets all of
        /// them to DEGRADED_ELEMENT. Then each one whose qualified name appears among the sender
        /// names gets that sender position. A name not found gives -1 (SIGNAL_NOT_SET), not a
        /// degraded mark.
        /// </summary>
        private void SetGroupMappingIndicesForReceiverElements(List<string> senderQualifiedNames, bool extDefRXConnection, bool extDefTXConnection)
        {
            // Determine the right interface elements
            ObjectReferenceList<ObjectReference> targetList = null;
            if (extDefRXConnection == false && extDefTXConnection == false)
            {
                targetList = Connection.OutputInterfaceElements;
            }
            else if (extDefTXConnection == true)
            {
                targetList = Connection.InputInterfaceElements;
            }
            else if (extDefRXConnection == true)
            {
                targetList = Connection.AtomicOutputInterfaceElements;
            }

            // Should it happen that the receiver port has no atomic ports in its list, so we have to work with
            // the sender port list
            if (targetList != null && targetList.AliveTargets.Count > 0)
            {
                foreach (IBaseElement ibe in targetList.AliveTargets)
                {
                    List<DataTypeValue> receiverDataTypeValues = new List<DataTypeValue>();
                    List<string> receiverQualifiedNames = MappingHelper.GetQualifiedNamesOfScalars((DataInterfaceElementValue)ibe, receiverDataTypeValues);

                    // Initialize all elements with the DEGRADE status
                    Int32 receiverIndex = 0;
                    foreach (DataTypeValue dataType in receiverDataTypeValues)
                    {
                        if (dataType != null)
                        {
                            dataType.SetGroupMappingIndex(DEGRADED_ELEMENT);
                        }
                    }

                    // Now we've got to search for the right element in the receiving port and add its group mapping
                    foreach (String name in receiverQualifiedNames)
                    {
                        Int32 index = senderQualifiedNames.IndexOf(name);

                        // The name list and the data type list returned by
                        // GetQualifiedNamesOfScalars are read in step. They must have equal
                        // length, otherwise this indexer throws.
                        DataTypeValue dataValue = receiverDataTypeValues[receiverIndex++];

                        Int32 performanceTempIndex;
                        // Only entries still marked DEGRADED_ELEMENT are overwritten. When a data
                        // type object occurs more than once, only its first occurrence sets the
                        // index.
                        if (dataValue != null && dataValue.TryGetGroupMappingIndex(out performanceTempIndex) && performanceTempIndex == DEGRADED_ELEMENT)
                        {
                            dataValue.SetGroupMappingIndex(index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same tagging for atomic input elements. Unlike the receiver step, a name missing from
        /// the sender list leaves DEGRADED_ELEMENT in place (index != -1 check) rather than writing
        /// -1.
        /// </summary>
        private void SetGroupMappingIndicesForAtomicSenderElements(List<string> senderQualifiedNames, bool extDefRXConnection, bool extDefTXConnection)
        {
            // We just to this in case of extDefRXConnection == false because otherwise we would
            // overwrite the degradation (esp. connection D-D, A-D, D-A)
            ObjectReferenceList<ObjectReference> targetList = null;
            // The guarded parameter receives the caller's receiver flag, given the argument order
            // at the call site.
            if (extDefRXConnection == false)
            {
                targetList = Connection.AtomicInputInterfaceElements;
            }

            // Should it happen that the receiver port has no atomic ports in its list, so we have to work with
            // the sender port list
            if (targetList != null && targetList.AliveTargets.Count > 0)
            {
                foreach (IBaseElement ibe in targetList.AliveTargets)
                {
                    List<DataTypeValue> receiverDataTypeValues = new List<DataTypeValue>();
                    List<string> receiverQualifiedNames = MappingHelper.GetQualifiedNamesOfScalars((DataInterfaceElementValue)ibe, receiverDataTypeValues);

                    // Initialize all elements with the DEGRADE status
                    Int32 receiverIndex = 0;
                    foreach (DataTypeValue dataType in receiverDataTypeValues)
                    {
                        if (dataType != null)
                        {
                            dataType.SetGroupMappingIndex(DEGRADED_ELEMENT);
                        }
                    }

                    // Now we've got to search for the right element in the receiving port and add its group mapping
                    foreach (String name in receiverQualifiedNames)
                    {
                        Int32 index = senderQualifiedNames.IndexOf(name);

                        DataTypeValue dataValue = receiverDataTypeValues[receiverIndex++];
                        Int32 specificationTempIndex;
                        if (dataValue != null && dataValue.TryGetGroupMappingIndex(out specificationTempIndex) &&
                            specificationTempIndex == DEGRADED_ELEMENT && index != -1)
                        {
                            dataValue.SetGroupMappingIndex(index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same tagging for atomic output elements. It runs only when neither side is externally
        /// defined, and an unknown name writes -1.
        /// </summary>
        private void SetGroupMappingIndicesForAtomicReceiverElements(List<string> senderQualifiedNames, bool extDefRXConnection, bool extDefTXConnection)
        {
            // We just to this in case of extDefRXConnection == false because otherwise we would
            // overwrite the degradation (esp. connection D-D, A-D, D-A)
            ObjectReferenceList<ObjectReference> targetList = null;
            if (extDefRXConnection == false && extDefTXConnection == false)
            {
                targetList = Connection.AtomicOutputInterfaceElements;
            }

            // Should it happen that the receiver port has no atomic ports in its list, so we have to work with
            // the sender port list
            if (targetList != null && targetList.AliveTargets.Count > 0)
            {
                foreach (IBaseElement ibe in targetList.AliveTargets)
                {
                    List<DataTypeValue> receiverDataTypeValues = new List<DataTypeValue>();
                    List<string> receiverQualifiedNames = MappingHelper.GetQualifiedNamesOfScalars((DataInterfaceElementValue)ibe, receiverDataTypeValues);

                    // Initialize all elements with the DEGRADE status
                    Int32 receiverIndex = 0;
                    foreach (DataTypeValue dataType in receiverDataTypeValues)
                    {
                        if (dataType != null)
                        {
                            dataType.SetGroupMappingIndex(DEGRADED_ELEMENT);
                        }
                    }

                    // Now we've got to search for the right element in the receiving port and add its group mapping
                    foreach (String name in receiverQualifiedNames)
                    {
                        Int32 index = senderQualifiedNames.IndexOf(name);

                        DataTypeValue dataValue = receiverDataTypeValues[receiverIndex++];
                        Int32 specificationTempIndex;
                        if (dataValue != null && dataValue.TryGetGroupMappingIndex(out specificationTempIndex) &&
                            specificationTempIndex == DEGRADED_ELEMENT)
                        {
                            dataValue.SetGroupMappingIndex(index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Final pass over the order table. When it runs, it overwrites every entry with
        /// SIGNAL_NOT_SET or DEGRADED_ELEMENT, so the table never holds signal indices right after
        /// FillSignalGroupOrder. It is skipped entirely for an externally defined receiver
        /// connection. It is also skipped when the sender side is externally defined and there are
        /// no atomic output elements; in both cases the table stays all SIGNAL_NOT_SET from the
        /// sender step.
        /// </summary>
        private void SetSignalGroupOrderOfNotSetOrDegradedElements(List<string> senderQualifiedNames, bool extDefRXConnection, bool extDefTXConnection)
        {
            if (extDefTXConnection == false)
            {
                //  special case of C2F
                if (!(((extDefRXConnection == true) && (Connection.AtomicOutputInterfaceElements.Count == 0))))
                {
                    // Get all targets from the list on which a mapping has to exist
                    List<List<string>> targetElements = new List<List<String>>();
                    MappingHelper.AddNewTargetElementsList(Connection, targetElements);

                    for (Int32 i = 0; i < signalGroupOrder.Count; i++)
                    {
                        // An atomic system element has no qualified name here. The empty string is
                        // passed on and the lookup decides whether that position counts as unset
                        // or degraded.
                        String qualName = "";
                        // Atomic system elements don't have any qualified names
                        if (senderQualifiedNames.Count > i)
                        {
                            qualName = senderQualifiedNames[i];
                        }
                        // Set the mapping to NOT_SET if the qualified name can be found in the list 
                        if (MappingHelper.CheckQualifiedName(qualName, targetElements, false))
                        {
                            signalGroupOrder[i] = SIGNAL_NOT_SET;
                        }
                        else
                        {
                            signalGroupOrder[i] = DEGRADED_ELEMENT;
                        }
                    }
                }
            }
        }
        #endregion <Helper functions for FillSignalGroupOrder()>

        #region <FixGroupMappingIndices>
        /// <summary>
        /// Separate function to fill all qualified name elements if the SoftwareSystems has been upgraded
        /// and the mapping doesn't contain any groupMapping indices yet
        /// </summary>
        public void FixGroupMappingIndices()
        {
            // Is the connection already deleted?
            if (Connection != null && !Connection.IsDeleted)
            {
                Boolean extDefRXConnection = Connection.IsExternallyDefinedSenderConnection();
                Boolean extDefTXConnection = Connection.IsExternallyDefinedReceiverConnection();

                // Is the connection itself the definer of the data type?
                DataInterfaceElementValue tmpElement = Connection.GetRelevantInterfaceElement() as DataInterfaceElementValue;

                // Required for sender port method
                // Holds all the data types in the right order
                List<DataTypeValue> senderDataTypeValues = new List<DataTypeValue>();

                // Necessary for the sender port connections because the order has to be the hidden port order
                List<string> senderQualifiedNames = MappingHelper.GetQualifiedNamesOfScalars(tmpElement, senderDataTypeValues);

                // Each step here runs only when its data types report an invalid group mapping
                // index. Unlike FillSignalGroupOrder, it never rebuilds the degraded/unset marks
                // in signalGroupOrder.
                if (senderDataTypeValues.Any(MappingHelper.CheckDataTypeForInvalidGroupMappingIndex))
                {
                    SetGroupMappingIndicesForSenderElements(senderQualifiedNames, senderDataTypeValues);
                }

                if (((!extDefTXConnection && !extDefRXConnection) && MappingHelper.CheckInterfaceElementsForInvalidGroupMappingIndex(Connection.OutputInterfaceElements.AliveTargets)) ||
                    ((!extDefTXConnection && extDefRXConnection) && MappingHelper.CheckInterfaceElementsForInvalidGroupMappingIndex(Connection.InputInterfaceElements.AliveTargets)) ||
                    ((extDefTXConnection && !extDefRXConnection) && MappingHelper.CheckInterfaceElementsForInvalidGroupMappingIndex(Connection.AtomicInputInterfaceElements.AliveTargets)))
                {
                    // The arguments are passed in (TX, RX) order, as in FillSignalGroupOrder. The
                    // conditions checked above pair each flag combination with a different element
                    // list than the helper itself picks.
                    SetGroupMappingIndicesForReceiverElements(senderQualifiedNames, extDefTXConnection, extDefRXConnection);
                }

                if ((!extDefTXConnection && MappingHelper.CheckInterfaceElementsForInvalidGroupMappingIndex(Connection.AtomicInputInterfaceElements.AliveTargets)))
                {
                    SetGroupMappingIndicesForAtomicSenderElements(senderQualifiedNames, extDefTXConnection, extDefRXConnection);
                }

                if ((!extDefTXConnection && !extDefRXConnection && MappingHelper.CheckInterfaceElementsForInvalidGroupMappingIndex(Connection.AtomicOutputInterfaceElements.AliveTargets)))
                {
                    SetGroupMappingIndicesForAtomicReceiverElements(senderQualifiedNames, extDefTXConnection, extDefRXConnection);
                }
            }
        }
        #endregion <FixGroupMappingIndices>

        /// <summary>
        /// Initializes the instance when it is created by a constructor.
        /// </summary>
        private void InitializeByConstructor()
        {

            Initialize();
        }

        /// <summary>
        /// Implements the interface for cloning instances of <see cref="BaseElement" />.
        /// </summary>
        /// <returns>A deep copy of the IBaseElement instance</returns>
        ///<param name="copyProtocol">ICopyProtocol</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            SenderReceiverToSignalGroupMappingValue result =
                new SenderReceiverToSignalGroupMappingValue(this, copyProtocol);

            // The copy constructor copies the order table as a new list. InitializeByORMapper then
            // subscribes the copy to its group's list changes.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Callback when a child of the mapped <see cref="SystemSignalValue"/> of the <see cref="SystemSignalGroupValue"/> changes
        /// </summary>
        protected void SystemSignalGroupSignalsListChanged(object sender, ListChangedEventArgs lce)
        {
            // Any add, remove or reorder in the group's signal list deletes the whole mapping,
            // because the stored indices into AliveTargets would no longer be reliable.
            this.Delete();
        }

        /// <summary>
        /// Subscribes to changes of the system signals of the mapped <see cref="SystemSignalGroupValue"/>.
        /// </summary>
        protected override void InternalInitialize()
        {
            base.InternalInitialize();

            SystemSignalGroupValue sgv = GetSignalAs<SystemSignalGroupValue>();
            if (sgv != null)
            {
                // After ORM load or a deep copy, the subscription is restored here. Without it,
                // changes to the group would not delete this mapping.
                sgv.SystemSignals.ListChanged += SystemSignalGroupSignalsListChanged;
            }
        }

        /// <summary>
        /// Initializes the object, after ORM instantiation
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
        }

        /// <summary>
        ///  Generates a proper mapping order of a
        ///  <see cref="SystemSignalGroupValue"/> an a <see cref="InterfaceElementConnectionValue"/>
        ///  of the mapping. The connection configuration is used to determine the 
        ///  order in which the <see cref="SystemSignalGroupValue"/> are stored in the mapping.
        /// </summary>
        /// <returns>An List of <c>SystemSignalGroupValue</c> in the proper order for a given 
        /// the SWS sender-receiver signal set. It returns null if there is no such signal group defined.</returns>
        public List<SystemSignalValue> GenerateMappingOrder()
        {
            SystemSignalGroupValue signalGroup = GetSignalAs<SystemSignalGroupValue>();
            if (signalGroup == null || Connection == null)
            {
                return null;
            }
            return GenerateMappingOrder(signalGroup, Connection);
        }

        /// <summary>
        /// Builds one list entry per scalar of the relevant interface element, in scalar order.
        /// Each entry is the signal matched to it, or null. The result is meant for
        /// ApplyMappingOrder.
        /// </summary>
        public static List<SystemSignalValue> GenerateMappingOrder(SystemSignalGroupValue signalGroup, InterfaceElementConnectionValue connection)
        {

            // The capacity is only a hint. The list length equals the number of scalar names of
            // the relevant interface element, not the size of the group.
            List<SystemSignalValue> mappingOrder = new List<SystemSignalValue>(signalGroup.SystemSignals.Count);
            List<IBaseElement> availableSystemSignals = new List<IBaseElement>(signalGroup.SystemSignals.AliveTargets);

            DataInterfaceElementValue relevantDataInterfaceElement = connection.GetRelevantInterfaceElement() as DataInterfaceElementValue;

            // Names are upper-cased on both sides, so matching ignores case. A data element name
            // matches a signal if either name contains the other. Several elements can therefore
            // claim the same signal; the first one in scalar order wins, because a matched signal
            // is removed from the candidates.
            IEnumerable<string> relevantMappedElements = MappingHelper.GetQualifiedNamesOfScalars(relevantDataInterfaceElement).Select(s => ConvertQualifiedNameToElementName(s).ToUpper());
            foreach (string s in relevantMappedElements)
            {
                SystemSignalValue systemSignal = null;
                foreach (SystemSignalValue candidateSystemSignal in availableSystemSignals)
                {
                    string candidateSystemSignalName = candidateSystemSignal.Name.ToUpper();

                    // Check whether the datatype value name exists in the signal name, or vice versa
                    if (s.Contains(candidateSystemSignalName) || candidateSystemSignalName.Contains(s))
                    {
                        systemSignal = candidateSystemSignal;
                        break;
                    }
                }
                if (systemSignal != null)
                {
                    availableSystemSignals.Remove(systemSignal);
                }

                mappingOrder.Add(systemSignal);
            }

            // align the shared elements, concentrate on the items, still 'free' in mapping order
            for (int i = 0; i < mappingOrder.Count && availableSystemSignals.Count > 0; i++)
            {
                if (mappingOrder[i] == null)
                {
                    mappingOrder[i] = availableSystemSignals[0] as SystemSignalValue;
                    availableSystemSignals.RemoveAt(0);
                }
            }

            return mappingOrder;
        }


        ///<summary>
        /// Applies a given mapping order of a SenderReceiver2Signal mapping.
        /// <remarks>You have to transform a list of 
        /// <see cref="SystemSignalValue"/> into a list of signals using
        /// <see cref="GenerateMappingOrder()"/> before.
        /// </remarks>
        /// </summary>
        /// <param name="mappingOrder">An List of signals which have to
        /// be mapped to the DataInterfaceElement outcoming/incoming ports.</param>
        public void ApplyMappingOrder(IList<SystemSignalValue> mappingOrder)
        {
            DataInterfaceElementValue relevantIE = Connection.GetRelevantInterfaceElement() as DataInterfaceElementValue;

            // create a full list of the undegraded elements from the mapped interfaceElement
            List<string> mappedQuallifiedNames = MappingHelper.GetQualifiedNamesOfScalars(relevantIE);
            IList<List<string>> targetQualifiedNames = MappingHelper.GetTargetQualifiedNames(relevantIE);

            // Position i of mappingOrder is taken as position i of signalGroupOrder and of the
            // qualified name list. A mappingOrder longer than either list throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < mappingOrder.Count; i++)
            {
                SystemSignalValue signal = mappingOrder[i];
                if (signal == null)
                {
                    // Is the element degraded? If not, take the complete degradation (flag -1)
                    bool sigDegraded = MappingHelper.ContainedInTargetQualifiedNames(mappedQuallifiedNames[i],
                        targetQualifiedNames) == false;
                    // NO_DEGRADATION and SIGNAL_NOT_SET are both -1. An undegraded null entry
                    // therefore counts as unset for IsComplete and IsValid. Only names missing
                    // from the targets become DEGRADED_ELEMENT (-2).
                    signalGroupOrder[i] = (sigDegraded == true) ? DEGRADED_ELEMENT : NO_DEGRADATION;
                }
                else
                {
                    // This goes through SetSystemSignal's move rule. If the same signal appears
                    // twice in mappingOrder, the earlier position is reset to SIGNAL_NOT_SET.
                    this.SetSystemSignal(signal, i);
                }
            }
        }

        /// <summary>
        /// Reduces a qualified scalar name to a bare element name: drops the last dotted segment,
        /// keeps only the segment before it, and strips a trailing "(n)" array suffix. Example:
        /// "P.Elem(3).x" gives "Elem". A name with no dot makes LastIndexOf return -1, and
        /// Remove(-1) throws. A result ending in ')' with '(' at index 0 is kept unchanged.
        /// </summary>
        private static String ConvertQualifiedNameToElementName(String name)
        {
            // Delete the last element of the qualified name
            String result = name.Remove(name.LastIndexOf(".", StringComparison.InvariantCulture));
            // delete the leading "<prefix>."
            Int32 pos = result.LastIndexOf(".", StringComparison.InvariantCulture);
            if (pos != -1)
            {
                result = result.Substring(pos + 1);
            }

            // This is the array index. Search for the number which arrived from this info
            if (result[result.Length - 1] == ')')
            {
                if ((pos = result.IndexOf('(')) > 0)
                {
                    result = result.Substring(0, pos);
                }
            }
            return result;
        }
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo tInfo = base.CreateDomainClassInfo();
            #region <Attributes>
            tInfo.AddPrimitiveScalarFieldInfo<IList<Int32>>("signalGroupOrder", PrimitiveScalarFieldGetter_signalGroupOrder, PrimitiveScalarFieldSetter_signalGroupOrder);
            tInfo.AddPrimitiveScalarFieldInfo<bool>("needsManualChecking", PrimitiveScalarFieldGetter_needsManualChecking, PrimitiveScalarFieldSetter_needsManualChecking);
            #endregion <Attributes>
            return tInfo;
        }

        #region <EntityFoundation> generated

        #region <Attributes>

        //signalGroupOrder
        /****************** PrimitiveScalarFieldAccessors SignalGroupOrder of signalGroupOrder: [attributes:True, attribute32:True, exoticAttributes:False, navigation:False] ******************/
        private static IList<Int32> PrimitiveScalarFieldGetter_signalGroupOrder(IBaseElement bElem)
        {
            return ((SenderReceiverToSignalGroupMappingValue) bElem).SignalGroupOrder;
        }
        private static void PrimitiveScalarFieldSetter_signalGroupOrder(IBaseElement bElem, IList<Int32> val)
        {
            ((SenderReceiverToSignalGroupMappingValue) bElem).signalGroupOrder = val;
        }

        //needsManualChecking
        /****************** PrimitiveScalarFieldAccessors NeedsManualChecking of needsManualChecking: [attributes:True, attribute32:True, exoticAttributes:False, navigation:False] ******************/
        private static bool PrimitiveScalarFieldGetter_needsManualChecking(IBaseElement bElem)
        {
            return ((SenderReceiverToSignalGroupMappingValue)bElem).NeedsManualChecking;
        }
        private static void PrimitiveScalarFieldSetter_needsManualChecking(IBaseElement bElem, bool val)
        {
            ((SenderReceiverToSignalGroupMappingValue)bElem).NeedsManualChecking = val;
        }
        #endregion <Attributes>

        #region <Navigation>
        #endregion <Navigation>

        #region <Artificial Collections>
        #endregion <Artificial Collections>


        #endregion <EntityFoundation> generated
    }
}
