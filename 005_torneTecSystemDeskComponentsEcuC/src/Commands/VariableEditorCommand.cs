/*
 * Opens the variable editor for the ECU configuration that the EcuC view's view model reports as
 * selected, inside a user transaction. Register and Unregister add and remove this command with
 * the bar keeper under its bar item key. The command is available only while the view model exists
 * and its sync-config check passes.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
  /// <summary>
  /// Class used to handle the clicked button for the "variable editor" command.
  /// </summary>
  internal class VariableEditorCommand : BaseCommand
  {
    internal override string BarItemKey
    {
      get { return BarItemKeys.EditVariablesBarButtonItem; }
    }

    /// <summary>
    /// Register and Unregister both use BarItemKey, so the removal matches the earlier addition
    /// only while the key stays the same between the two calls.
    /// </summary>
    public override void Register()
    {
      BarKeeperComponentAccess.BarKeeper.AddCommand(this, this.BarItemKey);
    }

    public override void Unregister()
    {
      BarKeeperComponentAccess.BarKeeper.RemoveCommand(this, this.BarItemKey);
    }

    /// <summary>
    /// Handles the "variable editor" command.
    /// </summary>
    public override void Execute()
    {
      // The null-conditional chain yields null when either the view part or its view model is
      // missing.
      var selectedEcuConfig = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
      // With no selection or no loaded view, nothing is opened and no transaction is created.
      if (selectedEcuConfig == null) return;
      // The using block disposes the transaction when ShowVariableEditor returns or throws, so
      // opening the editor runs entirely within this one transaction.
      using (UserTransactionManager.CreateTransaction(
               "OpenVariableEditor(EcuConfigurationManager)",
               Resources.OpenAndInitializeVariableEditorTransaction,
               UserTransactionType.Regular,
               true,
               false))
      {
        VariableEditorComponentAccess.VariableEditor.ShowVariableEditor(selectedEcuConfig);
      }
    }

    /// <inheritdoc/>
    public override bool CanExecute()
    {
      // This guard is needed because the return statement below accesses the view model without
      // null checks and would throw if it were missing.
      if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
      {
        return false;
      }
      return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig();
    }
  }
}
