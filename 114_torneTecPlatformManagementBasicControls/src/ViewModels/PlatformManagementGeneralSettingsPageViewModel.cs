/*
 * Holds editable copies of the platform management options for an options page. Load fills them
 * from the settings feature that the feature manager supplies and from the product settings.
 * Changes pass through Set, which marks the page dirty and raises Changed, and Apply writes the
 * copies back. Each network search depends on its plain search: turning the plain search off
 * clears the network one, and the network one cannot be turned on while the plain one is off. The
 * view is attached through SetView and redraws itself on Changed.
 */
using System;
using torneTec.Common.OptionsPages;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls.Views;

namespace torneTec.PlatformManagement.BasicControls.ViewModels
{
    /// <summary>
    /// The general platform management page of the options dialog: shows the platform management
    /// settings (searches at startup, message dialogs, state overview) and the use of the platform
    /// management service, each only when its setting is visible, and takes changes over on Apply.
    /// A network search needs the plain search it belongs to.
    /// </summary>
    public class PlatformManagementGeneralSettingsPageViewModel : IOptionsPage
    {
        /// <summary>
        /// Source of both stores: the platform management settings feature, and the product
        /// settings when the manager is also a product settings provider.
        /// </summary>
        private readonly IFeatureManager featureManager;
        private bool seekOnStartup;
        private bool seekNetworkPlatforms;
        private bool seekOnAutomatedStartup;
        private bool seekNetworkPlatformsOnAutomatedStartup;
        private bool displayMessageDialogs;
        private bool displayStateOverview;
        private bool usePmService;

        /// <summary>
        /// The visibility flags are fixed for the page's lifetime. Load runs last, so the values
        /// are read before any view exists; Changed has no handler yet, so no event reaches a view
        /// then.
        /// </summary>
        public PlatformManagementGeneralSettingsPageViewModel(IFeatureManager featureManager, bool isSeekNetworkPlatformsOnStartupSettingVisible,
            bool isInitialSearchToolAutomationSettingVisible, bool isSeekNetworkPlatformsOnAutomatedStartupSettingVisible,
            bool isMessageDialogSettingVisible, bool isStateOverviewSettingVisible, bool isUsePmServiceSettingVisible)
        {
            this.featureManager = featureManager;
            IsSeekNetworkPlatformsOnStartupSettingVisible = isSeekNetworkPlatformsOnStartupSettingVisible;
            IsInitialSearchToolAutomationSettingVisible = isInitialSearchToolAutomationSettingVisible;
            IsSeekNetworkPlatformsOnAutomatedStartupSettingVisible = isSeekNetworkPlatformsOnAutomatedStartupSettingVisible;
            IsMessageDialogSettingVisible = isMessageDialogSettingVisible;
            IsStateOverviewSettingVisible = isStateOverviewSettingVisible;
            IsUsePmServiceSettingVisible = isUsePmServiceSettingVisible;
            Load();
        }

        /// <summary>Raised when a value changes (the view shows it anew).</summary>
        public event EventHandler Changed;

        public bool IsSeekNetworkPlatformsOnStartupSettingVisible { get; }

        public bool IsInitialSearchToolAutomationSettingVisible { get; }

        public bool IsSeekNetworkPlatformsOnAutomatedStartupSettingVisible { get; }

        public bool IsMessageDialogSettingVisible { get; }

        public bool IsStateOverviewSettingVisible { get; }

        public bool IsUsePmServiceSettingVisible { get; }

        public PlatformManagementGeneralSettingsPage View { get; private set; }

        /// <summary>
        /// Set by every real change through Set. Cleared by Load and by Apply, even when Apply
        /// found nothing to write to.
        /// </summary>
        public bool IsDirty { get; private set; }

        public bool SeekOnStartup
        {
            get => seekOnStartup;
            set
            {
                Set(ref seekOnStartup, value);
                // Turning the startup search off also clears the network search, so the network
                // search is not left on without it; each of the two changes raises Changed once.
                if (!value)
                {
                    Set(ref seekNetworkPlatforms, false);
                }
            }
        }

        /// <summary>Only to be chosen while the search on startup is on.</summary>
        public bool IsSeekNetworkPlatformsEnabled => seekOnStartup;

        public bool SeekNetworkPlatforms
        {
            get => seekNetworkPlatforms;
            // The value is and-ed with the startup search: with SeekOnStartup false, setting true
            // stores false, and if the field is already false nothing is marked dirty.
            set => Set(ref seekNetworkPlatforms, value && seekOnStartup);
        }

        public bool SeekOnAutomatedStartup
        {
            get => seekOnAutomatedStartup;
            set
            {
                Set(ref seekOnAutomatedStartup, value);
                // Same rule as SeekOnStartup, for the automated startup pair.
                if (!value)
                {
                    Set(ref seekNetworkPlatformsOnAutomatedStartup, false);
                }
            }
        }

        /// <summary>
        /// Lets the view grey out the automated network box while the automated search is off.
        /// </summary>
        public bool IsSeekNetworkPlatformsOnAutomatedStartupEnabled => seekOnAutomatedStartup;

        public bool SeekNetworkPlatformsOnAutomatedStartup
        {
            get => seekNetworkPlatformsOnAutomatedStartup;
            set => Set(ref seekNetworkPlatformsOnAutomatedStartup, value && seekOnAutomatedStartup);
        }

        public bool DisplayPlatformMessageDialogs
        {
            get => displayMessageDialogs;
            set => Set(ref displayMessageDialogs, value);
        }

        public bool DisplayStateOverviewDialog
        {
            get => displayStateOverview;
            set => Set(ref displayStateOverview, value);
        }

        public bool UsePmService
        {
            get => usePmService;
            set => Set(ref usePmService, value);
        }

        /// <summary>The view shows this model.</summary>
        public void SetView(PlatformManagementGeneralSettingsPage view)
        {
            View = view;
            view.Bind(this);
        }

        /// <summary>The values go to the platform management settings and the product settings.</summary>
        public void Apply()
        {
            // The settings feature is looked up anew here. If it is missing or not of the internal
            // kind, the six values are not written, yet the page still ends up not dirty.
            if (Settings is IPlatformManagementSettingsInternal settings)
            {
                settings.SeekOnStartup = seekOnStartup;
                settings.SeekNetworkPlatforms = seekNetworkPlatforms;
                settings.SeekOnAutomatedStartup = seekOnAutomatedStartup;
                settings.SeekNetworkPlatformsOnAutomatedStartup = seekNetworkPlatformsOnAutomatedStartup;
                settings.DisplayPlatformMessageDialogs = displayMessageDialogs;
                settings.DisplayStateOverviewDialog = displayStateOverview;
            }

            // The service choice goes to the product settings as 1 or 0, and only when its check
            // box is shown, so a hidden value is not written.
            if (IsUsePmServiceSettingVisible)
            {
                (featureManager as IProductSettingsProviderInternal)?.WriteSetting(PlatformManagementSettings.SectionGeneralSettings, PlatformManagementSettings.SettingUsePmService, Convert.ToInt32(usePmService));
            }

            IsDirty = false;
        }

        /// <summary>
        /// Null when there is no feature manager, which makes the type tests in Load and Apply
        /// fail.
        /// </summary>
        private object Settings => featureManager?.GetFeature(PlatformManagementConstants.PlatformManagementSettingsProvider);

        /// <summary>Reads the values from the platform management settings and the product settings.</summary>
        public void Load()
        {
            // Fields are set directly, not through Set, so loading neither marks the page dirty
            // nor raises one event per value; a single Changed follows at the end.
            if (Settings is IPlatformManagementSettingsInternal settings)
            {
                seekOnStartup = settings.SeekOnStartup;
                seekNetworkPlatforms = settings.SeekNetworkPlatforms;
                seekOnAutomatedStartup = settings.SeekOnAutomatedStartup;
                seekNetworkPlatformsOnAutomatedStartup = settings.SeekNetworkPlatformsOnAutomatedStartup;
                displayMessageDialogs = settings.DisplayPlatformMessageDialogs;
                displayStateOverview = settings.DisplayStateOverviewDialog;
            }

            if (featureManager is IProductSettingsProviderInternal productSettings)
            {
                // 1 is passed as the default for a missing setting. The number read becomes false
                // for 0 and true for any other value.
                usePmService = Convert.ToBoolean(productSettings.ReadSetting(PlatformManagementSettings.SectionGeneralSettings, PlatformManagementSettings.SettingUsePmService, 1, typeof(int)));
            }

            IsDirty = false;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void Set(ref bool field, bool value)
        {
            // Equal values do nothing, which also ends the round trip when the view writes back a
            // value it was just given.
            if (field != value)
            {
                field = value;
                IsDirty = true;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
