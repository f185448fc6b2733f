// Stand-in for the feature manager's product settings: read and written through the provider that
// keeps them (the product settings provider).
using System;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace FeatureManagerStandIn
{
    public partial class FeatureManager : IProductSettingsProviderInternal
    {
        /// <summary>The setting as the provider reads it; the default when no provider keeps settings.</summary>
        public object ReadSetting(string section, string name, object valueDefault, Type type) =>
            SettingsProvider?.ReadSetting(section, name, valueDefault, type) ?? valueDefault;

        public void WriteSetting(string section, string name, object value) => SettingsProvider?.WriteSetting(section, name, value);

        private IProductSettingsProviderInternal SettingsProvider => providers.Values.OfType<IProductSettingsProviderInternal>().FirstOrDefault();
    }
}
