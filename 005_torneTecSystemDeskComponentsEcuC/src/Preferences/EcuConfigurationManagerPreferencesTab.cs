using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.PreferenceManager.Exceptions;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
    /// <summary>
    /// All PreferenceTabs need to implement the IPreferenceTab Interface
    /// </summary>
    public class EcuConfigurationManagerPreferencesTab : IPreferenceTab
    {
        /// <summary>
        /// The key comes from the localized checkbox text, so it can change when the resource text
        /// or culture changes.
        /// </summary>
        internal readonly static string PreferenceShowInProjectManager = PreferenceHelper.ConvertToPreferenceName(XamlResources.CheckBoxText_ShowInProjectManager);
        /// <summary>
        /// The name of the tab.
        /// </summary>
        public string Name => PreferenceHelper.ConvertToPreferenceName(Resources.PreferenceDialogTitle_EcuCfg);

        /// <summary>
        /// This method returns all preferences that are supported by the PreferenceTab class
        /// </summary>
        /// <returns></returns>
        public string[] Preferences => new string[]
        {
            EcuConfigPreferenceCollection.PreferenceConfigurations,
            PreferenceShowInProjectManager,
        };


        /// <summary>
        /// This method sets the value of the requested preference.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void SetPreference(string name, object value)
        {
            if (name.Equals(PreferenceShowInProjectManager))
            {
                // The cast throws InvalidCastException when value is not a boxed bool, before any
                // setting changes.
                var val = (bool)value;
                // The project tree is refreshed only on a real change, so setting the current
                // value again triggers no transaction.
                if (val != EcuConfigurationSettings.Default.ShowEcuConfigInProjectManager)
                {
                    EcuConfigurationSettings.Default.ShowEcuConfigInProjectManager = val;
                    // The refresh runs inside a user transaction of Information type, and
                    // disposing it at the end of the using block closes it.
                    using (var t = SystemDesk.Core.UserTransactionManager.CreateTransaction(
                        "RefreshDisplayedEcuConfigurations(EcuConfigurationPreferences)",
                        Resources.RefreshEcuConfigurationsTransaction,
                        SystemDesk.Core.Enumerations.UserTransactionType.Information,
                        true,
                        false))
                    {
                        ARViewComponentAccess.ARView.RefreshDisplayedEcuConfigurations();
                    }
                }
            }
            else
            {
                // The configurations key also throws here, because it names a collection and is
                // reached through GetCollection.
                throw new PropertyNotFoundException(name);
            }
            // Save runs even when the value did not change; only the unknown-name path skips it.
            CommonPreferencesImpl.Save();
        }

        /// <summary>
        /// This method returns the value of a preference.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public object GetPreference(string name)
        {
            if (name.Equals(PreferenceShowInProjectManager))
            {
                return EcuConfigurationSettings.Default.ShowEcuConfigInProjectManager;
            }
            throw new PropertyNotFoundException(name);
        }

        /// <summary>
        /// This method calls a method of the PreferenceTab
        /// </summary>
        /// <param name="name"></param>
        /// <param name="parameters"></param>
        public void CallMethod(string name, object[] parameters)
        {
            throw new MethodNotFoundException(name);
        }

        /// <summary>
        /// This method creates and returns a collection
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IPreferenceCollection GetCollection(string name)
        {
            if (name.Equals(EcuConfigPreferenceCollection.PreferenceConfigurations))
            {
                // A new collection object is returned on each call; it holds no copy of the data
                // and loads preferences again for each operation.
                return new EcuConfigPreferenceCollection();
            }
            throw new CollectionNotFoundException(name);
        }
    }
}
