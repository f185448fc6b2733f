/*
 * Adds a rename entry to the platform navigator's context menu and renames the selected platform
 * through a modal dialog. Create fetches the platform object access that every later handler uses.
 * ConnectToOtherComponents inserts menu entries from an embedded XML resource and keeps their ids
 * so RemoveComponentConnections unregisters the same ones. The menu callbacks act on whatever
 * platform object m_POM reports as selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using torneTec.PlatformManagement.Foundation;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesEnums;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Delivers the feature provider class for the RenamePlatformProvider feature
    /// </summary>
    public class RenamePlatformProvider : FeatureProviderBase, IMenuEntryCallback
    {
        #region Members

        /// <summary>
        /// Command value compared both with the menu item's command attribute in GetMenuEntryState
        /// and with the command passed to HandleMenuEntry.
        /// </summary>
        private const int RenameMenuCommand = 601;

        /// <summary>
        /// Ids returned by InsertMenuEntriesFromStream; stays null if that call returns anything
        /// other than a List&lt;int&gt;, and then nothing is registered or unregistered.
        /// </summary>
        List<int> m_MenuEntries;

        /// <summary>
        /// Must be set before menu callbacks arrive, since both call GetSelectedPlatformObject on
        /// it; VerifyConfiguration reports its absence.
        /// </summary>
        IPlatformObjectAccess m_POM;

        /// <summary>
        /// Parsed once at type initialisation; a non-numeric resource string makes int.Parse throw
        /// there, surfacing as a TypeInitializationException.
        /// </summary>
        static int s_subModuleID = int.Parse(FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER);
        #endregion

        #region IProvider Members

        /// <summary>
        /// Returns the component number from the resource file.
        /// </summary>
        protected override int SubModuleNumber
        {
            get 
            {
                return s_subModuleID;
            }
        }

        /// <summary>
        /// Creates objects, registers services and subscribes to events.
        /// </summary>
        /// <param name="featureManager">
        /// A reference to the object.
        /// </param>
        /// <param name="configuration">
        /// The component's configuration as XML Dom document.
        /// </param>
        /// <returns>
        /// The completion state of the operation.	
        /// </returns>
        public override bool Create(object featureManager, object configuration)
        {
            // The base result is held and returned at the end, so a failing base still goes on to
            // fetch m_POM and register events.
            bool result = base.Create(featureManager, configuration);

            m_POM = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;

            // A failed event registration overrides the base result: a connect-failed message is
            // submitted when a message wrapper exists, and Create returns false.
            if (!RegisterEvents(true))
            {
                if (MessageWrapper != null)
                    MessageWrapper.SubmitAndForget(new Messages.IDS_CONNECT_FAILED());
                return false;
            }

            return result;
        }

        /// <summary>
        /// Verifies the provider configuration.
        /// </summary>
        /// <returns>
        /// Errors and Warnings.
        /// </returns>
        /// <remarks>
        /// Called by the DSFND after the component is initialized.
        /// </remarks>
        public override long VerifyConfiguration()
        {
            // Example: base Ok with m_POM null gives NotConfigured; base Invalid with m_POM null
            // stays Invalid; with m_POM set the base result passes through unchanged.
            ErrorStates result = (ErrorStates)base.VerifyConfiguration();
            if (m_POM == null)
            {
                if (result == ErrorStates.Invalid)
                {
                    return (long)result;
                }
                else
                {
                    return (long)ErrorStates.NotConfigured;
                }
            }

            return (long)result;
        }
        #endregion

        #region Methods

        /// <summary>
        /// This method will be called after the feature init is finished, all of the services should be connected to the other component.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            object feature = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider);
            IContextMenuProvider provider = feature as IContextMenuProvider;
            if (provider != null)
            {
                // The menu definition is an embedded XML resource of this assembly; the provider's
                // return value is taken as the list of inserted ids.
                Stream stream = GetType().Assembly.GetManifestResourceStream(@"torneTec.PlatformManagement.FeatureProvider.Properties.RenameContextmenu.xml");
                m_MenuEntries = provider.InsertMenuEntriesFromStream(null, stream) as List<int>;
                if (m_MenuEntries != null)
                {
                    foreach (int id in m_MenuEntries)
                    {
                        provider.RegisterForMenuEntry(id, this);
                    }
                }
            }
            
            base.ConnectToOtherComponents(sender, e);
        }

        /// <summary>
        /// This method will be called after the feature uninit is finished, all of the services should be disconnected to the other component.
        /// </summary>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            object feature = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider);
            IContextMenuProvider provider = feature as IContextMenuProvider;
            if ((provider != null) && (m_MenuEntries != null))
            {
                foreach (int id in m_MenuEntries)
                {
                    provider.UnregisterFromMenuEntry(id);
                }
            }

            // Called with false after the menu entries are released; its result is ignored here.
            RegisterEvents(false);
            
            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// Get menu entry statis.
		/// </summary>
        public void GetMenuEntryState(object navigatorObject, string selectedNode, ref int menuId)
        {
            INavigatorNodes2 ienNodes = navigatorObject as INavigatorNodes2;
            // Whether anything is selected comes from m_POM, not from selectedNode, which is only
            // passed on to the navigator calls.
            IPlatformObject localtype = m_POM.GetSelectedPlatformObject();
            if (localtype != null)
            {
                object item;
                ienNodes.GetMenuItemAttribute(selectedNode, menuId, (int)MenuItemAttribute.RenbeLixCtxNmItemCommand, out item);
                // With a selection, menuId moves on to the next item only when the current item
                // carries the rename command; other items keep their id.
                if ((int)item == RenameMenuCommand)
                {
                    ienNodes.GetNextMenuItem(selectedNode, ref menuId);
                }
            }
            else
            {
                // With no selection, menuId always moves on to the next item, whatever its
                // command.
                ienNodes.GetNextMenuItem(selectedNode, ref menuId);
            }
        }

        /// <summary>
        /// The menu was clicked.
        /// </summary>
        public void HandleMenuEntry(object navigatorObject, string selectedNode, int menuId, int lMenuCommand, ref object param1, ref object param2, ref object param3, ref object param4)
        {
            if (lMenuCommand == RenameMenuCommand)
            {
                IPlatformObject localtype = m_POM.GetSelectedPlatformObject();
                if (localtype != null)
                {
                    RenamePlatform dlg = new RenamePlatform();
                    // Prefilled with the current name, so pressing Ok without editing counts as no
                    // change.
                    dlg.NewPlatformName = localtype.PoName;
                    DialogResult res = dlg.ShowDialog();
                    // The case-insensitive compare means a change such as "plat" to "PLAT" is
                    // treated as unchanged and no rename happens.
                    if (res == DialogResult.OK && String.Compare(dlg.NewPlatformName,localtype.PoName,true) != 0)
                    {
                        IPlatformObjectManager localpom =  m_POM as IPlatformObjectManager;
                        if (localpom != null)
                        {
                            // If FindUniqueName, given the typed name and the platform type,
                            // returns a different name (ignoring case), the rename is abandoned
                            // without any message.
                            string newName = localpom.FindUniqueName(dlg.NewPlatformName, (int)localtype.ProvidedPlatformType);
                            if (String.Compare(dlg.NewPlatformName, newName, true) != 0)
                            {
                                return;
                            }
                            localpom.RenamePlatform(localtype, dlg.NewPlatformName);
                            IPlatformProperties propDefinition = localtype as IPlatformProperties;
                            if (propDefinition != null)
                            {
                                object props;
                                propDefinition.GetProperty(PlatformProperty.PlatformMembership, out props);
                                DeviceMembershipValue propDesc = (DeviceMembershipValue)props;
                            }
                        }
                        
                    }
                }
            }
        }  
        #endregion

        #region events

        /// <summary>
        /// Reports success for both register and unregister; Create treats a false result as a
        /// failed connection.
        /// </summary>
        private bool RegisterEvents(bool register)
        {
            bool state = true;

            return state;
        }
        #endregion
    }
}
