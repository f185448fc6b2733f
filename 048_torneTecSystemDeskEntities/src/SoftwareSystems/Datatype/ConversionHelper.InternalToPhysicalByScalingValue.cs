namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public static partial class ConversionHelper
    {
        /// <summary>
        /// Converts an internal value into the physical one with the conversions of a scaling value, as the
        /// scaling part overload does with its type's: the direct conversion first, else the inverse of an
        /// invertible physical-to-internal one.
        /// </summary>
        /// <returns>True iff no error happened.</returns>
        public static bool TryConvertInternalIntoPhysicalValue(ScalingValue scalingValue, double internalValue,
                                                                                        out double physicalValue)
        {
            physicalValue = 0.0;
            if (scalingValue != null)
            {
                Conversion conversion = scalingValue.InternalToPhysConversion;
                if (conversion != null)
                {
                    return conversion.TryConvert(out physicalValue, internalValue);
                }
                IInvertableConversion invertable = scalingValue.PhysToInternalConversion as IInvertableConversion;
                if (invertable != null)
                {
                    return invertable.TryInvertedConvert(out physicalValue, internalValue);
                }
            }
            return false;
        }
    }
}
