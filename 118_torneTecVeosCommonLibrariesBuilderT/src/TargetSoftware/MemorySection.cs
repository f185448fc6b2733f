namespace torneTec.Veos.Common.Libraries.BuilderTypes.TargetSoftware
{
    /// <summary>
    /// The kind of memory a section of the target software lies in.
    /// </summary>
    public enum MemoryType
    {
        RAM,
        FLASH,
        EEPROM,
    }

    /// <summary>
    /// What a section of the target software holds.
    /// </summary>
    public enum PrgType
    {
        PRG,
        INDATA,
        INCODE,
        EEPROMINIT,
        DATA,
    }

    /// <summary>
    /// A memory section of the target software, by its linker name.
    /// </summary>
    public interface IMemorySection
    {
        string Name { get; }

        MemoryType MemoryType { get; }

        PrgType PrgType { get; }
    }
}
