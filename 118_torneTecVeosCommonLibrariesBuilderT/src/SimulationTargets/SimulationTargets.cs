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
    }

    /// <summary>
    /// The data types of a simulation target.
    /// </summary>
    public interface ITargetDataTypeCollection : IEnumerable<ITargetDataType>
    {
    }

    /// <summary>
    /// The platform a simulation target is built for.
    /// </summary>
    public interface ISimulationTargetPlatform
    {
        ITargetDataTypeCollection TargetTypes { get; }
    }
}
