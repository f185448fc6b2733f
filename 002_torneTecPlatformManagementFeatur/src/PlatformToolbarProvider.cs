/*
 * Registers the platform toolbar through the shared toolbar base, giving its id, GUID and title
 * resource; its buttons come from configuration.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class PlatformToolbarProvider : FeatureProviderToolbar
    {
        public PlatformToolbarProvider()
        {
            m_toolbarId = ToolbarId.Platform;
            m_toolbarGuid = new System.Guid("5469CAFD-0893-4c8a-8093-506D1E82CA75");
            m_toolbarTitleId = 11112;
        }
    }
}
