using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets
{
    /// <summary>
    /// The basic data types of variables on a simulation target.
    /// </summary>
    public enum DataType
    {
        Unknown,
        Bool,
        Int8S,
        Int8U,
        Int16S,
        Int16U,
        Int32S,
        Int32U,
        Int64S,
        Int64U,
        Single,
        Double,

        // The same types under the names the A2L writer uses.
        Boolean = Bool,
        Int8 = Int8S,
        UInt8 = Int8U,
        Int16 = Int16S,
        UInt16 = Int16U,
        Int32 = Int32S,
        UInt32 = Int32U,
        Int64 = Int64S,
        UInt64 = Int64U,
        Float32 = Single,
        Float64 = Double,
    }

    /// <summary>
    /// The order of the bytes of a value in the target's memory.
    /// </summary>
    public enum TargetByteOrder
    {
        LittleEndian,
        BigEndian,
        SingleWordByteSwapNibbleLittle,
        SingleWordByteSwapNibbleBig,
    }

    /// <summary>
    /// How one data type lies in the target's memory.
    /// </summary>
    public interface ITargetDataType
    {
        DataType DataType { get; }

        TargetByteOrder ByteOrder { get; }

        uint Alignment { get; }
    }

    /// <summary>
    /// The data types of a simulation target.
    /// </summary>
    public interface ITargetDataTypeCollection : IEnumerable<ITargetDataType>
    {
        /// <summary>
        /// The target's form of the data type, or null where the target has none.
        /// </summary>
        ITargetDataType this[DataType dataType] { get; }
    }

    /// <summary>
    /// The platform a simulation target is built for.
    /// </summary>
    public interface ISimulationTargetPlatform
    {
        ITargetDataTypeCollection TargetTypes { get; }
    }
}
