using System;
using System.IO;
using System.Linq;

using torneTec.SystemDesk.Components.AutosarSerializer;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.Exceptions;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

// ncrunch: no coverage start
/// <summary>
/// This class represents a concrete module conversion workflow. The expected steps
/// to convert the configuration is to set the source, modify the target if needed
/// and finally perform the conversion.
/// </summary>
internal class ModuleConversion : IModuleConversion
{
    private AbstractTarget target;

    private ModuleConverterPart moduleConverter;

    private IProject project;

    /// <summary>
    /// Gets or sets the source module configuration of this module conversion.
    /// </summary>
    public IEcucModuleConfigurationValues Source { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the conversion should throw exceptions on errors
    /// or ignore them and continue with the conversion.
    /// </summary>
    public bool ThrowOnConvertError { get; set; }

    /// <summary>
    /// Gets or sets the target of the module conversion.
    /// </summary>
    public AbstractTarget Target
    {
        get => target;
        set
        {
            target = value;

            // Passing the target the current project lets it resolve its definition and fully
            // qualified module definition within this project; assigning null just clears the
            // target without touching the project.
            target?.SetProject(project);
        }
    }

    /// <summary>
    /// Gets or sets the path to the conversion file to use.
    /// </summary>
    public string ConversionFile { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the source module
    /// configuration shall be kept after the conversion.
    /// </summary>
    public bool KeepSource { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether this module conversion
    /// is used automated. (e.g. in the conversion dialog) This has mostly the
    /// effect that the generated ID for new parameters is stored on the transformation rule.
    /// </summary>
    public bool AutomatedUsage { get; set; } = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="ModuleConversion"/> class with the specified module converter component part.
    /// </summary>
    /// <param name="moduleConverter">
    /// The module converter component part to be used for the module conversion workflow.
    /// </param>
    /// <param name="project">The SystemDesk project the conversion is performed in. This is used to resolve all supported types of target definitions.</param>
    public ModuleConversion(ModuleConverterPart moduleConverter, IProject project)
    {
        this.project = project;
        this.moduleConverter = moduleConverter;
    }

    void IModuleConversion.GenerateNewConversionFile(string path)
    {
        // The explicit interface entry wraps generation in its own user transaction, while the
        // public overload does not open one, so callers such as Convert can run it inside an outer
        // transaction.
        using (UserTransactionManager.CreateTransaction("GenerateFile(ModuleConverter)", ModuleConverterResources.ProgressText_GeneratingNewConversionFile))
        {
            GenerateNewConversionFile(path);
        }
    }

    /// <summary>
    /// Generates a new conversion file. The conversion file will contain automatically generated transformation rules
    /// to transform each parameter in the source into its counterpart in the target, even if their names or ids differ.
    /// </summary>
    /// <param name="path">An optional path to where the generated file shall be stored.</param>
    /// <param name="temporary">True if the file is not to be persisted but is automatically deleted after the conversion has taken place.</param>
    /// <exception cref="System.Exception">Thrown for invalid input, if the module configuration or definition cannot be found
    /// or if autosar serialization failed to access them.</exception>
    public void GenerateNewConversionFile(string path = null, bool temporary = false)
    {
        string targetDefinitionFile = null;
        IEcucModuleDef targetDefinition = null;
        // This default accessor only runs when the target is neither an existing nor a new target,
        // so generating without a target fails with the "target not set" message instead of a null
        // reference.
        Func<ITemporaryDomainModelAccess<IEcucModuleDef>> accessTargetDefinition = () => throw new Exception(ModuleConverterResources.Error_TargetNotSet);

        var existingTarget = Target as ExistingTarget;
        var newTarget = Target as NewTarget;

        // target new (else path) or existing configuration (if path) or maybe the definitions are available but the configuration is not. (inner if path)
        if (existingTarget != null)
        {
            accessTargetDefinition = () => AutosarSerializerComponentAccess.AutosarSerializer.GetModuleDefinition(existingTarget.ModuleConfiguration);
            // The definition file name is only read for an existing target with a configuration;
            // for a new target with an in-project definition it stays null.
            targetDefinitionFile = existingTarget.ModuleConfiguration?.DefinitionFilename.Value;
        }
        else if (newTarget != null)
        {
            if (newTarget.Definition != null)
            {
                targetDefinition = newTarget.Definition;
            }
            else
            {
                accessTargetDefinition = () => AutosarSerializerComponentAccess.AutosarSerializer.GetModuleDefinition(newTarget.DefinitionFile, newTarget.DefinitionRef);
                targetDefinitionFile = newTarget.DefinitionFile;
            }
        }

        // The source definition access is disposed after generation, so its element must not be
        // kept beyond this block.
        using (var sourceDefinition = AutosarSerializerComponentAccess.AutosarSerializer.GetModuleDefinition(Source))
        {
            var sourceDefinitionElement = sourceDefinition.Element;
            ITemporaryDomainModelAccess<IEcucModuleDef> targetDefinitionAsTemporaryModel = null;
            try
            {
                // The accessor is called lazily so that no temporary model is created when the
                // definition is already in memory.
                if (targetDefinition == null)
                {
                    targetDefinitionAsTemporaryModel = accessTargetDefinition();
                    targetDefinition = targetDefinitionAsTemporaryModel.Element;
                }

                // The generated file path replaces any conversion file set earlier, so a later
                // Convert uses the generated rules.
                ConversionFile = moduleConverter.GenerateConversionFile(sourceDefinitionElement, targetDefinition, targetDefinitionFile, path, temporary);
            }
            finally
            {
                // Released in finally so a failed generation does not leave the target definition
                // loaded.
                targetDefinitionAsTemporaryModel?.Dispose();
            }
        }
    }

    /// <summary>
    /// Performs the conversion of the source module configuration to the specified target.
    /// </summary>
    /// <returns>The converted module configuration which was previously the target of the module conversion. The source module configuration may be invalid after this point.</returns>
    public IEcucModuleConfigurationValues Convert()
    {
        // The whole conversion runs in one user transaction, so it can be undone as a single step.
        using (UserTransactionManager.CreateTransaction("Convert(ModuleConverter)", ModuleConverterResources.ConvertModuleConfigurationTransaction))
        {
            return moduleConverter.PerformConversion(this);
        }
    }

    /// <summary>
    /// Returns the source's <see cref="FullyQualifiedModuleDefinition"/> (if set)
    /// </summary>
    /// <returns><see cref="FullyQualifiedModuleDefinition"/> of the source (if any)</returns>
    public FullyQualifiedModuleDefinition SourceFqmd => Source == null ? null : DocRevisions.GetFullyQualifiedModuleDef(Source);

    /// <summary>
    /// Returns the target's <see cref="FullyQualifiedModuleDefinition"/> (if set)
    /// </summary>
    /// <returns><see cref="FullyQualifiedModuleDefinition"/> of the target (if any)</returns>
    public FullyQualifiedModuleDefinition TargetFqmd => Target == null ? null : Target.Fqmd;

    /// <summary>
    /// Checks all input settings for correctness.
    /// </summary>
    /// <exception cref="InputErrorException">An <see cref="InputErrorException"/> is thrown if anything is not correctly set or an error occurred while resolving paths, or
    /// if a references between source and target are wrong.</exception>
    public void CheckSettings()
    {
        if (Source == null)
        {
            throw new InputErrorException(ModuleConverterResources.Error_SourceModuleConfigurationNotSet);
        }

        if (Target == null)
        {
            throw new InputErrorException(ModuleConverterResources.Error_TargetNotSet);
        }

        // A target without an in-memory definition needs both a definition file and a definition
        // reference to be resolvable.
        if (Target.Definition == null)
        {
            if (string.IsNullOrWhiteSpace(Target.DefinitionFile) || string.IsNullOrWhiteSpace(Target.DefinitionRef))
            {
                throw new InputErrorException(ModuleConverterResources.Error_TargetDefinitionNotSet);
            }
        }

        // A source whose definition reference is not resolved must still carry both a textual
        // reference and a definition file name.
        if (Source.DefinitionRef.Value == null)
        {
            if (string.IsNullOrWhiteSpace(Source.DefinitionReference()) || string.IsNullOrWhiteSpace(Source.DefinitionFilename.Value))
            {
                throw new InputErrorException(ModuleConverterResources.Error_SourceDefinitionNotSet);
            }
        }

        var rootAutosar = Source.RootAutosar as IEcuConfiguration;
        var configurationRevisionValues = rootAutosar?.EcucValueCollectionRef.Value;

        // An ECU configuration root must reference a value collection; other roots skip this
        // check.
        if (rootAutosar != null && configurationRevisionValues == null)
        {
            throw new InputErrorException(ModuleConverterResources.Error_EcuConfigDoesNotReferenceEcucValueCollection);
        }

        if (rootAutosar == null)
        {
            // A project definition for a new target is only accepted when the source lives in an
            // ECU configuration.
            if ((Target as NewTarget)?.Definition != null)
            {
                throw new InputErrorException(ModuleConverterResources.Error_TargetDefinitionFromProjectOnlySupportedInEcuConfig);
            }
        }

        // This cast is direct, so any source root that is not a module configuration collection
        // throws an InvalidCastException here, even though the checks above allow a root that is
        // not an ECU configuration.
        var configurations = (IModuleConfigurationCollection)Source.RootAutosar;
        var newTarget = Target as NewTarget;
        var existingTarget = Target as ExistingTarget;

        if (newTarget != null)
        {
            if (string.IsNullOrWhiteSpace(newTarget.AutosarPath))
            {
                throw new InputErrorException(ModuleConverterResources.Error_PathForNewModuleConfigNotSet);
            }
        }
        else if (existingTarget != null)
        {
            if (existingTarget.ModuleConfiguration == null)
            {
                throw new InputErrorException(ModuleConverterResources.Error_ExistingTargetModuleConfigNotSet);
            }

            // An existing target has to share the source's root, so both configurations belong to
            // the same ECU configuration.
            if (existingTarget.ModuleConfiguration.RootAutosar != Source.RootAutosar)
            {
                throw new InputErrorException(ModuleConverterResources.Error_SourceAndTargetMustBeInSameEcuConfig);
            }

            // Passing false presumably lists only active configurations; an existing target found
            // among them is rejected because it must be inactive before it can receive converted
            // values.
            if (configurations.GetModuleConfigurationValues(false).Contains(existingTarget.ModuleConfiguration))
            {
                throw new InputErrorException(ModuleConverterResources.Error_TargetModuleConfigIsNotInactive);
            }
        }

        // An empty or whitespace conversion file is accepted here, leaving the file to be
        // generated later.
        if (!string.IsNullOrWhiteSpace(ConversionFile))
        {
            var project = Source.GetProject();
            string conversionFilePath;
            try
            {
                // The path is resolved relative to the project file's folder, with the project
                // name available for placeholder substitution; the remaining placeholder arguments
                // are passed empty.
                conversionFilePath = ServiceProvider.TryGetService<Core.WorkingDirectory.IWorkingDirectoryManager>().ResolveWorkingDirectory(ConversionFile, Path.GetDirectoryName(project.File.Value), project.Name.Value, "", "", "", "", "");
            }
            catch (Exception e)
            {
                // Any resolution failure is wrapped so callers only need to handle
                // InputErrorException, with the original kept as the inner exception.
                throw new InputErrorException(e.Message, e);
            }

            if (!File.Exists(conversionFilePath))
            {
                throw new InputErrorException(string.Format(ModuleConverterResources.Error_ConversionFileDoesNotExist, conversionFilePath));
            }
        }
    }
}
#pragma warning restore 1591
// ncrunch: no coverage end
