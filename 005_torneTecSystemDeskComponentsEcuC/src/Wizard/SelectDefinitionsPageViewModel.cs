/*
 * Wizard page that builds the list of module definitions available from selected definition files
 * and from the project. It tracks which of them the user selects and hands that selection to the
 * shared wizard data. Moving forward, moving back or finishing applies the selection and publishes
 * it. Moving forward also inserts or removes the multi-instance page, depending on whether any
 * selected definition is multiply instantiated.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Helper;
using Microsoft.Scripting.Utils;
using DomModel = torneTec.SystemDesk.DomainModel.AUTOSAR;
using EcucValDom = torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    using System;
    using System.Collections.Generic;
    using Resources = Properties.Resources;

    internal class SelectDefinitionsPageViewModel : WizardPageViewModel<SelectDefinitionsControl>
	{
		private readonly IAddModuleConfigurationWizardData data;
		private ObservableCollection<DefinitionEntry> definitions;
		private ObservableCollection<DefinitionEntry> selectedDefinitions;

		public ObservableCollection<DefinitionEntry> Definitions => definitions ?? (definitions = new ObservableCollection<DefinitionEntry>());
		public ObservableCollection<DefinitionEntry> SelectedDefinitions => this.selectedDefinitions ?? (selectedDefinitions = new ObservableCollection<DefinitionEntry>());

		public SelectDefinitionsPageViewModel(IAddModuleConfigurationWizardData data)
		{
			this.data = data;
			// Keeps each entry's IsSelected flag in step with the collection; the handler is
			// detached again in Dispose.
			this.SelectedDefinitions.CollectionChanged += this.SelectedDefinitionsOnCollectionChanged;
			// This page swaps the pages that follow it in AddOrRemoveMultiInstancePage.
			this.ProvidesNextPages = true;
		}

		public override string Title => Resources.SelectDefinitionPage_Title;
		public override string Description => Resources.SelectDefinitionPage_Description;
		public override int MainModuleNumber => 97;
		public override int SubModuleNumber => 700;
		public override int ContextId => 21;

		public override void OnDataChange(string key, object oldValue, object newValue)
		{
			if (string.Equals(key, "DefinitionSourcesDataKey"))
			{
				Initialize();
			}
		}
		public override bool CanNext => SelectedDefinitions.Any();

		public override bool OnPrevious()
		{
			Apply();
			return base.OnPrevious();
		}

		public override bool OnNext()
		{
			// Runs before Apply, so a newly added multi-instance page already exists when Apply
			// publishes the selection that page reacts to.
			AddOrRemoveMultiInstancePage();
			Apply();
			return base.OnNext();
		}

		public override void OnFinish()
		{
			Apply();
			base.OnFinish();
		}

		public override void Dispose()
		{
			this.SelectedDefinitions.CollectionChanged -= this.SelectedDefinitionsOnCollectionChanged;
			base.Dispose();
		}

		private void SelectedDefinitionsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
		{
			if (args.Action == NotifyCollectionChangedAction.Add)
			{
				foreach (var defEntry in args.NewItems)
				{
					((DefinitionEntry)defEntry).IsSelected = true;
				}
			}

			if (args.Action == NotifyCollectionChangedAction.Remove)
			{
				foreach (var defEntry in args.OldItems)
				{
					((DefinitionEntry)defEntry).IsSelected = false;
				}
			}

			// A Reset, as raised by Clear, carries no old items, so every definition is
			// deselected. Replace and Move actions are ignored.
			if (args.Action == NotifyCollectionChangedAction.Reset)
			{
				foreach (var defEntry in Definitions)
				{
					defEntry.IsSelected = false;
				}
			}
		}

		private void Initialize()
		{
			// The previous selection is dropped from the shared data whenever the sources change;
			// Apply refills it later.
			data.SelectedDefinitions.Clear();

			var staleDefinitions = Definitions.ToList();
			// Short names of modules already in the project seed the name list that is handed to
			// each new DefinitionEntry.
			var suggestedNames = data.AllExistingModules.Where(m => m != null).Select(m => m?.ShortName.Value).ToList();
			if (data.SelectFileIsChecked && data.DefinitionFiles != null)
			{
				foreach (var dllEntry in data.DefinitionFiles.Where(f => f.IsSelected && f.IsValidDefinitionFile)
					.OfType<DefinitionFileEntry>().ToList())
				{
					foreach (var keyValue in dllEntry.ModuleDefinitions)
					{
						var entry = new DefinitionEntry(dllEntry, keyValue, data.GetCurrentModules, data.BamfContext, suggestedNames);
						if (staleDefinitions.Contains(entry))
						{
							staleDefinitions.Remove(entry);
						}
						else
						{
							Definitions.Add(entry);
							// Only newly created entries append their module names, so later
							// entries see them when suggesting names. A reused entry adds none.
							suggestedNames.AddRange(entry.Modules.Select(m => m.ModuleName).ToList());
						}
					}
				}
			}

			if (data.SelectFromProjectIsChecked && data.EcucModuleDefs != null)
			{
				foreach (var module in data.EcucModuleDefs)
				{
					var entry = new DefinitionEntry(module, data.GetCurrentModules, data.BamfContext, suggestedNames);
					// Contains uses DefinitionEntry equality, so an equal entry built from the
					// same source keeps the existing instance along with its selection.
					if (staleDefinitions.Contains(entry))
					{
						staleDefinitions.Remove(entry);
					}
					else
					{
						Definitions.Add(entry);
						suggestedNames.AddRange(entry.Modules.Select(m => m.ModuleName).ToList());
					}
				}
			}
			foreach (var staleDefinition in staleDefinitions)
			{
				Definitions.Remove(staleDefinition);
				// Removing it from the selection also clears its IsSelected flag through the
				// collection handler.
				if (SelectedDefinitions.Contains(staleDefinition))
				{
					SelectedDefinitions.Remove(staleDefinition);
				}
			}
		}

		private void AddOrRemoveMultiInstancePage()
		{
			// For example, selecting one definition with WillBeMultiplyInstanciated adds the
			// multi-instance page once. Deselecting all such definitions replaces the next pages
			// with none.
			var hasMultiInstance = SelectedDefinitions.Any(d => d.WillBeMultiplyInstanciated);
			var hasAddedMultiInstancePage = WizardViewModel.Pages.OfType<MultiInstancePageViewModel>().Any();
			if (hasMultiInstance)
			{
				if (!hasAddedMultiInstancePage)
				{
					WizardViewModel.SetNextPages(new MultiInstancePageViewModel(data));
				}
			}
			else
			{
				if (hasAddedMultiInstancePage)
				{
					WizardViewModel.SetNextPages(Array.Empty<IWizardPageViewModel>());
				}
			}
		}

		private void Apply()
		{
			// Each selected definition applies its module entries first. The selection is then
			// copied into the shared data and published under the key that
			// MultiInstancePageViewModel listens for.
			var list = SelectedDefinitions.ToList();
			list.ForEach(d => d.ApplyModules());
			data.SelectedDefinitions.Clear();
			data.SelectedDefinitions.AddRange(list);
			WizardViewModel.SetData("SelectedDefinitionsDataKey", data);
		}
	}
}
