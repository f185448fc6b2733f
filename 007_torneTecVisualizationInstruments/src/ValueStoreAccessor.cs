/*
 * Reads and writes value-store containers for the table editor: axis point arrays, function value
 * grids, and edit requests for inserting or deleting axis points. Every writer builds a new
 * ValueStoreClass from a flat double array, and the same format argument 5 goes to Configure and
 * Put8ByteArray. Most writers then nest that store as a child under a key (the variable identifier
 * or "FNC_VALUES") inside a new outer container. They hand the result to a variable manager's
 * Value or SourceValue, and the choice repeats the test used when reading. Readers accept either a
 * store that holds values directly or a container, and find the child by its key through
 * GetSubValueStore.
 */
using System;

using torneTec.Common.VariableAccessLib;
using torneTec.ValueStoreKernelLib3;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal static class ValueStoreAccessor
    {
        /// <summary>
        /// Builds an axis-point delete request as a flat array: the count, then each index from
        /// startIndex to endIndex inclusive. For startIndex 2 and endIndex 4, length is 3 and the
        /// array is [3, 2, 3, 4]. The request is stored under identifier in a new container and
        /// assigned to Value. It expects endIndex &gt;= startIndex - 1; an equal pair yields [0].
        /// </summary>
        internal static void DeleteAxisPoints(VariableManagerFunctionValuess variableManager, string identifier, int startIndex, int endIndex)
        {
            int length = endIndex - startIndex + 1;
            // One extra slot at position 0 holds the number of indices that follow.
            double[] points = new double[length + 1];
            points[0] = length;

            int k = startIndex;
            for(int i = 0; i < length; i++)
            {
                points[i + 1] = k;
                k++;
            }

            ValueStoreClass valueStoreToWrite = new ValueStoreClass();
            // The store is one-dimensional and sized to the whole array, count included, so the
            // receiver reads the count before the indices.
            valueStoreToWrite.Configure(5, points.Length, 1);
            valueStoreToWrite.SetDimensions(points.Length, 0, 0);
            valueStoreToWrite.SetDimensionStartIndex(0, 0, 0);
            valueStoreToWrite.InstructionCode = 288;
            ((IValueStoreFastRedefinition)valueStoreToWrite).Put8ByteArray(points.Length, points, 5);

            // The outer container carries the request as a child keyed by identifier; the caller's
            // variable manager receives the container, not the child.
            ValueStoreClass valueStoreSource = new ValueStoreClass();
            (valueStoreSource.ValueStores as IValueStores)?.Add(identifier, valueStoreToWrite);

            ((VariableManagerBase)variableManager).Value = valueStoreSource;
        }

        /// <summary>
        /// Returns the axis values as doubles. A store with zero base values is treated as a
        /// container, and the child whose key equals identifier is used instead. If no store with
        /// values is found, it returns null. If the store has a size but a null Value, it returns
        /// an array of that size filled with NaN.
        /// </summary>
        internal static double[] GetAxisValues(string identifier, object valueStoreObject)
        {
            IValueStore vs = valueStoreObject as IValueStore;
            if (vs != null)
            {
                if(vs.NumberOfBaseValuesInItem == 0)
                {
                    vs = GetSubValueStore(vs, identifier);
                }

                if(vs != null && vs.NumberOfBaseValuesInItem > 0)
                {
                    double[] values = new double[vs.NumberOfBaseValuesInItem];
                    // NaN placeholders keep the array length equal to the store size, so callers
                    // can still index per point when no data has been read.
                    if(vs.Value != null)
                    {
                        ((IValueStoreFastRedefinition)vs).Fill8ByteArray(vs.NumberOfBaseValuesInItem, values, 5, 0);
                    }
                    else
                    {
                        for (int i = 0; i < values.Length; i++)
                            values[i] = double.NaN;
                    }
                    return values;
                }
            }

            return null;
        }

        /// <summary>
        /// Same lookup as GetAxisValues, but the flat values are reshaped with To2DArray using the
        /// store's XDimension and YDimension. A missing or empty store gives null, and a sized
        /// store without a Value gives a NaN grid.
        /// </summary>
        internal static double[,] GetFunctionValues(string identifier, object valueStoreObject)
        {
            IValueStore vs = valueStoreObject as IValueStore;
            if (vs != null)
            {
                if (vs.NumberOfBaseValuesInItem == 0)
                {
                    vs = GetSubValueStore(vs, identifier);
                }

                if (vs != null && vs.NumberOfBaseValuesInItem > 0)
                {
                    double[] values = new double[vs.NumberOfBaseValuesInItem];
                    if (vs.Value != null)
                    {
                        ((IValueStoreFastRedefinition)vs).Fill8ByteArray(vs.NumberOfBaseValuesInItem, values, 5, 0);
                    }
                    else
                    {
                        for (int i = 0; i < values.Length; i++)
                            values[i] = double.NaN;
                    }
                    return values.To2DArray(vs.XDimension, vs.YDimension);
                }
            }

            return null;
        }

        /// <summary>
        /// Wraps a 2-D grid for export: the flattened values go into a store dimensioned rows by
        /// columns, nested under "FNC_VALUES" in a new container. A 3x4 grid becomes 12 base values
        /// with dimensions 3 and 4. If To1DArray returns null, the method returns null. If the
        /// container exposes no IValueStores collection, the empty container is returned.
        /// </summary>
        internal static IValueStore GetValueStoreForExport(double[,] values)
        {
            double[] valuesFlat = values.To1DArray();

            if (valuesFlat != null)
            {
                ValueStoreClass instruction = new ValueStoreClass();
                instruction.Configure(5, valuesFlat.Length, 1);
                // Dimensions come from the original 2-D array, not the flat copy, so the grid
                // shape survives the flattening.
                instruction.SetDimensions(values.GetLength(0), values.GetLength(1), 0);
                instruction.SetDimensionStartIndex(0, 0, 0);
                ((IValueStoreFastRedefinition)instruction).Put8ByteArray(valuesFlat.Length, valuesFlat, 5);

                ValueStoreClass valueStore = new ValueStoreClass();
                if (valueStore.ValueStores is not IValueStores valueStores)
                {
                    return valueStore;
                }

                valueStores.Add("FNC_VALUES", instruction);
                return valueStore;
            }

            return null;
        }

        /// <summary>
        /// Builds an insert request: the count, then one (startIndex, point) pair per point, all
        /// with the same startIndex. For startIndex 5 and points [1.5, 2.5], the array is [2, 5,
        /// 1.5, 5, 2.5]. onlySource selects SourceValue instead of Value as the target.
        /// </summary>
        internal static void InsertAxisPoints(VariableManagerFunctionValuess variableManager, string identifier, int startIndex, double[] points, bool onlySource)
        {
            double[] pointsAndIndices = new double[points.Length * 2 + 1];
            pointsAndIndices[0] = points.Length;
            int k = 0;
            // i runs over the odd slots 1, 3, ... below 2n, so slot i takes the index, slot i+1
            // takes point k, and the last write lands in slot 2n.
            for (int i = 1; i < points.Length * 2; i += 2)
            {
                pointsAndIndices[i] = startIndex;
                pointsAndIndices[i + 1] = points[k];
                k++;
            }
            ValueStoreClass valueStoreForAxis = new ValueStoreClass();
            valueStoreForAxis.Configure(5, pointsAndIndices.Length, 1);
            valueStoreForAxis.SetDimensions(pointsAndIndices.Length, 0, 0);
            valueStoreForAxis.SetDimensionStartIndex(0, 0, 0);
            valueStoreForAxis.InstructionCode = 544;
            ((IValueStoreFastRedefinition)valueStoreForAxis).Put8ByteArray(pointsAndIndices.Length, pointsAndIndices, 5);
            ValueStoreClass valueStore = new ValueStoreClass();
            (valueStore.ValueStores as IValueStores)?.Add(identifier, valueStoreForAxis);
            if (onlySource)
            {
                ((VariableManagerBase)variableManager).SourceValue = valueStore;
            }
            else
            {
                ((VariableManagerBase)variableManager).Value = valueStore;
            }
        }

        /// <summary>
        /// Writes axis values back to the variable manager. The current store (SourceValue or
        /// Value) is used only to pick the layout. A store without child stores gets a flat store
        /// holding the values. A container gets a new container with a child under the manager's
        /// Identifier, but only when the source already has such a child. The write goes to the
        /// same property that was read.
        /// </summary>
        internal static void SetAxisValues(VariableManagerTableEditor variableManager, double[] values, int startIndex, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions, bool onlySource = false)
        {
            // The source is read from SourceValue when the conversion type is VaValueConversion,
            // custom conversion is on, or onlySource is set; the test at the write-back below
            // repeats this exactly.
            IValueStore valueStoreSource = (variableManager.ConversionType == VaVariableConversionTypeConstants.VaValueConversion || (variableManager.CustomValueConversionEnabled || onlySource)) ? (variableManager.SourceValue as IValueStore) : (variableManager.Value as IValueStore);

            if(valueStoreSource != null)
            {
                ValueStoreClass valueStoreNew = new ValueStoreClass();

                if (valueStoreSource.ValueStores is not IValueStores valueStores || valueStores.Count <= 0)
                {
                    valueStoreNew.Configure(5, values.Length, 1);
                    // GetLength(0) of a one-dimensional array equals its Length. The Y dimension
                    // is copied from the existing store, so a flat store keeps its second
                    // dimension.
                    valueStoreNew.SetDimensions(values.GetLength(0), valueStoreSource.YDimension, 0);
                    valueStoreNew.SetDimensionStartIndex(startIndex, 0, 0);

                    ((IValueStoreFastRedefinition)valueStoreNew).Put8ByteArray(values.Length, values, 5);
                    // Instruction code 32 is the base value; when SortDescending is set, bit 4 is
                    // OR-ed in, giving 36.
                    valueStoreNew.InstructionCode = 32;
                    
                    if (axisWriteOptions.HasFlag(torneTec.Common.Automation.Enums.AxisWriteOptions.SortDescending))
                    {
                        valueStoreNew.InstructionCode |= 4;
                    }
                }
                else
                {
                    // Only an existing child under this manager's Identifier causes a child axis
                    // store to be built; the new container mirrors that one key.
                    if (valueStores[variableManager.Identifier] is IValueStore)
                    {
                        ValueStoreClass valueStoreForAxis = new ValueStoreClass();
                        valueStoreForAxis.Configure(5, values.Length, 1);
                        valueStoreForAxis.SetDimensions(values.GetLength(0), 0, 0);
                        valueStoreForAxis.SetDimensionStartIndex(startIndex, 0, 0);

                        ((IValueStoreFastRedefinition)valueStoreForAxis).Put8ByteArray(values.Length, values, 5);
                        valueStoreForAxis.InstructionCode = 32;

                        if (axisWriteOptions.HasFlag(torneTec.Common.Automation.Enums.AxisWriteOptions.SortDescending))
                        {
                            valueStoreForAxis.InstructionCode |= 4;
                        }

                        ((IValueStores)valueStoreNew.ValueStores).Add(variableManager.Identifier, valueStoreForAxis);
                    }
                }


                if (variableManager.ConversionType == VaVariableConversionTypeConstants.VaValueConversion || (variableManager.CustomValueConversionEnabled || onlySource))
                {
                    variableManager.SourceValue = valueStoreNew;
                }
                else
                {
                    variableManager.Value = valueStoreNew;
                }
            }
        }

        /// <summary>
        /// Writes a grid of function values starting at (startX, startY). The current store is only
        /// checked for existence: for curves and maps its "FNC_VALUES" child must exist, otherwise
        /// nothing is written. Curves are written with a Y dimension of 0. Curves and maps are
        /// wrapped back under "FNC_VALUES", and other kinds are assigned as a bare store. A null
        /// from To1DArray writes nothing.
        /// </summary>
        internal static void SetFunctionValues(VariableManagerFunctionValuess variableManager, double[,] values, int startX, int startY, bool onlySource = false)
        {
            double[] valuesFlat = values.To1DArray();

            if (valuesFlat != null)
            {
                IValueStore valueStoreSource = (variableManager.ConversionType == VaVariableConversionTypeConstants.VaValueConversion || (variableManager.CustomValueConversionEnabled || onlySource)) ? (((VariableManagerBase)variableManager).SourceValue as IValueStore) : (((VariableManagerBase)variableManager).Value as IValueStore);

                if (variableManager.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValCurve || variableManager.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValMap)
                {
                    // GetSubValueStore tolerates a null source and returns null, so a missing
                    // store also ends the method at the next check.
                    valueStoreSource = valueStoreSource.GetSubValueStore("FNC_VALUES");
                }

                if (valueStoreSource != null)
                {
                    ValueStoreClass valueStoreToWrite = new ValueStoreClass();
                    valueStoreToWrite.Configure(5, valuesFlat.Length, 1);
                    // A curve is one-dimensional, so its Y dimension is forced to 0 even though
                    // the incoming array is 2-D.
                    int dimensionY = variableManager.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValCurve ? 0 : values.GetLength(1);
                    valueStoreToWrite.SetDimensions(values.GetLength(0), dimensionY, 0);
                    valueStoreToWrite.SetDimensionStartIndex(startX, startY, 0);
                    ((IValueStoreFastRedefinition)valueStoreToWrite).Put8ByteArray(valueStoreToWrite.NumberOfBaseValuesInItem, valuesFlat, 5);

                    if (variableManager.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValCurve || variableManager.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValMap)
                    {
                        ValueStoreClass valueStore = new ValueStoreClass();
                        (valueStore.ValueStores as IValueStores)?.Add("FNC_VALUES", valueStoreToWrite);
                        valueStoreToWrite = valueStore;
                    }

                    if (variableManager.ConversionType == VaVariableConversionTypeConstants.VaValueConversion || (variableManager.CustomValueConversionEnabled || onlySource))
                    {
                        ((VariableManagerBase)variableManager).SourceValue = valueStoreToWrite;
                    }
                    else
                    {
                        ((VariableManagerBase)variableManager).Value = valueStoreToWrite;
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan of the child stores that returns the first child whose key, read through
        /// IValueStore2 as a string, equals identifier. With duplicate keys the first wins. It
        /// returns null for a null store, a store without an IValueStores collection, or no match.
        /// </summary>
        private static IValueStore GetSubValueStore(this IValueStore valueStore, string identifier)
        {
            if (valueStore?.ValueStores is IValueStores valueStores)
            {
                foreach (IValueStore item in valueStores)
                {
                    if (((IValueStore2)item).Key as string == identifier)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

    }
}
