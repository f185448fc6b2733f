/*
 * Registers the PPCalibration toolbar through the shared toolbar base, giving only its id, GUID
 * and title resource; its buttons come from configuration.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class PPCalibrationToolbarProvider : FeatureProviderToolbar
    {
        public PPCalibrationToolbarProvider()
        {
            m_toolbarId = ToolbarId.PPCalibration;
            m_toolbarGuid = new System.Guid("7D18610B-A00F-440d-A818-27E320330599");
            m_toolbarTitleId = 11114;
        }
    }
}
