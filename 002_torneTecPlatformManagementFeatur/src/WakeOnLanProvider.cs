namespace torneTec.PlatformManagement.FeatureProvider
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Windows.Forms;
    using System.Xml;
    using System.Linq;

    using InterfaceDefinitions = torneTec.InterfaceDefinitions.PlatformManagement;
    using Foundation = torneTec.PlatformManagement.Foundation;
    using BasicControls = torneTec.PlatformManagement.BasicControls;
    using CommonInterfaces = torneTec.Common.MessageHandler;

    /// <summary>
    /// Here, the object will be set to the right position in
    /// the GUI, and the behavior when the user clicks this menu entry will be defined.
    /// </summary>
    public sealed partial class WakeOnLanProvider : Foundation.FeatureProviderBase, InterfaceDefinitions.Internal.IContextMenuInvoke2, InterfaceDefinitions.Internal.IContextMenuInvoke, InterfaceDefinitions.IXDeskCommand {

        #region IFeature Members

        public override bool Create(object featureManager, object configuration) {
            if (!base.Create(featureManager, configuration)) {
                return false;
            }
            // _pom stays null when the access object does not implement the internal interface.
            if (FeatureManager.GetPlatformObjectAccess() is InterfaceDefinitions.Internal.IPlatformObjectAccessInternal pom) {
                _pom = pom;
            }


            var pomTemp = FeatureManager.GetPlatformObjectAccess() as InterfaceDefinitions.IPlatformObjectAccess;
            // Any failure while reading the supported platforms is swallowed, so
            // supportedPlatforms can stay null after a successful Create.
            try {
                if (pomTemp != null) {
                    IDictionary supportedPlatforms = pomTemp.SupportedPlatforms;
                    // Cast is deferred and runs on each enumeration, so an invalid key throws
                    // where supportedPlatforms is enumerated, not inside this try block.
                    this.supportedPlatforms = supportedPlatforms.Keys.Cast<torneTec.PlatformManagement.Automation.PlatformType>();
                }
            }
            catch (Exception) {
            }
            return true;
        }

        protected override void ConnectToOtherComponents(object sender, InterfaceDefinitions.ComponentStateEventArgs e) {
            InterfaceDefinitions.Internal.IContextMenuProvider2 iContext =
              FeatureManager.GetFeature(InterfaceDefinitions.PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as InterfaceDefinitions.Internal.IContextMenuProvider2;
            if (iContext != null) {
                XmlDocument xmlSrc = new XmlDocument();

                // Throws an XmlException if the WakeOnLan resource is not well-formed XML.
                xmlSrc.LoadXml(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.WakeOnLan);
                iContext.AddGlobalMenuEntries(xmlSrc, this);
            }

            // Connecting the command "Wake on Lan"...
            InterfaceDefinitions.ICommandManager commandManager = FeatureManager.Coordinator.CommandManager as InterfaceDefinitions.ICommandManager;
            if (commandManager != null) {
                // This id must match the one checked in OnCommand, OnUpdateCommandUi and
                // RemoveComponentConnections.
                commandManager.Register((InterfaceDefinitions.CommandId)41086/*WAKE_ON_LAN*/, this);
            }

            var serviceProvider = base.ObjectFactory.CreateFromQualifiedName<torneTec.Common.ServiceProviderInterfaces.ISpServiceProvider>(InterfaceDefinitions.ObjectFactoryTypeNames.ServiceProvider);
            if (serviceProvider != null) {
                var envAccessor = serviceProvider.GetService(typeof(torneTec.Common.Configuration.IEnvironmentAccessor).GUID) as torneTec.Common.Configuration.IEnvironmentAccessor;
                if (envAccessor != null) {
                    // tempRecentHwPath stays empty when the service provider or environment
                    // accessor is not available, and that empty path is then passed on by
                    // CreateRecentHwAccess.
                    tempRecentHwPath = System.IO.Path.Combine(envAccessor.TempPath, "PlatformConfiguration.xml");
                }
            }

            base.ConnectToOtherComponents(sender, e);
        }

        protected override void RemoveComponentConnections(object sender, InterfaceDefinitions.ComponentStateEventArgs e) {
            InterfaceDefinitions.ICommandManager commandManager = FeatureManager.Coordinator.CommandManager as InterfaceDefinitions.ICommandManager;
            if (commandManager != null) {
                commandManager.Unregister((InterfaceDefinitions.CommandId)41086, this);
            }
            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// Subclasses can hook the actual case.
        /// </summary>
        protected override int SubModuleNumber {
            get {
                return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);
            }
        }
        #endregion

        #region IContextMenuInvoke2 Members

        /// <summary>
        /// Gets a value indicating whether the
        /// presented item is enabled or not.
        /// </summary>
        /// <param name="source">
        /// This argument is for internal purpose only.
        /// Don't use it. Pass <c>null</c> instead.
        /// </param>
        /// <returns>
        /// <c>true</c> if the menu item is enabled;
        /// otherwise <c>false</c>.
        /// </returns>
        public bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId) {
            return true;
        }
        /// <summary>
        /// Indicates which icon is shown
        /// on the left side of the item
        /// </summary>
        /// <returns>index of the icon</returns>
        public int GetMenuItemIcon(string nodeType, string platformName, int menuCommand, int menuItemId) {
            int index = 0;
            // Menu command 39 is the Wake on Lan entry; all other commands get icon 0 and empty
            // text.
            if (menuCommand == 39) {
                index = 24;
            }
            return index;
        }
        /// <summary>
        /// Here you are able to assign a description
        /// to the selected entry in the GUI.
        /// </summary>
        /// <returns>Description text</returns>
        public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId) {
            if (menuCommand == 39) {
                return "Wake on Lan";
            }
            
            return string.Empty;
        }

        /// <summary>
        /// If the user has
        /// clicked on this entry
        /// in the GUI, this method
        /// is called.
        /// </summary>
        public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId) {
            if (lMenuCommand == 39) {
                // Start the module after user clicked on the menu item
                ShowNewDialog();
            }
        }
        #endregion

        #region IXDeskCommand Members

        /// <summary>
        /// Raised when IXDeskCommand must process the command.
        /// </summary>
        /// <param name="itemId">CommandId of the command.</param>
        public void OnCommand(int itemId) {
            if (itemId == 41086) {
                ShowNewDialog();
            }
        }

        /// <summary>
        /// Defines how a UI item on a user interface that is associated with a given command should be updated.
        /// </summary>
        /// <param name="itemId">CommandId of the command.</param>
        /// <param name="itemEnable">When this method returns, contains a <see langword="Boolean"/> value that is set to
        /// <see langword="true"/> if the user interface item associated with the underlying command 
        /// should be enabled; <see langword="false"/> to disable the user interface item.</param>
        /// <param name="itemCheck">When this method returns, contains a <see langword="Integer"/> value that is set to
        /// 0 if the user interface item associated with the underlying command 
        /// should be unchecked, 1 if the item should be checked, or 2 if the item 
        /// should be displayed as undetermined.</param>
        /// <param name="itemRadio">This parameter is not used and will be ignored.</param>
        /// <param name="itemText">When this method returns, contains the value of the user interface text 
        /// that should be used for this item. Supplying zero-length text for this parameter causes 
        /// the default name for the user interface item to be used.</param>
        public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText) {
            if (itemId == 41086) {
                itemEnable = true;
            }
            else {
                itemEnable = false;
            }

            itemCheck = 0;
            itemRadio = false;
            // A null text, like zero-length text, makes the UI use the item's default name.
            itemText = null;
        }
        #endregion

        #region Private members

        private string tempRecentHwPath = string.Empty;

        #endregion

        #region Private members
        private BasicControls.ViewModels.WakeOnLanViewModel model;
        private IEnumerable<torneTec.PlatformManagement.Automation.PlatformType> supportedPlatforms;

        private InterfaceDefinitions.Internal.IRecentHardwareAccess recentHWAccess;
        private InterfaceDefinitions.Internal.IPlatformObjectAccessInternal _pom;

        #endregion

        #region internal members

        /// <summary>
        /// Returns the active non-RTPC nodes of active clusters from recent hardware, minus those
        /// whose serial number belongs to a processing unit that is already connected. Returns an
        /// empty list when recentHWAccess is null.
        /// </summary>
        IEnumerable<InterfaceDefinitions.IPlatformRegisterInfo> GetItems() {
            List<InterfaceDefinitions.IPlatformRegisterInfo> items = new List<InterfaceDefinitions.IPlatformRegisterInfo>();
            List<InterfaceDefinitions.IPlatformRegisterInfo> items_Cluster = new List<InterfaceDefinitions.IPlatformRegisterInfo>();
            List<InterfaceDefinitions.IPlatformRegisterInfo> items2 = new List<InterfaceDefinitions.IPlatformRegisterInfo>();
            List<InterfaceDefinitions.IPlatformRegisterInfo> hardwareItems = new List<InterfaceDefinitions.IPlatformRegisterInfo>();

            if (recentHWAccess != null) {
                IEnumerable<InterfaceDefinitions.IPlatformRegisterInfo> list = recentHWAccess.GetItems(null, true);
                items_Cluster.AddRange(list.Where(x => x.PlatformType == InterfaceDefinitions.PlatformManagementPlatformTypes.SCALEXIOCLUSTER));
            }

            foreach (InterfaceDefinitions.IPlatformRegisterInfo item in items_Cluster) {
                foreach (InterfaceDefinitions.IPlatformRegisterInfo node in item.Children) {
                    if (!node.DSNumber.Equals(BasicControls.Properties.Resources.Identifier_DSNumber_RTPC)) {
                        if (item.Active && node.Active) {
                            // Remove before Add overwrites the platform tag with the cluster name;
                            // Add alone could fail or duplicate when the key already exists. This
                            // changes the shared node object, not a copy.
                            node.Configuration.Remove(Foundation.Properties.Resources.IDS_CONFIGURATION_TAG_NAME_PLATFORM);
                            node.Configuration.Add(Foundation.Properties.Resources.IDS_CONFIGURATION_TAG_NAME_PLATFORM, item.Name);
                            items2.Add(node);
                        }
                    }
                }
            }

            // The result is not checked for null, so this throws if the platform access is not an
            // IPlatformObjectManager2; the same applies to pup below for platforms without
            // processing units.
            InterfaceDefinitions.IPlatformObjectManager2 pom = FeatureManager.GetPlatformObjectAccess() as InterfaceDefinitions.IPlatformObjectManager2;
            var obj = pom.GetRegisteredPlatforms((checkItem) => checkItem.ProvidedPlatformType == torneTec.PlatformManagement.Automation.PlatformType.RTI1005_3);
            foreach (InterfaceDefinitions.IPlatformObject item in obj) {
                InterfaceDefinitions.PlatformInterfaces.IProcessingUnitOwningPlatform pup = item as InterfaceDefinitions.PlatformInterfaces.IProcessingUnitOwningPlatform;
                foreach (InterfaceDefinitions.IProcessingUnit node in pup.ProcessingUnits) {
                    if (!node.RegisterInfo.DSNumber.Equals(BasicControls.Properties.Resources.Identifier_DSNumber_RTPC)) {
                        if (node.IsConnected) {
                            hardwareItems.Add(node.RegisterInfo);
                        }
                    }
                }
            }

            foreach (InterfaceDefinitions.IPlatformRegisterInfo hwItem in items2) {
                // Nodes are matched by serial number only. A node with a null SerialNumber throws
                // here, and so does a connected item whose SerialNumber is null.
                if (!hardwareItems.Exists(x => x.SerialNumber.Equals(hwItem.SerialNumber))) {
                    items.Add(hwItem);
                }
            }

            return items;
        }

        void CreateRecentHwAccess(string importPath) {
            var pom = FeatureManager.GetPlatformObjectAccess() as InterfaceDefinitions.IPlatformObjectManager2;
            // Replaces any earlier access object without releasing it.
            recentHWAccess = pom.PlatformRegisterInfoServer.CreateTemporaryRecentHardwareAccess(tempRecentHwPath, importPath);
        }

        void DestroyDialog() {
            if (model != null) {
                // The dialog size and location are saved before disposal, because the view is no
                // longer usable afterwards.
                Foundation.Utils.DialogUserSettingsHelper.WriteSettings(model.View,
        FeatureManager as InterfaceDefinitions.Internal.IProductSettingsProviderInternal,
        InterfaceDefinitions.PlatformManagementSettings.SectionGui,
        InterfaceDefinitions.PlatformManagementSettings.SettingWakeOnLanDlgSize,
        InterfaceDefinitions.PlatformManagementSettings.SettingWakeOnLanDlgLocation);

                model.Dispose();
                // Clearing the field makes repeated calls do nothing.
                model = null;
            }
        }
        #endregion
    }
}
