namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>
    /// A registered platform (a real-time system or device) as platform management knows it.
    /// </summary>
    public interface IPlatformObject
    {
        /// <summary>The platform's unique name.</summary>
        string PoName { get; }
    }
}
