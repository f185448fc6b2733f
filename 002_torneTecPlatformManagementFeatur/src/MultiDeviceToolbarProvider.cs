using torneTec.InterfaceDefinitions.PlatformManagement;
using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Toolbar with two split buttons, each tied to its own drop-down menu id.
    /// </summary>
    public class MultiDeviceToolbarProvider : FeatureProviderToolbar
    {
        private const int ButtonMultiDeviceStartSecondStage = 41010;
        private const int ButtonMultiDeviceDetSecondStage = 41011;
        private const int MenuMultiDeviceStartSecondStage = 41052;
        private const int MenuMultiDeviceDetSecondStage = 41053;

        public MultiDeviceToolbarProvider()
        {
            m_toolbarId = ToolbarId.MultiDevice;
            m_toolbarGuid = new Guid("1C3082A5-A3AA-4f99-8F4B-01892FBBB968");
            m_toolbarTitleId = 11115;

            // Add split buttons
            m_splitButtons.Add(ButtonMultiDeviceStartSecondStage);
            m_splitButtons.Add(ButtonMultiDeviceDetSecondStage);
        }

        /// <summary>
        /// Event method which may be used to add PlatformManagement's XDesk GUI elements. The method may be invoked by any other PlatformManagement component.
        /// </summary>
        /// <param name="sender">Component which invokes this event. The component identifier can be found in PlatformManagementComponentState.</param>
        /// <param name="e">Additional information about this event.</param>
        protected override void poStates_OnInsertGUIElements(Object sender, ComponentStateEventArgs e)
        {
            base.poStates_OnInsertGUIElements(sender, e);

            // Find splitbuttons
            foreach (int id in m_splitButtons)
            {
                if (id == ButtonMultiDeviceStartSecondStage)
                {
                    // Split buttons need IToolbarResource2; without it the buttons stay plain.
                    if (FeatureManager.Coordinator.ToolbarManager is IToolbarResource2 tmr2)
                    {
                        tmr2.AddSplitButton(m_toolbarGuid, (int)id, MenuMultiDeviceStartSecondStage);
                    }
                }

                if (id == ButtonMultiDeviceDetSecondStage)
                {
                    if (FeatureManager.Coordinator.ToolbarManager is IToolbarResource2 tmr2)
                    {
                        tmr2.AddSplitButton(m_toolbarGuid, (int)id, MenuMultiDeviceDetSecondStage);
                    }
                }
            }
        }
    }
}
