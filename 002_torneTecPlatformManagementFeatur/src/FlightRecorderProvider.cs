namespace torneTec.PlatformManagement.FeatureProvider
{
   using System;

   using torneTec.InterfaceDefinitions.PlatformManagement;
   using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

   using torneTec.Common.Foundation.BasicDataStructureInterfaces;
   using torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories;
   using torneTec.PlatformManagement.Foundation;
   using torneTec.PlatformManagement.Foundation.Utils;
   using torneTec.PlatformManagement.FeatureProvider.Properties;

   /// <summary>
   /// This class provides the basic implementation for the management of USB flight recorder
   /// </summary>
   public class FlightRecorderProvider : FeatureProviderBase, IMenuEntryCallback, IUsbFlightRecorderProvider
   {
      /// <summary>
      /// Context-menu id; ConnectToOtherComponents and RemoveComponentConnections must use the same
      /// value.
      /// </summary>
      private const int UsbFlightRecorderMenuId = 14;

      /// <summary>
      /// Modul number for the segment. This is used for DEBUS trace.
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
         IContextMenuProvider contextmenuprov = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
         if (contextmenuprov != null)
         {
            contextmenuprov.RegisterForMenuEntry(UsbFlightRecorderMenuId, this);
         }

         base.ConnectToOtherComponents(sender, e);
      }
      protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
      {
         // to be able to delete ressources under exception mode, 
         // we remove all components that are linked directly or indirectly to the platform objects
         IContextMenuProvider contextmenuprov = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
         if (contextmenuprov != null)
         {
            contextmenuprov.UnregisterFromMenuEntry(UsbFlightRecorderMenuId);
         }

         base.RemoveComponentConnections(sender, e);
      }

      public void GetMenuEntryState(object platform, string selectedNode, ref int menuId)
      {
         throw new NotImplementedException();
      }

      public void HandleMenuEntry(object platform, string selectedNode, int menuId, int menuCmd, 
         ref object param1, ref object param2, ref object param3, ref object param4)
      {
         // The platform arrives in param2; the dialog is opened non-silently with no source
         // object.
         OpenFlightRecorderDialogInternal(param2, false, null);
      }

      /// <summary>
      /// Does nothing unless the object is an IPlatformObject; the work runs inside a transaction
      /// keyed by the platform name.
      /// </summary>
      private void OpenFlightRecorderDialogInternal(object platformObject, bool silent, object source)
      {

         IPlatformObject platform = platformObject as IPlatformObject;
         if (platform != null)
         {
            using (TransactionHelperAdvanced helper = new TransactionHelperAdvanced(FeatureManager as ITransactionState,
                                                                                               TransactionType.UsbFlightRecorder,
                                                                                               MessageWrapper, silent))
            {
               // When the transaction cannot start, the dialog is not opened and FinishTransaction
               // is not called.
               if (helper.StartTransaction(new string[] { platform.PoName }, null))
               {
                  // Created by type name through the factory so this assembly needs no
                  // compile-time reference to the dialogs assembly.
                  using(IFlightRecorderController frController = Factory.CreateObjectQualified<IFlightRecorderController>("torneTec.PlatformManagement.Dialogs.FlightRecorder.FlightRecorderController, torneTec.PlatformManagement.Dialogs", true, new object[] { platformObject as IPlatformObject, FeatureManager, source}))
                  {
                     if (frController!=null)
                     {
                        // Performance timers are paused while the modal dialog is open so the time
                        // spent waiting on the user is not measured.
                        DSPerformanceTimer.PauseAllTimers();
                        frController.ShowDialog();
                        DSPerformanceTimer.ResumeAllTimers();
                     }
                  }
                  // Runs only after the controller has been disposed, and only when
                  // StartTransaction succeeded.
                  helper.FinishTransaction(new string[] { platform.PoName }, null);
               }
            }
         }
      }

      /// <summary>
      /// Provides an explore dialog to the flight recorder of a platform and opens it.
      /// </summary>
      public void ExploreToUSBFlightRecorder(IPlatformInformation platform, object source)
      {
         OpenFlightRecorderDialogInternal(platform, false, source);
      }
   }
}
