using torneTec.PlatformManagement.Automation;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>
    /// A platform or a part of one (a processing unit of a multiprocessor system) as platform
    /// management knows it.
    /// </summary>
    public interface IPlatformObjectBase
    {
        /// <summary>The platform's unique name.</summary>
        string PoName { get; }

        /// <summary>The name shown to the user.</summary>
        string PoDisplayName { get; }

        /// <summary>The kind of platform.</summary>
        PlatformType ProvidedPlatformType { get; }
    }

    /// <summary>
    /// A registered platform (a real-time system or device).
    /// </summary>
    public interface IPlatformObject : IPlatformObjectBase
    {
        /// <summary>Whether the platform is active (reachable and in use).</summary>
        bool PoActive { get; }

        /// <summary>The object giving the platform's internal interfaces (navigator nodes, device preferences...).</summary>
        object PoInternalInterfaces { get; }
    }
}
