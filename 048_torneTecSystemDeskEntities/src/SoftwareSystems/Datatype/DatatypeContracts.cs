namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public interface IDataType
    {
    }

    public interface IScaling
    {
        /// <summary>The conversion from internal to physical values.</summary>
        Conversion InternalToPhysConversion { get; }

        /// <summary>The conversion from physical to internal values.</summary>
        Conversion PhysToInternalConversion { get; }
    }
}
