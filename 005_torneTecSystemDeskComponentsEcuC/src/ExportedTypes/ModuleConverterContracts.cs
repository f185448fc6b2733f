// The module converter's contracts, as the component publishes them (ModuleConverterPart is their
// implementation) and as its own pages and other components use them.
using System.Collections.Generic;
using System.Windows.Controls;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ModuleConverter
{
    /// <summary>A conversion script file: the definitions it converts from and to.</summary>
    public interface IModuleConversionFile
    {
        string Path { get; }

        FullyQualifiedModuleDefinition SourceDefinition { get; }

        FullyQualifiedModuleDefinition TargetDefinition { get; }
    }

    /// <summary>One module conversion: source, target, script and options.</summary>
    public interface IModuleConversion
    {
        IEcucModuleConfigurationValues Source { get; set; }

        AbstractTarget Target { get; set; }

        string ConversionFile { get; set; }

        bool KeepSource { get; set; }

        FullyQualifiedModuleDefinition SourceFqmd { get; }

        FullyQualifiedModuleDefinition TargetFqmd { get; }

        /// <summary>Writes a new conversion script for source and target to the path.</summary>
        void GenerateNewConversionFile(string path);
    }

    /// <summary>Where a conversion writes its result.</summary>
    public abstract class AbstractTarget
    {
        protected IProject Project { get; private set; }

        /// <summary>The definition the target is converted to.</summary>
        public abstract FullyQualifiedModuleDefinition Fqmd { get; }

        /// <summary>The target as the conversion messages name it.</summary>
        public abstract string ModuleConfigurationString { get; }

        /// <summary>The file of the target's definition.</summary>
        public abstract string DefinitionFile { get; }

        /// <summary>The reference (AUTOSAR path) of the target's definition.</summary>
        public abstract string DefinitionRef { get; }

        /// <summary>The target's definition from the project, null when it is taken from the file.</summary>
        public abstract IEcucModuleDef Definition { get; }

        /// <summary>Sets the project the target is resolved in.</summary>
        public void SetProject(IProject project)
        {
            Project = project;
        }

        public override string ToString()
        {
            return ModuleConfigurationString;
        }
    }

    /// <summary>A module configuration that already exists (an inactive one) as the target.</summary>
    public class ExistingTarget : AbstractTarget
    {
        public ExistingTarget(IEcucModuleConfigurationValues moduleConfiguration)
        {
            ModuleConfiguration = moduleConfiguration;
        }

        public IEcucModuleConfigurationValues ModuleConfiguration { get; }

        public override FullyQualifiedModuleDefinition Fqmd => torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util.DocRevisions.GetFullyQualifiedModuleDef(ModuleConfiguration);

        public override string ModuleConfigurationString => ModuleConfiguration.AUTOSARPathName;

        public override string DefinitionFile => ModuleConfiguration.DefinitionFilename.Value;

        public override string DefinitionRef => ModuleConfiguration.DefinitionReference();

        public override IEcucModuleDef Definition => ModuleConfiguration.DefinitionRef.Value;
    }

    /// <summary>A new module configuration at an AUTOSAR path, for a definition of a definition file, as the target.</summary>
    public class NewTarget : AbstractTarget
    {
        public NewTarget(string autosarPath, string definitionFile, string definitionRef)
        {
            AutosarPath = autosarPath;
            DefinitionFile = definitionFile;
            DefinitionRef = definitionRef;
        }

        /// <summary>A new module configuration at the path for the project's definition.</summary>
        public NewTarget(string autosarPath, IEcucModuleDef definition)
            : this(autosarPath, null, definition?.AUTOSARPathName)
        {
            SetDefinition(definition);
        }

        public string AutosarPath { get; }

        public override string DefinitionFile { get; }

        public override string DefinitionRef { get; }

        /// <summary>The definition from the project, when the target uses one instead of the file.</summary>
        public override IEcucModuleDef Definition => definition;

        private IEcucModuleDef definition;

        /// <summary>Makes the target use the project's definition instead of the file's.</summary>
        public void SetDefinition(IEcucModuleDef moduleDefinition)
        {
            definition = moduleDefinition;
        }

        public bool UseBuildActionManifestFilesFromModuleDefinition { get; set; }

        public List<string> BuildActionManifestFiles { get; } = new List<string>();

        public override FullyQualifiedModuleDefinition Fqmd => new FullyQualifiedModuleDefinition(DefinitionRef, string.Empty, string.Empty, DefinitionFile);

        public override string ModuleConfigurationString => AutosarPath;
    }
}

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Components.ModuleConverter;

    /// <summary>The module converter: its conversion scripts and new conversions.</summary>
    public interface IModuleConverter
    {
        IEnumerable<IModuleConversionFile> AvailableConversionFiles { get; }

        IModuleConversion GetNewModuleConversion();
    }
}
