/*
 * Provides a command that opens a dialog listing every platform object that exposes device
 * preferences, so the user can edit them. Create subscribes to platform-object add and remove
 * events and to component-state events, and builds the dialog frame. When startup completes, the
 * command is registered with the coordinator's command manager; when shutdown starts, all of that
 * is undone and the frame is disposed. Each add or remove event, and each run of the command,
 * rebuilds the device list and pushes it into the frame, on the frame's UI thread when needed.
 * OnCommand pre-selects the device behind the currently selected platform, then shows the dialog
 * modally.
 */
namespace torneTec.PlatformManagement.FeatureProvider
{
   using System;
   using System.Collections.Generic;
   using torneTec.InterfaceDefinitions.PlatformManagement;
   using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
   using torneTec.PlatformManagement.Foundation;

   using torneTec.PlatformManagement.Foundation.Utils;
   using torneTec.PlatformManagement.FeatureProvider.Properties;


   // Provider for the device preferences dialog
   public class DevicePreferencesDLGProvider : FeatureProviderBase, IXDeskCommand
   {
      /// <summary>
      /// OnCommand reacts to this command id, startup registers it and shutdown unregisters it, so
      /// all three must use the same value.
      /// </summary>
      private const int DeviceSelectionCommandId = 41001;

      /// <summary>
      /// Modul number for the segment. This is used for debus trace.
      /// </summary>
      protected override int SubModuleNumber
      {
         get
         {
            // The resource string is parsed on every read; a non-numeric resource makes int.Parse
            // throw FormatException.
            return int.Parse(Resources.IDS_SUBMODULENUMBER);
         }
      }

      public override bool Create(object featureManager, object configuration)
      {
         // If the base fails, Create returns before any event is subscribed.
         if (base.Create(featureManager, configuration) == false)
         {
            return false;
         }

         IPlaformManagementEvents platformManager = FeatureManager as IPlaformManagementEvents;
         if (platformManager != null)
         {
            // New and removed objects go to the same handler, which rebuilds the whole list rather
            // than patching it.
            platformManager.OnNewPlatformObject += new EventHandler<PlatformObjectEventArgs>(platformEvents_OnPlatformObject);
            platformManager.OnRemovePlatformObject += new EventHandler<PlatformObjectEventArgs>(platformEvents_OnPlatformObject);
         }

         // Used for list refreshes and by OnCommand. If the cast yields null, RefreshDeviceList
         // leaves the frame untouched and VerifyConfiguration reports an error.
         m_PlatformObjectAccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;

         m_DeviceSelectionFrame = new DialogDeviceSelectionFrame();
         // Bound to this frame instance so that Invoke below runs UpdateSelectionBox on the
         // frame's thread.
         m_GuiUpdateDelegate = m_DeviceSelectionFrame.UpdateSelectionBox;

         var compStateEvents = FeatureManager as IComponentStateEvents;
         // Without component-state events the command would never be registered or cleaned up, so
         // Create reports failure.
         if (compStateEvents != null)
         {
            compStateEvents.OnStartupCompleted += poStates_OnStartupCompleted;
            compStateEvents.OnStartShutDown += poStates_OnStartShutDown;
         }
         else
         {
            return false;
         }

         return true;
      }

      private void RefreshDeviceList()
      {
         // Each call builds a fresh list because the frame keeps a reference to the list it was
         // last given.
         m_DeviceList = new List<IDevicePreferences>();
         if (m_PlatformObjectAccess != null)
         {
            IDictionary<string, IPlatformObject> platformObjects = m_PlatformObjectAccess.GetPlatformObjects() as IDictionary<string, IPlatformObject>;
            foreach (var potemp in platformObjects.Values)
            {
               // Only objects whose internal interfaces implement IDevicePreferences are listed;
               // for example, three platform objects of which one qualifies give a one-entry list.
               var devicePreferences = potemp.PoInternalInterfaces as IDevicePreferences;
               if (devicePreferences == null)
               {
                  continue;
               }
               m_DeviceList.Add(devicePreferences);
            }

            // Platform events may arrive on another thread. Invoke blocks until the UI thread has
            // refilled the combo box.
            if (m_DeviceSelectionFrame.InvokeRequired)
            {
               m_DeviceSelectionFrame.Invoke(m_GuiUpdateDelegate, m_DeviceList);
            }
            else
            {
               m_DeviceSelectionFrame.UpdateSelectionBox(m_DeviceList);
            }
         }
      }

      private void platformEvents_OnPlatformObject(object sender, PlatformObjectEventArgs e)
      {
         RefreshDeviceList();
      }


      void poStates_OnStartShutDown(object sender, ComponentStateEventArgs e)
      {
         // Detaches exactly the handlers Create attached, so no refresh runs against the frame
         // disposed below.
         var states = FeatureManager as IComponentStateEvents;
         if (states != null)
         {
            states.OnStartupCompleted -= poStates_OnStartupCompleted;
            states.OnStartShutDown -= poStates_OnStartShutDown;
         }
         var platformManager = FeatureManager as IPlaformManagementEvents;
         if (platformManager != null)
         {
            platformManager.OnNewPlatformObject -= platformEvents_OnPlatformObject;
            platformManager.OnRemovePlatformObject -= platformEvents_OnPlatformObject;
         }

         // m_CommandManager is only set once startup has completed.
         m_CommandManager.Unregister((CommandId)DeviceSelectionCommandId,this);

         // After this every field is null, so the provider cannot show the dialog again.
         m_DeviceSelectionFrame.Dispose();
         m_DeviceSelectionFrame = null;
         m_PlatformObjectAccess=null;
         m_DeviceList=null;
         m_CommandManager=null;
       }

      void poStates_OnStartupCompleted(object sender, ComponentStateEventArgs e)
      {
         if (m_PlatformObjectAccess != null)
         {
            object pos = m_PlatformObjectAccess.GetPlatformObjects();
         }

         if (FeatureManager != null)
         {
            // The command is registered only after startup completes, because that is when the
            // coordinator's command manager is fetched.
            m_CommandManager=FeatureManager.Coordinator.CommandManager as ICommandManager;
            m_CommandManager.Register((CommandId)DeviceSelectionCommandId,this);
         }
      }

      /// <summary>
      /// First call to check if the configuration is complete and valid.
      /// </summary>
      /// <returns>Returns 0 if complete and valid. Otherwise a combination of error codes</returns>
      public override long VerifyConfiguration()
      {
         // Any nonzero base result, or a missing platform-object access, is reported as the single
         // value 2; otherwise the result is 0.
         long addError = base.VerifyConfiguration();
         if ((addError != 0) ||
            (m_PlatformObjectAccess == null))
         {
            return 2;
         }


         return 0;
      }

      public void OnCommand(int itemId)
      {
         if (itemId == DeviceSelectionCommandId)
         {
            IPlatformObject selectedPlatform = m_PlatformObjectAccess.GetPlatformObject(FeatureManager.SelectedPlatform);

            // Stored before the refresh so UpdateSelectionBox can select the matching entry; when
            // nothing matches, the refresh selects the first entry.
            m_DeviceSelectionFrame.SelectedDevice = selectedPlatform as IDevicePreferences;
            RefreshDeviceList();

            if (selectedPlatform != null)
            {
               // The preferences come from the platform's internal interfaces, and setting them
               // here replaces whatever dialog the refresh chose.
               IDevicePreferences idev = selectedPlatform.PoInternalInterfaces as IDevicePreferences;
               if (idev != null) //Set the custom control to the prefered dialog of this device
               {
                  m_DeviceSelectionFrame.SetSelectedDevice(idev);
               }
            }
            // Removing the handler before adding it keeps exactly one help handler attached,
            // however often the command runs.
            m_DeviceSelectionFrame.OnHelpRequest -= new EventHandler(m_DeviceSelectionFrame_OnHelpRequest);
            m_DeviceSelectionFrame.OnHelpRequest +=new EventHandler(m_DeviceSelectionFrame_OnHelpRequest);
            // The dialog is modal, so OnCommand returns only after it closes.
            m_DeviceSelectionFrame.ShowDialog();
         }
      }

      private void m_DeviceSelectionFrame_OnHelpRequest(object sender, EventArgs e)
      {
         // The frame's window handle is passed so help is shown relative to the dialog.
         FeatureManager.DisplayHelpMessage("", PlatformManagementHelpIDs.IDS_HELP_PLATFORMPREFERENCES, m_DeviceSelectionFrame.Handle);

      }

      public void OnUpdateCommandUi(int itemId,
         out bool itemEnable,
         out int itemCheck,
         out bool itemRadio,
         out string itemText)
      {
         // Every itemId gets the same state: enabled, unchecked, not a radio item, and no text
         // override.
         itemCheck = 0;
         itemEnable = true;

         itemRadio = false;
         itemText = null;
      }

      /// <summary>
      /// Matches UpdateSelectionBox's signature so it can be passed to Control.Invoke.
      /// </summary>
      private delegate void GuiUpdateDelegate(List<IDevicePreferences> list);
      GuiUpdateDelegate m_GuiUpdateDelegate;

      private IPlatformObjectAccess m_PlatformObjectAccess;
      private ICommandManager m_CommandManager;
      private DialogDeviceSelectionFrame m_DeviceSelectionFrame;
      /// <summary>
      /// Rebuilt by RefreshDeviceList and shared by reference with the frame.
      /// </summary>
      private List<IDevicePreferences> m_DeviceList;

   }


}
