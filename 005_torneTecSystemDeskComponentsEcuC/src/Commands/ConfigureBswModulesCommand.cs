/*
 * Opens the module configuration editor for every module configuration selected in the ECU
 * configuration view tree. Execute collects the entities of all selected ModuleConfigTreeNode
 * items into an array. CanExecute requires at least one such node plus the sync-configuration
 * check.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class ConfigureBswModulesCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.ConfigureBswModuleBarButtonItem; }
        }

        public override void Execute()
        {
            var moduleConfigurationEditor = ModuleConfigurationEditorComponentAccess.ModuleConfigurationEditor;

            // No transaction is opened here; if the view part, view model or node list is null,
            // the chain short-circuits and the editor is called with null instead of an empty
            // array.
            moduleConfigurationEditor.OpenModuleConfigurationEditor(
            EcuConfigurationManagerComponent.EcuCViewPart
                ?.EcuCViewViewModel
                ?.SelectedTreenodes
                ?.OfType<EcucView.ViewModel.ModuleConfigTreeNode>()
                .Select(tn => tn.Entity)
                .ToArray());
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig()
                && (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.SelectedTreenodes?.OfType<EcucView.ViewModel.ModuleConfigTreeNode>().Any() == true);
        }

        #endregion
    }
}
