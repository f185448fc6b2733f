/*
 * Exposes the ECU configurations stored in the common preferences as a named preference
 * collection. Each element is one configuration, identified by its name. Name, description,
 * runnable mapping abstraction filename and ECU flat view path are read and written as single
 * values, and modules are reached as a sub-collection. Every member reloads the preferences
 * through CommonPreferencesImpl.Load and finds a configuration by exact, case-sensitive name,
 * skipping configurations whose name is null. The methods that change data call
 * CommonPreferencesImpl.Save only after the change succeeds.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences;
using torneTec.SystemDesk.Components.PreferenceManager.Exceptions;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
    /// <summary>
    /// EcuConfigPreferenceCollection
    /// </summary>
    internal class EcuConfigPreferenceCollection : PreferenceManager.PreferenceCollection, IPreferenceCollection
    {

        /// <summary>
        /// PreferenceConfigurations
        /// </summary>
        public readonly static string PreferenceConfigurations = PreferenceHelper.ConvertToPreferenceName(XamlResources.LabelText_ConfigurationsComboBox);
        /// <summary>
        /// #preferenceName
        /// </summary>
        public readonly static string PreferenceName = PreferenceHelper.ConvertToPreferenceName(XamlResources.LabelText_Name);

        /// <summary>
        /// #preferenceDescription
        /// </summary>
        public readonly static string PreferenceDescription = PreferenceHelper.ConvertToPreferenceName(XamlResources.LabelText_Description);

        /// <summary>
        /// #preferenceRunnableMappingAbstraction
        /// </summary>
        public readonly static string PreferenceRunnableMappingAbstraction = PreferenceHelper.ConvertToPreferenceName(XamlResources.LabelText_RunnableMappingAbstraction);

        /// <summary>
        /// PreferenceEcuFlatViewPath
        /// </summary>
        public readonly static string PreferenceEcuFlatViewPath = PreferenceHelper.ConvertToPreferenceName(XamlResources.LabelText_ECUFlatViewPath);

        /// <summary>
        /// Name
        /// </summary>
        public override string Name => PreferenceConfigurations;

        /// <summary>
        /// Preferences
        /// </summary>
        public override string[] Preferences => new string[]
        {
            PreferenceName,
            PreferenceDescription,
            PreferenceRunnableMappingAbstraction,
            PreferenceEcuFlatViewPath,
            ModulesPreferenceCollection.PreferenceModules,
        };

        /// <summary>
        /// Elements
        /// </summary>
        public override string[] Elements => CommonPreferencesImpl.Load().Configurations.Select(c => c.Name).ToArray();

        /// <summary>
        /// AddElement
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <exception cref="ElementWithNameAlreadyExistsException"></exception>
        public override void AddElement(string name, object value)
        {
            var preferences = CommonPreferencesImpl.Load();
            // The null check keeps Equals from being called on a null name. The comparison is
            // ordinal, so "Ecu1" and "ecu1" count as different configurations.
            var existingConfig = preferences.Configurations.FirstOrDefault(c => c.Name != null && c.Name.Equals(name));
            if (existingConfig != null)
            {
                // The duplicate is rejected before anything is added, so nothing is saved.
                throw new ElementWithNameAlreadyExistsException(name);
            }
            // Only the name is set here; the other fields keep whatever EcuDefaultConfiguration
            // starts them with.
            var config = new EcuDefaultConfiguration(name);
            preferences.Configurations.Add(config);
            // Saving after the add is what persists the new configuration.
            CommonPreferencesImpl.Save();
        }

        /// <summary>
        /// RemoveElement
        /// </summary>
        /// <param name="name"></param>
        /// <exception cref="CollectionElementNotFoundException"></exception>
        public override void RemoveElement(string name)
        {
            // RemoveAll deletes every configuration with this name, so duplicates go together. A
            // count of zero means there was no match.
            if (CommonPreferencesImpl.Load().Configurations.RemoveAll(c => c.Name != null && c.Name.Equals(name)) == 0)
            {
                // This throws before Save, so a missing name writes nothing.
                throw new CollectionElementNotFoundException(Name, name);
            }
            CommonPreferencesImpl.Save();
        }

        /// <summary>
        /// SetPreference
        /// </summary>
        /// <param name="collectionElement"></param>
        /// <param name="preferenceName"></param>
        /// <param name="preferenceValue"></param>
        /// <exception cref="CollectionElementNotFoundException"></exception>
        /// <exception cref="PropertyNotFoundException"></exception>
        public override void SetPreference(string collectionElement, string preferenceName, object preferenceValue)
        {
            // Only the first configuration with a matching name is used. The throw expression
            // reports an unknown element before any preference name is compared.
            var config = CommonPreferencesImpl.Load().Configurations.FirstOrDefault(c => c.Name != null && c.Name.Equals(collectionElement))
                ?? throw new CollectionElementNotFoundException(Name, collectionElement);
            // Equals is called on preferenceName, so it must not be null.
            if (preferenceName.Equals(PreferenceName))
            {
                // Renaming changes the key that later lookups use: after setting Name from "A" to
                // "B", element "A" is no longer found. Each branch casts the value to string, so a
                // non-string value throws InvalidCastException before anything is saved.
                config.Name = (string)preferenceValue;
            }
            else if (preferenceName.Equals(PreferenceDescription))
            {
                config.Description = (string)preferenceValue;
            }
            else if (preferenceName.Equals(PreferenceRunnableMappingAbstraction))
            {
                config.RunnableMappingAbstractionFilename = (string)preferenceValue;
            }
            else if (preferenceName.Equals(PreferenceEcuFlatViewPath))
            {
                config.EcuFlatViewPath = (string)preferenceValue;
            }
            else
            {
                // The modules name is in the Preferences list but is reached only through
                // GetCollection, so setting it ends here.
                throw new PropertyNotFoundException(Name, collectionElement, preferenceName);
            }
            // This is reached only after a known preference was assigned, so unknown names never
            // trigger a save.
            CommonPreferencesImpl.Save();
        }

        /// <summary>
        /// GetPreference
        /// </summary>
        /// <param name="collectionElement"></param>
        /// <param name="preferenceName"></param>
        /// <returns></returns>
        /// <exception cref="CollectionElementNotFoundException"></exception>
        /// <exception cref="PropertyNotFoundException"></exception>
        public override object GetPreference(string collectionElement, string preferenceName)
        {
            // The lookup matches SetPreference, so an element that can be set can also be read
            // back.
            var config = CommonPreferencesImpl.Load().Configurations.FirstOrDefault(c => c.Name != null && c.Name.Equals(collectionElement))
                ?? throw new CollectionElementNotFoundException(Name, collectionElement);
            if (preferenceName.Equals(PreferenceName))
            {
                // This returns the stored string as is, which may be null.
                return config.Name;
            }
            else if (preferenceName.Equals(PreferenceDescription))
            {
                return config.Description;
            }
            else if (preferenceName.Equals(PreferenceRunnableMappingAbstraction))
            {
                return config.RunnableMappingAbstractionFilename;
            }
            else if (preferenceName.Equals(PreferenceEcuFlatViewPath))
            {
                return config.EcuFlatViewPath;
            }
            // Any name not matched above ends here, including the modules collection name.
            throw new PropertyNotFoundException(Name, collectionElement, preferenceName);
        }

        /// <summary>
        /// GetCollection
        /// </summary>
        /// <param name="collectionElement"></param>
        /// <param name="collectionName"></param>
        /// <returns></returns>
        /// <exception cref="CollectionElementNotFoundException"></exception>
        /// <exception cref="PropertyNotFoundException"></exception>
        public override IPreferenceCollection GetCollection(string collectionElement, string collectionName)
        {
            // This lookup only checks that the element exists before a sub-collection is built.
            var config = CommonPreferencesImpl.Load().Configurations.FirstOrDefault(c => c.Name != null && c.Name.Equals(collectionElement))
                ?? throw new CollectionElementNotFoundException(Name, collectionElement);
            // Modules is the only sub-collection a configuration offers.
            if (collectionName.Equals(ModulesPreferenceCollection.PreferenceModules))
            {
                // The sub-collection receives this parent and the element name rather than the
                // configuration object, so it must find the configuration again by that name.
                return new ModulesPreferenceCollection(this, collectionElement);
            }

            // Any collection name other than modules, including the single-value preference names,
            // raises PropertyNotFoundException.
            throw new PropertyNotFoundException(Name, collectionElement, collectionName);
        }
    }
}
