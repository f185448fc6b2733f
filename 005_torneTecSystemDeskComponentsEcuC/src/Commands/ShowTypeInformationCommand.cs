/*
 * Links a ribbon check item to the view model's ShowAutosarTypeInfo flag: Execute copies the
 * item's check state to the view model.
 */
using DevExpress.Xpf.Bars;
using torneTec.SystemDesk.Components.BarKeeper;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal sealed class ShowTypeInformationCommand : BaseCommand
    {
        /// <summary>
        /// Looked up once in the constructor. It is null when the bar keeper is absent or the item
        /// under the key is not a BarCheckItem.
        /// </summary>
        private readonly BarCheckItem relatedCheckItem;
        internal override string BarItemKey => BarItemKeys.ShowTypeInformationBarCheckItem;

        internal bool IsChecked
        {
            // Without the item, reads return false and writes are ignored.
            get => relatedCheckItem?.IsChecked ?? false;
            set
            {
                if (relatedCheckItem != null) relatedCheckItem.IsChecked = value;
            }
        }

        public ShowTypeInformationCommand()
        {
            canExecute = true;
            relatedCheckItem =
                BarKeeperComponentAccess.BarKeeper?.GetBarItem(BarItemKey) as BarCheckItem;
        }

        public override void Execute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return;
            EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel.ShowAutosarTypeInfo = IsChecked;
        }
    }
}
