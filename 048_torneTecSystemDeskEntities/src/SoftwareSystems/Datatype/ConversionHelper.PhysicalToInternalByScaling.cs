namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public static partial class ConversionHelper
    {
        /// <summary>
        /// Converts a physical value into the internal one with any scaling (e.g. the scaling
        /// element of the older model): its direct conversion when it has one, else the inverse
        /// of an invertible internal-to-physical one.
        /// </summary>
        /// <returns>True iff no error happened.</returns>
        public static bool TryConvertPhysicalIntoInternalValue(IScaling scaling, double physicalValue, out double internalValue)
        {
            internalValue = 0.0;
            if (scaling == null)
            {
                return false;
            }
            Conversion conversion = scaling.PhysToInternalConversion;
            if (conversion != null)
            {
                return conversion.TryConvert(out internalValue, physicalValue);
            }
            IInvertableConversion invertable = scaling.InternalToPhysConversion as IInvertableConversion;
            if (invertable != null)
            {
                return invertable.TryInvertedConvert(out internalValue, physicalValue);
            }
            return false;
        }
    }
}
