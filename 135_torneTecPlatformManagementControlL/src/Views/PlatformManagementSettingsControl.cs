using System;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.OptionsPages;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.ControlLibrary.Views
{
    /// <summary>Raised when a value on the control changes (the page becomes dirty).</summary>
    public delegate void ControlDirtyEventHandler(object sender);

    /// <summary>The help asked for on a control: the help file, the topic and the window it is shown for.</summary>
    public class HelpEventArgs : EventArgs
    {
        public HelpEventArgs(string helpFile, long helpId, IntPtr parentWindow)
        {
            HelpFile = helpFile;
            HelpId = helpId;
            ParentWindow = parentWindow;
        }

        public string HelpFile { get; }

        public long HelpId { get; }

        public IntPtr ParentWindow { get; }
    }

    /// <summary>
    /// The platform management settings page: the searches at startup, the message dialogs, the state
    /// overview and the automation interface version. It shows the values of its model, tells when the
    /// user changes one and hands them over on Apply (the owner of the model copies them).
    /// </summary>
    public class PlatformManagementSettingsControl : UserControl, IOptionsPage
    {
        /// <summary>The help topic of the page.</summary>
        public const long HelpIdSettings = 41090;

        private bool refreshing;

        public PlatformManagementSettingsControl()
        {
            CheckBoxSeekOnStartup = NewCheckBox("Search for platforms on startup");
            CheckBoxSeekNetwork = NewCheckBox("Search the network for new platforms");
            CheckBoxSeekOnAutomatedStartup = NewCheckBox("Search for platforms on automated startup");
            CheckBoxSeekNetworkOnAutomatedStartup = NewCheckBox("Search the network on automated startup");
            CheckBoxDisplayDialogs = NewCheckBox("Display platform message dialogs");
            CheckBoxStateOverview = NewCheckBox("Display the platform state overview");
            ComboBoxAutomationAPIVersion = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
            ComboBoxAutomationAPIVersion.SelectedIndexChanged += (s, e) => Changed();
            Controls.Add(ComboBoxAutomationAPIVersion);
            HelpRequested += (s, e) => Help?.Invoke(this, new HelpEventArgs("PlatformManagement.chm", HelpIdSettings, IsHandleCreated ? Handle : IntPtr.Zero));
        }

        public event EventHandler<HelpEventArgs> Help;

        public event EventHandler Apply;

        public event ControlDirtyEventHandler OnControlDirty;

        /// <summary>The settings shown.</summary>
        public IPlatformManagementSettingsInternal Model { get; set; }

        public CheckBox CheckBoxSeekOnStartup { get; }

        public CheckBox CheckBoxSeekNetwork { get; }

        public CheckBox CheckBoxSeekOnAutomatedStartup { get; }

        public CheckBox CheckBoxSeekNetworkOnAutomatedStartup { get; }

        public CheckBox CheckBoxDisplayDialogs { get; }

        public CheckBox CheckBoxStateOverview { get; }

        public ComboBox ComboBoxAutomationAPIVersion { get; }

        public bool ShowStateOverviewSetting { set => CheckBoxStateOverview.Visible = value; }

        public bool ShowMessageDialogSetting { set => CheckBoxDisplayDialogs.Visible = value; }

        public bool ShowNetworkSearchSetting { set => CheckBoxSeekNetwork.Visible = value; }

        public bool ShowAutomationVersionSetting { set => ComboBoxAutomationAPIVersion.Visible = value; }

        public bool ShowSearchToolAutomationSetting { set => CheckBoxSeekOnAutomatedStartup.Visible = value; }

        public bool ShowInitialFullScanToolAutomationSetting { set => CheckBoxSeekNetworkOnAutomatedStartup.Visible = value; }

        /// <summary>Whether the user changed a value since the model was shown or applied.</summary>
        public bool IsDirty { get; private set; }

        /// <summary>Shows the model's values.</summary>
        public void RefreshData()
        {
            if (Model == null)
            {
                return;
            }

            refreshing = true;
            try
            {
                CheckBoxSeekOnStartup.Checked = Model.SeekOnStartup;
                CheckBoxSeekNetwork.Checked = Model.SeekNetworkPlatforms;
                CheckBoxSeekOnAutomatedStartup.Checked = Model.SeekOnAutomatedStartup;
                CheckBoxSeekNetworkOnAutomatedStartup.Checked = Model.SeekNetworkPlatformsOnAutomatedStartup;
                CheckBoxDisplayDialogs.Checked = Model.DisplayPlatformMessageDialogs;
                CheckBoxStateOverview.Checked = Model.DisplayStateOverviewDialog;
                ComboBoxAutomationAPIVersion.Items.Clear();
                ComboBoxAutomationAPIVersion.Items.AddRange(Model.SupportedAutomationAPIVersions.Cast<object>().ToArray());
                ComboBoxAutomationAPIVersion.SelectedItem = Model.PlatformAutomationAPIVersion;
                IsDirty = false;
            }
            finally
            {
                refreshing = false;
            }
        }

        /// <summary>The options dialog shows the page: the model's values.</summary>
        void IOptionsPage.Load()
        {
            RefreshData();
        }

        /// <summary>The options dialog confirms: the values go to the model's owner.</summary>
        void IOptionsPage.Apply()
        {
            Apply?.Invoke(this, EventArgs.Empty);
            IsDirty = false;
        }

        private CheckBox NewCheckBox(string text)
        {
            var box = new CheckBox { Text = text, Dock = DockStyle.Top, AutoSize = true };
            box.CheckedChanged += (s, e) => Changed();
            Controls.Add(box);
            return box;
        }

        private void Changed()
        {
            if (!refreshing)
            {
                IsDirty = true;
                OnControlDirty?.Invoke(this);
            }
        }
    }
}
