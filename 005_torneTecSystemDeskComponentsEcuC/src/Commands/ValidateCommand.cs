/*
 * Runs a user-driven validation on the ECU configuration that the EcuC view's view model reports
 * as selected. The command is available only while that view model exists and its sync-config
 * check passes.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
  /// <summary>
  /// Class used to handle the clicked button for the "validating the project" command.
  /// </summary>
  internal class ValidateCommand : BaseCommand
  {
    internal override string BarItemKey
    {
      get { return BarItemKeys.ValidateEcuConfigurationBarButtonItem; }
    }

    /// <summary>
    /// Handles the "validating the project" command.
    /// </summary>
    public override void Execute()
    {
      // The null-conditional chain yields null when either the view part or its view model is
      // missing, so this path needs no separate guard.
      var selectedEcuConfig = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
      // With nothing selected or no view loaded, the command returns without starting validation.
      if (selectedEcuConfig == null) return;
      var validationTargets = new List<IBaseElement>() { selectedEcuConfig };
      // The selected configuration is both the only validation target and the second argument.
      ValidationManagerComponentAccess.ValidationManager.ValidateUserDriven(validationTargets, selectedEcuConfig);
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
