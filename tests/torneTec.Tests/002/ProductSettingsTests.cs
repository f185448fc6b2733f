/*
 * Writes an int, a string and a bool through ProductSettingsProvider and reads them back by type.
 * One Part012.Settings object is registered on the process-wide ServiceProvider as both reader and
 * writer. The int and string come back as written, while the bool read is expected to yield the
 * default passed in.
 */
using System.Xml;
using FeatureManagerStandIn;
using torneTec.Common.Configuration;
using torneTec.PlatformManagement.FeatureProvider;
using Xunit;
using ServiceProvider = torneTec.Common.ServiceProvider.ServiceProvider;

namespace torneTec.Tests.P002
{
    /// <summary>J7 settings: the product settings provider reads and writes through the host's settings services.</summary>
    public class ProductSettingsTests
    {
        [Fact]
        public void Settings_written_by_type_are_read_back_and_unknown_types_give_the_default()
        {
            var settings = new torneTec.Examples.Part012.Settings();
            // Services are keyed by the interface GUIDs, and the registration stays on the shared
            // singleton after the test ends.
            ServiceProvider.Instance.RegisterService(settings, typeof(IReadSettings).GUID);
            ServiceProvider.Instance.RegisterService(settings, typeof(IWriteSettings).GUID);
            var host = new FeatureManager();
            host.CreateFeature(nameof(ProductSettingsProvider), typeof(ProductSettingsProvider).AssemblyQualifiedName, new XmlDocument().CreateElement("Feature"));
            var provider = (ProductSettingsProvider)host.GetFeature(nameof(ProductSettingsProvider));

            provider.WriteSetting("Gui", "Width", 640);
            provider.WriteSetting("Gui", "Title", "Rig");
            provider.WriteSetting("Gui", "Flag", true);
            Assert.Equal(640, provider.ReadSetting("Gui", "Width", 0, typeof(int)));
            Assert.Equal("Rig", provider.ReadSetting("Gui", "Title", "", typeof(string)));
            Assert.Equal(false, provider.ReadSetting("Gui", "Flag", false, typeof(bool)));
        }
    }
}
