/*
 * Assigns a module definition to the module configuration selected in the ECU configuration view
 * tree. CanExecute requires exactly one selected ModuleConfigTreeNode. Execute takes the first
 * such node and passes its entity to the configuration manager part inside a simple user
 * transaction.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class AssignModuleDefinitionCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.AssignModuleDefinitionBarButtonItem; }
        }

        public override void Execute()
        {
            // OfType skips selected nodes of other kinds; if SelectedTreenodes is null the whole
            // chain short-circuits to null without calling FirstOrDefault.
            ModuleConfigTreeNode moduleConfigTreeNode =
                    EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.SelectedTreenodes
                        ?.OfType<ModuleConfigTreeNode>()
                        .FirstOrDefault();
            if (moduleConfigTreeNode == null)
            {
                return;
            }

            using (UserTransactionManager.CreateTransaction("AssignDefinition(EcuConfigurationManager)", global::torneTec.SystemDesk.Components.EcuConfigurationManager.Properties.Resources.AssignDefinitionTransaction, UserTransactionType.SimpleTransaction, false))
            {
                EcuConfigurationManagerComponent.EcuConfigurationManagerPart.AssignModuleDefinition(moduleConfigTreeNode.Entity);
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            // Count() == 1 rejects both two selected module nodes (count 2) and a null node list,
            // whose lifted count null never equals 1.
            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig() && (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.SelectedTreenodes?.OfType<ModuleConfigTreeNode>().Count() == 1);
        }

        #endregion
    }
}
