// The ECU configuration manager's contracts, as the component publishes its parts under them (EcuCViewPart,
// EcuConfigurationManagerPart) and as the add-module wizard's pages use its data.
using System.Collections.Generic;
using torneTec.SystemDesk.BSWPluginBase.PluginInterface;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager
{
    /// <summary>The ECU configuration manager as other components reach it.</summary>
    public interface IEcuConfigurationManager
    {
    }

    /// <summary>The default ECU configurations of the preferences, as other components reach them.</summary>
    public interface IDefaultConfigManager
    {
    }

    /// <summary>The migration of ECU configurations when a project of an older version is opened.</summary>
    public interface IInternalEcuConfigMigration
    {
    }

    /// <summary>The ECUC tree view.</summary>
    public interface IEcuCView
    {
    }

    /// <summary>The data the add-module-configuration wizard collects on its pages.</summary>
    public interface IAddModuleConfigurationWizardData
    {
        IList<IDefinitionFileEntry> DefinitionFiles { get; }

        IList<IEcucModuleDef> EcucModuleDefs { get; }

        bool SelectFileIsChecked { get; set; }

        bool SelectFromProjectIsAllowed { get; }

        IEnumerable<IARPackage> ProjectArPackages { get; set; }

        bool SelectFromProjectIsChecked { get; set; }

        IList<IDefinitionEntry> SelectedDefinitions { get; }

        IList<IDefinitionEntry> ResultingDefinitions { get; }

        IList<IEcucModuleConfigurationValues> AllExistingModules { get; }

        PluginContext BamfContext { get; }

        IEnumerable<IEcucModuleConfigurationValues> GetCurrentModules(string moduleDef);
    }

    /// <summary>A definition file of the wizard's list.</summary>
    public interface IDefinitionFileEntry
    {
        string Filename { get; set; }

        bool IsSelected { get; set; }

        bool IsValidDefinitionFile { get; }

        bool IsAR4Definition { get; }
    }

    /// <summary>A module definition the wizard creates module configurations for.</summary>
    public interface IDefinitionEntry
    {
        string Definition { get; }

        string DisplayText { get; }

        IDefinitionFileEntry DefinitionFile { get; }

        IEcucModuleDef ModuleDefinition { get; }

        IEnumerable<IModuleEntry> CurrentModules { get; }

        bool WillBeMultiplyInstanciated { get; }

        bool ImportToProject { get; set; }

        bool UseDefaultBamf { get; set; }

        IEnumerable<string> BamfFiles { get; }
    }

    /// <summary>A module configuration the wizard creates for a definition.</summary>
    public interface IModuleEntry
    {
        IDefinitionEntry ParentDefinition { get; set; }

        /// <summary>The module configuration the entry stands for when it exists already; null for a new one.</summary>
        IEcucModuleConfigurationValues ExistingModule { get; }

        string Definition { get; }

        string ModuleName { get; set; }

        uint VendorID { get; set; }

        string VendorApiInfix { get; set; }
    }

    /// <summary>A build action manifest file linked to a definition in the wizard.</summary>
    public interface IBamfFileEntry
    {
    }
}

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment
{
    using static torneTec.SystemDesk.Core.MessageHelper;

    /// <summary>The outcome of assigning its definition to a module configuration automatically.</summary>
    public interface IAutoAssignmentResult
    {
        IEcucModuleConfigurationValues ModuleConfiguration { get; }

        bool NeededAssignment { get; }

        bool AssignmentPerformed { get; }

        FailureReason? FailureReason { get; }

        SubmittedMessageAdapter Message { get; }
    }
}
