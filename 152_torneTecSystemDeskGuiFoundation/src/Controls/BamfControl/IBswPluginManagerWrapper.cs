// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
using System.Collections.Generic;
using System.Windows.Controls;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.GuiFoundation.Controls.BamfControl
{
    /// <summary>
    /// The BSW plug-in manager as the build-action-manifest controls reach it: its folders, the manifests a module
    /// definition suggests, linking manifests to module configurations and its dialogs and menus.
    /// </summary>
    public interface IBswPluginManagerWrapper
    {
        string BswDefinitionFolder { get; }

        string BswPluginFolder { get; }

        /// <summary>The manifest files the BSW plug-ins suggest for a definition in a definition file.</summary>
        IEnumerable<string> GetSuggestedBuildActionManifestFiles(string definitionFileName, string definitionReference, object context);

        IEnumerable<string> GetSuggestedBuildActionManifestFiles(IEcucModuleDef moduleDefinition, object context);

        IEnumerable<string> GetSuggestedBuildActionManifestFiles(IEcucModuleConfigurationValues moduleConfiguration);

        void ImportAndLinkBuildActionManifests(IEcucModuleConfigurationValues moduleConfiguration, IEnumerable<string> buildActionManifestFiles);

        void UpdateBuildActionManifestsFromSourceFiles(object moduleConfigurationCollection);

        bool? ShowAddBuildActionManifestFileDialog(out string buildActionManifestFile);

        void ShowManageBuildActionManifestsDialog(IBaseElement element);

        void ModifyContextMenu(IBaseElement element, ItemCollection contextMenuItems);

        void ExecuteDefaultContextMenuAction(IBaseElement element);
    }
}
