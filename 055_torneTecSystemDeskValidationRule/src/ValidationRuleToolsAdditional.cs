using System;
using torneTec.SystemDesk.Core;
using DS = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EcuConfigurations;

using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules
{
    class ValidationRuleToolsAdditional
    {
        #region CheckSymbolicScale
        /// <summary>
        /// Checks whether the value hits the specified symbolic scale. 
        /// </summary>
        /// <param name="value">A physical value.</param>
        /// <param name="scalingValue">Checks whether <paramref name="value"/> is included in this scaling. </param>
        /// <returns>True if the value hits the scale, false otherwise.</returns>
        internal static bool ValueHitsSymbolicScale(double value, IScaling scalingValue)
        {
            if (scalingValue == null) { return false; }
            SymbolicConversion symbolicConversion = TryGetSymbolicConversion(scalingValue);
            if (symbolicConversion == null) { return false; }
            // The value is looked up with ContainsInternalValue, although callers pass the
            // unconverted initial value.
            return symbolicConversion.ContainsInternalValue(value);
        }
        //---------------------------------------------------------------------
        private static SymbolicConversion TryGetSymbolicConversion(IScaling scalingValue)
        {
            if (scalingValue == null) { return null; }
        
            // The internal-to-physical conversion is searched first. The physical-to-internal
            // conversion is only consulted when the first one yields no symbolic part, so if both
            // carry one, the first wins.
            SymbolicConversion symbolicConversion = TryGetSymbolicConversion(scalingValue.InternalToPhysConversion);
            if (symbolicConversion != null) { return symbolicConversion; }
            return TryGetSymbolicConversion(scalingValue.PhysToInternalConversion);
        }
        //---------------------------------------------------------------------
        private static SymbolicConversion TryGetSymbolicConversion(Conversion conversion)
        {
            // Symbolic entries may sit alone or inside a mixed linear or rational conversion. All
            // three forms are unwrapped to the same SymbolicConversion. Any other conversion type,
            // or null, gives null.
            SymbolicConversion symbolicConversion = conversion as SymbolicConversion;
            if (symbolicConversion != null) { return symbolicConversion; }
            LinearAndSymbolicConversion linearAndSymbolicConversion = conversion as LinearAndSymbolicConversion;
            if (linearAndSymbolicConversion != null) { return linearAndSymbolicConversion.SymbolicScale; }
            RationalAndSymbolicConversion rationalAndSymbolicConversion = conversion as RationalAndSymbolicConversion;
            if (rationalAndSymbolicConversion != null) { return rationalAndSymbolicConversion.SymbolicScale; }
            return null;

        }
        #endregion
        
        #region GetBaseTypeMaximum
        /// <summary>
        /// Gets the maximum value which is available for the specified base type.
        /// </summary>
        /// <param name="baseType">The base type.</param>
        /// <param name="numberOfBits">The number of bits.</param>
        /// <returns>The maximum available value for this base type or <see cref="double.NaN"/> if no maximum could be determined.</returns>
        internal static double GetBaseTypeMaximum(BaseTypeEnum baseType, uint numberOfBits)
        {

            // Unknown base types, including STRUCTURE, give NaN. Callers must test with
            // double.IsNaN, because NaN compares false against every number.
            switch (baseType)
            {

                case BaseTypeEnum.boolean:
                    return 1d;
                case BaseTypeEnum.float32:
                    return (double)(Single.MaxValue);
                case BaseTypeEnum.float64:
                    return (double)(Double.MaxValue);
                case BaseTypeEnum.sint16:
                    return (double)(Int16.MaxValue);                    
                case BaseTypeEnum.sint32:
                    return (double)(Int32.MaxValue);                   
                case BaseTypeEnum.sint8:
                    return (double)(sbyte.MaxValue);                    
                case BaseTypeEnum.uint16:
                    return (double)(UInt16.MaxValue);                    

                case BaseTypeEnum.uint32:
                    return (double)(UInt32.MaxValue);                    
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.String:
                    return (double)(byte.MaxValue);                   
                case BaseTypeEnum.bitfield:
                    // For F_BIT the maximum is 2 to the power of numberOfBits, for example 256 for
                    // 8 bits. No other base type uses numberOfBits.
                    return Math.Pow(2, numberOfBits);
                default:
                    return Double.NaN;
            }
        }
        #endregion

        #region GetBaseTypeMinimum
        //---------------------------------------------------------------------
        /// <summary>
        /// Gets the minimum value which is available for the specified base type.
        /// </summary>
        /// <param name="baseType">The base type.</param>
        /// <returns>The minimum available value for this base type or <see cref="double.NaN"/> if no minimum could be determined.</returns>
        internal static double GetBaseTypeMinimum(BaseTypeEnum baseType)
        {
            // F_BIT, the unsigned types and String (as in the maximum) have a minimum of 0. Types
            // without a case give NaN.
            switch (baseType)
            {

                case BaseTypeEnum.boolean:
                    return 0d;
                case BaseTypeEnum.float32:
                    return (double)(Single.MinValue);
                case BaseTypeEnum.float64:
                    return (double)(Double.MinValue);
                case BaseTypeEnum.sint16:
                    return (double)(Int16.MinValue);
                case BaseTypeEnum.sint32:
                    return (double)(Int32.MinValue);
                case BaseTypeEnum.sint8:
                    return (double)(sbyte.MinValue);
                case BaseTypeEnum.uint16:
                    return (double)(UInt16.MinValue);

                case BaseTypeEnum.uint32:
                    return (double)(UInt32.MinValue);
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.String:
                    return (double)(byte.MinValue);
                case BaseTypeEnum.bitfield:
                    return (double)(ulong.MinValue);
                default:
                    return Double.NaN;
            }
        }
        #endregion
        
        #region GetDataType
        /// <summary>
        /// Gets the (semantically merged) DataType of the specified VariableDataPrototypeInCompositionInstanceRef respecting nested DataType usages and the given InitValue.
        /// </summary>
        /// <param name="dataElementValue">The VariableDataPrototypeInCompositionInstanceRef of which the DataType should be determined.</param>
        /// <returns>The DataTypeInformation of this DataElementValue.</returns>
        internal static DataTypeInitValueInfo GetDataTypeAndInitValueOfDataElementValue(DataElementValue dataElementValue)
        {
            // DataTypeInitValueInfo is a struct returned by value. Callers must test IsValid,
            // because on any early exit the fields keep their defaults.
            DataTypeInitValueInfo dataTypeInitValueInfo = new DataTypeInitValueInfo();
            if (dataElementValue != null)
            {
                    // determine initialization value, if the local element is used for requires ports, otherwise use var element value
                if (dataElementValue.RequiredComSpec != null)
                {
                    dataTypeInitValueInfo.InitValue = dataElementValue.RequiredComSpec.InitValue;
                }
                else if (dataElementValue.ProvidedComSpec != null)
                {
                    dataTypeInitValueInfo.InitValue = dataElementValue.ProvidedComSpec.InitValue;
                }
                else
                {
                    dataTypeInitValueInfo.InitValue = null;
                }

                // init value exists
                if (dataTypeInitValueInfo.InitValue != null)
                {
                    // get the (merged) data type from data element or data element variable
                    dataElementValue.TryGetDataType(out dataTypeInitValueInfo.DataType);

                    // if local element is used and this is null as well the variable does not exist
                    if (dataTypeInitValueInfo.DataType != null)
                    {
                        // Local element or variable has a data type => check init value
                        dataElementValue.TryGetScaling(out dataTypeInitValueInfo.Scaling);
                        dataElementValue.TryGetArrayWidth(out dataTypeInitValueInfo.ArrayWidth);

                        dataElementValue.TryGetMinValue(out dataTypeInitValueInfo.LocalMinValue);
                        dataElementValue.TryGetMaxValue(out dataTypeInitValueInfo.LocalMaxValue);

                        // keep in mind, that DataTypeInitValueInfo is a struct and verify that all 
                        // relevant properties are fine to be able to check the initValue
                        dataTypeInitValueInfo.IsValid = true;
                    }
                }
            }
            return dataTypeInitValueInfo;
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Gets the (semantically merged) DataType of the specified VariableDataPrototypeInCompositionInstanceRef respecting nested DataType usages and the given InitValue.
        /// </summary>
        /// <param name="calibrationElementValue">The VariableDataPrototypeInCompositionInstanceRef of which the DataType should be determined.</param>
        /// <returns>The DataTypeInformation of this DataElementValue.</returns>
        internal static DataTypeInitValueInfo GetDataTypeAndInitValueOfCalibrationElementValue(CalibrationElementValue calibrationElementValue)
        {
            DataTypeInitValueInfo dataTypeInitValueInfo = new DataTypeInitValueInfo();
            if (calibrationElementValue != null)
            {
                // determine initialization value, if the local element is used for requires ports, otherwise use var element value
                if (calibrationElementValue.ProvidedComSpec != null)
                {
                    dataTypeInitValueInfo.InitValue = calibrationElementValue.ProvidedComSpec.InitValue;
                }
                else
                {
                    dataTypeInitValueInfo.InitValue = null;
                }

                // init value exists
                if (dataTypeInitValueInfo.InitValue != null)
                {
                    CalibrationArrayValue calibrationArrayValue = calibrationElementValue.CalibrationArrayValue;
                    // Without a calibration array value, no data type can be determined, and the
                    // result stays invalid even though an initial value was found.
                    if (calibrationArrayValue != null)
                    {
                        // get the (merged) data type from data element or data element variable
                        dataTypeInitValueInfo.DataType = calibrationArrayValue.DataType;

                        // if local element is used and this is null as well the variable does not exist
                        if (dataTypeInitValueInfo.DataType != null)
                        {
                            // Local element or variable has a data type => check init value

                            calibrationArrayValue.TryGetScaling(out dataTypeInitValueInfo.Scaling);
                            // get arrayWidth for further checks
                            calibrationArrayValue.TryGetArrayWidth(out dataTypeInitValueInfo.ArrayWidth);

                            calibrationArrayValue.TryGetMinValue(out dataTypeInitValueInfo.LocalMinValue);
                            calibrationArrayValue.TryGetMaxValue(out dataTypeInitValueInfo.LocalMaxValue);

                            // keep in mind, that DataTypeInitValueInfo is a struct and verify that all 
                            // relevant properties are fine to be able to check the initValue
                            dataTypeInitValueInfo.IsValid = true;
                        }
                    }
                }
            }
            return dataTypeInitValueInfo;

        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Gets the (semantically merged) DataType of the specified InternalBehaviorVariableDataPrototype respecting nested DataType usages and the given InitValue.
        /// </summary>
        /// <param name="variable">The InternalBehaviorVariableDataPrototype of which the DataType should be determined.</param>
        /// <returns>The DataTypeInformation of this DataElementValue.</returns>
        internal static DataTypeInitValueInfo GetDataTypeAndInitValueOfInterRunnableVariable(InterRunnableVariableValue variable)
        {
            DataTypeInitValueInfo dataTypeInitValueInfo = new DataTypeInitValueInfo();
            if (variable != null)
            {
                // Inter-runnable variables carry their initial value directly, not through a
                // ComSpec.
                dataTypeInitValueInfo.InitValue = variable.InitValue;

                // init value exists
                if (dataTypeInitValueInfo.InitValue != null)
                {

                    // get the (merged) data type from data element or data element variable
                    dataTypeInitValueInfo.DataType = variable.DataType;

                    // if local element is used and this is null as well the variable does not exist
                    if (dataTypeInitValueInfo.DataType != null)
                    {
                        // Local element or variable has a data type => check init value
                        variable.TryGetScaling(out dataTypeInitValueInfo.Scaling);
                        variable.TryGetArrayWidth(out dataTypeInitValueInfo.ArrayWidth);

                        variable.TryGetMinValue(out dataTypeInitValueInfo.LocalMinValue);
                        variable.TryGetMaxValue(out dataTypeInitValueInfo.LocalMaxValue);

                        // keep in mind, that DataTypeInitValueInfo is a struct and verify that all 
                        // relevant properties are fine to be able to check the initValue
                        dataTypeInitValueInfo.IsValid = true;

                    }
                } 
            }
            return dataTypeInitValueInfo;
        }
        #endregion

        #region GetDataTypeOfInitValue
        //---------------------------------------------------------------------
        /// <summary>
        /// Gets the (semantically) merged data type from the constant, or null.
        /// </summary>
        /// <param name="constant">The variable from which the data type is to be determined.</param>
        /// <returns>The determined data type or null if it could not be determined.</returns>
        internal static DataTypeInitValueInfo GetDataTypeAndScalingOfDataTypeAssociatedConstant(DataTypeAssociatedConstantValue constant)
        {
            DataTypeInitValueInfo dataTypeInitValueInfo = new DataTypeInitValueInfo();
            if (constant != null)
            {
                // For a constant, no initial value is required. IsValid becomes true as soon as
                // the constant has a data type, and InitValue stays at its default.
                dataTypeInitValueInfo.DataType = constant.DataType;

                // constant has valid data type
                if (dataTypeInitValueInfo.DataType != null)
                {
                    // Scaling, width and limits all come from the data type itself, since a
                    // constant has no local overrides.
                    dataTypeInitValueInfo.DataType.TryGetScaling(out dataTypeInitValueInfo.Scaling);
                    dataTypeInitValueInfo.DataType.TryGetArrayWidth(out dataTypeInitValueInfo.ArrayWidth);

                    dataTypeInitValueInfo.DataType.TryGetMinValue(out dataTypeInitValueInfo.LocalMinValue);
                    dataTypeInitValueInfo.DataType.TryGetMaxValue(out dataTypeInitValueInfo.LocalMaxValue);

                    // keep in mind, that DataTypeInitValueInfo is a struct and verify that all 
                    // relevant properties are fine to be able to check the initValue
                    dataTypeInitValueInfo.IsValid = true;
                }

            }



            return dataTypeInitValueInfo;
        }
        #endregion

        #region CheckScalarInitValue
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the structure of the given constant fits the structure of the given DataType definition.
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="initValue">Constant to be checked.
        /// IMPORTANT: The DataType to which the constant should fit, is provided by the parameter
        /// 'dataType' rather than constant.DataType!</param>
        /// <param name="dataType">The solely (not merged) data type of the local element.</param>
        /// <param name="scaling">The solely (not merged) scaling of the local element.</param>
        /// <param name="localMinValue">The local min value if possible</param>
        /// <param name="localMaxValue">The local max value if possible</param>
        /// <param name="ruleResult">The validation rule result.</param>
        /// <returns>
        /// True if the constant has the same structure as the given DataType definition (same number of elements and same array sizes), 
        /// otherwise false.
        /// </returns>
        internal static bool CheckInitValueStructureFitsToDataType(string ruleName, DS.BaseElement element, ConstantValueBase initValue, DataTypeValue dataType, ScalingValue scaling, int? arrayWidth, Limit? localMinValue, Limit? localMaxValue, ValidationRuleResult ruleResult)
        {
            NestedDataTypeInfos nestedDataTypeInfos = new NestedDataTypeInfos();
            // The top-level name path starts with the data type name, and the top level is checked
            // with isArrayOrStructure false so that the array width of a scalar is verified.
            return CheckInitValueStructureFitsToDataTypeRecursive(ruleName, element, nestedDataTypeInfos, NestedDataTypeInfos.GetDataTypeName(dataType), initValue, dataType, scaling, arrayWidth, localMinValue, localMaxValue, false, ruleResult);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Recursive method for <see cref="CheckInitValueStructureFitsToDataType"/>.
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="nestedDataTypeInfos">Object managing recursive checks for structurally nested data types.</param>
        /// <param name="nestedName">Name of the object to be checked, that is an array portion or a structure element, but not the entire DataType.</param>
        /// <param name="initValue">Constant to be checked.
        /// IMPORTANT: The DataType to which the constant should fit, is provided by the parameter
        /// 'dataType' rather than constant.DataType!</param>
        /// <param name="dataType">The solely (not merged) data type of the local element.</param>
        /// <param name="scaling">The solely (not merged) scaling of the local element.</param>
        /// <param name="localMinValue">The local min value if possible</param>
        /// <param name="localMaxValue">The local max value if possible</param>
        /// <param name="isArrayOrStructure">If isArrayOrStructure is false and arrayWidth has no value, arrayWidth is set to DataType.arrayWdith</param>
        /// <param name="ruleResult">The validation rule result.</param>
        /// <returns>True if the constant has the same structure as the given DataType definition (same number of elements and same array sizes), 
        /// otherwise false.</returns>
        private static bool CheckInitValueStructureFitsToDataTypeRecursive(string ruleName, DS.BaseElement element, NestedDataTypeInfos nestedDataTypeInfos, string nestedName, ConstantValueBase initValue, DataTypeValue dataType, ScalingValue scaling, int? arrayWidth, Limit? localMinValue, Limit? localMaxValue, bool isArrayOrStructure, ValidationRuleResult ruleResult)
        {
            bool isValid = true;
            // A null initial value is treated as valid, with no message.
            if (initValue != null)
            {
                Type initValueType = initValue.GetType();

                // Every Push is paired with the Pop at the end of this block. This keeps the
                // nested name path, for example a type, then an element, then "[2/5]", correct for
                // messages from sibling portions.
                nestedDataTypeInfos.Push(nestedName, dataType);

                // Types are compared exactly through GetType, so a subclass of these constant
                // types is not matched and ends in the internal-error exception.
                if ((initValueType == typeof (ConstantValue)) ||
                    (initValueType == typeof (DataTypeAssociatedConstant)))
                {
                    if (CheckScalarInitValueFitsToDataType(ruleName, element, nestedDataTypeInfos, initValue.Constant, dataType, scaling, localMinValue, localMaxValue, isArrayOrStructure, ruleResult) == false)
                    {
                        isValid = false;
                    }
                }
                else if (initValueType == typeof (ArrayConstantValue))
                {
                    ArrayConstantValue arrayConstant = initValue as ArrayConstantValue;
                    // When no width was passed in, the data type's own width is used. A width that
                    // is still unknown is reported as a mismatch, because a null width never
                    // equals the portion count.
                    if (!arrayWidth.HasValue) { dataType.TryGetArrayWidth(out arrayWidth); }
                    if ((arrayWidth != arrayConstant.Portions.Count) || (arrayWidth == null))
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeArrayWidthMismatchMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }

                    // Portions are only checked when the width matches. A wrong-length array
                    // therefore yields one width message rather than a message per portion.
                    if (isValid)
                    {
                        for (int portionIndex = 0; portionIndex < arrayConstant.Portions.Count; portionIndex++)
                        {
                            ArrayConstantValuePortion portion = arrayConstant.Portions[portionIndex];
                            // Portions are named one-based with the total. The second of five
                            // portions shows as "[2/5]".
                            string nestedName2 = "[" + (portionIndex+1) + "/" + arrayConstant.Portions.Count + "]";
                            // Every portion reuses the array's data type, scaling and local
                            // limits, and isArrayOrStructure is true so the portion is not itself
                            // flagged as an array.
                            if (CheckInitValueStructureFitsToDataTypeRecursive(ruleName, element, nestedDataTypeInfos, nestedName2, portion.PortionValue, dataType, scaling, arrayWidth, localMinValue, localMaxValue,  true, ruleResult) == false)
                            {
                                isValid = false;
                            }
                        }
                    }
                }
                else if (initValueType == typeof(ComplexConstantValue))
                {
                    ComplexConstantValue complexConstant = initValue as ComplexConstantValue;

                    // A complex constant needs a STRUCTURE base type with at least one element and
                    // exactly as many elements as the constant has portions. Only the first
                    // failing condition is reported.
                    if (dataType.BaseType != BaseTypeEnum.structure)
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeBaseTypeNotStructureMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }
                    else if (dataType.DataTypeStructElements.Count == 0)
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeNoDataTypeElementsMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }
                    else if (dataType.DataTypeStructElements.Count != complexConstant.Portions.Count)
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeNumberOfElementsMismatchMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }

                    if (isValid)
                    {
                        for (int portionIndex = 0; portionIndex < complexConstant.Portions.Count; portionIndex++)
                        {
                            // Portions are matched to structure elements by position, not by name.
                            // The scaling, width and local limits are reset to null so that each
                            // element's own merged data type supplies them.
                            if (CheckInitValueStructureFitsToDataTypeRecursive(ruleName, element, nestedDataTypeInfos, dataType.DataTypeStructElements[portionIndex].Name, complexConstant.Portions[portionIndex].PortionValue, dataType.DataTypeStructElements[portionIndex].GetMergedDataType(), null, null, null, null, /*match to DataType*/ true, ruleResult) == false)
                            {
                                isValid = false;
                            }
                        }
                    }
                }
                else
                {
                    // Only ConstantValue, DataTypeAssociatedConstant, ArrayConstantValue and
                    // ComplexConstantValue are expected here. Any other type is an internal error
                    // rather than a validation message.
                    throw new torneTec.SystemDesk.ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
                }

                nestedDataTypeInfos.Pop();
            }

            return isValid;
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the given constant can be used for the provided DataType.
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="nestedDataTypeInfos">Object managing recursive checks for structurally nested data types.</param>
        /// <param name="initValueConstant">Constant to be checked.</param>
        /// <param name="dataType">The solely (not merged) data type of the local element.</param>
        /// <param name="scaling">The solely (not merged) scaling of the local element.</param>
        /// <param name="localMinValue">The local min value if possible</param>
        /// <param name="localMaxValue">The local max value if possible</param>
        /// <param name="isArrayOrStructure">If isArrayOrStructure is false and arrayWidth has no value, arrayWidth is set to DataType.arrayWdith</param>
        /// <param name="ruleResult">The validation rule result.</param>
        /// <returns>True if the constant is valid for the provided DataType, false otherwise.</returns>
        internal static bool CheckScalarInitValueFitsToDataType(string ruleName, DS.BaseElement element, NestedDataTypeInfos nestedDataTypeInfos, double initValueConstant, DataTypeValue dataType, ScalingValue scaling, Limit? localMinValue, Limit? localMaxValue, bool isArrayOrStructure, ValidationRuleResult ruleResult)
        {
            bool isValid = true;

            // These three structural checks are exclusive. Only the first failing one is reported,
            // and limits and base-type ranges are skipped once any of them fails.
            if (dataType.BaseType == BaseTypeEnum.structure)
            {
                ruleResult.AddMessage(new ValidationRuleDataTypeDataTypeInvalidStructureAndScalarMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                isValid = false;
            }
            else if (dataType.DataTypeStructElements.Count > 0)
            {
                ruleResult.AddMessage(new ValidationRuleDataTypeDataTypeInvalidStructElementsCountMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                isValid = false;
            }
            else if ((!isArrayOrStructure) && (dataType.CheckGetArrayWidth()))
            {
                // An array width of 0, or one that is reported but has no value, is treated as a
                // scalar. Any other width on a scalar initial value is an error.
                if (dataType.ArrayWidth.GetValueOrDefault() != 0)
                {

                    ruleResult.AddMessage(new ValidationRuleDataTypeDataTypeInvalidArrayMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                    isValid = false;
                }
            }

            if (isValid)
            {
                // When the caller passes no scaling, as in the recursion into structure elements,
                // the scaling is taken from the data type itself.
                if (scaling == null)
                {
                    // Get scaling if not provided as an argument
                    dataType.TryGetScaling(out scaling);
                }

                Limit? minValue = null;
                // Limits are read only when the data type marks them available. Otherwise they
                // stay null and their check is a no-op.
                if (dataType.IsMinValueAvailable)
                {

                    dataType.TryGetMinValue(out minValue); 
                }
                Limit? maxValue = null;
                if (dataType.IsMaxValueAvailable)
                {

                    dataType.TryGetMaxValue(out maxValue);
                }

                // The declared min and max limits are compared against the initial value before
                // conversion. The base-type limits further down use the converted internal value.
                if (CheckInitValueMinValue(ruleName, element, nestedDataTypeInfos, ruleResult, initValueConstant, minValue, scaling) == false)
                {
                    isValid = false;
                }
                // The local minimum is checked separately only when it differs from the data
                // type's own minimum under ==. This keeps one limit from producing two messages. A
                // null local minimum is skipped inside CheckInitValueMinValue.
                if ((localMinValue != minValue) && (CheckInitValueMinValue(ruleName, element, nestedDataTypeInfos, ruleResult, initValueConstant, localMinValue, scaling) == false))
                {
                    isValid = false;
                }

                if (CheckInitValueMaxValue(ruleName, element, nestedDataTypeInfos, ruleResult, initValueConstant, maxValue, scaling) == false)
                {
                    isValid = false;
                }
                // This is the same de-duplication as for the minimum: a local maximum equal to the
                // data type maximum is not checked twice.
                if ((localMaxValue != maxValue) && (CheckInitValueMaxValue(ruleName, element, nestedDataTypeInfos, ruleResult, initValueConstant, localMaxValue, scaling) == false))
                {
                    isValid = false;
                }


                double internalValue;
                // When conversion through the scaling fails, the base-type range checks are
                // skipped entirely. The result then depends only on the structure and limit checks
                // above.
                if (GetInternalValue(initValueConstant, scaling, out internalValue))
                {
                    #region lower and upper limits
                    if (CheckLowerLimitByBaseType(internalValue, dataType) == false)
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeInitValueLowerLimitOfBaseTypeExceededMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }
                    if (CheckUpperLimitByBaseType(internalValue, dataType) == false)
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeInitValueUpperLimitOfBaseTypeExceededMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }
                    #endregion
                }
            }

            return isValid;
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Converts the constant value to an internal value.
        /// </summary>
        /// <param name="value">Physical value.</param>
        /// <param name="scaling">Scaling to apply to <paramref name="value"/>.</param>
        /// <param name="internalValue">Internal value.</param>
        /// <returns>True if and only if successful.</returns>
        internal static bool GetInternalValue(double value, ScalingValue scaling, out double internalValue)
        {
            if (scaling != null)
            {
                // A scaling without either conversion behaves like no scaling: the value is
                // returned unchanged and the call succeeds.
                if ((scaling.InternalToPhysConversion != null) ||
                    (scaling.PhysToInternalConversion != null))
                {
                    return ConversionHelper.TryConvertPhysicalIntoInternalValue(scaling, value, out internalValue);            
                }
            }

            // Without any usable scaling, the physical and internal values are identical. For
            // example, 42 stays 42.
            internalValue = value;

            return true;
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Convert physical value into internal value.
        /// </summary>
        /// <param name="value">Physical value.</param>
        /// <param name="scaling">Scaling of the element.</param>
        /// <param name="internalValue">Internal value.</param>
        /// <returns>True if and only if conversion succeeded.</returns>
        internal static bool GetInternalValue(double value, ScalingElement scaling, out double internalValue)
        {
            if (scaling != null)
            {
                if ((scaling.InternalToPhysConversion != null)
                    || (scaling.PhysToInternalConversion != null))
                {
                    return ConversionHelper.TryConvertPhysicalIntoInternalValue(scaling, value, out internalValue);
                }
            }

            internalValue = value;
            return true;
        }
        /// <summary>
        /// Convert constant value into internal value.
        /// </summary>
        /// <param name="initValue">Constant.</param>
        /// <param name="scaling">Scaling of the element.</param>
        /// <param name="internalValue">Internal value.</param>
        /// <returns>True if and only if conversion succeeded.</returns>
        internal static bool GetInternalValue(ConstantValueBase initValue, ScalingValue scaling, out double internalValue)
        {
            // initValue must not be null, since its Constant is read directly.
            return GetInternalValue(initValue.Constant, scaling, out internalValue);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks a constant if it is in the scope of the DataType.IsMaxValueIncluded attribute.
        /// If the DataType.IsMaxValueIncluded = TRUE, the constant has to be lower or equal to DataType.MaxValue.
        /// Otherwise the constant has to be lower than DataType.MaxValue.
        /// </summary>
        /// <param name="ruleName">Name of the validation rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="nestedDataTypeInfos">Object managing recursive checks for structurally nested data types.</param>
        /// <param name="ruleResult">The result of the validation rule.</param>
        /// <param name="initValue">The constant to be determined if it is in the scope of the DataType maximum.</param>
        /// <param name="dataTypeMaxValue">The DataType from where to determine the MaxValue property.</param>
        /// <param name="scaling">The scaling in which the constant value is.</param>
        /// <returns>True if the constant is fit to DataType description, false otherwise.
        /// IMPORTANT: The check for a valid DataType MaxValue definition including the 
        /// DataType.IsMaxValueIncluded attribute is not part of this method. Because of that in 
        /// a multi-threaded environment a test has to be added from the caller that no other 
        /// thread has modified the DataType.IsMaxValueIncluded and DataType.MaxValue attributes.
        /// </returns>
        private static bool CheckInitValueMaxValue(string ruleName, DS.BaseElement element, NestedDataTypeInfos nestedDataTypeInfos, ValidationRuleResult ruleResult, double initValue, Limit? dataTypeMaxValue, IScaling scaling)
        {
        	bool isValid = true;
        	
            if (dataTypeMaxValue != null)
            {
                double dataTypeMaxValueValue = dataTypeMaxValue.Value.Value;
                
	       		if (dataTypeMaxValue.Value.IsValueIncluded)
	       		{
	                // With an included maximum the interval is closed. For a maximum of 100, an
	                // initial value of 100 passes and 100.1 fails. Any value that hits an entry of
	                // the symbolic scale is accepted even above the limit, so enumerated codes are
	                // not reported as out of range.
	                if ((initValue > dataTypeMaxValueValue) && (!ValueHitsSymbolicScale(initValue, scaling)))
	                {
	                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMaxValueExceededClosedIntervalMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
	                    isValid = false;
	                }
	            }
	       		else
	       		{
	                // With an excluded maximum the interval is open, so an initial value of
	                // exactly 100 against a maximum of 100 already fails. The symbolic scale
	                // exemption applies here as well.
	                if ((initValue >= dataTypeMaxValueValue) && (!ValueHitsSymbolicScale(initValue, scaling)))
	                {
	                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMaxValueExceededOpenIntervalMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
	                    isValid = false;
	                }
	       		}
            }
        	
        	return isValid;
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks a constant if it is within the scope of the DataType.IsMinValueIncluded
        /// attribute. If the DataType.IsMinValueIncluded = TRUE the constant has to be greater or equal to 
        /// DataType.MinValue. Otherwise the constant has to be greater than DataType.MinValue.
        /// </summary>
        /// <param name="ruleName">Name of the validation rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="nestedDataTypeInfos">Object managing recursive checks for structurally nested data types.</param>
        /// <param name="ruleResult">The result of the validation rule.</param>
        /// <param name="initValue">The constant to be determined if it is hitting DataType minimum.</param>
        /// <param name="dataTypeMinValue">The dataType from where to determine the MinValue property.</param>
        /// <param name="scaling">The scaling in which the constant value is.</param>
        /// <returns>True if the constant is fit to DataType description, false otherwise.
        /// IMPORTANT: The check for a valid DataType MinValue definition including the 
        /// DataType.IsMinValueIncluded attribute is not part of this method. Because of that in 
        /// a multi-threaded environment a test has to be added from the caller that no other 
        /// thread has modified the DataType.IsMinValueIncluded and DataType.MinValue attributes.
        /// </returns>
        private static bool CheckInitValueMinValue(string ruleName, DS.BaseElement element, NestedDataTypeInfos nestedDataTypeInfos, ValidationRuleResult ruleResult, double initValue, Limit? dataTypeMinValue, IScaling scaling)
        {
            bool isValid = true;

            if (dataTypeMinValue != null)
            {
                double dataTypeMinValueValue = dataTypeMinValue.Value.Value;
                if (dataTypeMinValue.Value.IsValueIncluded)
                {
                    // With an included minimum, -10 passes against a minimum of -10 and -10.5
                    // fails. Values found in the symbolic scale are exempt.
                    if ((initValue < dataTypeMinValueValue) && (!ValueHitsSymbolicScale(initValue, scaling)))
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMinValueExceededClosedIntervalMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }
                }
                else
                {
                    // With an excluded minimum, the limit value itself fails. For a minimum of
                    // -10, the value -10 is reported and -9.9 passes.
                    if ((initValue <= dataTypeMinValueValue) && (!ValueHitsSymbolicScale(initValue, scaling)))
                    {
                        ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMinValueExceededOpenIntervalMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }
                }
            }

            return isValid;
        }
        #endregion

        #region CheckFloatingPointInitValueIntegerBaseType
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks the integer constants of the given date type against the floating point constraints.
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="initValue">The constant of the data element.</param>
        /// <param name="dataType">The (associated) datatype of the data element.</param>
        /// <param name="scaling">The (associated) scaling of the data element.</param>
        /// <param name="ruleResult">Object for reporting the findings of this check.</param>
        /// <returns>True if the check reported success, false otherwise.</returns>
        internal static bool CheckFloatingPointInitValueIntegerBaseType(string ruleName, DS.BaseElement element, ConstantValueBase initValue, DataTypeValue dataType, ScalingValue scaling, ValidationRuleResult ruleResult)
        {
            NestedDataTypeInfos nestedDataTypeInfos = new NestedDataTypeInfos();
            // This starts the name path with the data type name, so nested messages show the full
            // path down to the offending portion.
            return CheckConstantInitValueIntegerBaseTypeRecursive(ruleName, element, nestedDataTypeInfos, NestedDataTypeInfos.GetDataTypeName(dataType), initValue, dataType, scaling, ruleResult);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks the context of the the given constant against the floating point constraints.
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="nestedDataTypeInfos">Object managing recursive checks for structurally nested data types.</param>
        /// <param name="nestedName">Name of the object to be checked, that is an array portion or a structure element, but not the entire DataType and neither the data element.</param>
        /// <param name="initValue">The constant to be determined if it is hitting DataType minimum.</param>
        /// <param name="dataType">The solely (not merged) data type of the local element.</param>
        /// <param name="scaling">The solely (not merged) scaling of the local element.</param>
        /// <param name="ruleResult">Object for reporting the findings of this check.</param>
        /// <returns>True if the check reported success, false otherwise.</returns>
        private static bool CheckConstantInitValueIntegerBaseTypeRecursive(string ruleName, DS.BaseElement element, NestedDataTypeInfos nestedDataTypeInfos, string nestedName, ConstantValueBase initValue, DataTypeValue dataType, ScalingValue scaling, ValidationRuleResult ruleResult)
        {
            // no result means no way to dertermine initial value
            bool isValid = true;

            if (initValue != null)
            {
                Type initValueType = initValue.GetType();

                nestedDataTypeInfos.Push(nestedName, dataType);

                // ConstantValue and DataTypeAssociatedConstant are treated as scalars in this
                // recursion.
                if ((initValueType == typeof(ConstantValue)) ||
                    (initValueType == typeof(DataTypeAssociatedConstant)))
                {
                    if (CheckScalarConstantInitValueIntegerBaseType(ruleName, element, nestedDataTypeInfos, initValue, dataType, scaling, ruleResult) == false)
                    {
                        isValid = false;
                    }
                }
                else if (initValueType == typeof(ArrayConstantValue))
                {
                    ArrayConstantValue arrayConstant = initValue as ArrayConstantValue;
                    // Unlike the structure check, this recursion does not compare the array width.
                    // Every portion is checked for decimals whatever the count.
                    for (int portionIndex = 0; portionIndex < arrayConstant.Portions.Count; portionIndex++)
                    {
                        ArrayConstantValuePortion portion = arrayConstant.Portions[portionIndex];
                        string nestedName2 = "[" + (portionIndex+1) + "/" + arrayConstant.Portions.Count + "]";
                        if (CheckConstantInitValueIntegerBaseTypeRecursive(ruleName, element, nestedDataTypeInfos, nestedName2, portion.PortionValue, dataType, scaling, ruleResult) == false)
                        {
                            isValid = false;
                        }
                    }
                }
                else if (initValueType == typeof(ComplexConstantValue))
                {
                    ComplexConstantValue complexConstant = initValue as ComplexConstantValue;
                    // Portions are paired with structure elements by position. A count mismatch is
                    // reported once, and no element is then checked.
                    if (dataType.DataTypeStructElements.Count == complexConstant.Portions.Count)
                    {
                        for (int portionIndex=0; portionIndex<complexConstant.Portions.Count; portionIndex++)
                        {
                            // Each structure element is checked with its own merged data type. The
                            // scaling is null, so it is looked up from that type.
                            if (CheckConstantInitValueIntegerBaseTypeRecursive(ruleName, element, nestedDataTypeInfos, dataType.DataTypeStructElements[portionIndex].Name, complexConstant.Portions[portionIndex].PortionValue, dataType.DataTypeStructElements[portionIndex].GetMergedDataType(), null, ruleResult) == false)
                            {
                                isValid = false;
                            }
                        }
                    }
                    else
                    {
                        ruleResult.AddMessage(new torneTec.SystemDesk.ValidationRules.Messages.ValidationRuleDataTypeNumberOfElementsMismatchMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                        isValid = false;
                    }
                }
                else
                {
                    throw new torneTec.SystemDesk.ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
                }

                nestedDataTypeInfos.Pop();
            }

            return isValid;
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the given constant with contextual DataType is a valid floating integer DataType constant.
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="element">The ECU modeling element to be checked.</param>
        /// <param name="nestedDataTypeInfos">Object managing recursive checks for structurally nested data types.</param>
        /// <param name="constant">The constant to be checked.</param>
        /// <param name="dataType">The DataType to be checked against.</param>
        /// <param name="scaling">The Scaling to use for convertion.</param>
        /// <param name="ruleResult">The result of the validation rule.</param>
        /// <returns>True if the constant is a floating integer DataType constant, false otherwise.</returns>
        private static bool CheckScalarConstantInitValueIntegerBaseType(string ruleName, DS.BaseElement element, NestedDataTypeInfos nestedDataTypeInfos, ConstantValueBase constant, DataTypeValue dataType, ScalingValue scaling, ValidationRuleResult ruleResult)
        {
            bool isValid = true;
            // The constant is passed on unconverted; the truncation check decides for itself
            // whether a scaling makes decimals acceptable.
            double internalValue = constant.Constant;
            if (!CheckValueTruncationForDataTypeIntegerBaseType(dataType, scaling, internalValue))
            {
                ruleResult.AddMessage(new ValidationRuleDataTypeFloatingPointInitValueIntegerBaseTypeMessage(ruleName, element, nestedDataTypeInfos.GetNestedDataTypeNames()));
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region CheckBaseTypeLimits
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the value of the constant is greater or equal to the minimum value of the base type.
        /// Ignores DataType.MinValue, DataType.MaxValue, DataType.MinValueIncluded and
        /// DataType.MaxValueIncluded, because that defines the limits of the data element and not the limits
        /// of the constant.
        /// </summary>
        /// <param name="internalValue">The internal value to check.</param>
        /// <param name="dataType">The datatype in which the constant is defined.</param>
        /// <returns>True if the constant hits the given base type limits, false otherwise.</returns>
        internal static bool CheckLowerLimitByBaseType(double internalValue, DataTypeValue dataType)
        {
            return CheckLowerLimitByBaseType(internalValue, dataType.BaseType); 
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the value of the constant is greater or equal to the minimum value of the base type.
        /// Ignores DataType.MinValue, DataType.MaxValue, DataType.MinValueIncluded and
        /// DataType.MaxValueIncluded, because that defines the limits of the data element and not the limits
        /// of the constant.
        /// </summary>
        /// <param name="internalValue">The internal value to check.</param>
        /// <param name="baseType">Base type.</param>
        /// <returns>True if the constant hits the given base type limits, false otherwise.</returns>
        internal static bool CheckLowerLimitByBaseType(double internalValue, BaseTypeEnum baseType)
        {
            if (IsIntegerBaseType(baseType))
            {
                // Integer base types are rounded away from zero before comparing. So 127.5 becomes
                // 128 and fails the INT_8 check, and -128.5 becomes -129 and fails it too. 2.5
                // becomes 3. BOOLEAN, UCHAR, F_BIT, FLOAT and DOUBLE are compared unrounded.
                internalValue = Math.Round(internalValue, MidpointRounding.AwayFromZero);
            }

            switch (baseType)
            {
                case BaseTypeEnum.boolean:
                    return (internalValue>=0);
                case BaseTypeEnum.float32:
                    return (internalValue>=Single.MinValue);
                case BaseTypeEnum.float64:
                    return (internalValue >= Double.MinValue);
                case BaseTypeEnum.sint16:
                    return (internalValue >= Int16.MinValue);

                case BaseTypeEnum.sint32:
                    return (internalValue >= Int32.MinValue);

                case BaseTypeEnum.sint8:
                    return (internalValue >= sbyte.MinValue);

                case BaseTypeEnum.uint16:
                    return (internalValue >= UInt16.MinValue);


                case BaseTypeEnum.uint32:
                    return (internalValue >= UInt32.MinValue);
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.String:
                    return (internalValue >= byte.MinValue);                                        
                case BaseTypeEnum.bitfield:
                    return (internalValue >= 0);   

                default:
                    // Base types without a case, such as STRUCTURE, fail the lower check.
                    return false;
            }
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the value of the constant is smaller or equal to the maxmimum value of the base type.
        /// Ignores DataType.MinValue, DataType.MaxValue, DataType.MinValueIncluded and
        /// DataType.MaxValueIncluded, because that defines the limits of the data element and not the limits
        /// of the constant.
        /// </summary>
        /// <param name="internalValue">The (internal) value to check.</param>
        /// <param name="dataType">The datatype in which the constant is defined.</param>
        /// <returns>True if the constant is in the given base type limits, false otherwise.</returns>
        internal static bool CheckUpperLimitByBaseType(double internalValue, DataTypeValue dataType)
        {
            return CheckUpperLimitByBaseType(internalValue, dataType.BaseType, dataType.NumberOfBits);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the value of the constant is smaller or equal to the maxmimum value of the base type.
        /// Ignores DataType.MinValue, DataType.MaxValue, DataType.MinValueIncluded and
        /// DataType.MaxValueIncluded, because that defines the limits of the data element and not the limits
        /// of the constant.
        /// </summary>
        /// <param name="internalValue">The (internal) value to check.</param>
        /// <param name="baseType">Base type.</param>
        /// <param name="numberOfBits">Number of bits for F_BIT base type.</param>
        /// <returns>True if the value is in the given base type limits, false otherwise.</returns>
        internal static bool CheckUpperLimitByBaseType(double internalValue, BaseTypeEnum baseType, uint numberOfBits)
        {
            if (IsIntegerBaseType(baseType))
            {
                // The same rounding as for the lower limit applies. For UINT_8, 255.4 becomes 255
                // and passes, while 255.5 becomes 256 and fails.
                internalValue = Math.Round(internalValue, MidpointRounding.AwayFromZero);
            }

            switch (baseType)
            {
                case BaseTypeEnum.boolean:
                    return (internalValue <= 1);
                case BaseTypeEnum.float32:
                    return (internalValue <= Single.MaxValue);
                case BaseTypeEnum.float64:
                    return (internalValue <= Double.MaxValue);
                case BaseTypeEnum.sint16:
                    return (internalValue <= Int16.MaxValue);

                case BaseTypeEnum.sint32:
                    return (internalValue <= Int32.MaxValue);

                case BaseTypeEnum.sint8:
                    return (internalValue <= sbyte.MaxValue);

                case BaseTypeEnum.uint16:
                    return (internalValue <= UInt16.MaxValue);


                case BaseTypeEnum.uint32:
                    return (internalValue <= UInt32.MaxValue);
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.String:
                    return (internalValue <= byte.MaxValue);
                case BaseTypeEnum.bitfield:
                    // The upper bound for F_BIT is inclusive of 2 to the power of numberOfBits.
                    // With 3 bits, 8 passes and 9 fails. The value matches GetBaseTypeMaximum for
                    // F_BIT.
                    return (internalValue <= Math.Pow(2, numberOfBits));
                default:
                    // Base types without a case fail the upper check.
                    return false;

            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the constant's value is in the scope of the DataType.BaseType's range.
        /// Ignores DataType.MinValue, DataType.MaxValue, DataType.MinValueIncluded and
        /// DataType.MaxValueIncluded, because that defines the limits of the data element and not the limits
        /// of the constant.
        /// </summary>
        /// <param name="dataType">The DataType from where to determine the constant's range.</param>
        /// <param name="internalValue">The contant value to test.</param>
        /// <returns>True if the constant is in the scope of the DataType.BaseType's range, false otherwise.</returns>
        internal static bool CheckLowerLimitByBaseType(double internalValue, DataType dataType)
        {
            return CheckLowerLimitByBaseType(internalValue, dataType.BaseType);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the constant's value is in the scope of the DataType.BaseType's range.
        /// Ignores DataType.MinValue, DataType.MaxValue, DataType.MinValueIncluded and
        /// DataType.MaxValueIncluded, because that defines the limits of the data element and not the limits
        /// of the constant.
        /// </summary>
        /// <param name="dataType">The DataType from where to determine the constant's range.</param>
        /// <param name="internalValue">The contant value to test.</param>
        /// <returns>True if the constant is in the scope of the DataType.BaseType's range, false otherwise.</returns>
        internal static bool CheckUpperLimitByBaseType(double internalValue, DataType dataType)
        {
            return CheckUpperLimitByBaseType(internalValue, dataType.BaseType, dataType.NumberOfBits);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the given internal value is in the scope of the given DataType
        /// range.
        /// Ignores any DataType specific minimal and maximal definitions. Just checks the 
        /// internal value against the DataType.BaseType.
        /// </summary>
        /// <param name="dataType">The DataType.</param>
        /// <param name="internalValue">The internal value to test.</param>
        /// <returns>True if the internal value is in the scope of the DataType.BaseType's 
        /// range, false otherwise.</returns>
        internal static bool CheckIfInternalValueIsValid(DataType dataType, double internalValue)
        {
            return CheckIfInternalValueIsValid(dataType.BaseType, internalValue, dataType.NumberOfBits);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the given internal value is in the scope of the given DataType value
        /// range.
        /// Ignores any DataType specific minimal and maximal definitions. Just checks the 
        /// internal value against the DataTypeValue.BaseType.
        /// </summary>
        /// <param name="dataTypeValue">The DataType.</param>
        /// <param name="internalValue">The internal value to test.</param>
        /// <returns>True if the internal value is in the scope of the DataType.BaseType's 
        /// range, false otherwise.</returns>
        internal static bool CheckIfInternalValueIsValid(DataTypeValue dataTypeValue, double internalValue)
        {
            return CheckIfInternalValueIsValid(dataTypeValue.BaseType, internalValue, dataTypeValue.NumberOfBits);
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the given internal value is in the scope of the given BaseType range.
        /// </summary>
        /// <param name="baseType">Base type.</param>
        /// <param name="internalValue">The internal value to test.</param>
        /// <param name="numberOfBits">The number of bits for F_BIT type.</param>
        /// <returns>True if the internal value is in the scope of the DataType.BaseType's 
        /// range, false otherwise.</returns>
        internal static bool CheckIfInternalValueIsValid(BaseTypeEnum baseType, double internalValue, uint numberOfBits)
        {
            bool isValid = true;

            if (IsIntegerBaseType(baseType))
            {
                // This rounds away from zero like the separate limit checks, so the combined range
                // check and the separate lower and upper checks agree for integer base types.
                internalValue = Math.Round(internalValue, MidpointRounding.AwayFromZero);
            }

            // Base types without a case here, such as STRUCTURE, keep the initial true and are
            // reported as valid. The separate lower and upper checks return false for those types
            // instead.
            switch (baseType)
            {
                case BaseTypeEnum.boolean:
                    // BOOLEAN is not rounded, so only exactly 0 or exactly 1 is valid. A value of
                    // 0.5 or 1.0001 is rejected.
                    isValid = ((internalValue==1) || (internalValue==0))?(true):(false);
                    break;
                case BaseTypeEnum.sint8:
                    isValid = ((internalValue <= sbyte.MaxValue) && (internalValue >= sbyte.MinValue));
                    break;
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.String:
                    isValid = ((internalValue <= byte.MaxValue) && (internalValue >= byte.MinValue));
                    break;
                case BaseTypeEnum.sint16:
                    isValid = ((internalValue <= Int16.MaxValue) && (internalValue >= Int16.MinValue));
                    break;
                case BaseTypeEnum.uint16:
                    isValid = ((internalValue <= UInt16.MaxValue) && (internalValue >= UInt16.MinValue));
                    break;

                case BaseTypeEnum.sint32:
                    isValid = ((internalValue <= Int32.MaxValue) && (internalValue >= Int32.MinValue));
                    break;

                case BaseTypeEnum.uint32:
                    isValid = ((internalValue <= UInt32.MaxValue) && (internalValue >= UInt32.MinValue));
                    break;
                case BaseTypeEnum.float32:
                    // For FLOAT, NaN and both infinities count as valid. Only finite values
                    // outside the single-precision range are rejected.
                    if (Double.IsNaN(internalValue) || Double.IsNegativeInfinity(internalValue) || Double.IsPositiveInfinity(internalValue))
                    {
                        isValid = true;
                    }
                    else
                    {
                        isValid = ((internalValue <= Single.MaxValue) && (internalValue >= Single.MinValue));
                    }
                    break;
                case BaseTypeEnum.float64:
                    // Every double value is valid for DOUBLE, including NaN and infinities.
                    isValid = true;
                    break;
                case BaseTypeEnum.bitfield:
                    // For F_BIT the range is 0 up to and including 2 to the power of numberOfBits.
                    // For 4 bits that is 0 to 16.
                    isValid = ((internalValue >= 0) && (internalValue <= Math.Pow(2,numberOfBits)));
                    break;

            }

            return isValid;
        }
        #endregion
        #region Helper methods for BaseType checks
        //---------------------------------------------------------------------
        /// <summary>
        /// Determines whether the given base type is an integer type.
        /// </summary>
        /// <param name="baseType">Base type to use for the check.</param>
        /// <returns>True if the base type is an integer type, false otherwise.</returns>
        internal static bool IsIntegerBaseType(BaseTypeEnum baseType)
        {
            switch (baseType)
            {
                case BaseTypeEnum.sint8:
                case BaseTypeEnum.sint16:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                case BaseTypeEnum.uint32:
                    return true;
                default:
                    return false;
            }
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Checks whether constants of integer baseTypes have no decimal places.
        /// </summary>
        /// <param name="dataType">DataType whose baseType must be an integer type.</param>
        /// <param name="scaling">Scaling attached to the value. Must be specified if the test is to be performed before converting into physical values,
        /// which is certainly the case if it is to be performed as part of DataType-value checking.</param>
        /// <param name="value">Value to check, it is either a constant or InitValue, both of which are CompuConst here.</param>
        /// <returns>True if there is no truncation caused by the value's decimal places.</returns>
        internal static bool CheckValueTruncationForDataTypeIntegerBaseType(DataTypeValue dataType, ScalingValue scaling, double value)
        {
            bool isCorrect = true;
            // Non-integer base types always pass. UCHAR is not in IsIntegerBaseType, so it is not
            // checked for decimals either.
            if (IsIntegerBaseType(dataType.BaseType))
            {
                if (scaling == null)
                {
                    // Get scaling if not provided as an argument
                    dataType.TryGetScaling(out scaling);
                }
                // Decimal places are only rejected when neither the argument nor the data type
                // supplies a scaling. With a scaling, the value is physical and may legitimately
                // have decimals. Without one, 3.7 on INT_16 fails and 3.0 passes.
                if (scaling == null)
                {
                    double integralPart = Math.Truncate(value);

                    if (value != integralPart)
                    {
                        // The check fails.
                        isCorrect = false;
                    }
                }
            }
            return isCorrect;
        }
        #endregion

        #region GetDataTypeValueOfMeasCalStimVariable
        /// <summary>
        /// Gets the (merged) DataTypeValue of the specified MeasCalStimVariableBase.
        /// </summary>
        /// <param name="measCalStimVariable">Measurement/calibration/stimulation variable of interest.</param>
        /// <returns>The (merged) DataTypeValue of the specified MeasCalStimVariableBase.</returns>
        [Obsolete("Use variable.TryGetDataType(...)")]
        internal static DataTypeValue GetDataTypeValueOfMeasCalStimVariable(MeasCalStimVariableBase measCalStimVariable)
        {
            // The out value is returned whether or not the lookup succeeded.
            DataTypeValue dataTypeValue;
            measCalStimVariable.TryGetDataType(out dataTypeValue);
            return dataTypeValue;
        }
        #endregion

        #region FindConnectedBswConnection
        //---------------------------------------------------------------------
        /// <summary>
        /// Finds connected BSW connection for a given BSW port.
        /// </summary>
        /// <param name="bswPort">CP or SR port.</param>
        /// <param name="ecuConfiguration">Ecu configuration.</param>
        /// <returns>Connected BSW port.</returns>
        internal static DS.IBaseElement FindConnectedBswConnection(PortValue bswPort, EcuConfiguration ecuConfiguration)
        {
            DS.IBaseElement connectedPort = null;
            // Without an ECU configuration, or when no connection references the port, the result
            // is null.
            if (ecuConfiguration != null)
            {
                System.Collections.Generic.IList<BswConnection> bswConnections = ecuConfiguration.BswConnections;

                // The first connection that has the port on either side wins. The port on the
                // other side is returned, and it may itself be null.
                foreach (BswConnection bswConnection in bswConnections)
                {
                    // The null checks keep a null bswPort from matching an unset side of a
                    // connection.
                    if (bswConnection.FirstPort != null)
                    {
                        if (bswConnection.FirstPort == bswPort)
                        {
                            connectedPort = bswConnection.SecondPort;
                            break;
                        }
                    }

                    if (bswConnection.SecondPort != null)
                    {
                        if (bswConnection.SecondPort == bswPort)
                        {
                            connectedPort = bswConnection.FirstPort;
                            break;
                        }
                    }
                }
            }
            return connectedPort;
        }
        #endregion
    }
}
