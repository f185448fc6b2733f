namespace torneTec.InterfaceDefinitions.PlatformManagement.Assignment
{
    /// <summary>An experiment's platform that can be assigned to a real platform of the hardware configuration.</summary>
    public interface IPlatformAssignment2
    {
        /// <summary>The platform of the hardware configuration it is assigned to; null while it is not connected.</summary>
        IPlatformObject AssignedPlatform { get; }
    }
}
