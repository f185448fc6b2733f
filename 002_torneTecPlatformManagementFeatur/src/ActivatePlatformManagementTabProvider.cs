/*
 * Exposes a toggle command that is registered with the coordinator's command manager when
 * components connect and unregistered when those connections are removed. Create subscribes both
 * handlers to the feature manager's component-state events and builds the message wrapper that the
 * handlers use to report exceptions. The command UI callback reports the item as enabled and
 * unchecked.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Foundation;
using System;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.Common.MessageHandler.MessageWrapper;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public sealed class ActivatePlatformManagementTabProvider : FeatureProviderBase, IXDeskCommand
    {
        /// <summary>
        /// Created at the end of Create; both event handlers test it for null and drop an
        /// exception's message if it is not set.
        /// </summary>
        private IMessageWrapper msgWrapper;
        private string m_ModuleName = "ActivatePlatformManagementProvider";

        protected override int SubModuleNumber
        {
            // The resource string must hold a plain integer, otherwise int.Parse throws.
            get { return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER); }
        }

        public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText)
        {
            itemEnable = true;
            bool isSelected = false;
            // isSelected is fixed to false here, so itemCheck is always 0 and the item never shows
            // as checked.
            itemCheck = isSelected ? 1 : 0;
            itemRadio = false;
            itemText = null;
        }

        public void OnCommand(int itemId)
        {
        }

        public override bool Create(object featureManager, object configuration)
        {
            bool isCreated = base.Create(featureManager, configuration);
            // When the base creation fails, no events are subscribed and no wrapper is created.
            if (isCreated == false)
            {
                return false;
            }

            // If the feature manager does not raise component-state events, the command is never
            // registered.
            IComponentStateEvents sender = FeatureManager as IComponentStateEvents;
            if (sender!=null)
            {
                sender.OnConnectToOtherComponents += new EventHandler<ComponentStateEventArgs>(poStates_OnConnectToOtherComponents);
                sender.OnRemoveComponentConnections += new EventHandler<ComponentStateEventArgs>(poStates_OnRemoveComponentConnections);
            }

            // create the message wrapper
            msgWrapper = MessageWrapperFactory(PlatformManagementConstants.s_PlatformManagement, SubModuleNumber, m_ModuleName);

            return true;
        }

        internal void poStates_OnConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            try
            {
                ICommandManager cm = FeatureManager.Coordinator.CommandManager as ICommandManager;
                if (cm != null)
                {
                    // Registers this instance as the handler for the toggle command; the
                    // Unregister call in the remove-connections handler uses the same id and
                    // instance.
                    cm.Register(CommandId.ToggleCommand, this);
                }
            }
            catch (Exception e1)
            {
                if (msgWrapper!=null)
                {
                    msgWrapper.SubmitAndForget(new IDS_EXCEPTION(e1.Message));
                }
            }
        }

        internal void poStates_OnRemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            try
            {
                ICommandManager cm = FeatureManager.Coordinator.CommandManager as ICommandManager;
                if (cm != null)
                {
                    cm.Unregister(CommandId.ToggleCommand, this);
                }
            }
            catch (Exception e1)
            {
                if (msgWrapper!=null)
                {
                    msgWrapper.SubmitAndForget(new IDS_EXCEPTION(e1.Message));
                }
            }
        }
    }
}
