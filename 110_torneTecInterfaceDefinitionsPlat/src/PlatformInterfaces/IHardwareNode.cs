namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>
    /// A node of a platform's hardware: a system, board, interface...
    /// </summary>
    public interface IHardwareNode
    {
        /// <summary>The kind of hardware, e.g. "ProcessorBoard" or "MpSystem".</summary>
        string HardwareType { get; }
    }
}
