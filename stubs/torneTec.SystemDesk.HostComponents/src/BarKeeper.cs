// Stand-in for the modelling tool's bar keeper (ribbon, panels, application window): commands register under
// their bar item keys, the bar keeper creates the bar items and the view panels.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Bars;

namespace torneTec.SystemDesk.Components.BarKeeper
{
    /// <summary>A command of a ribbon item: enabled as CanExecute says, run by Execute.</summary>
    public abstract class AbstractCommand
    {
        public abstract bool CanExecute();

        public abstract void Execute();
    }

    /// <summary>The ribbon pages a panel belongs to.</summary>
    public enum RibbonPageContext
    {
        EcuConfiguration,
    }

    /// <summary>The keys of the ribbon's bar items.</summary>
    public static class BarItemKeys
    {
        public const string AssignModuleDefinitionBarButtonItem = "AssignModuleDefinitionBarButtonItem";

        public const string AutoConfigureAndGenerateBarButtonItem = "AutoConfigureAndGenerateBarButtonItem";

        public const string ConfigureBswModuleBarButtonItem = "ConfigureBswModuleBarButtonItem";

        public const string ConvertModuleConfigurationBarSubItem = "ConvertModuleConfigurationBarSubItem";

        public const string DeleteBarButtonItem = "DeleteBarButtonItem";

        public const string EcuConfigurationConnectPortsWizardBarButtonItem = "EcuConfigurationConnectPortsWizardBarButtonItem";

        public const string EcuFlatViewNewComplexDeviceDriverSwComponentTypeBarButtonItem = "EcuFlatViewNewComplexDeviceDriverSwComponentTypeBarButtonItem";

        public const string EcuFlatViewNewEcuAbstractionSwComponentTypeBarButtonItem = "EcuFlatViewNewEcuAbstractionSwComponentTypeBarButtonItem";

        public const string EcuFlatViewNewServiceConnectionDiagramBarButtonItem = "EcuFlatViewNewServiceConnectionDiagramBarButtonItem";

        public const string EcuFlatViewNewServiceSwComponentTypeBarButtonItem = "EcuFlatViewNewServiceSwComponentTypeBarButtonItem";

        public const string EditRteInterventionsBarButtonItem = "EditRteInterventionsBarButtonItem";

        public const string EditRunnableMappingBarButtonItem = "EditRunnableMappingBarButtonItem";

        public const string EditVariablesBarButtonItem = "EditVariablesBarButtonItem";

        public const string ExportModuleConfigurationBarButtonItem = "ExportModuleConfigurationBarButtonItem";

        public const string ImportModuleConfigurationBarButtonItem = "ImportModuleConfigurationBarButtonItem";

        public const string LoadBswModuleScriptsBarButtonItem = "LoadBswModuleScriptsBarButtonItem";

        public const string MoveDownBarButtonItem = "MoveDownBarButtonItem";

        public const string MoveUpBarButtonItem = "MoveUpBarButtonItem";

        public const string NewEcuConfigurationBarButtonItem = "NewEcuConfigurationBarButtonItem";

        public const string NewModuleConfigurationBarButtonItem = "NewModuleConfigurationBarButtonItem";

        public const string OpenServiceConnectionDiagramBarButtonItem = "OpenServiceConnectionDiagramBarButtonItem";

        public const string ShowTypeInformationBarCheckItem = "ShowTypeInformationBarCheckItem";

        public const string SortBarButtonItem = "SortBarButtonItem";

        public const string SpecifyTargetDefinitionBarButtonItem = "SpecifyTargetDefinitionBarButtonItem";

        public const string SyncAllEcuConfigurationsBarButtonItem = "SyncAllEcuConfigurationsBarButtonItem";

        public const string ValidateEcuConfigurationBarButtonItem = "ValidateEcuConfigurationBarButtonItem";

        public const string ExportSelectiveA2LBarButtonItem = "ExportSelectiveA2LBarButtonItem";

    }

    /// <summary>The application's main window.</summary>
    public interface IApplicationWindow
    {
        Window ApplicationMainWindow { get; }
    }

    /// <summary>A docking panel of the application.</summary>
    public interface IWindow
    {
        ImageSource WindowIcon { get; set; }

        object Content { get; set; }

        event EventHandler HelpRequested;

        event EventHandler Activate;

        event EventHandler Deactivate;

        void BringToFront();
    }
}

namespace torneTec.SystemDesk.Components.BarKeeper.ExportedTypes
{
    /// <summary>The bar keeper: commands of the ribbon items, bar items and panels.</summary>
    public interface IBarKeeper
    {
        IApplicationWindow ApplicationWindow { get; }

        void AddCommand(AbstractCommand command, string barItemKey);

        void RemoveCommand(AbstractCommand command, string barItemKey);

        BarItem GetBarItem(string barItemKey);

        IWindow CreatePanel(string name, string caption, RibbonPageContext context);
    }
}
