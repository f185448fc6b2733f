/*
 * Holds one shared instance of each ECU configuration manager command in static properties and
 * controls their lifetime. RegisterCommands creates all 26 instances and then initializes the
 * module converter's bar sub-item handler singleton. UnregisterCommands calls Unregister on the
 * same 26 instances. The properties stay null until RegisterCommands runs, so UnregisterCommands
 * must come after it; called first, it throws NullReferenceException.
 */
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Core.Services;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    /// <summary>
    /// Static, so a single set of command instances is shared by all code that reads these
    /// properties.
    /// </summary>
    internal static class RibbonCommandController
    {
        /// <summary>
        /// Every setter is private, so these references change only through RegisterCommands.
        /// </summary>
        internal static ExportA2LCommand ExportA2LCommand { get; private set; }

        internal static AddComplexDeviceDriverComponentCommand AddComplexDeviceDriverComponentCommand { get; private set; }

        internal static AddEcuAbstractionSwComponentCommand AddEcuAbstractionSwComponentCommand { get; private set; }

        internal static AddServiceComponentCommand AddServiceComponentCommand { get; private set; }

        internal static AddServiceConnectionDiagramCommand AddServiceConnectionDiagramCommand { get; private set; }

        internal static AssignModuleDefinitionCommand AssignModuleDefinitionCommand { get; private set; }

        internal static AutoConfigureCommand AutoConfigureCommand { get; private set; }

        /// <summary>
        /// This property and VariableEditorCommand are public; all other properties are internal.
        /// </summary>
        public static CreateEcuConfigurationCommand CreateEcuConfigurationCommand { get; private set; }

        internal static CreateModuleConfigurationCommand CreateModuleConfigurationCommand { get; private set; }

        internal static ConfigureBswModulesCommand ConfigureBswModulesCommand { get; private set; }

        internal static DeleteCommand DeleteCommand { get; private set; }

        internal static ExportAutosarCommand ExportAutosarCommand { get; private set; }

        internal static ImportAutosarCommand ImportAutosarCommand { get; private set; }

        internal static InterventionsEditorCommand InterventionsEditorCommand { get; private set; }

        internal static LoadBswModuleScriptsCommand LoadBswModuleScriptsCommand { get; private set; }

        internal static MoveDownCommand MoveDownCommand { get; private set; }


        internal static MoveUpCommand MoveUpCommand { get; private set; }

        internal static ConnectPortsWizardCommand ConnectPortsWizardCommand { get; private set; }

        internal static OpenServiceConnectionDiagramCommand OpenServiceConnectionDiagramCommand { get; private set; }

        internal static RunnableMappingEditorCommand RunnableMappingEditorCommand { get; private set; }

        internal static ShowTypeInformationCommand ShowTypeInformationCommand { get; private set; }

        internal static SortCommand SortCommand { get; private set; }

        internal static SpecifyModuleDefinitionCommand SpecifyModuleDefinitionCommand { get; private set; }

        internal static SynchronizeCommand SynchronizeCommand { get; private set; }

        internal static ValidateCommand ValidateCommand { get; private set; }

        public static VariableEditorCommand VariableEditorCommand { get; private set; }
        /// <summary>
        /// Each call builds fresh instances and overwrites every property. Instances from an
        /// earlier call are replaced here without being unregistered.
        /// </summary>
        internal static void RegisterCommands()
        {
            ExportA2LCommand = new ExportA2LCommand();
            AddComplexDeviceDriverComponentCommand  = new AddComplexDeviceDriverComponentCommand();
            AddEcuAbstractionSwComponentCommand = new AddEcuAbstractionSwComponentCommand();
            AddServiceComponentCommand = new AddServiceComponentCommand();
            AddServiceConnectionDiagramCommand = new AddServiceConnectionDiagramCommand();
            AssignModuleDefinitionCommand = new AssignModuleDefinitionCommand();
            AutoConfigureCommand = new AutoConfigureCommand();
            CreateEcuConfigurationCommand = new CreateEcuConfigurationCommand();
            CreateModuleConfigurationCommand = new CreateModuleConfigurationCommand();
            ConfigureBswModulesCommand = new ConfigureBswModulesCommand();
            DeleteCommand = new DeleteCommand();
            InterventionsEditorCommand = new InterventionsEditorCommand();
            ExportAutosarCommand = new ExportAutosarCommand();
            ImportAutosarCommand = new ImportAutosarCommand();
            LoadBswModuleScriptsCommand = new LoadBswModuleScriptsCommand();
            MoveDownCommand = new MoveDownCommand();
            MoveUpCommand = new MoveUpCommand();
            ConnectPortsWizardCommand = new ConnectPortsWizardCommand();
            OpenServiceConnectionDiagramCommand = new OpenServiceConnectionDiagramCommand();
            RunnableMappingEditorCommand = new RunnableMappingEditorCommand();
            ShowTypeInformationCommand = new ShowTypeInformationCommand();
            SortCommand = new SortCommand();
            SpecifyModuleDefinitionCommand = new SpecifyModuleDefinitionCommand();
            SynchronizeCommand = new SynchronizeCommand();
            ValidateCommand = new ValidateCommand();
            VariableEditorCommand = new VariableEditorCommand();

            // The bar sub-item handler is initialized only after every command exists.
            // UnregisterCommands does not touch this handler.
            ModuleConverter.BarSubItemCommandHandler.Instance.Initialize();
        }

        /// <summary>
        /// Calls Unregister on each instance in the same order they were created. The properties
        /// stay set, so they still reference the unregistered commands afterwards.
        /// </summary>
        internal static void UnregisterCommands()
        {
            // A null property makes its call throw, and the calls after it then do not run.
            ExportA2LCommand.Unregister();
            AddComplexDeviceDriverComponentCommand.Unregister();
            AddEcuAbstractionSwComponentCommand.Unregister();
            AddServiceComponentCommand.Unregister();
            AddServiceConnectionDiagramCommand.Unregister();
            AssignModuleDefinitionCommand.Unregister();
            AutoConfigureCommand.Unregister();
            CreateEcuConfigurationCommand.Unregister();
            CreateModuleConfigurationCommand.Unregister();
            ConfigureBswModulesCommand.Unregister();
            DeleteCommand.Unregister();
            InterventionsEditorCommand.Unregister();
            ExportAutosarCommand.Unregister();
            ImportAutosarCommand.Unregister();
            LoadBswModuleScriptsCommand.Unregister();
            MoveDownCommand.Unregister();
            MoveUpCommand.Unregister();
            ConnectPortsWizardCommand.Unregister();
            OpenServiceConnectionDiagramCommand.Unregister();
            RunnableMappingEditorCommand.Unregister();
            ShowTypeInformationCommand.Unregister();
            SortCommand.Unregister();
            SpecifyModuleDefinitionCommand.Unregister();
            SynchronizeCommand.Unregister();
            ValidateCommand.Unregister();
            VariableEditorCommand.Unregister();
        }
    }
}
