using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>A platform object platform management verifies periodically (through the device coordinator).</summary>
    public interface IPlatformVerification { }

    public partial interface IAdvancedPlatformVerification
    {
        /// <summary>
        /// Checks that the platform (or, for the device coordinator, its devices) is still reachable and reports
        /// what is not. The properties carry the host library access ("ClibAccessManagement") or the context to
        /// report in ("ContextMessage", "TLSMessageWrapper"); null when there is nothing to hand on.
        /// </summary>
        void Verify(IDictionary<string, object> properties);

        /// <summary>Reads the error state of the platform and reports the errors found (properties as for Verify).</summary>
        void CheckError(IDictionary<string, object> properties);
    }

    public partial interface IVerifyCheckErrorProvider
    {
        /// <summary>Switches the periodic verification on (verifying at once) or off.</summary>
        void Enable(bool enable);

        /// <summary>Verifies the registered platforms the filter accepts (null: the provider's filter) and checks them for errors.</summary>
        void VerifyAndCheckError(System.Predicate<IPlatformObject> platformFilter);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public partial interface IPlatformObjectManager2
    {
        /// <summary>The seeker (platform class) of the platform's type; null when there is none.</summary>
        IPlatformSeeker GetSeeker(IPlatformObject platform);
    }

    public partial interface IPlatformSeeker
    {
        /// <summary>The driver the seeker's platforms are reached through (a DataAccessInterface.DriverType / PlatformDriverType number).</summary>
        int DriverType { get; }
    }

    public partial interface IPlatformManagementInitializationEvents
    {
        /// <summary>Raised when platform management has started up completely.</summary>
        event System.EventHandler StartupFinished;

        /// <summary>Raised when platform management has shut down completely.</summary>
        event System.EventHandler ShutdownFinished;
    }
}
