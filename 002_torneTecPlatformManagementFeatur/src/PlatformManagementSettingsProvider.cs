/*
 * Holds the platform management user settings (startup search, network scan, their tool-automation
 * variants, dialog display flags and the automation API version) and keeps them in step with a
 * settings control, the product settings and a user-data stream. Create first reads XML
 * configuration flags that decide which options the control shows. If a property page is
 * supported, it builds the control; otherwise it seeds the values from the product settings. When
 * components connect, it registers a property object with the user manager and hands it the
 * control. Serialize and Deserialize store the values under one general section, and the property
 * setters keep a network scan tied to its matching startup search.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Permissions;
using System.Xml;
using torneTec.Common;
using torneTec.Common.Serialization;
using torneTec.Common.UserData;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.ControlLibrary.Views;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.WizardPagesLib;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.Common.UserData.Internal;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Provides the product specific settings.
    /// </summary>
    public sealed class PlatformManagementSettingsProvider : FeatureProviderBase, IPlatformManagementSettingsInternal, IDSUserDataInternal
    {

        #region member attributes
        /// <summary>
        /// Created only in Create when property pages are supported, so it stays null otherwise;
        /// setters check it before calling RefreshData, and Dispose clears it after removing the
        /// handlers.
        /// </summary>
        private PlatformManagementSettingsControl settingsControl;
        private IDSPlatformManagementWizardPagesResourceSwitch resourceSwitch;
        /// <summary>
        /// These show flags do not hold setting values. They only decide which options the settings
        /// control displays; ReadConfiguration overwrites the defaults below from the XML
        /// configuration, and Create copies them to the control.
        /// </summary>
        private bool showMessageDialogSetting = true;
        private bool showStateOverviewSetting = false;
        private bool showSeekNetworkSetting = true;
        private bool showSearchToolAutomationSetting = false;
        private bool showInitialFullScanToolAutomationSetting = false;
        private bool propertyPageSupported = true;
        /// <summary>
        /// Set in ConnectToOtherComponents from the object the user manager returns; it stays null
        /// if registration yields another type.
        /// </summary>
        private IPlatformManagementSettingsPropertyObject propertyObject;
        private UserSettingsLevel m_Level = UserSettingsLevel.Local;
        private IDSUserDataInternal m_Parent;
        /// <summary>
        /// These key names are passed by ref to OpenSection and ReadData, which is why they are
        /// instance fields rather than constants.
        /// </summary>
        private string regKeyPmGeneralSettings = "PlatformManagementGeneralProperties";
        private string regKeyDisplayPlatformStateOverview = "DisplayPlatformStateOverview";
        private string regKeyInitialSearch = PlatformManagementSettings.SettingInitialSearch;
        private string regKeyNetworkSearch = PlatformManagementSettings.SettingInitialFullScan;
        private string regKeyInitialSearchAutomation = PlatformManagementSettings.SettingInitialSearchToolAutomation;
        private string regKeyNetworkSearchAutomation = PlatformManagementSettings.SettingInitialFullScanToolAutomation;
        private string regKeyDisplayMessageDialogs = PlatformManagementSettings.SettingDisplayMessageDialogs;
        private string regKeyPlatformAutomationAPIVersion = PlatformManagementSettings.SettingPlatformAutomationAPIVersion;
        private string regKeySupportedAutomationAPIVersion = PlatformManagementSettings.SettingSupportedAutomationAPIVersion;
        /// <summary>
        /// The current setting values start from these defaults; network scans are off until
        /// product settings, the stream or the control turn them on.
        /// </summary>
        private bool displayPlatformMessageDialogs = true;
        private bool displayStateOverviewDialog = true;
        private bool seekOnStartup = true;
        private bool seekNetworkPlatforms;
        private bool seekNetworkPlatformsOnAutomatedStartup;
        private bool seekOnAutomatedStartup;
        /// <summary>
        /// Replaced by the product settings in Create, by the stream in Deserialize, by the
        /// control's combo box on Apply, or through PlatformAutomationAPIVersion.
        /// </summary>
        private string platformAutomationAPIVersion = "2.0";
        private bool showAutomationVersionSetting = true;
        /// <summary>
        /// A semicolon-separated list, empty until SupportedAutomationAPIVersions loads it lazily
        /// or Deserialize reads it from the stream.
        /// </summary>
        private string supportedAutomationAPIVersions = string.Empty;
        #endregion

        /// <summary>
        /// Creates the provider. Is called by the architecture.
        /// </summary>
        /// <param name="featureManager"> the Platform Management feature manager instance.</param>
        /// <param name="configuration"> the xml node with the configuration.</param>
        public override bool Create(object featureManager, object configuration)
        {
            // Everything below runs only when the base creation succeeds, and its result is
            // returned unchanged either way.
            var result = base.Create(featureManager, configuration);
            if (result)
            {
                var object1 = FeatureManager as IComponentStateEvents;
                var object2 = FeatureManager as IPlaformManagementEvents;

                // The handler is attached only when the feature manager implements both event
                // interfaces; Dispose tests the same pair before detaching, so the two conditions
                // must stay identical.
                if (object1 != null && object2 != null)
                {
                    object1.OnConnectToOtherComponents += poStates_OnConnect;
                }

                // Must run before the propertyPageSupported check, because the configuration can
                // switch the property page off, and before the show flags are copied to the
                // control.
                this.ReadConfiguration();

                if (this.propertyPageSupported)
                {
                    this.settingsControl = new PlatformManagementSettingsControl();
                    // The control gets this provider as its model, so RefreshData can read the
                    // current values back through the properties below.
                    this.settingsControl.Model = this;

                    this.settingsControl.ShowStateOverviewSetting = this.showStateOverviewSetting;
                    this.settingsControl.ShowMessageDialogSetting = this.showMessageDialogSetting;
                    this.settingsControl.ShowNetworkSearchSetting = this.showSeekNetworkSetting;
                    this.settingsControl.ShowAutomationVersionSetting = this.showAutomationVersionSetting;
                    this.settingsControl.ShowSearchToolAutomationSetting = this.showSearchToolAutomationSetting;
                    this.settingsControl.ShowInitialFullScanToolAutomationSetting = this.showInitialFullScanToolAutomationSetting;

                    // These three handlers are removed again in Dispose, in the same set.
                    this.settingsControl.Help += this.settingsControl_Help;
                    this.settingsControl.Apply += this.settingsControl_Apply;
                    this.settingsControl.OnControlDirty += this.settingsControl_OnControlDirty;
                }
                else
                {
                    // Without a property page, values come straight from the product settings,
                    // using the defaults 1, 0, 1, "2.0", 0 and 0 for missing entries.
                    var featureManagerEx = FeatureManager as IProductSettingsProviderInternal;

                    if (featureManagerEx != null)
                    {
                        // Set default values if not supporting UserSettings and PropertyPages
                        var generalSettingsGroup = PlatformManagementSettings.SectionGeneralSettings;
                        // The casts expect ReadSetting to hand back an int or a string, matching
                        // the requested type.
                        var isInitialSearchEnabled = (int)featureManagerEx.ReadSetting(generalSettingsGroup, PlatformManagementSettings.SettingInitialSearch, 1, typeof(int));
                        var isInitialFullScanEnabled = (int)featureManagerEx.ReadSetting(generalSettingsGroup, PlatformManagementSettings.SettingInitialFullScan, 0, typeof(int));
                        var isMessageDialogsEnabled = (int)featureManagerEx.ReadSetting(generalSettingsGroup, PlatformManagementSettings.SettingDisplayMessageDialogs, 1, typeof(int));
                        var defaultAutomationAPIVersion = (string)featureManagerEx.ReadSetting(generalSettingsGroup, PlatformManagementSettings.SettingPlatformAutomationAPIVersion, "2.0", typeof(string));
                        var isInitialSearchToolAutomationEnabled = (int)featureManagerEx.ReadSetting(generalSettingsGroup, PlatformManagementSettings.SettingInitialSearchToolAutomation, 0, typeof(int));
                        var isInitialFullScanToolAutomationEnabled = (int)featureManagerEx.ReadSetting(generalSettingsGroup, PlatformManagementSettings.SettingInitialFullScanToolAutomation, 0, typeof(int));

                        // Convert.ToBoolean maps any nonzero int to true, so a stored 2 enables
                        // the option just as 1 does.
                        seekOnAutomatedStartup = Convert.ToBoolean(isInitialSearchToolAutomationEnabled);
                        seekNetworkPlatformsOnAutomatedStartup = Convert.ToBoolean(isInitialFullScanToolAutomationEnabled);
                        seekOnStartup = Convert.ToBoolean(isInitialSearchEnabled);
                        seekNetworkPlatforms = Convert.ToBoolean(isInitialFullScanEnabled);
                        displayPlatformMessageDialogs = Convert.ToBoolean(isMessageDialogsEnabled);

                        // An empty version string leaves the "2.0" field default in place.
                        if (!string.IsNullOrEmpty(defaultAutomationAPIVersion))
                        {
                            // This reads the supported list lazily. For example, with "1.0;2.0"
                            // supported and "3.0" stored, the else branch picks the last entry,
                            // "2.0".
                            if (SupportedAutomationAPIVersions.Contains(defaultAutomationAPIVersion))
                            {
                                platformAutomationAPIVersion = defaultAutomationAPIVersion;
                            }
                            else
                            {
                                platformAutomationAPIVersion = SupportedAutomationAPIVersions.LastOrDefault();
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs whenever the control reports a change. Each network checkbox is enabled only while
        /// its matching search checkbox is checked, and it is unchecked when that search is off.
        /// This mirrors the rule the property setters keep.
        /// </summary>
        private void settingsControl_OnControlDirty(object sender)
        {
            // Delete seek network platforms if seek on startup is disabled
            var seekNetwork = settingsControl.CheckBoxSeekNetwork.Checked;
            var seekOnStartup = settingsControl.CheckBoxSeekOnStartup.Checked;

            settingsControl.CheckBoxSeekNetwork.Enabled = seekOnStartup;
            if (!seekOnStartup && seekNetwork)
            {
                settingsControl.CheckBoxSeekNetwork.Checked = false;
            }

            // Delete seek network platforms on toolautomation if search on toolautomation is disabled
            var seekNetworkAutomation = settingsControl.CheckBoxSeekNetworkOnAutomatedStartup.Checked;
            var seekOnToolAutomation = settingsControl.CheckBoxSeekOnAutomatedStartup.Checked;
            settingsControl.CheckBoxSeekNetworkOnAutomatedStartup.Enabled = seekOnToolAutomation;
            if (!seekOnToolAutomation && seekNetworkAutomation)
            {
                settingsControl.CheckBoxSeekNetworkOnAutomatedStartup.Checked = false;
            }
        }

        /// <summary>
        /// Copies the checkbox states directly into the fields, bypassing the setters, so no
        /// RefreshData or dependency rule runs here. It relies on the dirty handler having kept
        /// each pair consistent.
        /// </summary>
        private void settingsControl_Apply(object sender, EventArgs e)
        {
            seekOnStartup = settingsControl.CheckBoxSeekOnStartup.Checked;
            seekNetworkPlatforms = settingsControl.CheckBoxSeekNetwork.Checked;
            seekOnAutomatedStartup = settingsControl.CheckBoxSeekOnAutomatedStartup.Checked;
            seekNetworkPlatformsOnAutomatedStartup = settingsControl.CheckBoxSeekNetworkOnAutomatedStartup.Checked;
            displayPlatformMessageDialogs = settingsControl.CheckBoxDisplayDialogs.Checked;
            displayStateOverviewDialog = settingsControl.CheckBoxStateOverview.Checked;
            // The cast yields null when the combo box has no selected item.
            platformAutomationAPIVersion = (string)settingsControl.ComboBoxAutomationAPIVersion.SelectedItem;
        }

        /// <summary>
        /// Forwards the control's help request to the feature manager unchanged.
        /// </summary>
        private void settingsControl_Help(object sender, HelpEventArgs e)
        {
            this.FeatureManager.DisplayHelpMessage(e.HelpFile, e.HelpId, e.ParentWindow);
        }
        
        /// <summary>
        /// Reads the configuration values from the configuration xml data.
        /// </summary>
        private void ReadConfiguration()
        {
            // With no configuration node, every show flag keeps its field default.
            if (this.Configuration != null)
            {
                foreach (XmlNode configNode in this.Configuration.ChildNodes)
                {
                    switch (configNode.Name)
                    {
                        case "StateOverviewSetting":
                            // Each value is parsed as an int and then mapped to nonzero-is-true,
                            // so "0" hides an option and "1" shows it. Non-integer text throws
                            // FormatException, which neither this method nor Create catches.
                            this.showStateOverviewSetting = Convert.ToBoolean(int.Parse(configNode.InnerText));
                            break;
                        case "SeekNetworkSetting":
                            this.showSeekNetworkSetting = Convert.ToBoolean(int.Parse(configNode.InnerText));
                            break;
                        case "MessageDialogSetting":
                            this.showMessageDialogSetting = Convert.ToBoolean(int.Parse(configNode.InnerText));
                            break;
                        case "PropertyPageSupported":
                            this.propertyPageSupported = Convert.ToBoolean(int.Parse(configNode.InnerText));
                            break;
                        case "AutomationVersionSetting":
                            this.showAutomationVersionSetting = Convert.ToBoolean(int.Parse(configNode.InnerText));
                            break;
                        case "InitialSearchToolAutomationSettingEnabled":
                            this.showSearchToolAutomationSetting = Convert.ToBoolean(int.Parse(configNode.InnerText));
                            break;
                        case "InitialFullScanToolAutomationSettingEnabled":
                            this.showInitialFullScanToolAutomationSetting = Convert.ToBoolean(int.Parse(configNode.InnerText));
                            break;
                        // Unknown element names are ignored.
                        default:
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the submodule number. Overwrites from <code>FeatureProviderBase</code>.
        /// </summary>
        /// <remarks>
        /// See also: <code>FeatureProviderBase</code>
        /// </remarks>
        protected override int SubModuleNumber
        {
            get
            {
                // Parsed from the resource string on every read.
                return int.Parse(Resources.IDS_SUBMODULENUMBER);
            }
        }

        #region IPlatformManagementSettings Members
        /// <summary>
        /// Returns if the platform message dialogs will be dispayed.
        /// </summary>
        public bool DisplayPlatformMessageDialogs
        {
            get { return this.displayPlatformMessageDialogs; }
            set
            {
                // Each setter stores the value and then refreshes the control, if one exists, so
                // the UI reflects changes made through code.
                this.displayPlatformMessageDialogs = value;
                if (this.settingsControl != null)
                {
                    this.settingsControl.RefreshData();
                }
            }
        }

        /// <summary>
        /// Returns of the state overview dialog will be displayed automatically.
        /// </summary>
        public bool DisplayStateOverviewDialog
        {
            get { return this.displayStateOverviewDialog; }
            set
            {
                this.displayStateOverviewDialog = value;
                if (this.settingsControl != null)
                {
                    this.settingsControl.RefreshData();
                }
            }
        }

        /// <summary>
        /// Returns if the network must be scanned for new platform instances.
        /// </summary>
        public bool SeekNetworkPlatforms
        {
            get { return this.seekNetworkPlatforms; }
            set
            {
                // Check rules for combined seek settings!
                this.seekNetworkPlatforms = value;
                // Turning the network scan on forces the startup search on, so a scan never stands
                // without its search. Turning the scan off leaves the startup search alone.
                if (!this.seekOnStartup && this.seekNetworkPlatforms)
                {
                    this.seekOnStartup = true;
                }
                if (this.settingsControl != null)
                {
                    this.settingsControl.RefreshData();
                }
            }
        }

        /// <summary>
        /// Returns if the network must be scanned for new platform instances during toolautomation.
        /// </summary>
        public bool SeekNetworkPlatformsOnAutomatedStartup
        {
            get { return this.seekNetworkPlatformsOnAutomatedStartup; }
            set
            {
                // Check rules for combined seek settings!
                this.seekNetworkPlatformsOnAutomatedStartup = value;
                // Same rule as SeekNetworkPlatforms, applied to the tool-automation pair.
                if (!this.seekOnAutomatedStartup && this.seekNetworkPlatformsOnAutomatedStartup)
                {
                    this.seekOnAutomatedStartup = true;
                }
                if (this.settingsControl != null)
                {
                    this.settingsControl.RefreshData();
                }
            }
        }

        /// <summary>
        /// Returns if a search for new platform instances must be started after platform manager has started.
        /// </summary>
        public bool SeekOnStartup
        {
            get { return this.seekOnStartup; }
            set
            {
                // Check rules for combined seek settings!
                this.seekOnStartup = value;
                // When a control exists, turning the startup search off also clears the network
                // scan before the control refreshes.
                if (this.settingsControl != null)
                {
                    if (!this.seekOnStartup && this.seekNetworkPlatforms)
                    {
                        this.seekNetworkPlatforms = false;
                    }
                    this.settingsControl.RefreshData();
                }
            }
        }

        /// <summary>
        /// Returns if a search for new platform instances must be started after toolautomation connection has been made.
        /// </summary>
        public bool SeekOnAutomatedStartup
        {
            get { return this.seekOnAutomatedStartup; }
            set
            {
                // Check rules for combined seek settings!
                this.seekOnAutomatedStartup = value;
                if (this.settingsControl != null)
                {
                    // Same dependent clear as SeekOnStartup, applied to the tool-automation pair.
                    if (!this.seekOnAutomatedStartup && this.seekNetworkPlatformsOnAutomatedStartup)
                    {
                        this.seekNetworkPlatformsOnAutomatedStartup = false;
                    }
                    this.settingsControl.RefreshData();
                }
            }
        }

        #endregion

        private void poStates_OnConnect(object sender, ComponentStateEventArgs e)
        {
            // The resource switch is only needed when the wizard pages can be shown.
            if (this.propertyPageSupported)
            {
                // Lets get the wizard page resource switch object which will set the acquired language via configuration from service product settings instance.
                this.resourceSwitch = ObjectFactory.CreateFromQualifiedName<IDSPlatformManagementWizardPagesResourceSwitch>(
                    "torneTec.PlatformManagement.WizardPagesLib.PlatformManagementWizardPagesResourceSwitchClass, torneTec.PlatformManagement.WizardPagesLib", false);
                // Creation by assembly-qualified name can yield null, in which case no language is
                // set.
                if (this.resourceSwitch != null)
                {
                    // The language is fixed to "eng" here.
                    this.resourceSwitch.Language = "eng";
                }
            }
        }

        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            // Registration with the user manager happens only when a property page, and therefore
            // a settings control, exists.
            if (this.propertyPageSupported)
            {
                //Connect to UserManager.
                var userManagerObj = FeatureManager.GetFeature("UserManager") as IUserManagerProvider;
                if (userManagerObj != null)
                {
                    var propObjectClassGuid = typeof(RenbeLixPlatformManagementSettingsPropertyObjectClass).GUID;
                    // Registers user data at the Local level, keyed by the GUID of the property
                    // object class, and takes back the object to hold the settings page.
                    object obj = userManagerObj.RegisterUserData((int)UserSettingsLevel.Local, propObjectClassGuid);
                    this.propertyObject = obj as IPlatformManagementSettingsPropertyObject;
                    if (this.propertyObject != null)
                    {
                        // The property object receives the settings control to host it, and its
                        // Parent is set to this provider so it can reach the settings.
                        this.propertyObject.UserControl = this.settingsControl;
                        var iDSUserDataInternal = this.propertyObject as IDSUserDataInternal;
                        if (iDSUserDataInternal != null)
                        {
                            iDSUserDataInternal.Parent = this;
                        }
                    }
                }
            }
            // The base connection runs in every case, after the registration.
            base.ConnectToOtherComponents(sender, e);
        }

        #region IDSUserData Members

        public void Deserialize(IDSSerialize stream)
        {
            try
            {
                // GetSubsection walks the stream's subsections one at a time; null marks the end
                // of the list.
                var subSection = "";
                stream.GetSubsection(ref subSection);

                while (subSection != null)
                {
                    // The general section name is matched case-insensitively; any other subsection
                    // is skipped.
                    if (subSection.Equals(this.regKeyPmGeneralSettings, StringComparison.CurrentCultureIgnoreCase))
                    {
                        stream.OpenSection(ref this.regKeyPmGeneralSettings);

                        object value = null;

                        // Each value is optional. A null result keeps the current field value, and
                        // stored 0/1 ints become booleans.
                        stream.ReadData(ref this.regKeyInitialSearch, out value);
                        if (value != null)
                        {
                            this.seekOnStartup = Convert.ToBoolean(value);
                        }

                        stream.ReadData(ref this.regKeyNetworkSearch, out value);
                        if (value != null)
                        {
                            this.seekNetworkPlatforms = Convert.ToBoolean(value);
                        }

                        stream.ReadData(ref this.regKeyInitialSearchAutomation, out value);
                        if (value != null)
                        {
                            this.seekOnAutomatedStartup = Convert.ToBoolean(value);
                        }

                        stream.ReadData(ref this.regKeyNetworkSearchAutomation, out value);
                        if (value != null)
                        {
                            this.seekNetworkPlatformsOnAutomatedStartup = Convert.ToBoolean(value);
                        }

                        stream.ReadData(ref this.regKeyDisplayPlatformStateOverview, out value);
                        if (value != null)
                        {
                            this.displayStateOverviewDialog = Convert.ToBoolean(value);
                        }

                        stream.ReadData(ref this.regKeyDisplayMessageDialogs, out value);
                        if (value != null)
                        {
                            this.displayPlatformMessageDialogs = Convert.ToBoolean(value);
                        }

                        // The supported list is read before the version, so the check below tests
                        // against the stored list rather than loading one from the product
                        // settings.
                        stream.ReadData(ref this.regKeySupportedAutomationAPIVersion, out value);
                        if (value != null)
                        {
                            // Don't use PlatformAutomationAPIVersion here because if ComboboxAutomationAPIVersion isn't set yet, 
                            // we will see text in combobox but SelectedIndex will still be -1 and nothing gets updated!
                            supportedAutomationAPIVersions = value.ToString();
                        }

                        stream.ReadData(ref this.regKeyPlatformAutomationAPIVersion, out value);
                        if (value != null)
                        {
                            // Don't use PlatformAutomationAPIVersion here because if ComboboxAutomationAPIVersion isn't set yet, 
                            // we will see text in combobox but SelectedIndex will still be -1 and nothing gets updated!
                            platformAutomationAPIVersion = (string)value;
                            // Example: stored "1.0" with "2.0;3.0" supported gives "3.0", the last
                            // entry.
                            if (!SupportedAutomationAPIVersions.Contains(platformAutomationAPIVersion))
                            {
                                platformAutomationAPIVersion = SupportedAutomationAPIVersions.LastOrDefault();
                            }
                        }

                        stream.CloseSection();

                        // Stops walking once the general section has been read.
                        break;
                    }
                    else
                    {
                        stream.GetSubsection(ref subSection);
                    }
                }

                // After loading, the control is refreshed and the network checkbox enabled state
                // is synced to the startup search, just as the dirty handler does.
                this.settingsControl.RefreshData();
                this.settingsControl.CheckBoxSeekNetwork.Enabled = this.SeekOnStartup;
            }
            catch (Exception ex)
            {
                // Any exception is traced and swallowed, so values read before the failure stay in
                // effect.
                Trace.Write(ex.ToString());
            }
        }

        /// <summary>
        /// Defaults to Local, the same level used when registering with the user manager.
        /// </summary>
        public UserSettingsLevel Level
        {
            get
            {
                return this.m_Level;
            }
            set
            {
                this.m_Level = value;
            }
        }

        public IDSUserDataInternal Parent
        {
            get
            {
                return this.m_Parent;
            }
            set
            {
                this.m_Parent = value;
            }
        }

        public void Serialize(IDSSerialize stream)
        {
            try
            {
                // The general section is opened if it already exists in the stream; otherwise a
                // new section is created.
                bool isGeneralSectionNew = true;
                var subSection = "";
                stream.GetSubsection(ref subSection);

                while (subSection != null)
                {
                    if (subSection.Equals(this.regKeyPmGeneralSettings, StringComparison.CurrentCultureIgnoreCase))
                    {
                        isGeneralSectionNew = false;
                        break;
                    }
                    else
                    {
                        stream.GetSubsection(ref subSection);
                    }
                }

                if (isGeneralSectionNew)
                {
                    stream.NewSection(this.regKeyPmGeneralSettings);
                }
                else
                {
                    stream.OpenSection(ref this.regKeyPmGeneralSettings);
                }

                // Booleans are written as 0/1 ints, which Deserialize turns back through
                // Convert.ToBoolean.
                stream.WriteData(this.regKeyInitialSearch, Convert.ToInt32(this.SeekOnStartup));
                stream.WriteData(this.regKeyNetworkSearch, Convert.ToInt32(this.SeekNetworkPlatforms));
                stream.WriteData(this.regKeyInitialSearchAutomation, Convert.ToInt32(this.SeekOnAutomatedStartup));
                stream.WriteData(this.regKeyNetworkSearchAutomation, Convert.ToInt32(this.SeekNetworkPlatformsOnAutomatedStartup));
                stream.WriteData(this.regKeyDisplayPlatformStateOverview, Convert.ToInt32(this.DisplayStateOverviewDialog));
                stream.WriteData(this.regKeyDisplayMessageDialogs, Convert.ToInt32(this.DisplayPlatformMessageDialogs));
                stream.WriteData(this.regKeyPlatformAutomationAPIVersion, this.platformAutomationAPIVersion);

                stream.CloseSection();
            }
            catch (Exception ex)
            {
                // As in Deserialize, failures are only traced.
                Trace.Write(ex.ToString());
            }
        }
        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // The Disposed guard makes repeated calls do nothing, including the base call.
            if (!this.Disposed)
            {
                if (disposing)
                {
                    // The detach uses the same interface pair test as Create, so the handler is
                    // removed only if it was attached.
                    var poStates = FeatureManager as IComponentStateEvents;
                    var poManager = FeatureManager as IPlaformManagementEvents;

                    if (poStates != null && poManager != null)
                    {
                        poStates.OnConnectToOtherComponents -= poStates_OnConnect;
                    }

                    if (this.settingsControl != null)
                    {
                        this.settingsControl.Help -= this.settingsControl_Help;
                        this.settingsControl.Apply -= this.settingsControl_Apply;
                        this.settingsControl.OnControlDirty -= this.settingsControl_OnControlDirty;
                        // Clearing Model drops the control's link back to this provider before the
                        // field itself is released.
                        this.settingsControl.Model = null;
                        this.settingsControl = null;
                    }
                }
                base.Dispose(disposing);
            }
        }

        #endregion

        #region IPlatformManagementSettingsInternal Members

        public string PlatformAutomationAPIVersion
        {
            get
            {
                return platformAutomationAPIVersion;
            }
            set
            {
                this.platformAutomationAPIVersion = value;
                // Refreshes only when a settings control exists, matching the other setters.
                this.settingsControl?.RefreshData();
            }
        }

        public bool ShowAutomationVersionSetting
        {
            get
            {
                // True only when the configuration allows the option and more than one version is
                // supported. For example, "2.0" alone gives one entry, so the result is false.
                if (showAutomationVersionSetting && SupportedAutomationAPIVersions.Count() > 1)
                {
                    return true;
                }
                return false;
            }
        }

        public IEnumerable<string> SupportedAutomationAPIVersions
        {
            get
            {
                // Loaded lazily from the product settings, with "2.0" as the default. If the
                // feature manager lacks that interface, the string stays empty.
                if (string.IsNullOrEmpty(supportedAutomationAPIVersions))
                {
                    var featureManagerEx = FeatureManager as IProductSettingsProviderInternal;
                    if (featureManagerEx != null)
                    {
                        supportedAutomationAPIVersions = (string)featureManagerEx.ReadSetting(PlatformManagementSettings.SectionGeneralSettings, PlatformManagementSettings.SettingSupportedAutomationAPIVersion, "2.0", typeof(string));
                    }
                }
                // Split runs on every read and returns a new array. An empty string yields a
                // single empty entry.
                return supportedAutomationAPIVersions.Split(';');
            }
        }

        #endregion
    }
}
