/*
 * Answers context-menu callbacks with fixed values and keeps what it needs to read recently used
 * hardware. Create caches the supported platform types, and ConnectToOtherComponents picks a
 * temporary PlatformConfiguration.xml path. CreateRecentHwAccess opens a temporary recent-hardware
 * view on that path and an import path, and GetItems filters its entries against the cached types.
 */
using System.Xml;
using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;

using torneTec;
using torneTec.Common.Configuration;
using torneTec.Common.Foundation;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Provider for platform test capabilities
    /// </summary>
    public sealed class TestFeatureProvider : FeatureProviderBase, IContextMenuInvoke2
    {
        /// <summary>
        /// Set in ConnectToOtherComponents from the environment's temp folder; stays empty if no
        /// environment accessor is found.
        /// </summary>
        private string tempRecentHwPath = string.Empty;
        /// <summary>
        /// Null until CreateRecentHwAccess gets an IPlatformObjectManager2; GetItems returns an
        /// empty list while it is null.
        /// </summary>
        private IRecentHardwareAccess recentHWAccess = null;
        /// <summary>
        /// The keys of the supported-platforms dictionary, cached by Create; null if platform
        /// object access was missing.
        /// </summary>
        private IEnumerable<PlatformManagement.Automation.PlatformType> supportedPlatforms = null;



        protected override int SubModuleNumber
        {
            get
            {
                return Int32.Parse(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER);
            }
        }

        /// <summary>
        /// Create feature provider object.
        /// </summary>
        /// <param name="featureManager">Feature Manager</param>
        /// <param name="configuration">XML Configuration</param>
        /// <returns></returns>
        public override bool Create(object featureManager, object configuration)
        {
            // Caching is attempted only after the base succeeds; a missing IPlatformObjectAccess
            // still returns success.
            bool sucess = base.Create(featureManager, configuration);
            if (sucess)
            {
                IPlatformObjectAccess poa = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;
                if (poa != null)
                {
                    System.Collections.IDictionary platformCapabilities = poa.SupportedPlatforms;
                    // Cast is lazy: the keys are re-read on each enumeration, such as every
                    // Contains call in GetItems, and a key that is not a PlatformType throws only
                    // then.
                    supportedPlatforms = platformCapabilities.Keys.Cast<PlatformManagement.Automation.PlatformType>();
                }
            }
            return sucess;
        }


        private void CreateRecentHwAccess(string importPath)
        {
            IPlatformObjectManager2 poaccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

            if (poaccess != null)
            {
               // tempRecentHwPath holds the temp path only after ConnectToOtherComponents has run.
               recentHWAccess = poaccess.PlatformRegisterInfoServer.CreateTemporaryRecentHardwareAccess(tempRecentHwPath, importPath);
            }
        }


        private IEnumerable<IPlatformRegisterInfo> GetItems()
        {
            List<IPlatformRegisterInfo> items = new List<IPlatformRegisterInfo>();
            
            if ( recentHWAccess != null )
            {
                IEnumerable<IPlatformRegisterInfo> platforms = recentHWAccess.GetItems(null, true);
                // Keeps the three cluster types by string comparison, plus any entry whose
                // PlatformType string Enum.TryParse maps case-sensitively to a value in
                // supportedPlatforms. A string that is none of these fails and is dropped.
                items.AddRange(platforms.Where(x => (x.PlatformType == PlatformManagementPlatformTypes.SCALEXIOCLUSTER) 
                                                    || (x.PlatformType == PlatformManagementPlatformTypes.DS1202CLUSTER) 
                                                    || (x.PlatformType == PlatformManagementPlatformTypes.DS1007CLUSTER) 
                                                    || ((Enum.TryParse(x.PlatformType, out PlatformManagement.Automation.PlatformType notSupported)) 
                                                         && supportedPlatforms.Contains(notSupported))));
            }

            return items;
        }


        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            // ContextMenu
            IContextMenuProvider2 clMenu = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider2;
            if (clMenu != null)
                {
                // Malformed resource XML makes LoadXml throw and stops the rest of this method.
                XmlDocument ContextMenuDoc = new XmlDocument();
                // load test feature menu item
                ContextMenuDoc.LoadXml(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.TestFeatureMenuItem);
                }

            ISpServiceProvider serviceProvider = ObjectFactory.CreateFromQualifiedName<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider, false);

            // When no service provider was created, the null-conditional call leaves envaccess
            // null and the temp path unset.
            IEnvironmentAccessor envaccess = serviceProvider?.GetService(typeof(IEnvironmentAccessor).GUID) as IEnvironmentAccessor;
            if( envaccess != null )
            {
                // Example: a temp path of C:\Tmp gives C:\Tmp\PlatformConfiguration.xml.
                tempRecentHwPath = Path.Combine(envaccess.TempPath, "PlatformConfiguration.xml");
            }

            base.ConnectToOtherComponents(sender, e);
        }

        #region IContextMenuInvoke2 Members

        /// <summary>
        /// The menu callbacks ignore their arguments: icon 0, always enabled, fixed text "Do
        /// Something", and invoking does nothing.
        /// </summary>
        public int GetMenuItemIcon(string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            return 0;
        }

        #endregion

        #region IContextMenuInvoke Members

        public bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            return true;
        }

        public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            return "Do Something";
        }

        public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId)
        {
        }

        #endregion
    }
}
