/*
 * A preference tab with a single preference, DefinitionFiles, whose value is the list of module
 * definition files stored by the AvailableDefinitions singleton in its XML file. Reads and writes
 * go straight to that file. Any other preference name raises PropertyNotFoundException, and the
 * tab offers no methods or collections.
 */
using torneTec.SystemDesk.Components.PreferenceManager;
using torneTec.SystemDesk.Components.PreferenceManager.Exceptions;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;

using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
	public class ModuleParamDefPreferencesTab : IPreferenceTab
	{
		#region Constants

		internal static readonly string DefinitionFiles = PreferenceHelper.ConvertToPreferenceName("DefinitionFiles");

		#endregion

		#region Properties

		public string Name { get { return PreferenceHelper.ConvertToPreferenceName(Resources.PreferenceDialogTitle_ParamDef); } }

		public string[] Preferences
		{
			get
			{
				return new string[] {DefinitionFiles};
			}
		}

		#endregion

		#region Methods

		public void SetPreference(string name, object value)
		{
			if (name.Equals(DefinitionFiles))
			{
				// Any enumerable of reference-type items is accepted, including a string array,
				// and only its string elements are kept. A null or non-enumerable value is saved
				// as an empty list.
				var modDefsArray = value as IEnumerable<object>;
                IList<string> modDefs = null;
                if (modDefsArray != null)
					modDefs = modDefsArray.OfType<string>().ToList();
			    if (modDefs == null)
				{
					ModuleDefinitionAutoAssignment.AvailableDefinitions.Instance.SaveXmlFile(new List<string>());
				}
				else
				{
					ModuleDefinitionAutoAssignment.AvailableDefinitions.Instance.SaveXmlFile(modDefs);
				}
			}
			else
			{
				throw new PropertyNotFoundException(name);
			}
		}

		public object GetPreference(string name)
		{
			if (name.Equals(DefinitionFiles))
			{
				if (ModuleDefinitionAutoAssignment.AvailableDefinitions.Instance.LoadXmlFile(out var res))
				{
					return res.ToArray();
				}
				else
				{
					// A failed load yields an empty array rather than null.
					return new string[0];
				}
			}
			else
			{
				throw new PropertyNotFoundException(name);
			}
		}

		public void CallMethod(string name, object[] parameters)
		{
			// The tab exposes no callable methods, so every name is rejected.
			throw new MethodNotFoundException(name);
		}

		public IPreferenceCollection GetCollection(string name)
		{
			throw new CollectionNotFoundException(name);
		}

		#endregion
	}
}
