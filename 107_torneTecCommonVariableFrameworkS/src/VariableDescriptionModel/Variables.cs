/*
 * Describes the variables of a variable description: their numeric base types and byte sizes,
 * value types, scaling to physical values, limits, and scalar and array variables.
 * TypeInfos.GetNumericTypeInfo is the one place where a base type becomes a size in bytes, and
 * measurement signals and master axes call it to size their records. Scalar variables carry a
 * TypeInfo, while array variables carry a multi-dimensional collection of element variables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.VariableFramework.VariableDescriptionModel
{
    /// <summary>Numeric base types of measured values.</summary>
    public enum BaseType
    {
        /// <summary>
        /// Numbering starts at 1, so default(BaseType), which is 0, names no member and
        /// GetNumericTypeInfo rejects it.
        /// </summary>
        Int8 = 1,
        UInt8 = 2,
        Int16 = 3,
        UInt16 = 4,
        Int32 = 5,
        UInt32 = 6,
        Int64 = 7,
        UInt64 = 8,
        Float = 9,
        Double = 10,
    }

    public class NumericTypeInfo
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly gets instances only from
        /// TypeInfos.GetNumericTypeInfo.
        /// </summary>
        internal NumericTypeInfo(BaseType baseType, int sizeInBytes)
        {
            BaseType = baseType;
            SizeInBytes = sizeInBytes;
        }

        public BaseType BaseType { get; }

        public int SizeInBytes { get; }
    }

    /// <summary>The type of a variable's values.</summary>
    public class TypeInfo
    {
        public TypeInfo(BaseType baseType)
        {
            BaseType = baseType;
        }

        public BaseType BaseType { get; }
    }

    public static class TypeInfos
    {
        /// <summary>
        /// Returns a new NumericTypeInfo on each call. Sizes are 1 byte for Int8 and UInt8, 2 for
        /// the 16-bit types, 4 for the 32-bit types and Float, and 8 for the 64-bit types and
        /// Double. Any other value, such as 0 or a cast integer like 11, throws ArgumentException.
        /// </summary>
        public static NumericTypeInfo GetNumericTypeInfo(BaseType baseType)
        {
            switch (baseType)
            {
                case BaseType.Int8: case BaseType.UInt8: return new NumericTypeInfo(baseType, 1);
                case BaseType.Int16: case BaseType.UInt16: return new NumericTypeInfo(baseType, 2);
                case BaseType.Int32: case BaseType.UInt32: case BaseType.Float: return new NumericTypeInfo(baseType, 4);
                case BaseType.Int64: case BaseType.UInt64: case BaseType.Double: return new NumericTypeInfo(baseType, 8);
                default: throw new ArgumentException("Not a numeric base type: " + baseType, nameof(baseType));
            }
        }

        /// <summary>
        /// Reads BaseType straight from the TypeInfo, so a null typeInfo throws
        /// NullReferenceException.
        /// </summary>
        public static BaseType GetElementBaseType(TypeInfo typeInfo) => typeInfo.BaseType;
    }

    /// <summary>Converts source values into physical values.</summary>
    public interface IScaling
    {
        double ToPhysical(double sourceValue);
    }

    public enum ConversionType
    {
        Identical,
        Linear,
    }

    public enum RangeClassification
    {
        ClosedClosed,
        ClosedOpen,
        OpenClosed,
        OpenOpen,
    }

    /// <summary>A numeric value of any base type, kept as double.</summary>
    public struct NumericVariant
    {
        /// <summary>
        /// The constructor is private, so the explicit cast from double is the only way to build a
        /// value; default(NumericVariant) holds 0.
        /// </summary>
        private NumericVariant(double value)
        {
            Float = value;
        }

        public double Float { get; }

        public static explicit operator NumericVariant(double value) => new NumericVariant(value);
    }

    /// <summary>
    /// Only carries its values: the constructor does not check that LowerBound lies below
    /// UpperBound.
    /// </summary>
    public struct Range<T>
    {
        public Range(T lowerBound, T upperBound, RangeClassification classification)
        {
            LowerBound = lowerBound;
            UpperBound = upperBound;
            Classification = classification;
        }

        public T LowerBound { get; }
        public T UpperBound { get; }
        public RangeClassification Classification { get; }
    }

    /// <summary>Weak (warning) and hard limits of a variable; null where a limit is not set.</summary>
    public class LimitInfo
    {
        public LimitInfo(ConversionType conversionType, Range<NumericVariant>? weak, Range<NumericVariant>? hard)
        {
            ConversionType = conversionType;
            Weak = weak;
            Hard = hard;
        }

        public ConversionType ConversionType { get; }
        public Range<NumericVariant>? Weak { get; }
        public Range<NumericVariant>? Hard { get; }
    }

    public interface IVariable
    {
        string Name { get; }
        IScaling Scaling { get; }
    }

    public interface IScalarVariable : IVariable
    {
        TypeInfo TypeInfo { get; }
    }

    public class ScalarVariable : IScalarVariable
    {
        public ScalarVariable(string name, string displayName, TypeInfo typeInfo, IScaling scaling)
        {
            Name = name;
            DisplayName = displayName;
            TypeInfo = typeInfo;
            Scaling = scaling;
        }

        public string Name { get; }
        public string DisplayName { get; }
        public TypeInfo TypeInfo { get; }
        public IScaling Scaling { get; }
        /// <summary>
        /// Unit and Description start empty rather than null. Limits starts with identical
        /// conversion and with neither a weak nor a hard range.
        /// </summary>
        public string Unit { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public LimitInfo Limits { get; set; } = new LimitInfo(ConversionType.Identical, null, null);
    }

    /// <summary>Elements laid out over several dimensions, first index running slowest.</summary>
    public interface IReadOnlyMultiDimensionalCollection<T> : IReadOnlyCollection<T>
    {
        IReadOnlyList<int> DimensionSizes { get; }
        IEnumerable<int> IndexOf(T item);
    }

    /// <summary>
    /// Unlike ScalarVariable it has no TypeInfo: ArraySignal takes the element base type as a
    /// separate argument and uses Elements.Count to size its records.
    /// </summary>
    public class ArrayVariable : IVariable
    {
        public ArrayVariable(string name, IReadOnlyMultiDimensionalCollection<IVariable> elements, IScaling scaling)
        {
            Name = name;
            Elements = elements;
            Scaling = scaling;
        }

        public string Name { get; }
        public IScaling Scaling { get; }
        public IReadOnlyMultiDimensionalCollection<IVariable> Elements { get; }
    }
}
