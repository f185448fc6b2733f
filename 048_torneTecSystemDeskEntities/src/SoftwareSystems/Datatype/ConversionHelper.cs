using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// Helps with conversions between internal and physical values.
    /// </summary>
    [System.Serializable()]
    public static partial class ConversionHelper
    {
        /// <summary>
        /// This method converts an internal value into the corresponding physical based on the
        /// data type or scaling part given as parameter of this method.
        /// </summary>
        /// <returns>True iff no error happened.</returns>
        public static bool TryConvertInternalIntoPhysicalValue(ScalingPart scalingPart, double internalValue,
                                                                                        out double physicalValue)
        {
            // The out value is 0.0 whenever false is returned without a conversion being
            // attempted.
            physicalValue = 0.0;
            ScalingType scalingType;
            //check if a ScalingType is available
            if (scalingPart != null 
                && scalingPart.TryGetScalingEntityType(out scalingType))
            {
                //check if a conversion from internal to physical can be computed
                Conversion conversion;
                // A direct internal-to-physical conversion is preferred; the inverse of the other
                // direction is used only when no direct one exists.
                if (scalingType.TryGetInternalToPhysConversion(out conversion) 
                    && conversion != null)
                {
                    return conversion.TryConvert(out physicalValue, internalValue);
                }
                //if not, check if a conversion from physical to internal exists that is invertible
                else if (scalingType.TryGetPhysToInternalConversion(out conversion) 
                    && conversion != null 
                    && conversion is IInvertableConversion)
                {
                    // The invertible check above guarantees this cast is not null.
                    IInvertableConversion invertable = conversion as IInvertableConversion;
                    return invertable.TryInvertedConvert(out physicalValue, internalValue);
                }
            }
            return false;
        }

        /// <summary>
        /// This method converts an physical value into the corresponding internal based on the
        /// data type or scaling part given as parameter of this method.
        /// </summary>
        /// <returns>True iff no error happened.</returns>
        public static bool TryConvertPhysicalIntoInternalValue(ScalingPart scalingPart, double physicalValue,
                                                                                        out double internalValue)
        {
            // The out value is 0.0 whenever false is returned without a conversion being
            // attempted.
            internalValue = 0.0;
            ScalingType scalingType;
            //check if a ScalingType is available
            if (scalingPart != null 
                && scalingPart.TryGetScalingEntityType(out scalingType))
            {
                //check if a conversion from physical to internal can be computed
                Conversion conversion;
                // A direct physical-to-internal conversion is preferred; the inverse of the other
                // direction is used only when no direct one exists.
                if (scalingType.TryGetPhysToInternalConversion(out conversion) 
                    && conversion != null)
                {
                    return conversion.TryConvert(out internalValue, physicalValue);
                }
                //if not, check if a conversion from internal to physical exists that is invertible
                else if (scalingType.TryGetInternalToPhysConversion(out conversion)
                    && conversion != null 
                    && conversion is IInvertableConversion)
                {
                    IInvertableConversion invertable = conversion as IInvertableConversion;
                    return invertable.TryInvertedConvert(out internalValue, physicalValue);
                }
            }
            return false;
        }

        /// <summary>
        /// This method makes health check on an internal value concerning the base type of the data type.
        /// </summary>
        public static bool CheckIfInternalValueIsValid(DataType dataType, double internalValue, out string errorMessage)
        {
            // Stays true when the data type has no base type or the base type has no case below,
            // so such values pass unchecked.
            bool result = true;
            errorMessage = string.Empty;
            //in case there is no datatype and no base type at this point, no warnings or errors are returned.
            if (dataType == null)
            {
                // A null data type counts as invalid but leaves the error message empty.
                return false;
            }

            //check if internalValue is within the value range of its base type
            BaseTypeEnum baseType;
            if (result == true
                && dataType.TryGetBaseType(out baseType))
            {
                switch (baseType)
                {
                    case BaseTypeEnum.boolean:
                        // Only exactly 0 and 1 are accepted; 0.5 fails.
                        result = internalValue == 1 || internalValue == 0 ? true : false;
                        break;
                    case BaseTypeEnum.sint8:
                        // Int16 bounds divided by 256 use integer division: 32767/256 = 127 and
                        // -32768/256 = -128, the sint8 range.
                        result = (internalValue > Int16.MaxValue/256 || internalValue < Int16.MinValue/256)
                            ? false
                            : true;
                        break;
                    case BaseTypeEnum.uint8:
                        // Fractional values inside the range pass; only the bounds are checked,
                        // not integrality.
                        result = (internalValue > Byte.MaxValue || internalValue < 0) ? false : true;
                        break;
                    case BaseTypeEnum.sint16:
                        result = (internalValue > Int16.MaxValue || internalValue < Int16.MinValue)
                            ? false
                            : true;
                        break;
                    case BaseTypeEnum.uint16:
                        result = (internalValue > UInt16.MaxValue || internalValue < 0) ? false : true;
                        break;
                    case BaseTypeEnum.sint32:
                        result = (internalValue > Int32.MaxValue || internalValue < Int32.MinValue)
                            ? false
                            : true;
                        break;
                    case BaseTypeEnum.uint32:
                        result = (internalValue > UInt32.MaxValue || internalValue < 0) ? false : true;
                        break;
                    case BaseTypeEnum.float32:
                        // Single.MinValue is the most negative float, about -3.4e38, not the
                        // smallest positive one.
                        result = (internalValue > Single.MaxValue || internalValue < Single.MinValue) ? false : true;
                        break;
                    case BaseTypeEnum.float64:
                        // Double.MinValue is the most negative double; NaN fails no comparison and
                        // so passes here.
                        result = (internalValue > Double.MaxValue || internalValue < Double.MinValue) ? false : true;
                        break;
                    default:
                        break;
                }
                if (result == false)
                {
                    errorMessage =
                        Properties.SoftwareSystemsProperties.SoftwareSystemsResources
                                  .InternalValueIsBiggerOrSmallerThenBaseType;
                }
            }

            return result;
        }

        /// <summary>
        /// This method makes health check on a physical value concerning the value range.
        /// </summary>
        public static bool CheckIfPhysicalValueIsNotExceedingBorders(DataType dataType, double physicalValue, out string errorMessage)
        {
            bool result = true;

            errorMessage = string.Empty;
            //in case there is no datatype and no base type at this point, no warnings or errors are returned.
            if (dataType == null)
            {
                // A null data type counts as invalid but leaves the error message empty.
                return false;
            }

            //check if physicalValue is within the borders of it's datatype borders
            Nullable<Limit> limit;
            if (dataType.TryGetMinValue(out limit)
                && limit.HasValue)
            {
                //checking for infinity could be left, because in case of -infinity result = true anyways.
                if (limit.Value.Value != double.NegativeInfinity)
                {
                    // With an exclusive limit, a value equal to the limit passes this test and is
                    // rejected just below.
                    result = physicalValue >= limit.Value.Value ? true : false;
                    if (result)
                    {
                        if (limit.Value.IsValueIncluded == false)
                        {
                            result = physicalValue != limit.Value.Value;
                        }
                    }
                }
            }
            if (result == false)
            {
                errorMessage = Properties.SoftwareSystemsProperties.SoftwareSystemsResources.InternalValueIsSmallerThenMinValue;
                // Returns early so a minimum failure is not overwritten by the maximum message.
                return result;
            }

            // A missing or null maximum leaves the minimum result as the answer.
            if (result
                && dataType.TryGetMaxValue(out limit) 
                && limit.HasValue)
            {
                //checking for infinity could be left, because in case of +infinity result = true anyways.
                if (limit.Value.Value != double.PositiveInfinity)
                {
                    result = physicalValue <= limit.Value.Value ? true : false;
                    if (result)
                    {
                        if (limit.Value.IsValueIncluded == false)
                        {
                            result = physicalValue != limit.Value.Value;
                        }
                    }
                }
            }
            if (result == false)
            {
                // The message names internal values although this method checks a physical value
                // against the data type limits.
                errorMessage = Properties.SoftwareSystemsProperties.SoftwareSystemsResources.InternalValueIsBiggerThenMaxValue;
            }
            return result;
        }
    }
}
