using System;
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>The product settings of platform management: sections, names and defaults.</summary>
    public static partial class PlatformManagementSettings
    {
        public const string SectionGeneralSettings = "GeneralSettings";

        /// <summary>How long (seconds) to wait for the platform management service.</summary>
        public const string SettingPmServiceAccessTimeout = "PmServiceAccessTimeout";

        public const int DefaultValueSettingPmServiceAccessTimeout = 30;

        /// <summary>How long (seconds) a gRPC connection to the service may take.</summary>
        public const string SettingGrpcConnectionTimeout = "GrpcConnectionTimeout";

        public const int DefaultValueSettingGrpcConnectionTimeout = 5;
    }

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
        Platform,
        // The platform classes: one seeker per platform type.
        Class,
        // The feature providers that take part in platform management (e.g. the device coordinator).
        FeatureProvider,
    }

    /// <summary>The platforms platform management knows, by name.</summary>
    public interface IPlatformObjectAccess
    {
        /// <summary>The platform of that name; null when there is none.</summary>
        IPlatformObject GetPlatformObject(string name);

        /// <summary>All platforms (an IDictionary&lt;string, IPlatformObject&gt; by name).</summary>
        object GetPlatformObjects();

        /// <summary>The platform selected in the navigator; null when none is.</summary>
        IPlatformObject GetSelectedPlatformObject();

        /// <summary>The name of the selected platform.</summary>
        string SelectedPlatformName { get; set; }

        /// <summary>The platform types that can be registered, by type id.</summary>
        System.Collections.IDictionary SupportedPlatforms { get; }

        /// <summary>The platforms of a type id (a Dictionary&lt;string, IPlatformObject&gt; by name).</summary>
        System.Collections.IDictionary GetPlatformObjectsByType(int typeId, long subTypeId);

        /// <summary>Searches the connected platforms (true: all interfaces).</summary>
        void SearchPlatforms(bool all);

        /// <summary>Writes the registered platforms (recent hardware) into a section stream.</summary>
        void Serialize(object stream);
    }

    /// <summary>The platforms platform management knows, queried by kind.</summary>
    public partial interface IPlatformObjectManager2 : IPlatformObjectAccess
    {
        IEnumerable<IPlatformObject> GetPlatformObjects(PlatformObjectType type, Func<IPlatformObject, bool> predicate);

        /// <summary>The registered platforms that fulfil the predicate.</summary>
        IEnumerable<IPlatformObject> GetRegisteredPlatforms(Func<IPlatformObject, bool> predicate);

        /// <summary>The first platform of the kind that fulfils the predicate; null when there is none.</summary>
        IPlatformObject FindPlatform(PlatformObjectType type, Func<IPlatformObject, bool> predicate);

        /// <summary>The server of the registered platforms (recent hardware).</summary>
        Internal.IPlatformRegisterInfoServer PlatformRegisterInfoServer { get; }
    }

    /// <summary>Manages the platforms: unique names and renaming.</summary>
    public interface IPlatformObjectManager : IPlatformObjectAccess
    {
        /// <summary>The name itself when it is unique for that platform type, else a free variant of it.</summary>
        string FindUniqueName(string name, int platformType);

        void RenamePlatform(IPlatformObject platform, string newName);

        /// <summary>Removes the platform of that name; false when it could not be.</summary>
        bool DestroyPlatform(string platformName);
    }
}
