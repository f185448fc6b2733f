/*
 * Defines the calibration toolbar. The constructor gives the shared toolbar base its id, GUID and
 * title resource. After the base has registered the toolbar and collected the configured combobox
 * ids, the insert override turns button 41026 into a combo box.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class CalibrationToolbarProvider : FeatureProviderToolbar
    {
        private const uint ButtonCaliUnitImport = 41026;

        public CalibrationToolbarProvider()
        {
            m_toolbarId = ToolbarId.Calibration;
            m_toolbarGuid = new System.Guid("5AE7F721-D897-4151-AE20-11A013896878");
            m_toolbarTitleId = 11111;
        }

        protected override void poStates_OnInsertGUIElements(object sender, ComponentStateEventArgs e)
        {
            base.poStates_OnInsertGUIElements(sender, e);

            // Find Comboboxes
            foreach (uint id in m_comboBoxButtons)
            {
                // Calibration
                if (id == ButtonCaliUnitImport)
                {
                    string[] dummyString = { "-" };
                    // The "-" array is the combo box's only initial item.
                    FeatureManager.Coordinator.ToolbarManager.AddComboBox((int)id, "Selected Platform", 100, false, dummyString);
                }
            }
        }
    }
}
