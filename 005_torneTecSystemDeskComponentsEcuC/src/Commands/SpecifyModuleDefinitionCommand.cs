/*
 * Starts the module converter wizard for the first module configuration node selected in the view.
 * CanExecute requires that node's entity to be an ECUC module configuration with a non-empty
 * definition reference, plus either a definition reference value or a definition file name.
 * Execute builds a new conversion from the module converter part, sets its source to the node's
 * entity, clears its conversion file, and starts the wizard.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class SpecifyModuleDefinitionCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.SpecifyTargetDefinitionBarButtonItem;

        public override void Execute()
        {
            // Only the first ModuleConfigTreeNode is used; any further selected nodes are ignored.
            var selectedNode = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.SelectedTreenodes
                .OfType<ModuleConfigTreeNode>().FirstOrDefault();
            if (selectedNode == null)
                return;

            try
            {
                // The cast throws InvalidCastException if the part returns another type. The catch
                // below turns that, like any exception from the wizard, into an error message.
                var conversion = (ModuleConversion)EcuConfigurationManagerComponent.ModuleConverterPart
                    .GetNewModuleConversion();
                conversion.Source = selectedNode.Entity;
                conversion.ConversionFile = null;
                var wizard = new ModuleConverter.Wizard(conversion, EcuConfigurationManagerComponent.ModuleConverterPart);
                wizard.Start();
            }
            catch (Exception ex)
            {
                // The message and stack trace are joined without a separator into one text.
                Messages.EcuConfigurationManagerMessages
                    .GeneralErrorMessage(ex.Message + ex.StackTrace)
                    .Submit();
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;
            var moduleConfigurationValuesBase = EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!
                .SelectedTreenodes
                .OfType<ModuleConfigTreeNode>()
                .FirstOrDefault()?.Entity as IEcucModuleConfigurationValues;
            // For example, a module with a null DefinitionRef.Value but a non-empty
            // DefinitionFilename.Value still enables the command, provided DefinitionReference()
            // returns a non-empty string.
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!
                       .IsCommandEnabledDueSyncConfig() &&
                   moduleConfigurationValuesBase != null &&
                   !string.IsNullOrEmpty(moduleConfigurationValuesBase.DefinitionReference()) &&
                   (moduleConfigurationValuesBase.DefinitionRef.Value != null ||
                    !string.IsNullOrEmpty(moduleConfigurationValuesBase.DefinitionFilename.Value));
        }
    }
}
