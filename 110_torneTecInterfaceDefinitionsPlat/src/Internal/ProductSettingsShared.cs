namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    public partial interface IProductSettingsProviderInternal
    {
        /// <summary>Writes the setting (strings and numbers).</summary>
        void WriteSetting(string section, string name, object value);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public static partial class PlatformManagementSettings
    {
        /// <summary>The section of the dialogs' sizes and places.</summary>
        public const string SectionGui = "Gui";
    }
}
