/*
 * Deletes the current selection through the ECU configuration view model's ExecuteDelete.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class DeleteCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.DeleteBarButtonItem; }
        }

        public override void Execute()
        {
            // CanExecute is not overridden here, so both the enabled state and this guard use the
            // canExecute flag set through SetCanExecute.
            if (canExecute && EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel != null)
                EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.ExecuteDelete();
        }

        #endregion
    }
}
