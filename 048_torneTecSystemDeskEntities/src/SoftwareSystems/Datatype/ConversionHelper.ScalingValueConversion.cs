namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// The conversion of a physical value by the scaling value of a data type value (the value
    /// side holds its conversions itself).
    /// </summary>
    public static partial class ConversionHelper
    {
        /// <summary>
        /// Converts a physical value into the internal one with the scaling value: its direct
        /// conversion when it has one, else the inverse of an invertible internal-to-physical one.
        /// </summary>
        /// <returns>True iff no error happened.</returns>
        public static bool TryConvertPhysicalIntoInternalValue(ScalingValue scalingValue, double physicalValue,
                                                                                        out double internalValue)
        {
            internalValue = 0.0;
            if (scalingValue == null)
            {
                return false;
            }
            Conversion conversion = scalingValue.PhysToInternalConversion;
            if (conversion != null)
            {
                return conversion.TryConvert(out internalValue, physicalValue);
            }
            conversion = scalingValue.InternalToPhysConversion;
            IInvertableConversion invertable = conversion as IInvertableConversion;
            if (invertable != null)
            {
                return invertable.TryInvertedConvert(out internalValue, physicalValue);
            }
            return false;
        }
    }
}
