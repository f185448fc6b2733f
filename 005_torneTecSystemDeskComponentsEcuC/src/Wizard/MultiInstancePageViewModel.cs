/*
 * Wizard page that lists the module entries of every selected definition marked for multiple
 * instantiation. It blocks Next and Finish until the names and vendor API infixes of those entries
 * pass validation. Whenever the selected definitions are published under the key it watches, it
 * rebuilds its list.
 */
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.GuiFoundation.Helper;
using DomModel = torneTec.SystemDesk.DomainModel.AUTOSAR;
using EcucValDom = torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    using Resources = Properties.Resources;
	internal class MultiInstancePageViewModel : WizardPageViewModel<MultiInstanceControl>
	{
		private readonly IAddModuleConfigurationWizardData data;
		private ObservableCollection<IModuleEntry> modules;

		public ObservableCollection<IModuleEntry> Modules =>
			modules ?? (modules = new ObservableCollection<IModuleEntry>());

		public ModuleEntry FocusedModule{ get; set; }

		public MultiInstancePageViewModel(IAddModuleConfigurationWizardData data)
		{
			this.data = data;
		}

		public override string Title => Resources.MultiInstancePage_Title;
		public override string Description => Resources.MultiInstancePage_Description;

		public override int MainModuleNumber => 97;
		public override int SubModuleNumber => 700;
		public override int ContextId => 23;
		public override bool CanNext => IsValid;
		public override bool CanFinish => IsValid;

		public override void OnDataChange(string key, object oldValue, object newValue)
		{
			// This key is published by the definition selection page each time it applies its
			// selection.
			if (string.Equals(key, "SelectedDefinitionsDataKey"))
			{
				Initialize();
			}
		}

		public bool IsValid
		{
			get
			{
				var grouping = Modules.GroupBy(m => m.Definition);

				// Module names must be unique across all multi-instance definitions, while infixes
				// are only checked within one definition. So two definitions may both use the
				// infix Can, but not the same module name.
				if (Helper.AreIdentifiersUnique(data.SelectedDefinitions.Where(d => d.WillBeMultiplyInstanciated)
				    .SelectMany(d => d.CurrentModules).Select(m => m.ModuleName)))
				{
					if (grouping.All(group => Helper.AreIdentifiersUnique(group.Select(m => m.VendorApiInfix))))
					{
						if (grouping.All(group => group.All(m => !string.IsNullOrWhiteSpace(m.VendorApiInfix))))
						{
							// This is the same pattern that ModuleEntry.GetPropertyError applies,
							// so page validity matches the row warnings.
							return grouping.All(group => group.All(m => Regex.IsMatch(m.VendorApiInfix, "^[a-zA-Z][a-zA-Z0-9_]*$")));
						}
					}
				}
				return false;
			}
		}

		private void Initialize()
		{
			// Existing entries are kept rather than replaced. Matches found through Equals are
			// struck from this list, and whatever is left afterwards is removed.
			var staleModules = Modules.ToList();
			if (data.SelectedDefinitions != null)
			{
				foreach (var module in
					data.SelectedDefinitions.Where(d => d.WillBeMultiplyInstanciated).SelectMany(d => d.CurrentModules))
				{
					if (staleModules.Contains(module))
					{
						staleModules.Remove(module);
					}
					else
					{
						Modules.Add(module);
					}
				}
			}

			foreach (var staleModule in staleModules)
			{
				Modules.Remove(staleModule);
			}
		}
    }
}
