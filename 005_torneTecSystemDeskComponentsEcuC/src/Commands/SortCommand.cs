/*
 * Sorts the selected tree nodes through the view model's Sort method.
 */
using torneTec.SystemDesk.Components.BarKeeper;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class SortCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.SortBarButtonItem;

        public override bool CanExecute()
        {
            // Sorting must be possible both in general (CanSort) and for the current selection
            // (SelectedTreenodesCanSort). The null test comes first, so the later reads cannot hit
            // a null view model.
            return EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel != null &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.CanSort &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig() &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.SelectedTreenodesCanSort &&
                   canExecute;
        }

        public override void Execute()
        {
            EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.Sort();
        }
    }
}
