/*
 * Moves the selected tree nodes up through the view model's MoveUpSelection. CanExecute checks, in
 * order, the view model, the sync configuration, movable selected nodes and the inherited
 * canExecute flag. Execute dereferences the view model without a null check and depends on that
 * gate.
 */
using torneTec.SystemDesk.Components.BarKeeper;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class MoveUpCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.MoveUpBarButtonItem;

        public override bool CanExecute()
        {
            return EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel != null &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig() &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.SelectedTreenodesCanMove &&
                   canExecute;
        }

        public override void Execute()
        {
            EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.MoveUpSelection();
        }
    }
}
