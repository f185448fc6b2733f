using System;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public partial interface IMABXSystemTimeProvider
    {
        /// <summary>Shows the system time dialog of the MicroAutoBox reached through the access.</summary>
        void ShowMABXSystemTimeDialog(IClibPlatformAccess platformAccess);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess
{
    public partial interface IClibPlatformAccess
    {
        /// <summary>The platform's name.</summary>
        string PlatformName { get; }

        /// <summary>The time of the platform's real-time clock.</summary>
        DateTime GetSystemTime();

        void SetSystemTime(DateTime time);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>The controller of the MicroAutoBox system time dialog.</summary>
    public interface IMABXSystemTimeController
    {
        void ShowDialog();
    }
}
