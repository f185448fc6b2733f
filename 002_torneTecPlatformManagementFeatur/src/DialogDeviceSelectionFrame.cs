/*
 * A modal dialog with a device drop-down and a group box that hosts the chosen device's
 * preferences control. UpdateSelectionBox refills the drop-down from a supplied list, restoring
 * the remembered device or falling back to the first entry. Choosing an entry swaps in that
 * device's control through SetCustomControl, which shows a default control when a device supplies
 * none. OK commits and Cancel cancels the preferences of every listed device, not only the one
 * shown. The F1 help key and the Help button both raise OnHelpRequest for the owner to handle.
 */
namespace torneTec.PlatformManagement.FeatureProvider
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using System.Collections.Generic;
   using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
   using torneTec.PlatformManagement.FeatureProvider.Properties;
   using torneTec.InterfaceDefinitions.PlatformManagement;
  
   /// <summary>
   /// Dialog for selecting a device and editing its preferences.
   /// </summary>
   internal class DialogDeviceSelectionFrame : torneTec.Common.BasicDotNetControls.DSForm
   {
      /// <summary>
      /// Lets UpdateSelectionBox re-invoke itself on the UI thread.
      /// </summary>
      private delegate void UpdateDelegate(List<IDevicePreferences> itemList);

      /// <summary>
      /// Label for the selection box
      /// </summary>
      private Label Label_SelectedDevice;
      /// <summary>
      /// Holds one hosted preferences control at a time, because SetCustomControl clears it before
      /// adding.
      /// </summary>
      private GroupBox Custom_Control;

      /// <summary>
      /// OK Button
      /// </summary>
      private Button Button_OK;
      /// <summary>
      /// Cancel Button
      /// </summary>
      private Button Button_Cancel;
      /// <summary>
      /// Help Button
      /// </summary>
      private Button Button_Help;

      /// <summary>
      /// Combobox for the device selection
      /// </summary>
      private ComboBox ComboBox_DeviceSelection;

      /// <summary>
      /// Last selected device
      /// </summary>
      public IDevicePreferences SelectedDevice
      {
         set
         {
            // Only the reference is stored; the drop-down reflects it at the next
            // UpdateSelectionBox.
            m_SelectedDevice = value;
         }
      }

      public event EventHandler OnHelpRequest;

      public DialogDeviceSelectionFrame() : base(true)
      {
         // lockObject must exist before UpdateSelectionBox can run.
         lockObject = new object();

         this.AccessibleName = "dsDevicePreferences";
         // The default control is created first, but SetCustomControl waits until after
         // InitializeComponent because the group box only exists then.
         m_DefaultDevicePreferencesDlg = new DefaultDevicePreferencesDLG();
         InitializeComponent();
         SetCustomControl(m_DefaultDevicePreferencesDlg);
      }

      private void InitializeComponent()
      {
         this.ComboBox_DeviceSelection = new ComboBox();
         this.Label_SelectedDevice = new System.Windows.Forms.Label();
         this.Custom_Control = new GroupBox();
         this.SuspendLayout();

         this.ComboBox_DeviceSelection.Location = new System.Drawing.Point(12, 34);
         this.ComboBox_DeviceSelection.Name = "ComboBox_DeviceSelection";
         this.ComboBox_DeviceSelection.AccessibleName = "dsComboBoxDeviceSelection";
         this.ComboBox_DeviceSelection.Size = new System.Drawing.Size(268, 21);
         this.ComboBox_DeviceSelection.TabIndex = 1;
         this.ComboBox_DeviceSelection.DropDownStyle = ComboBoxStyle.DropDownList;
         this.ComboBox_DeviceSelection.SelectionChangeCommitted += new System.EventHandler(this.ComboBox_DeviceSelection_SelectionChangeCommitted);
         // 
         // Label_SelectedDevice
         // 
         this.Label_SelectedDevice.AutoSize = true;
         this.Label_SelectedDevice.Location = new System.Drawing.Point(12, 14);
         this.Label_SelectedDevice.Name = "Label_SelectedDevice";
         this.Label_SelectedDevice.Size = new System.Drawing.Size(86, 13);
         this.Label_SelectedDevice.TabIndex = 2;
         this.Label_SelectedDevice.Text = Resources.IDS_DEVICEPREF_SELECTEDDEV;
         // 
         // Custom_Control
         // 
         this.Custom_Control.Location = new System.Drawing.Point(12, 74);
         this.Custom_Control.Name = "Custom_Control";
         this.Custom_Control.Size = new System.Drawing.Size(268, 164);
         this.Custom_Control.TabIndex = 3;
         this.Custom_Control.TabStop = false;

         // 
         // Button_OK
         // 
         this.Button_OK = new Button();
         this.Button_OK.AccessibleName = "dsOK";
         this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.Button_OK.Location = new System.Drawing.Point(40, 254);
         this.Button_OK.Name = "Button_OK";
         this.Button_OK.Size = new System.Drawing.Size(75, 23);
         this.Button_OK.TabIndex = 4;
         this.Button_OK.Text = Resources.IDS_DEVICEPREF_OKBTN;
         this.Button_OK.UseVisualStyleBackColor = true;
         this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
         this.AcceptButton = Button_OK;

         // 
         // Button_Cancel
         // 
         this.Button_Cancel = new Button();
         this.Button_Cancel.Location = new System.Drawing.Point(125, 254);
         this.Button_Cancel.Name = "Button_Cancel";
         this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.Button_Cancel.AccessibleName = "dsCancel";
         this.Button_Cancel.TabIndex = 5;
         this.Button_Cancel.Size = new System.Drawing.Size(75, 23);
         this.Button_Cancel.Text = Resources.IDS_DEVICEPREF_CANCELBTN;
         this.Button_Cancel.UseVisualStyleBackColor = true;
         this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
         this.CancelButton = Button_Cancel;

         // 
         // Button_Help
         // 
         this.Button_Help = new Button();
         this.Button_Help.AccessibleName = "dsHelp";
         this.Button_Help.Location = new System.Drawing.Point(210, 254);
         this.Button_Help.Size = new System.Drawing.Size(75, 23);
         this.Button_Help.Click += new EventHandler(this.Button_Help_Click);
         this.Button_Help.DialogResult = System.Windows.Forms.DialogResult.None;
         this.Button_Help.Text = Resources.IDS_DEVICEPREF_HELPBTN;
         this.Button_Help.Name = "HELP_BTN";

         this.ClientSize = new System.Drawing.Size(295, 299);
         this.Controls.Add(this.Button_Cancel);
         this.Controls.Add(this.Button_OK);
         this.Controls.Add(this.Button_Help);
         this.Controls.Add(this.Custom_Control);
         this.Controls.Add(this.Label_SelectedDevice);
         this.Controls.Add(this.ComboBox_DeviceSelection);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "DialogDeviceSelectionFrame";
         this.Text = Resources.IDS_DEVICEPREF_TITLE;
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.ResumeLayout(false);
         HelpRequested += new HelpEventHandler(DialogDeviceSelectionFrame_HelpRequested);
         this.PerformLayout();



      }

      void DialogDeviceSelectionFrame_HelpRequested(object sender, HelpEventArgs hlpevent)
      {
         // Raised with null EventArgs, so handlers must not read the arguments.
         if (OnHelpRequest != null)
            OnHelpRequest(this, null);
      }

      private void Button_Help_Click(object sender, EventArgs e)
      {
         if (OnHelpRequest != null)
            OnHelpRequest(this, null);
      }

      private void ComboBox_DeviceSelection_SelectionChangeCommitted(object sender, System.EventArgs e)
      {
         foreach (IDevicePreferences device in m_DeviceAdapterList)
         {
            // Devices are matched by display name, and the loop does not stop at a match: with two
            // devices of the same name, the later one ends up selected.
            if (device.GetDeviceName().Equals(ComboBox_DeviceSelection.SelectedItem))
            {
               this.SetSelectedDevice(device);
            }
         }
      }

      public void SetSelectedDevice(IDevicePreferences IselectedDevice)
      {
         m_SelectedDevice = IselectedDevice;
         // If the device returns a null dialog, SetCustomControl shows the default control.
         SetCustomControl(IselectedDevice.GetDevicePreferencesDialog());
      }

      public void UpdateSelectionBox(List<IDevicePreferences> itemList)
      {
         if (InvokeRequired)
         {
            // Invoke is synchronous, so the caller returns only after the UI thread has refilled
            // the box.
            Invoke(new UpdateDelegate(UpdateSelectionBox), new object[] { itemList });
            return;
         }
         else
         {
            lock (lockObject)
            {
               // Keeps a reference to the caller's list, which the OK, Cancel and selection
               // handlers later iterate.
               m_DeviceAdapterList = itemList;
               ComboBox_DeviceSelection.Items.Clear();
               // The default control is set first, so an empty list leaves it showing.
               SetCustomControl(m_DefaultDevicePreferencesDlg);
               bool haveMatchingSelection = false;

               //Fill the DropDown box with defined device plugins!
               for (int i = 0; i < m_DeviceAdapterList.Count; i++)
               {
                  ComboBox_DeviceSelection.Items.Add(m_DeviceAdapterList[i].GetDeviceName());

                  // Devices are compared by reference: for example, list [A, B, C] with B
                  // remembered selects index 1 and shows B's dialog.
                  if (m_DeviceAdapterList[i] == m_SelectedDevice)
                  {
                     haveMatchingSelection = true;
                     ComboBox_DeviceSelection.SelectedIndex = i;
                     SetCustomControl(m_DeviceAdapterList[i].GetDevicePreferencesDialog());
                  }
               }

               // If the remembered device is absent, for example [A, C] with B remembered, index 0
               // and A's dialog are chosen; an empty list selects nothing.
               if (!haveMatchingSelection && itemList.Count>0)
               {
                  ComboBox_DeviceSelection.SelectedIndex = 0;
                  SetCustomControl(m_DeviceAdapterList[0].GetDevicePreferencesDialog());
               }

               this.Refresh();
            }
         }

      }

      /// <summary>
      /// Adds a custom control to the bottom custom control place
      /// </summary>
      /// <param name="usercontrolToAdd">New usercontrol</param>
      public void SetCustomControl(System.Windows.Forms.UserControl usercontrolToAdd)
      {
         if (usercontrolToAdd != null)
         {
            try
            {
               // Clear detaches the previous control without disposing it, so a device's dialog
               // can be hosted again later.
               Custom_Control.Controls.Clear();
               Custom_Control.Controls.Add(usercontrolToAdd);
               usercontrolToAdd.AccessibleName = "dsDeviceControl";
               // Fill makes the control take the group box's whole client area.
               usercontrolToAdd.Dock = DockStyle.Fill;
            }
            catch (SystemException)
            {
               //In case the usercontrol is already added to another control. Should actually never happen
            }
         }
         else
         {
            try
            {
               Custom_Control.Controls.Clear();
               // A null argument shows the default control instead.
               Custom_Control.Controls.Add(m_DefaultDevicePreferencesDlg);

            }
            catch (SystemException)
            {
               //In case the usercontrol is already added to another control. Should actually never happen
            }

         }
      }

      private void Button_Cancel_Click(object sender, EventArgs e)
      {
         // Every listed device is cancelled, not only the displayed one. An exception from one
         // device is swallowed so the remaining devices still run.
         foreach (IDevicePreferences device in m_DeviceAdapterList)
         {
             try
             {
                 device.CancelDevicePreferences();
             }
             catch (Exception)
             {
             }
          }

      }

      private void Button_OK_Click(object sender, EventArgs e)
      {
         // Commits every listed device and swallows failures per device; the dialog still closes
         // through the button's DialogResult.OK.
         foreach (IDevicePreferences device in m_DeviceAdapterList)
         {
             try
             {
                 device.CommitDevicePreferences();
              }
             catch (Exception)
              { 
              }
          }
      }

      List<IDevicePreferences> m_DeviceAdapterList;//Array with available device plugins
      /// <summary>
      /// Set by the owner and by committed selection changes, and read when the box is refilled.
      /// </summary>
      IDevicePreferences m_SelectedDevice; //Saves the last selectedIndex here. cbSelectionChanged is used to ensure this, but cancel button does not always yield a cbSelectonChanged
      /// <summary>
      /// Guards the list swap and combo refill in UpdateSelectionBox.
      /// </summary>
      object lockObject;
      DefaultDevicePreferencesDLG m_DefaultDevicePreferencesDlg;
   }
}
