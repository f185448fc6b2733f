/*
 * Immutable pairing of one conversion script's path with one source module definition and one
 * target module definition it declares; a script declaring several pairs yields one instance per
 * pair.
 */
#nullable enable

using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

internal class ModuleConversionFile : IModuleConversionFile
{
    public string Path { get; }
    public FullyQualifiedModuleDefinition SourceDefinition { get; }
    public FullyQualifiedModuleDefinition TargetDefinition { get; }

    /// <summary>
    /// Stores the arguments exactly as given, with no validation or null checks.
    /// </summary>
    public ModuleConversionFile(
        string path,
        FullyQualifiedModuleDefinition sourceDefinition,
        FullyQualifiedModuleDefinition targetDefinition)
    {
        this.Path = path;
        this.SourceDefinition = sourceDefinition;
        this.TargetDefinition = targetDefinition;
    }
}
