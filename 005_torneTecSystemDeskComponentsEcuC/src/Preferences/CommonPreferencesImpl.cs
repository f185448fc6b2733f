/*
 * Static helpers shared by the ECU configuration preference code: they register the two preference
 * tabs, load and save the ECU default configurations held in EcuConfigurationSettings.Default, and
 * produce unique module and configuration names. Load and Save act on the same settings object, so
 * callers change what Load returns and then call Save to persist it. Both name helpers keep the
 * base name if it is free; otherwise they append the smallest counter, from 1 upward, that is not
 * yet used.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.PreferenceManager;
using torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
	internal class CommonPreferencesImpl
	{
		internal static void RegisterPreferences(IPreference preferenceManager)
		{
			preferenceManager.RegisterPreferenceTab(new EcuConfigurationManagerPreferencesTab());
			preferenceManager.RegisterPreferenceTab(new ModuleParamDefPreferencesTab());
		}

		internal static EcuDefaultConfigurations Load()
		{
			var configs = EcuConfigurationSettings.Default.EcuDefaultConfigurations;

			// When no configurations are stored yet, the torneTecDefault value is assigned into
			// the settings property and returned, so later calls find it set.
			return configs ?? (EcuConfigurationSettings.Default.EcuDefaultConfigurations = EcuConfigurationSettings.Default.torneTecDefault);
		}

		internal static void Save()
		{
			SettingsManager.TrySave(EcuConfigurationSettings.Default);
		}

		internal static string GetNextFreeModuleName(EcuDefaultConfiguration config, string moduleName)
		{
			var name = moduleName;
			var freeNameFound = true;
			var finished = false;
			var counter = 1;

			foreach (var modDef in config.Modules)
			{
				if (modDef.Name.Equals(name))
				{ 
					freeNameFound = false;
				}
			}

			if (freeNameFound)
			{
				finished = true;
			}

			// Example: with modules Can and Can1, Can is taken and Can1 is taken, so counter
			// reaches 2 and the result is Can2.
			while (!finished)
			{
				if (config.Modules.Any(md => md.Name.Equals(name + counter.ToString(), StringComparison.InvariantCulture)))
				{
					counter++;
				}
				else
				{
					finished = true;
					name += counter.ToString(); ;
				}
			}

			return name;
		}

		internal static string GetNextFreeConfigName(IEnumerable<IEcuDefaultConfiguration> configurations)
		{
			var name = "New Configuration";
			var freeNameFound = true;
			var finished = false;
			var counter = 1;

			foreach (var config in configurations)
			{
				if (name.Equals(config.Name))
				{
					freeNameFound = false;
				}
			}

			if (freeNameFound)
			{
				finished = true;
			}

			// Example: if New Configuration and New Configuration1 exist, the loop stops at
			// counter 2 and returns New Configuration2.
			while (!finished)
			{
				var newname = name + counter.ToString();
				if (configurations.Any(config => newname.Equals(config.Name, StringComparison.InvariantCulture)))
				{
					counter++;
				}
				else
				{
					finished = true;
					name = newname;
				}
			}

			return name;
		}

		internal static bool IsConfigNameUnique(IEnumerable<EcuDefaultConfiguration> configurations, string name)
		{
			// One match still counts as unique, so the list is expected to already contain the
			// named configuration. Entries with a null name are skipped.
			return (configurations.Count(it => ((it.Name != null) && it.Name.Equals(name, StringComparison.InvariantCulture))) <= 1);
		}
	}
}
