namespace torneTec.PlatformManagement.FeatureProvider
{
   using System;

   using torneTec.InterfaceDefinitions.PlatformManagement;
   using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
   using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

   using torneTec.PlatformManagement.Foundation;
   using torneTec.PlatformManagement.Foundation.Utils;
   using torneTec.PlatformManagement.FeatureProvider.Properties;

   /// <summary>
   /// This class provides the basic implementation for the management of a platform's flash memory.
   /// </summary>
   public partial class FlashManagementProvider : FeatureProviderBase, IMenuEntryCallback, IFlashManagementProvider
   {
      /// <summary>
      /// Context-menu id; the same value is used to register and unregister, so both must stay in
      /// step.
      /// </summary>
      private const int ClearFlashMenuId = 11;

      /// <summary>
      /// Modul number for the segment. This is used for debus trace.
      /// </summary>
      protected override int SubModuleNumber
      {
         get
         {
            return int.Parse(Resources.IDS_SUBMODULENUMBER);
         }
      }

      ///////////////////////////////////////////////////////////////////////////////////////
      // Overridden Feature Provider Functions
      //

      /// <summary>
      /// Called by the FeatureManger during the phase of feature component creation.
      /// Attaches the feature component to the FeatureManager so that the feature
      /// can be used by other components of the system.
      /// </summary>
      /// <param name="featureManager">a basic feature manager for access is given for our segment.</param>
      /// <param name="configuration">a configuration object is (optionally) given for our segment.</param>
      /// <returns>true (success) or false (failure)</returns>
      public override bool Create(object featureManager, object configuration)
      {
         return base.Create(featureManager, configuration);
      }
      protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
      {
         // Registration is skipped quietly when no context menu provider is available.
         IContextMenuProvider contextmenuprov = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
         if (contextmenuprov != null)
         {
            contextmenuprov.RegisterForMenuEntry(ClearFlashMenuId, this);
         }

         base.ConnectToOtherComponents(sender, e);
      }
      /// <summary>
      /// Unregisters before the base removes its connections, so the menu cannot call back into a
      /// provider that is being torn down.
      /// </summary>
      protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
      {
         // to be able to delete ressources under exception mode, 
         // we remove all components that are linked directly or indirectly to the platform objects
         IContextMenuProvider contextmenuprov = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
         if (contextmenuprov != null)
         {
            contextmenuprov.UnregisterFromMenuEntry(ClearFlashMenuId);
         }

         base.RemoveComponentConnections(sender, e);
      }

      public void GetMenuEntryState(object platform, string selectedNode, ref int menuId)
      {
         throw new NotImplementedException();
      }

      /// <summary>
      /// The platform object arrives in param2; menuId and menuCmd are not checked, because only
      /// one entry is registered.
      /// </summary>
      public void HandleMenuEntry(object platform, string selectedNode, int menuId, int menuCmd, 
         ref object param1, ref object param2, ref object param3, ref object param4)
      {
         ClearFlashInternal(param2, false);
      }

      /// <summary>
      /// Returns true when the object supports no real-time applications or has none loaded;
      /// otherwise returns the outcome of the complete unload.
      /// </summary>
      private bool UnloadRtaAutomatically(object platformObject)
      {
         bool isSuccessfullyUnloaded = true;
         IRTApplicationSupportingPlatform AppSupportPlat = platformObject as IRTApplicationSupportingPlatform;
         if (AppSupportPlat != null)
         {
            if (AppSupportPlat.RTApplications.Count > 0)
            {
               isSuccessfullyUnloaded = PlatformHelper.UnloadRTApplicationComplete(AppSupportPlat);
            }
         }
         return isSuccessfullyUnloaded;
      }

      /// <summary>
      /// Clears the flash's content of the platform
      /// </summary>
      public void ClearFlash(IFlashSupportingPlatform platform)
      {
         ClearFlashInternal(platform, false);
      }
   }
}
