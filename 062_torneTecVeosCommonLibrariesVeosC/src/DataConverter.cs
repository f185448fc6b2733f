/*
 * Converts simulator values kept as doubles to and from the raw bytes of a chosen BaseType, and
 * clamps doubles into that type's range. GetByteArray rounds, clamps and casts a double, then
 * serializes it with BitConverter in the machine's byte order. GetValue reads those bytes back and
 * widens them to a double. CheckVariableRange clamps without rounding and reports each
 * out-of-range value through OffSimMessageForwarder. None of the methods share state, so they can
 * be called in any order.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using System;
using System.Linq;
using System.Text;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// Provides methods to convert a 64-bit floating point number to an equivalent value of a different type or vice versa.
    /// </summary>
    public static class DataConverter
    {
        #region Methods

        #region public methods

        /// <summary>
        /// Converts a 64-bit floating point number to a byte array.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="baseType">Target data type.</param>
        /// <returns></returns>
        public static byte[] GetByteArray(BaseType baseType, double value)
        {
            // Stays null for any BaseType not listed in the switch, and that null is what the
            // caller receives.
            byte[] byteArray = null;

            switch (baseType)
            {
                case BaseType.BoolType:
                    // Only strictly positive input maps to true, so 0, negatives and NaN all
                    // become false.
                    bool b = value > 0;
                    byteArray = BitConverter.GetBytes(b);
                    break;
                case BaseType.Int8Type:
                    // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5
                    // becomes 4 before clamping.
                    value = Math.Round(value, 0);
                    // The value is clamped to the target range before the cast, because casting an
                    // out-of-range double to an integer type is not a saturating conversion. For
                    // example, 200.7 rounds to 201 and clamps to 127.
                    value = Math.Min(value, sbyte.MaxValue);
                    value = Math.Max(value, sbyte.MinValue);
                    sbyte int8 = (sbyte)value;
                    // Reinterprets the signed byte as two's complement, so -3 is stored as 0xFD
                    // (253).
                    byteArray = new byte[] { (byte)int8 };
                    break;
                case BaseType.UInt8Type:
                    value = Math.Round(value, 0);
                    value = Math.Min(value, byte.MaxValue);
                    value = Math.Max(value, byte.MinValue);
                    byte uint8 = (byte)value;
                    byteArray = new byte[] { uint8 };
                    break;
                case BaseType.Int16Type:
                    value = Math.Round(value, 0);
                    value = Math.Min(value, Int16.MaxValue);
                    value = Math.Max(value, Int16.MinValue);
                    Int16 int16 = (Int16)value;
                    byteArray = BitConverter.GetBytes(int16);
                    break;
                case BaseType.UInt16Type:
                    value = Math.Round(value, 0);
                    value = Math.Min(value, UInt16.MaxValue);
                    // Negative input saturates at zero, so -5 is written as 0.
                    value = Math.Max(value, UInt16.MinValue);
                    UInt16 uInt16 = (UInt16)value;
                    byteArray = BitConverter.GetBytes(uInt16);
                    break;
                case BaseType.Int32Type:
                    value = Math.Round(value, 0);
                    value = Math.Min(value, Int32.MaxValue);
                    value = Math.Max(value, Int32.MinValue);
                    Int32 int32 = (Int32)value;
                    byteArray = BitConverter.GetBytes(int32);
                    break;
                case BaseType.UInt32Type:
                    value = Math.Round(value, 0);
                    value = Math.Min(value, UInt32.MaxValue);
                    value = Math.Max(value, UInt32.MinValue);
                    UInt32 uInt32 = (UInt32)value;
                    byteArray = BitConverter.GetBytes(uInt32);
                    break;
                case BaseType.Int64Type:
                    value = Math.Round(value, 0);
                    // Int64.MaxValue is not exact in a double and rounds up to 2^63, so inputs at
                    // the very top of the range map to Int64.MaxValue explicitly.
                    value = Math.Min(value, Int64.MaxValue);
                    value = Math.Max(value, Int64.MinValue);
                    Int64 int64 = value >= (double)Int64.MaxValue ? Int64.MaxValue : (Int64)value;
                    byteArray = BitConverter.GetBytes(int64);
                    break;
                case BaseType.UInt64Type:
                    value = Math.Round(value, 0);
                    // UInt64.MaxValue also rounds up to 2^64 in a double, so the top edge maps
                    // to UInt64.MaxValue explicitly as well.
                    value = Math.Min(value, UInt64.MaxValue);
                    value = Math.Max(value, UInt64.MinValue);
                    UInt64 uInt64 = value >= (double)UInt64.MaxValue ? UInt64.MaxValue : (UInt64)value;
                    byteArray = BitConverter.GetBytes(uInt64);
                    break;
                case BaseType.SingleType:
                    // Without this clamp, a double beyond float range would cast to infinity. With
                    // it, 1e300 is stored as float.MaxValue. Values inside the range are still
                    // rounded to the nearest float.
                    value = Math.Min(value, Single.MaxValue);
                    value = Math.Max(value, Single.MinValue);
                    float single = (float)value;
                    byteArray = BitConverter.GetBytes(single);
                    break;
                case BaseType.DoubleType:
                    // Stored bit for bit, so NaN and infinities survive the round trip.
                    byteArray = BitConverter.GetBytes(value);
                    break;
                default:
                    break;
            }

            return byteArray;
        }

        /// <summary>
        /// Converts a byte array of one type into an equivalent value of another type.
        /// </summary>
        /// <param name="baseType">Type of data held in byte array.</param>
        /// <param name="byteArray">Byte array to be converted.</param>
        /// <returns></returns>
        public static double GetValue(BaseType baseType, byte[] byteArray)
        {
            // NaN is the result for any BaseType the switch does not handle.
            double value = double.NaN;

            // BitConverter needs at least as many bytes as the type's size, and the single-byte
            // cases index element 0. A shorter array therefore throws instead of returning a
            // value.
            switch (baseType)
            {
                case BaseType.BoolType:
                    // ToBoolean is true for any nonzero first byte, so the result is always
                    // exactly 1 or 0.
                    bool b = BitConverter.ToBoolean(byteArray, 0);
                    value = b ? 1 : 0;
                    break;
                case BaseType.Int8Type:
                    // Undoes the two's complement storage, so 0xFD reads back as -3.
                    sbyte int8 = (sbyte)byteArray[0];
                    value = int8;
                    break;
                case BaseType.UInt8Type:
                    byte uInt8 = byteArray[0];
                    value = uInt8;
                    break;
                case BaseType.Int16Type:
                    Int16 int16 = BitConverter.ToInt16(byteArray, 0);
                    value = int16;
                    break;
                case BaseType.UInt16Type:
                    UInt16 uInt16 = BitConverter.ToUInt16(byteArray, 0);
                    value = uInt16;
                    break;
                case BaseType.Int32Type:
                    Int32 int32 = BitConverter.ToInt32(byteArray, 0);
                    value = int32;
                    break;
                case BaseType.UInt32Type:
                    UInt32 uInt32 = BitConverter.ToUInt32(byteArray, 0);
                    value = uInt32;
                    break;
                case BaseType.Int64Type:
                    Int64 int64 = BitConverter.ToInt64(byteArray, 0);
                    // A double holds 53 bits of mantissa, so integers above 2^53 come back rounded
                    // to the nearest representable double.
                    value = int64;
                    break;
                case BaseType.UInt64Type:
                    UInt64 uInt64 = BitConverter.ToUInt64(byteArray, 0);
                    // Large unsigned values lose precision in the same way. UInt64.MaxValue reads
                    // back as 2^64.
                    value = uInt64;
                    break;
                case BaseType.SingleType:
                    Single single = BitConverter.ToSingle(byteArray, 0);
                    value = single;
                    break;
                case BaseType.DoubleType:
                    value = BitConverter.ToDouble(byteArray, 0);
                    break;
                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Checks a 64-bit floating point if its value fits into a different type.
        /// </summary>
        /// <param name="variableName">Name of variable.</param>
        /// <param name="baseType">Type of data in variable.</param>
        /// <param name="value">Value to be check.</param>
        /// <returns></returns> 
        public static double CheckVariableRange(string variableName, BaseType baseType, double value)
        {
            // Both bounds start at zero, so bool and unsigned types keep a minimum of 0. A
            // BaseType not in the switch gets the range [0, 0], so every nonzero value is reported
            // and clamped to 0.
            double max = 0;
            double min = 0;

            switch (baseType)
            {
                case BaseType.BoolType:
                    // Only the range is checked and no rounding happens here, so 0.5 passes
                    // unchanged for a bool.
                    max = 1;
                    break;
                case BaseType.Int8Type:
                    min = sbyte.MinValue;
                    max = sbyte.MaxValue;
                    break;
                case BaseType.UInt8Type:
                    max = byte.MaxValue;
                    break;
                case BaseType.Int16Type:
                    min = Int16.MinValue;
                    max = Int16.MaxValue;
                    break;
                case BaseType.UInt16Type:
                    max = UInt16.MaxValue;
                    break;
                case BaseType.Int32Type:
                    min = Int32.MinValue;
                    max = Int32.MaxValue;
                    break;
                case BaseType.UInt32Type:
                    max = UInt32.MaxValue;
                    break;
                case BaseType.Int64Type:
                    min = Int64.MinValue;
                    max = Int64.MaxValue;
                    break;
                case BaseType.UInt64Type:
                    max = UInt64.MaxValue;
                    break;
                case BaseType.SingleType:
                    // Single.MinValue is the most negative float, not the smallest positive one,
                    // so the range is symmetric.
                    min = Single.MinValue;
                    max = Single.MaxValue;
                    break;
                case BaseType.DoubleType:
                    min = Double.MinValue;
                    max = Double.MaxValue;
                    break;
            }

            // NaN fails both comparisons and is returned unchanged without a report. Fractional
            // values inside the range, such as 1.7 for Int8, also pass as they are.
            if (value < min)
            {
                // The message carries only the variable name, not the offending value or the limit
                // it was clamped to.
                OffSimMessageForwarder.Submit(new ValueOutOfRange(variableName), OffSimMessageType.SendBlocking);
                value = min;
            }

            // Since min never exceeds max, at most one of the two checks fires. For example, UInt8
            // with 300 reports once and returns 255.
            if (value > max)
            {
                OffSimMessageForwarder.Submit(new ValueOutOfRange(variableName), OffSimMessageType.SendBlocking);
                value = max;
            }

            return value;
        }
        #endregion

        #endregion
    }
}
