using System;
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>
    /// Names shared by the platform management parts: the main module number of its messages and
    /// the names the feature manager knows the providers by (their class names).
    /// </summary>
    public static class PlatformManagementConstants
    {
        /// <summary>Main module number of platform management messages.</summary>
        public const int s_PlatformManagement = 6;

        public const string s_FeatureProviderContextmenuProvider = "ContextmenuProvider";
        public const string s_FeatureProviderNavigator = "PlatformNavigatorProvider";
        public const string s_FeatureProviderGlobaleStateManager = "GlobalStateManager";
        public const string s_FeatureProviderDeviceCoordinatorProvider = "DeviceCoordinatorProvider";
        public const string s_FeatureProviderPlatformDialogs = "PlatformDialogsProvider";
        public const string s_FeatureProviderProjectExperimentSupport = "ProjectExperimentSupportProvider";
        public const string PlatformManagementSettingsProvider = "PlatformManagementSettingsProvider";
        public const string SupportInfoProvider = "SupportInfoProvider";

        /// <summary>The component name messages are reported under.</summary>
        public static string GetComponentName()
        {
            return "Platform Management";
        }
    }

    /// <summary>Which platform objects a query asks for.</summary>
    public enum PlatformObjectType
    {
        RegisteredPlatform,
        ConnectedPlatform,
        RegisteredOrSpy,
    }

    /// <summary>The platforms platform management knows, by name.</summary>
    public interface IPlatformObjectAccess
    {
        /// <summary>The platform of that name; null when there is none.</summary>
        IPlatformObject GetPlatformObject(string name);
    }

    /// <summary>The platforms platform management knows, queried by kind.</summary>
    public interface IPlatformObjectManager2 : IPlatformObjectAccess
    {
        IEnumerable<IPlatformObject> GetPlatformObjects(PlatformObjectType type, Func<IPlatformObject, bool> predicate);
    }
}
