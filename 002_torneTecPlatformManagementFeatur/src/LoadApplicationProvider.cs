/*
 * Offers two context-menu entries that load a real-time application onto a platform, one into RAM
 * and one into flash. Both ids are registered with the context-menu provider when the component
 * connects to other components, and unregistered when those connections are removed. A menu
 * command arrives in HandleMenuEntry, which maps it to a load option and passes the platform
 * object to LoadRtApplication. Platforms without real-time application support are ignored.
 */
namespace torneTec.PlatformManagement.FeatureProvider
{
   using torneTec.InterfaceDefinitions.PlatformManagement;
   using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
   using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
   using torneTec.PlatformManagement.Foundation;
   using torneTec.PlatformManagement.Foundation.Utils;
   using torneTec.PlatformManagement.FeatureProvider.Properties;

   using App = torneTec.Common.InterfaceDefinitions.DeviceInterfacesEnums;


   // Provider for loading real-time applications
   public sealed class LoadApplicationProvider : FeatureProviderBase, IMenuEntryCallback
   {
      /// <summary>
      /// Registered and unregistered together with the flash id below; any command value other than
      /// the flash id loads to RAM.
      /// </summary>
      private const int LoadApplicationRamMenuId = 1;
      private const int LoadApplicationFlashMenuId = 3;

      ///<summary>
      /// Modul number for the segment. This is used for debus trace.
      ///</summary>
      protected override int SubModuleNumber
      {
         get
         {
            return int.Parse(Resources.IDS_SUBMODULENUMBER);
         }
      }

      public override bool Create(object featureManager, object configuration)
      {
         var retCode = base.Create(featureManager, configuration);

         return retCode;
      }

      protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
      {
         // If no context-menu provider is found, nothing is registered, but the base connection
         // still runs.
         IContextMenuProvider contextmenuprov = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
         if (contextmenuprov != null)
         {
            contextmenuprov.RegisterForMenuEntry(LoadApplicationRamMenuId, this);
            contextmenuprov.RegisterForMenuEntry(LoadApplicationFlashMenuId, this);
         }

         base.ConnectToOtherComponents(sender,e);
      }

      protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
      {
         // to be able to delete ressources under exception mode, 
         // we remove all components that are linked directly or indirectly to the platform objects
         IContextMenuProvider contextmenuprov = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
         // Unregisters both ids that ConnectToOtherComponents registered.
         if (contextmenuprov != null)
         {
            contextmenuprov.UnregisterFromMenuEntry(LoadApplicationRamMenuId);
            contextmenuprov.UnregisterFromMenuEntry(LoadApplicationFlashMenuId);
         }

         base.RemoveComponentConnections(sender, e);
      }


      private void LoadRtApplication(IPlatformObject po, bool toFlash)
      {
         IRTApplicationSupportingPlatform rtaPlatform = po as IRTApplicationSupportingPlatform;
         // A null platform object, or one without real-time application support, is silently
         // ignored.
         if (rtaPlatform != null)
         {
            LoadOption loadOption = (toFlash == true) ? LoadOption.Flash : LoadOption.Ram;
            rtaPlatform.LoadRTApplication("", loadOption);
         }
      }

      /// <summary>
      /// menuId is left unchanged, so the entry's state is not altered.
      /// </summary>
      public void GetMenuEntryState(object platform, string selectedNode, ref int menuId)
      {
      }

      public void HandleMenuEntry(object platform, string selectedNode, int menuId, int menuCmd, 
         ref object param1, ref object param2, ref object param3, ref object param4)
      {
         // The choice depends on menuCmd, not menuId: menuCmd 3 gives Flash, while 1 or any other
         // value gives Ram.
         bool loadToFlash = (menuCmd == LoadApplicationFlashMenuId) ? true : false;
         // The platform arrives in param2; anything that is not an IPlatformObject becomes null
         // and nothing is loaded.
         torneTec.InterfaceDefinitions.PlatformManagement.IPlatformObject platformObject = param2 as torneTec.InterfaceDefinitions.PlatformManagement.IPlatformObject;
         LoadRtApplication(platformObject, loadToFlash);
      }
   }
}
