// Stand-in for the contracts of the modelling tool's components that the ECU configuration component (part 005)
// calls: dialog manager, AUTOSAR serializer, diagram manager, variable description services, BSW plug-in manager.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;

namespace torneTec.SystemDesk.Components.DialogManager.ExportedTypes
{
    /// <summary>The dialog manager: shows dialogs of view models and property dialogs of elements.</summary>
    public interface IDialogManager
    {
        int OpenedDialogsCount { get; }

        /// <summary>Shows the dialog of a view model, or the property dialog of an element.</summary>
        bool? ShowDialog(object viewModelOrElement, object context = null, bool? modal = null);

        OpenFileDialogResult ShowOpenFileDialog(PersistentFileDialogCategories category, object configuration, string title = null);

        SaveFileDialogResult ShowSaveFileDialog(PersistentFileDialogCategories category, object configuration, string title = null);

        SelectionDialogResult<T> ShowSelectionDialog<T>(object configuration) where T : class;

        SelectionDialogResult ShowSelectionDialog(object selectionViewModel, object configuration);
    }
}

namespace torneTec.SystemDesk.Components.AutosarSerializer
{
    /// <summary>The settings of an ARXML import: the files, which elements and where they go.</summary>
    public interface IImportSettings
    {
        string[] FilePaths { get; set; }

        bool SelectAllElements { get; set; }

        /// <summary>The AUTOSAR path of the one element to import when not all are.</summary>
        string[] ElementSelection { get; set; }

        bool ImportDiagrams { get; set; }

        /// <summary>The element the import goes under; null for the project's AUTOSAR root.</summary>
        IBaseElement AutosarRoot { get; set; }

        /// <summary>The elements the import changed, per file; null before the import.</summary>
        IChangedElements[] GetChangedElements();
    }

    /// <summary>The elements an import changed in one file.</summary>
    public interface IChangedElements
    {
        IEnumerable<IBaseElement> AllElements { get; }
    }

    /// <summary>The settings of an ARXML export: the file, the elements and packages and what else goes with them.</summary>
    public interface IExportSettings
    {
        string FilePath { get; set; }

        bool ExportReferencedElements { get; set; }

        bool ExportImplementations { get; set; }

        IBaseElement AutosarRoot { get; set; }

        IList<IBaseElement> Elements { get; }

        IList<IBaseElement> Packages { get; }
    }
}

namespace torneTec.SystemDesk.Components.AutosarSerializer.ExportedTypes
{
    using torneTec.SystemDesk.Components.AutosarSerializer;

    /// <summary>The AUTOSAR serializer: ARXML import and export, module definitions of module configurations.</summary>
    public interface IAutosarSerializer
    {
        void BeginBulkImport();

        void EndBulkImport();

        IImportSettings GetNewImportSettings();

        IExportSettings GetNewExportSettings();

        bool ImportElements(IImportSettings settings);

        void ExportElements(IExportSettings settings);

        void LocateInAutosarProjectFiles(IBaseElement element);

        /// <summary>The definition of a module configuration, read into a temporary model.</summary>
        torneTec.SystemDesk.DomainModel.EcuConfigurationHelper.ITemporaryDomainModelAccess<IEcucModuleDef> GetModuleDefinition(IEcucModuleConfigurationValues moduleConfiguration);

        /// <summary>The definition of the reference in the definition file, read into a temporary model.</summary>
        torneTec.SystemDesk.DomainModel.EcuConfigurationHelper.ITemporaryDomainModelAccess<IEcucModuleDef> GetModuleDefinition(string definitionFile, string definitionReference);

        void ProcessImportedElements(IBaseElement target, List<IBaseElement> importedElements);

        bool ImportElementsUserDriven(torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure.IAutosar target, out IImportSettings importSettings);

        void ExportElementsUserDriven(IEnumerable<IBaseElement> packages, IEnumerable<IBaseElement> elements, IBaseElement autosarRoot);

        /// <summary>Whether the file is an ECU configuration file; gives its language and configuration XML parts.</summary>
        bool IsEcuConfigurationFile(string fileName, out string languageIsoCode, out string certificateConfigurationXml, out string releaseConfigurationXml);
    }
}

namespace torneTec.SystemDesk.Components.DiagramManager.ExportedTypes
{
    /// <summary>The diagram manager.</summary>
    public interface IDiagramManager
    {
        bool IsDiagramEmpty(IBaseElement diagram);

        void ShowDialogFindDiagrams(IBaseElement element);

        torneTec.SystemDesk.DomainModel.Diagram.IGraphicalServiceConnectionDiagram CreateServiceConnectionDiagram(IBaseElement composition, IBaseElement ecuConfiguration, bool open = false, IBaseElement user = null);

        void OpenGraphicalComponentDiagram(IBaseElement diagram, IBaseElement ecuConfiguration);

        void OpenGraphicalServiceConnectionDiagram(torneTec.SystemDesk.DomainModel.Diagram.IGraphicalServiceConnectionDiagram diagram, IBaseElement ecuConfiguration, IBaseElement user, bool activate = false);

        void ExportDiagram(IBaseElement diagram, bool interactive);

        void ImportDiagram(IBaseElement diagram, bool interactive);

        void ExportCompositionDiagramAsPng(IBaseElement diagram);

        void ExportCompositionDiagramAsXps(IBaseElement diagram);

        List<IBaseElement> GetDiagramElementsForValidation(IBaseElement diagram, object filter);
    }
}

namespace torneTec.SystemDesk.Components.VariableDescriptionServices.ExportedTypes
{
    /// <summary>The variable description services (A2L import and export).</summary>
    public interface IVariableDescriptionServices
    {
        /// <summary>Asks for a file and exports the A2L variable description of the element into it.</summary>
        void ExportA2LFileInteractive(IBaseElement element);

        /// <summary>Asks for an A2L file and imports it for the element.</summary>
        void ImportA2LFileInteractive(IBaseElement element);
    }
}

namespace torneTec.SystemDesk.Components.VariableDescriptionServices
{
    /// <summary>The variable description services' access to importing A2L files for internal behaviors.</summary>
    public interface IAccessVariableDescriptionServices
    {
        /// <summary>Asks for an A2L file and imports its variables for the internal behavior.</summary>
        void ImportA2LFileInteractive(torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior internalBehavior);
    }
}

namespace torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes
{
    /// <summary>The BSW code generator.</summary>
    public interface IBswGenerator
    {
        /// <summary>Generates the BSW code of the module configurations of the collection (into the folder; empty for the default one).</summary>
        void StartGeneration(torneTec.SystemDesk.DomainModel.EcuConfigurationHelper.IModuleConfigurationCollection collection, string outputFolder);

        void ModifyContextMenu(IBaseElement element, ItemCollection contextMenuItems);
    }

    /// <summary>The BSW module scripts.</summary>
    public interface IBswModuleScriptManager
    {
        /// <summary>Loads and runs the BSW module scripts of the ECU configuration.</summary>
        void LoadBswModuleScriptsForEcuConfiguration(IBaseElement ecuConfiguration);

        void GenerateBswModuleScript(IEcucModuleConfigurationValues moduleConfiguration);
    }
}

namespace torneTec.SystemDesk.Components.AutosarSerializer.Exceptions
{
    /// <summary>Thrown when the AUTOSAR serializer can't read or write a file.</summary>
    public class AutosarSerializerException : Exception
    {
        public AutosarSerializerException(string message)
            : base(message)
        {
        }
    }
}
