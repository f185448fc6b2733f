/*
 * Helpers for measurement file handling: a flat-array index in either storage order, name fix-ups
 * for rasters and platforms, date text in the invariant culture, and conversion of fetched raw
 * bytes into physical values. NumericValueConverter reads the fetch result's bytes one element at
 * a time, using the element type's size, and passes each raw number through its scaling. The
 * static helpers keep no state; the converter holds its scaling for its whole lifetime.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.Common.VariableFramework.VariableDescriptionModel;
using torneTec.SignalStream;

namespace torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Utils
{
    public enum MemoryStorageOrientationTypes
    {
        /// <summary>Last index runs fastest (row-major), as the header model stores arrays.</summary>
        HeaderModel,
        /// <summary>First index runs fastest (column-major).</summary>
        ColumnMajor,
    }

    public static class IndexCalculator
    {
        /// <summary>Position of the element with the given indexes in the flat storage.</summary>
        public static int CalculateIndex(int[] dimensionSizes, int[] indexes, MemoryStorageOrientationTypes orientation)
        {
            // The index is built by folding the dimensions in order: each step multiplies the
            // result so far by the current dimension's size and adds that dimension's index, so
            // the dimension folded first varies slowest.
            int index = 0;
            IEnumerable<int> order = Enumerable.Range(0, dimensionSizes.Length);
            if (orientation == MemoryStorageOrientationTypes.ColumnMajor)
            {
                // Column-major folds the last dimension first. Example with sizes [2,3] and
                // indexes [1,1]: the header model gives 1, then 1*3+1 = 4; column-major gives 1,
                // then 1*2+1 = 3.
                order = order.Reverse();
            }
            foreach (int dimension in order)
            {
                // Nothing is bounds-checked; both arrays must have the same length, and the size
                // of the dimension folded first only ever multiplies zero.
                index = index * dimensionSizes[dimension] + indexes[dimension];
            }
            return index;
        }
    }

    public static class NameExtensions
    {
        /// <summary>An empty raster name becomes "Raster" with the 1-based raster number.</summary>
        public static string MakeRasterNameCompatible(this string rasterName, uint rasterIndex)
        {
            // Example: an empty or blank name with rasterIndex 0 gives "Raster1"; any other name
            // is only trimmed.
            return string.IsNullOrWhiteSpace(rasterName) ? "Raster" + (rasterIndex + 1) : rasterName.Trim();
        }

        /// <summary>Appends _2, _3, ... until the name is not taken.</summary>
        public static string ResolveDuplicateName(this string name, Func<string, bool> isTaken)
        {
            string candidate = name;
            // The plain name is tried first, and suffixes always go on the original name rather
            // than on the last candidate. Example: with "x" and "x_2" taken, the result is "x_3".
            for (int number = 2; isTaken(candidate); number++)
            {
                candidate = name + "_" + number;
            }
            return candidate;
        }
    }

    public static class Naming
    {
        /// <summary>An empty platform name becomes "Platform"; path separators become underscores.</summary>
        public static string MakePlatformNameCompatible(string platformName)
        {
            // Both kinds of separator are replaced after trimming, e.g. " a/b\c " gives "a_b_c".
            return string.IsNullOrWhiteSpace(platformName) ? "Platform" : platformName.Trim().Replace('/', '_').Replace('\\', '_');
        }
    }

    public static class Localization
    {
        /// <summary>
        /// The invariant culture gives the same text whatever the user's regional settings are.
        /// </summary>
        public static string FormatDateTime(DateTime dateTime) => dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>
        /// Text that does not parse gives default(DateTime) instead of throwing.
        /// </summary>
        public static DateTime ParseDateTime(string text) =>
            DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result) ? result : default;
    }

    /// <summary>
    /// Converts fetched source values into physical values through a scaling.
    /// </summary>
    public class NumericValueConverter
    {
        /// <summary>
        /// Null means values are used as read. ConvertFetchResult calls the scaling for every
        /// value, so callers check IsConversionRequired before converting.
        /// </summary>
        private readonly IScaling scaling;

        public NumericValueConverter(IScaling scaling)
        {
            this.scaling = scaling;
        }

        /// <summary>Values need converting when a scaling is set.</summary>
        public bool IsConversionRequired => scaling != null;

        /// <summary>
        /// This is a lazy iterator, so nothing is read until the result is enumerated. Elements are
        /// read back to back in the element type's size, and trailing bytes shorter than one
        /// element are dropped; for example, 10 bytes of Int32 give two values.
        /// </summary>
        public IEnumerable<double> ConvertFetchResult(FetchResult fetchResult)
        {
            byte[] bytes = fetchResult.Bytes;
            BaseType type = fetchResult.RecordInfos.ElementType;
            int size = TypeInfos.GetNumericTypeInfo(type).SizeInBytes;
            for (int offset = 0; offset + size <= bytes.Length; offset += size)
            {
                yield return scaling.ToPhysical(ReadValue(bytes, offset, type));
            }
        }

        /// <summary>
        /// BitConverter reads in the machine's byte order. Every type not listed, Double included,
        /// is read as an 8-byte double.
        /// </summary>
        internal static double ReadValue(byte[] bytes, int offset, BaseType type)
        {
            switch (type)
            {
                case BaseType.Int8: return (sbyte)bytes[offset];
                case BaseType.UInt8: return bytes[offset];
                case BaseType.Int16: return BitConverter.ToInt16(bytes, offset);
                case BaseType.UInt16: return BitConverter.ToUInt16(bytes, offset);
                case BaseType.Int32: return BitConverter.ToInt32(bytes, offset);
                case BaseType.UInt32: return BitConverter.ToUInt32(bytes, offset);
                case BaseType.Int64: return BitConverter.ToInt64(bytes, offset);
                case BaseType.UInt64: return BitConverter.ToUInt64(bytes, offset);
                case BaseType.Float: return BitConverter.ToSingle(bytes, offset);
                default: return BitConverter.ToDouble(bytes, offset);
            }
        }
    }
}
