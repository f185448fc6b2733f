/*
 * Registers the state toolbar through the shared toolbar base, giving its id, GUID and title
 * resource; its buttons come from configuration.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class StateToolbarProvider : FeatureProviderToolbar
    {
        public StateToolbarProvider()
        {
            m_toolbarId = ToolbarId.State;
            m_toolbarGuid = new System.Guid("8904F388-68E8-4c1f-943C-998974A538BA");
            m_toolbarTitleId = 11113;
        }
    }
}
