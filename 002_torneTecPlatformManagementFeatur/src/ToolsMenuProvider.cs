/*
 * Merges the Tools menu resource into the platform menu whenever the feature manager raises its
 * insert-GUI-elements event.
 */
using System;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.FeatureProvider.Messages;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class ToolsMenuProvider : FeatureProviderMenu
    {
        public ToolsMenuProvider() 
        {
            m_menuId = MenuId.Tools;
        }

        protected override void poStates_OnInsertGUIElements(object sender, ComponentStateEventArgs e)
        {
            try
            {
                // Merges rather than using the base class's AddMenuResource call; m_menuId is cast
                // to its int resource value.
                this.FeatureManager.Coordinator.MenuManager.MergeMenuResource((int)(this.m_menuId));
            }
            catch(Exception ex)
            {
                // Failures are reported, not rethrown.
                this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
            }
        }
    }
}
