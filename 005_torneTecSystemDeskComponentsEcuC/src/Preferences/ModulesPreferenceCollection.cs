/*
 * Exposes the modules of one ECU default configuration as a named preference collection, with one
 * element per module and seven per-module preferences. The owning configuration is identified by
 * ParentCollectionElementName and is looked up again through CommonPreferencesImpl.Load on every
 * call. Adding, removing or setting a value changes the module list or module in place and then
 * calls CommonPreferencesImpl.Save, while reads do not save. Configurations and modules are
 * matched by exact, case-sensitive name, and lookups that find nothing throw
 * CollectionElementNotFoundException.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.PreferenceManager;
using torneTec.SystemDesk.Components.PreferenceManager.Exceptions;
using torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
	internal class ModulesPreferenceCollection : PreferenceCollection
	{
		#region Constants

		/// <summary>
		/// Preference names are derived from the UI label and header text resources through
		/// PreferenceHelper, so they follow those texts.
		/// </summary>
		public static readonly string PreferenceModules = PreferenceHelper.ConvertToPreferenceName(XamlResources.LabelText_Modules);
		public static readonly string PreferenceName = PreferenceHelper.ConvertToPreferenceName(XamlResources.HeaderText_Name);
		public static readonly string PreferenceParameterDefinitionFile = PreferenceHelper.ConvertToPreferenceName(XamlResources.HeaderText_ParameterDefinitionFile);
        public static readonly string PreferenceModuleDefinition = PreferenceHelper.ConvertToPreferenceName(XamlResources.HeaderText_ModuleDefinition);
        public static readonly string PreferenceNamespace = PreferenceHelper.ConvertToPreferenceName(XamlResources.HeaderText_Namespace);
		public static readonly string PreferenceImportDefinition = PreferenceHelper.ConvertToPreferenceName(XamlResources.HeaderText_ImportDefinition);
		public static readonly string PreferenceUseModuleDefinitionBamfFiles = PreferenceHelper.ConvertToPreferenceName(XamlResources.HeaderText_UseModuleDefinitionBamfFiles);
		public static readonly string PreferenceAdditionalBamfFiles = PreferenceHelper.ConvertToPreferenceName(XamlResources.HeaderText_AdditionalBamfFiles);

		#endregion
		
		#region Constructor

		public ModulesPreferenceCollection(IPreferenceCollection parentCollection, string parentCollectionElementName)
		{
			ParentCollection = parentCollection;
			ParentCollectionElementName = parentCollectionElementName;
		}

		#endregion

		#region Properties

		public override string Name { get { return PreferenceModules; } }

		/// <summary>
		/// SetPreference and GetPreference accept exactly these names and throw
		/// PropertyNotFoundException for any other.
		/// </summary>
		public override string[] Preferences { get { return new string[] { PreferenceName, PreferenceParameterDefinitionFile, PreferenceModuleDefinition, PreferenceNamespace, PreferenceImportDefinition, PreferenceUseModuleDefinitionBamfFiles, PreferenceAdditionalBamfFiles }; } }

		public override string[] Elements
		{
			get
			{
				var parentConfig = TryGetParentConfigurationElement();
				// Returns an empty array when the configuration has no modules; otherwise it
				// returns the module names in list order.
				return parentConfig.Modules.Count <= 0 ? new string[0] : parentConfig.Modules.Select(c => c.Name).ToArray();
			}
		}

		#endregion

		#region Methods

		public override void AddElement(string name, object value)
		{
			var parentConfig = TryGetParentConfigurationElement();

			// Duplicate names are rejected before anything is added. Modules with a null name are
			// ignored by this check.
			if (parentConfig.Modules.Any(m => m.Name != null && m.Name.Equals(name)))
			{
				throw new ElementWithNameAlreadyExistsException(name);
			}

			// Because an exact match was just rejected, GetNextFreeModuleName returns the
			// requested name unchanged here.
			var newCollectionElement = new ModuleDefinition(CommonPreferencesImpl.GetNextFreeModuleName(parentConfig, name), "", "", "", false, true,null);

			parentConfig.Modules.Add(newCollectionElement);
			CommonPreferencesImpl.Save();
		}

		public override void RemoveElement(string name)
		{
			var parentConfig = TryGetParentConfigurationElement();
			// The configuration that was already found is passed in, so the module is searched in,
			// and removed from, that same list.
			var collectionElement = TryGetCollectionElement(name, parentConfig);

			parentConfig.Modules.Remove(collectionElement);
			CommonPreferencesImpl.Save();
		}

		public override void SetPreference(string collectionElement, string preferenceName, object preferenceValue)
		{
			var element = TryGetCollectionElement(collectionElement);

			// String preferences are cast to string and the two flags are unboxed to bool, so a
			// value of another type throws InvalidCastException before anything is saved.
			if (preferenceName.Equals(PreferenceName))
			{
				element.Name = (string)preferenceValue;
			}
			else if (preferenceName.Equals(PreferenceParameterDefinitionFile))
			{
				element.DefinitionFileName = (string)preferenceValue;
			}
			else if (preferenceName.Equals(PreferenceModuleDefinition))
			{
				element.ModuleType = (string)preferenceValue;
			}
            else if(preferenceName.Equals(PreferenceNamespace))
            {
                element.NameSpace = (string)preferenceValue;
            }
			else if (preferenceName.Equals(PreferenceImportDefinition))
			{
				element.ImportToProject = (bool)preferenceValue;
			}
			else if (preferenceName.Equals(PreferenceUseModuleDefinitionBamfFiles))
			{
				element.UseBuildActionManifestFilesFromModuleDefinition = (bool)preferenceValue;
			}
			else if (preferenceName.Equals(PreferenceAdditionalBamfFiles))
			{
				if ((preferenceValue == null) || (Convert.IsDBNull(preferenceValue)))
				{
					element.BuildActionManifestFiles.Clear();
				}
				else
				{
					// The value is turned into a string array before the list is cleared, so a
					// non-string item makes Cast throw and leaves the existing files untouched.
					// Otherwise the list is replaced in order; for example, {a.bamf, b.bamf}
					// leaves exactly those two entries.
					string[] file = ((System.Collections.IEnumerable)preferenceValue).Cast<string>().ToArray();
					element.BuildActionManifestFiles.Clear();

					foreach (var item in file)
					{
						element.BuildActionManifestFiles.Add(item);
					}
				}
			}
            else
            {
				// Unknown names throw here, so Save below runs only after a recognized preference
				// was written.
				throw new PropertyNotFoundException(this.Name, collectionElement, preferenceName);
			}
			CommonPreferencesImpl.Save();
		}

		public override object GetPreference(string collectionElement, string preferenceName)
		{
			var element = TryGetCollectionElement(collectionElement);

			if (preferenceName.Equals(PreferenceName))
			{
				return element.Name;
			}

			if (preferenceName.Equals(PreferenceParameterDefinitionFile))
			{
				return element.DefinitionFileName;
			}

			if (preferenceName.Equals(PreferenceModuleDefinition))
			{
				return element.ModuleType;
			}

            if (preferenceName.Equals(PreferenceNamespace))
            {
                return element.NameSpace;
            }

            if (preferenceName.Equals(PreferenceImportDefinition))
			{
				return element.ImportToProject;
			}

			if (preferenceName.Equals(PreferenceUseModuleDefinitionBamfFiles))
			{
				return element.UseBuildActionManifestFilesFromModuleDefinition;
			}

			if (preferenceName.Equals(PreferenceAdditionalBamfFiles))
			{
				// The files are copied into a new object array, so the caller gets a snapshot that
				// does not alias the module's list.
				var bfiles = new object[element.BuildActionManifestFiles.Count];
				for (int i = 0; i < bfiles.Length; i++)
				{
					bfiles[i] = element.BuildActionManifestFiles[i];
				}
				return bfiles;
			}

			throw new PropertyNotFoundException(this.Name, collectionElement, preferenceName);
		}

		private EcuDefaultConfiguration TryGetParentConfigurationElement()
		{
			// Configurations with a null name are skipped. If names repeat, the first exact,
			// case-sensitive match wins.
			var parentConfig = CommonPreferencesImpl.Load().Configurations.FirstOrDefault(c => c.Name != null && c.Name.Equals(ParentCollectionElementName));
			if (parentConfig == null)
			{
				throw new CollectionElementNotFoundException(this.ParentCollection.Name, this.ParentCollectionElementName);
			}
			
			return parentConfig;
		}

		private ModuleDefinition TryGetCollectionElement(string collectionElementName, EcuDefaultConfiguration parentElement = null)
		{
			// Callers that already hold the configuration pass it in, which avoids a second Load
			// and lookup.
			parentElement = parentElement ?? TryGetParentConfigurationElement();

			var collectionElement = parentElement.Modules.FirstOrDefault(c => c.Name != null && c.Name.Equals(collectionElementName));
			if (collectionElement == null)
			{
				// A missing module raises an exception that names the configuration and the
				// requested module.
				throw new CollectionElementNotFoundException(this.ParentCollectionElementName, collectionElementName);
			}

			return collectionElement;
		}

		#endregion
	}
}
