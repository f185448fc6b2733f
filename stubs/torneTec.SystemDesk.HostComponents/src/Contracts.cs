// Stand-in for the contracts of the modelling tool's components that the ECU configuration component (part 005)
// calls: the members it uses, nothing more.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ProjectManager
{
    /// <summary>A component told before and after a project is created.</summary>
    public interface IProjectCreationAdmin
    {
        void ProjectCreating(string path);

        void ProjectCreated(string path);

        RawMessage ProjectAllowCreating(string path);
    }

    /// <summary>A component told before and after a project is opened.</summary>
    public interface IProjectOpenAdmin
    {
        void ProjectOpening(string path);

        RawMessage ProjectAllowOpening(string path);

        void ProjectOpened(string path);
    }

    /// <summary>A component told before and after a project is closed.</summary>
    public interface IProjectCloseAdmin
    {
        void ProjectClosing(string path);

        void ProjectClosed(string path);

        RawMessage ProjectAllowClosing(string path);
    }

    /// <summary>A component that migrates its part of a project of an older version.</summary>
    public interface IProjectMigrationAdmin
    {
        RawMessage MigrateProject();
    }

    /// <summary>A component told when undo and redo run.</summary>
    public interface IUndoRedo
    {
        void UndoStarted();

        void UndoFinished(string undoStepName);

        void RedoStarted();

        void RedoFinished(string redoStepName);
    }
}

namespace torneTec.SystemDesk.Components.ProjectManager.ExportedTypes
{
    /// <summary>The project manager: the active project and the global selection.</summary>
    public interface IProjectManager
    {
        IProject ActiveProject { get; }

        object[] GloballySelectedObjects { get; set; }

        IAdditionalSettings AdditionalSettings { get; }

        IPropertiesView PropertiesView { get; }

        IProject New(string path, bool temporary);

        void CloseByAutomation(bool save);
    }

    /// <summary>Additional project settings.</summary>
    public interface IAdditionalSettings
    {
        bool IsBswScriptDeveloperModeEnabled { get; }
    }

    /// <summary>The properties view.</summary>
    public interface IPropertiesView
    {
        IDisposable ClearPropertiesViewTemporarily();
    }

    /// <summary>The navigation history (back/forward).</summary>
    public interface INavigationManager
    {
        void AddToNavigationHistory<T>(T element, Func<T, bool> navigate) where T : torneTec.SystemDesk.GuiFoundation.Navigation.INavigationElement;

        void ActivateUndoRedoNavigationTracking(object trackingObject);

        void DeactivateUndoRedoNavigationTracking(object trackingObject);
    }
}

namespace torneTec.SystemDesk.Components.AutosarSerializer
{
    /// <summary>A component told when an import starts and ends.</summary>
    public interface IImportAdmin
    {
        void ImportStarted();

        void ImportEnded();
    }
}

namespace torneTec.SystemDesk.Components.ARView.ExportedTypes
{
    /// <summary>The AUTOSAR view (project tree).</summary>
    public interface IARView
    {
        void Locate(object element, bool activate = false);

        void RefreshDisplayedEcuConfigurations();

        void ShowReferenceInformation(object referrable);
    }
}

namespace torneTec.SystemDesk.Components.SystemView.ExportedTypes
{
    /// <summary>The system view.</summary>
    public interface ISystemView
    {
        void Locate(object element, bool activate = false);

        void SelectSystem(object system);

        /// <summary>Shows the element of the system's ECU instance.</summary>
        void Locate(object system, object ecuInstance, bool activate = false);
    }
}

namespace torneTec.SystemDesk.Components.ValidationManager.ExportedTypes
{
    /// <summary>The validation manager.</summary>
    public interface IValidationManager
    {
        void ValidateUserDriven(IEnumerable<IBaseElement> elements, object configuration = null);
    }
}

namespace torneTec.SystemDesk.Components.RteInterventions.ExportedTypes
{
    /// <summary>The RTE interventions editor.</summary>
    public interface IRteInterventions
    {
        Image RteInterventionsEditorIcon { get; }

        void ShowRteInterventionsEditor(object ecuConfiguration);
    }
}

namespace torneTec.SystemDesk.Components.RunnableMappingEditor.ExportedTypes
{
    /// <summary>The runnable mapping editor.</summary>
    public interface IRunnableMappingEditor
    {
        Image RunnableMappingEditorIcon { get; }

        void ShowRunnableMappingEditor(object ecuConfiguration);
    }
}

namespace torneTec.SystemDesk.Components.VariableEditor
{
    /// <summary>The variable editor.</summary>
    public interface IVariableEditor
    {
        Image VariableEditorIcon { get; }

        void ShowVariableEditor(object ecuConfiguration);
    }
}

namespace torneTec.SystemDesk.Components.VEcuManager.ExportedTypes
{
    /// <summary>The V-ECU manager.</summary>
    public interface IVEcuManager
    {
        void AddNewModuleConfiguration(object ecuConfiguration, IEcucModuleConfigurationValues moduleConfiguration);

        /// <summary>Adds a module configuration of the definition (from the definition file) to the V-ECU implementation; returns its module configuration file entry.</summary>
        torneTec.SystemDesk.DomainModel.VEcu.IModuleConfigurationFile AddNewModuleConfiguration(torneTec.SystemDesk.DomainModel.VEcu.IVEcuImplementation vEcuImplementation, string moduleDefinition, string definitionFile, string moduleName, bool importDefinition, System.Collections.Generic.IEnumerable<string> buildActionManifestFiles);
    }
}

namespace torneTec.SystemDesk.Components.ExtraManager.ExportedTypes
{
    /// <summary>The extra manager (add-ons).</summary>
    public interface IExtraManager
    {
    }
}

namespace torneTec.SystemDesk.Components.ModuleConfigurationEditor.ExportedTypes
{
    /// <summary>The module configuration editor.</summary>
    public interface IModuleConfigurationEditor
    {
        /// <summary>Opens the editor on the module configurations.</summary>
        void OpenModuleConfigurationEditor(IEnumerable<IBaseElement> moduleConfigurations);

        /// <summary>Closes the editor when it shows the module configuration.</summary>
        void CloseEditor(IBaseElement moduleConfiguration);
    }
}

namespace torneTec.SystemDesk.Components.AutomationFacade
{
    /// <summary>The automation facade: the automation objects of model entities.</summary>
    public interface IAutomationFacade
    {
        bool AllowAutomationUseWithModalExtraDialog { get; set; }

        bool DisableCreationOfUserTransactions { get; set; }

        object GetAutomationEntity(IBaseElement entity);

        void ReleaseAutomationEntity(IBaseElement entity);
    }
}

namespace torneTec.SystemDesk.Components.SystemConfigurator.ExportedTypes
{
    /// <summary>The system configurator (port connector wizard).</summary>
    public interface ISystemConfigurator
    {
        bool MayOpenPortConnector(object element);

        void OpenPortConnectorWizard(object element);
    }
}
