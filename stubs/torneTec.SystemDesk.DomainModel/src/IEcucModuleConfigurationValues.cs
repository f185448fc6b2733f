// Stand-in for the modelling tool's domain model: the entity of an ECU module configuration.
using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>The domain-model entity of one module configuration: its definition (by reference and file), edition and inactive alternatives.</summary>
    public interface IEcucModuleConfigurationValues : IIdentifiable
    {
        /// <summary>The module definition the configuration follows.</summary>
        IEntityReference<IEcucModuleDef> DefinitionRef { get; }

        /// <summary>The file the definition was taken from.</summary>
        IEntityAttribute<string> DefinitionFilename { get; }

        IEntityAttribute<string> EcucDefEdition { get; }

        IEntityReference<BswModuleTemplate.BswImplementation.IBswImplementation> ModuleDescriptionRef { get; }

        IEntityAttribute<string> RefinedModuleDefinition { get; }

        /// <summary>The configurations of the same module kept inactive beside this one.</summary>
        ISet<IEcucModuleConfigurationValues> InactiveModuleConfigurations { get; }

        /// <summary>The AUTOSAR element kind of the configuration.</summary>
        string AutosarType { get; }

        /// <summary>The collection (ECU configuration or V-ECU) the configuration is in; null when it is in none.</summary>
        EcuConfigurationHelper.IModuleConfigurationCollection GetModuleConfigurationCollection();

        /// <summary>The ECU configuration the configuration is in; null when it is in none.</summary>
        EntityFoundation.Core.IEcuConfiguration GetEcuConfiguration();

        /// <summary>The contained values of the type, at any depth.</summary>
        IEnumerable<T> GetTypeFromSubtree<T>() where T : class;

        /// <summary>The working directory of the configuration's code generation (may hold macros).</summary>
        IEntityAttribute<string> WorkingDirectory { get; }

        /// <summary>The build action manifests the configuration uses.</summary>
        IList<GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent> BuildActionManifests { get; }

        /// <summary>The text with the macros of the configuration's project resolved.</summary>
        string ResolveMacros(string text);

        /// <summary>Writes the configuration's content (its elements under its own element) as AUTOSAR XML.</summary>
        void WriteToXml(System.Xml.XmlWriter writer, object context, bool withChildren);
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>Reading a module configuration's definition reference.</summary>
    public static class EcucModuleConfigurationValuesExtensions
    {
        /// <summary>The AUTOSAR path of the module definition the configuration refers to; null when it refers to none.</summary>
        public static string DefinitionReference(this IEcucModuleConfigurationValues moduleConfiguration)
        {
            return moduleConfiguration.DefinitionRef.AUTOSARReference.Path;
        }

        /// <summary>The AUTOSAR path of the container definition the container refers to.</summary>
        public static string DefinitionReference(this IEcucContainerValue container)
        {
            return container.DefinitionRef.AUTOSARReference.Path;
        }

        /// <summary>The AUTOSAR path of the parameter definition the value refers to.</summary>
        public static string DefinitionReference(this IEcucParameterValue value)
        {
            return value.DefinitionRef.AUTOSARReference.Path;
        }

        /// <summary>The AUTOSAR path of the reference definition the value refers to.</summary>
        public static string DefinitionReference(this IEcucAbstractReferenceValue value)
        {
            return value.DefinitionRef.AUTOSARReference.Path;
        }
    }
}
