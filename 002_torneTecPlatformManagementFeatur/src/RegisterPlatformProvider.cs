using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using torneTec.PlatformManagement.Foundation;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Delivers the feature provider class for the RegisterPlatform feature
    /// </summary>
    public sealed class RegisterPlatformProvider
        : FeatureProviderBase, IXDeskCommand, IRegisterPlatformProvider, IContextMenuInvoke
    {
        /// <summary>
        /// Command id registered with the command manager. OnCommand and OnUpdateCommandUi react
        /// only to this id.
        /// </summary>
        private const int RegisterPlatformCommandId = 41018;

        /// <summary>
        /// Menu command number of the global menu entry. GetMenuItemEnabled, GetMenuItemText and
        /// InvokeMenuCommand respond only to this value.
        /// </summary>
        private const int RegisterPlatformMenuCommand = 32;

        #region Methods

        /// <summary>
        /// Constructs the RegisterPlatformProvider object and all other necessary objects.
        /// </summary>
        public override bool Create(object featureManager, object configuration)
        {
            // Create fails only if the base fails. The dialog controller is created later, in
            // InsertGUIElements.
            if (!base.Create(featureManager, configuration))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Releases managed and unmanaged resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The controller is disposed only for an explicit dispose while Disposed is still
            // false.
            if (disposing && !Disposed)
            {
                IDisposable ds = registerDlgController as IDisposable;
                if (ds != null)
                {
                    ds.Dispose();
                    ds = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Properties

        public override long VerifyConfiguration()
        {
            // Any nonzero base result is reported as NotConfigured, so the base's specific code is
            // not passed on.
            if (base.VerifyConfiguration() != 0)
            {
                return (long)ErrorStates.NotConfigured;
            }

            return (long)ErrorStates.Ok;
        }

        /// <summary>
        /// Returns the component number from the resource file.
        /// </summary>
        protected override int SubModuleNumber
        {
            get { return int.Parse(FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// This method is used to add global views to the xDesk's tool windows and to add a 
        /// global view to the platform manager user interface or to connect existing views with their controller.
        /// </summary>
        /// <remarks>
        /// Every controller will be created within this method.
        /// </remarks>
        protected override void InsertGUIElements(object sender, ComponentStateEventArgs e)
        {
            // The controller is created by qualified type name. If that yields null, no parent is
            // set, Initialize is not called, and OnCommand does nothing.
            registerDlgController = ObjectFactory.CreateFromQualifiedName<IRegisterPlatformController>(
                ObjectFactoryTypeNames.RegisterPlatformController, false, new object[] { Configuration });
            if (registerDlgController != null)
            {
                registerDlgController.FeatureManager = FeatureManager;
                // The parent window must be set before Initialize. Without a service provider or
                // component services, the controller is initialized without a parent.
                var services = ObjectFactory.CreateFromQualifiedName<torneTec.Common.ServiceProviderInterfaces.ISpServiceProvider>(
                    ObjectFactoryTypeNames.ServiceProvider, false, new object[] { });
                if (services != null)
                {
                    IComponentServices componentServices = services.GetService(typeof(IComponentServices).GUID) as IComponentServices;
                    if (componentServices != null)
                    {
                        registerDlgController.SetRegisterPlatformDialogParent(componentServices.ApplicationWindow);
                    }
                }
                registerDlgController.Initialize();
            }
            base.InsertGUIElements(sender, e);
        }

        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            // Registered under the same id and instance that RemoveComponentConnections
            // unregisters.
            FeatureManager.Coordinator.CommandManager.Register((CommandId)RegisterPlatformCommandId, this);

            //insert the global menu entries
            IContextMenuProvider2 provider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider2;
            if (provider != null)
            {
                // The global menu entries come from an XML resource. LoadXml throws XmlException
                // if that resource is not well-formed.
                System.Xml.XmlDocument doc = new XmlDocument();
                doc.LoadXml(FeatureProvider.Properties.Resources.RegisterPlatformMenuItem);
                provider.AddGlobalMenuEntries(doc, this);
            }
            base.ConnectToOtherComponents(sender, e);
        }

        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            FeatureManager.Coordinator.CommandManager.Unregister((CommandId)RegisterPlatformCommandId, this);
            base.RemoveComponentConnections(sender, e);
        }

        #region IXDeskCommand Members

        /// <summary>
        /// Is called by xDesk to execute the command with the given ID.
        /// This function is called from xDesk and the xDesk registered command is associated
        /// with this filter.	
        /// </summary>
        /// <param name="itemId">The registered command id.</param>
        public void OnCommand(int itemId)
        {
            // Other ids are ignored, as is this id while no controller exists.
            if (itemId == RegisterPlatformCommandId
                && registerDlgController != null)
            {
                ShowRegisterPlatformDialog();
            }
        }

        /// <summary>
        /// is called by xDesk to allow the client to enable or disable
        /// the user interface(e.g. a menu of a toolbar).
        /// This function is called from xDesk and the xDesk registered command
        ///	is associated with this filter.	
        /// </summary>
        /// <param name="itemId">The registered command id.</param>
        public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText)
        {
            // Only the own command is enabled. Check state, radio state and text get the same
            // defaults for every id.
            if (itemId == RegisterPlatformCommandId)
            {
                itemEnable = true;
            }
            else
            {
                itemEnable = false;
            }

            itemCheck = 0;
            itemRadio = false;
            itemText = null;
        }
        #endregion

        public void ShowRegisterPlatformDialog()
        {
            registerDlgController.ShowRegisterPlatformDialog();
        }

        /// <summary>
        /// This overload sets the given window's handle as the dialog parent before showing it.
        /// </summary>
        public void ShowRegisterPlatformDialog(IWin32Window owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("The owner must not be null");
            }

            registerDlgController.SetRegisterPlatformDialogParent(owner.Handle);
            registerDlgController.ShowRegisterPlatformDialog();
        }
        #endregion

        #region Members

        /// <summary>
        /// The result depends on the menu command alone. Node type, platform name and item id are
        /// not considered.
        /// </summary>
        public bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            bool enabled = false;
            int commandId = RegisterPlatformMenuCommand;
            if (menuCommand == commandId)
            {
                enabled = true;
            }
            return enabled;
        }

        /// <summary>
        /// lMenuCommand is a long; the int constant is widened for the comparison.
        /// </summary>
        public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId)
        {
            int commandId = RegisterPlatformMenuCommand;
            if (lMenuCommand == commandId
                && registerDlgController != null)
            {
                ShowRegisterPlatformDialog();
            }
        }

        /// <summary>
        /// Returns null for any other menu command.
        /// </summary>
        public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            string menuItemText = null;
            int commandId = RegisterPlatformMenuCommand;
            if (menuCommand == commandId)
            {
                menuItemText = FeatureProvider.Properties.Resources.IDS_REGISTER;
            }
            return menuItemText;
        }

        #endregion
        #region Member Variables

        /// <summary>
        /// Null until InsertGUIElements has run, and it stays null if creation failed.
        /// </summary>
        IRegisterPlatformController registerDlgController;

        #endregion
    }
}
