/*
 * Builds one check box per setting of the general settings page model and keeps the boxes and the
 * model in step. A click writes the box's state into the model, and every Changed from the model
 * redraws all boxes from it. Hidden settings still get a box, so Show can set all of them.
 */
using System;
using System.Windows.Forms;
using torneTec.PlatformManagement.BasicControls.Properties;
using torneTec.PlatformManagement.BasicControls.ViewModels;

namespace torneTec.PlatformManagement.BasicControls.Views
{
    /// <summary>The general platform management page: one check box per visible setting of its model.</summary>
    public class PlatformManagementGeneralSettingsPage : UserControl
    {
        private PlatformManagementGeneralSettingsPageViewModel model;
        private CheckBox seekOnStartup, seekNetwork, seekOnAutomatedStartup, seekNetworkOnAutomatedStartup, messageDialogs, stateOverview, usePmService;

        /// <summary>Shows the model: check boxes for its visible settings, kept in step with it both ways.</summary>
        public void Bind(PlatformManagementGeneralSettingsPageViewModel model)
        {
            this.model = model;
            // Removes the boxes of an earlier Bind, so binding again does not add a second set.
            Controls.Clear();
            // The startup search box is always visible; the others follow the model's visibility
            // flags.
            seekOnStartup = Add(Resources.Settings_SeekOnStartup, true, v => model.SeekOnStartup = v);
            seekNetwork = Add(Resources.Settings_SeekNetwork, model.IsSeekNetworkPlatformsOnStartupSettingVisible, v => model.SeekNetworkPlatforms = v);
            seekOnAutomatedStartup = Add(Resources.Settings_SeekOnAutomatedStartup, model.IsInitialSearchToolAutomationSettingVisible, v => model.SeekOnAutomatedStartup = v);
            seekNetworkOnAutomatedStartup = Add(Resources.Settings_SeekNetworkOnAutomatedStartup, model.IsSeekNetworkPlatformsOnAutomatedStartupSettingVisible, v => model.SeekNetworkPlatformsOnAutomatedStartup = v);
            messageDialogs = Add(Resources.Settings_DisplayMessageDialogs, model.IsMessageDialogSettingVisible, v => model.DisplayPlatformMessageDialogs = v);
            stateOverview = Add(Resources.Settings_DisplayStateOverview, model.IsStateOverviewSettingVisible, v => model.DisplayStateOverviewDialog = v);
            usePmService = Add(Resources.Settings_UsePmService, model.IsUsePmServiceSettingVisible, v => model.UsePmService = v);
            // Show sets Checked, which raises CheckedChanged and writes the same value back; the
            // model ignores equal values, so this ends after one round.
            model.Changed += (s, e) => Show();
            Show();
        }

        private void Show()
        {
            seekOnStartup.Checked = model.SeekOnStartup;
            seekNetwork.Checked = model.SeekNetworkPlatforms;
            // The network boxes are greyed out while their plain search is off, matching the rule
            // the model keeps.
            seekNetwork.Enabled = model.IsSeekNetworkPlatformsEnabled;
            seekOnAutomatedStartup.Checked = model.SeekOnAutomatedStartup;
            seekNetworkOnAutomatedStartup.Checked = model.SeekNetworkPlatformsOnAutomatedStartup;
            seekNetworkOnAutomatedStartup.Enabled = model.IsSeekNetworkPlatformsOnAutomatedStartupEnabled;
            messageDialogs.Checked = model.DisplayPlatformMessageDialogs;
            stateOverview.Checked = model.DisplayStateOverviewDialog;
            usePmService.Checked = model.UsePmService;
        }

        private CheckBox Add(string text, bool visible, Action<bool> set)
        {
            var box = new CheckBox { Text = text, Visible = visible, Dock = DockStyle.Top, AutoSize = true };
            // The handler reads box.Checked when it fires, so it passes the state after the
            // change.
            box.CheckedChanged += (s, e) => set(box.Checked);
            Controls.Add(box);
            return box;
        }
    }
}
