/*
 * Feeds module configuration files into a code arranger and passes the generated code on to the
 * build and variables handlers. Each configuration file is loaded as XML. Each definition
 * reference in it is wrapped in a module class, and the XML is imported into every wrapper.
 * Modules that import without errors are appended to the arranger, which is created lazily for the
 * builder's target platform. StartCodeGeneration runs the arranger's jobs into the working
 * directory's generated-code folder. It hands the resulting files, symbols and callbacks to the
 * owner's BuildHandler and VariablesHandler. The class is also its own string comparer for the
 * lookup of additional configurations.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.CmnEcuConfigBaseServices.Messages;
    using torneTec.Veos.Common.Components;
    using torneTec.Veos.Common.Components.CodeGenerationController;
    using torneTec.Veos.Common.Components.SystemBuilder.Properties;
    using torneTec.Veos.Common.Libraries.BuilderCore.Output;
    using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
    using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
    using torneTec.Veos.Common.Libraries.BuilderTypes.Collections;
    using torneTec.Veos.Common.Components.SystemBuilder.Messages;
    using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
    using System.Xml;
    using System.IO;
    using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

    /// <summary>
    /// Instances of this class wrap methods of the code generation manager for the functionality needed by the VPU builder.
    /// </summary>
    internal class VpuCodeGenerationHandler : ComponentHandlerBase<ICodeGenerationController>, IEqualityComparer<string>
    {
        #region Constants

        private const string EcuCModuleConfigurationDefinitionReference = "/torneTec_Sim/EcuC";

        /// <summary>
        /// Modules whose definition reference appears here are appended to the arranger as
        /// additional configurations. The lookup uses this class's own Equals.
        /// </summary>
        private static readonly string[] OnlyAdditionalModuleConfigurations = new[]
        {
            "/torneTec_Sim/EcuC"
        };

        #endregion

        #region Members

        private ICodeGenerationArranger currentCodeArranger;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the error message to display if the component reference is not available.
        /// </summary>
        protected override string ComponentReferenceError
        {
            get { return Resources.VpuBuilderDispatcher_InvalidComponentState_NotConnectedToApplicationBuilder; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuCodeGenerationHandler"/> class.
        /// </summary>
        /// <param name="owner">The <see cref="VpuBuilderDispatcher"/> the instance shall referenced to.</param>
        /// <param name="vpuBuilder">Referenced VPU builder.</param>
        public VpuCodeGenerationHandler(VpuBuilderDispatcher owner, IVpuBuilder vpuBuilder)
            : base(owner, vpuBuilder)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// A case-sensitive comparison under the invariant culture, used by the Contains call in
        /// ImportModuleConfigurations.
        /// </summary>
        public bool Equals(string x, string y)
        {
            return string.Equals(x, y, StringComparison.InvariantCulture);
        }

        public int GetHashCode(string obj)
        {
            // A null string hashes to 0 instead of throwing.
            if (obj == null)
            {
                return 0;
            }

            return obj.GetHashCode();
        }

        /// <summary>
        /// Imports all given <see cref="IModuleConfigurations"/> into the current code arranger.
        /// </summary>
        /// <param name="moduleConfigurations">The collection of module configuration files.</param>
        public void ImportModuleConfigurations(IModuleConfigurations moduleConfigurations)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureCodeArrangerPresent();

            try
            {
                // All files are parsed and wrapped first. Modules whose XML import failed are
                // already left out of the returned array.
                var moduleConfigurationList = this.ImportModuleConfigurationsInternal(moduleConfigurations);
                foreach (var moduleConfiguration in moduleConfigurationList)
                {
                    // For example, a module with definition reference "/torneTec_Sim/EcuC" is
                    // appended with additionalConfiguration set to true, and any other module with
                    // false.
                    var additionalConfiguration =
                        OnlyAdditionalModuleConfigurations.Contains(moduleConfiguration.DefinitionReference, this);
                    this.currentCodeArranger.AppendModuleConfiguration(moduleConfiguration, additionalConfiguration);
                }
            }
            catch (Exception exception)
            {
                this.HandleProcessException(exception);
            }
        }

        /// <summary>
        /// Performs an internal reset of the code generation environment.
        /// </summary>
        public void PerformReset()
        {
            this.EnsureComponentReferencePresent();
            // Only the controller's generators are reset. The arranger held in currentCodeArranger
            // is kept.
            this.ComponentReference.ResetCodeGenerators();
        }

        /// <summary>
        /// Starts the automated code generation with the imported <see cref="IModuleConfigurations"/>.
        /// </summary>
        public void StartCodeGeneration()
        {
            this.EnsureComponentReferencePresent();
            this.EnsureCodeArrangerPresent();

            try
            {
                // The code generation log is active only inside this method. The finally block
                // switches back to the build log on every exit, including the early return when
                // there are no jobs.
                LogManager.ActivateInstance(LogManager.CodeGenerationLog);

                // Without jobs, a message is submitted and the build handler receives no frame
                // files from code generation.
                if (!this.currentCodeArranger.CodeGenerationJobs.Any())
                {
                    new NoCodeGenerationTargetsMessage().Submit();
                    return;
                }

                // Reading this property checks the path length and can throw before any generation
                // starts.
                var generatedCodeDirectory = this.Owner.WorkingDirectory.GeneratedCodeDirectory;
                if (!generatedCodeDirectory.Exists)
                {
                    generatedCodeDirectory.Create();
                }

                this.currentCodeArranger.GenericImplementationBehaviorSetting = CodeGenerationController.Enumerations.GenericImplementationLocation.ProvideExecutable;
                var codeGenerationResults = this.currentCodeArranger.StartCodeGeneration(
                    generatedCodeDirectory.FullName);

                // Each result adds frame files and include directories to the build handler's
                // target builder. It also gives the variables handler its symbols and an update
                // callback, so code generation output reaches the later build.
                foreach (var result in codeGenerationResults)
                {
                    this.Owner.BuildHandler.RegisterFrameFiles(result.CodeFiles);
                    this.Owner.VariablesHandler.ImportVariablesForMerge(result.AccessibleCodeSymbols);
                    this.Owner.VariablesHandler.RegisterCallback(result.UpdateResultingVariableDescriptionFile);
                }
            }
            catch (Exception exception)
            {
                this.HandleProcessException(exception);
            }
            finally
            {
                LogManager.ActivateInstance(LogManager.BuildLog);
            }
        }

        public bool UpdateVpuTopology(IVpuTopology vpuTopologyItem)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureCodeArrangerPresent();

            try
            {
                var succedded = false;

                // collect for each mm-supporting job ...
                var jobsSupportingMetaModelUpdates = this.currentCodeArranger.CodeGenerationJobs.Where(job => job.MetaModelUpdateSupported).ToArray();
                // Only jobs reporting MetaModelUpdateSupported receive the topology. The method
                // returns true when at least one such job existed and false when none did.
                if (jobsSupportingMetaModelUpdates.Any())
                {
                    MergeLog.Instance.LogRegular("Starting topology update ...");

                    foreach (var job in jobsSupportingMetaModelUpdates)
                    {
                        MergeLog.Instance.LogRegular(
                            "Switching to code generation job for module {0}",
                            job.DefinitionReferenceOfModuleConfiguration);

                        job.UpdateMetaModel(vpuTopologyItem);
                    }

                    MergeLog.Instance.LogRegular("Topology update finished ...");

                    succedded = true;
                }

                return succedded;
            }
            catch (Exception exception)
            {
                // False is returned only if HandleProcessException returns instead of throwing.
                this.HandleProcessException(exception);
                return false;
            }
        }

        private IEnumerable<Module> CreateModuleConfigurationWrappers(
            IModuleConfigurationFileDescriptor moduleConfigurationFileDescriptor)
        {
            // One module manager is shared by all modules created from the same file.
            var newModuleManager = new ModuleManager();
            var moduleList = new List<Module>();

            List<IMessage> creationMessages;
            Libraries.BuilderTypes.Messages.ISubmittedMessage unSupportedModuleMsg = null;
            foreach (var definitionReference in moduleConfigurationFileDescriptor.ContainedDefinitionReferences)
            {
                var configurationXml = moduleConfigurationFileDescriptor.DefinitionReferenceParameterDefinitions[definitionReference];
                var wrapperInterface = this.GetInterfaceTypeForDefinitionReference(definitionReference);
                // An unsupported reference is reported but does not stop the loop. The wrapper is
                // still requested with a null interface type, and every reference in the file is
                // processed before the exception below.
                if (wrapperInterface == null)
                {
                    unSupportedModuleMsg = new UnsupportedModuleConfigurationMessage(definitionReference).Submit();
                }
                var newModule = WrapperGenerator.CreateNewModuleClass(
                    configurationXml, definitionReference, wrapperInterface, newModuleManager, out creationMessages);
                // Only creation messages of error-level severity are forwarded here.
                this.SubmitImportExportMessages(creationMessages, true);

                // Results that are not Module instances are dropped from the list.
                if (newModule is Module)
                {
                    moduleList.Add((Module)newModule);
                }
            }

            // If several references were unsupported, the exception carries the text of the last
            // one reported.
            if (unSupportedModuleMsg != null)
            {
                throw new SystemBuilderException(unSupportedModuleMsg.MessageText);
            }

            return moduleList;
        }

        private void EnsureCodeArrangerPresent()
        {
            if (this.currentCodeArranger == null)
            {
                this.currentCodeArranger = this.ComponentReference.CreateCodeGenerator(VpuBuilder.TargetPlatform);
            }
        }

        private Type GetInterfaceTypeForDefinitionReference(string definitionReference)
        {
            this.EnsureComponentReferencePresent();

            var supportedReferenceTypesTable = this.ComponentReference.SupportedCodeGeneratorMetaInfo;
            // A missing table and an unknown reference both return null, which the caller reports
            // as an unsupported configuration.
            if (supportedReferenceTypesTable != null && supportedReferenceTypesTable.Keys.Contains(definitionReference))
            {
                return supportedReferenceTypesTable[definitionReference];
            }

            return null;
        }

        private XmlDocument GetModuleConfigurationFileContent(IModuleConfigurationFileDescriptor moduleConfigurationFileDescriptor)
        {
            var xml = new XmlDocument();
            // With no resolver, external resources that the file refers to, such as a DTD, are not
            // fetched while loading.
            xml.XmlResolver = null;
            try
            {
                xml.Load(moduleConfigurationFileDescriptor.FullPath);
                return xml;
            }
            catch (Exception exception)
            {
                // Load failures such as a missing file or malformed XML are wrapped, with the
                // original exception kept as the inner exception.
                throw new SystemBuilderException(Resources.VpuCodeGenerationHandler_GetModuleConfigurationFileContent_ImportError, exception);
            }
        }

        private IModule[] ImportModuleConfigurationsInternal(IModuleConfigurations moduleConfigurations)
        {
            var newModules = new List<IModule>();
            foreach (var moduleConfigurationFileDescriptor in moduleConfigurations)
            {
                // The file is parsed once, and the same document is imported into every module
                // wrapper created for it.
                var xmlContent = this.GetModuleConfigurationFileContent(moduleConfigurationFileDescriptor);
                var moduleInstances = this.CreateModuleConfigurationWrappers(moduleConfigurationFileDescriptor);
                foreach (var moduleInstance in moduleInstances)
                {
                    var importResult = XmlImport.Import(xmlContent, moduleInstance);
                    // An import result other than these three cases adds no module and submits no
                    // messages.
                    switch (importResult)
                    {
                        case EnumImportExportResult.Ok:
                            newModules.Add(moduleInstance);
                            break;
                        case EnumImportExportResult.OkWithInternalWarnings:
                            // With warnings, every message of any severity is forwarded and the
                            // module is still kept.
                            this.SubmitImportExportMessages(moduleInstance.ImportExportResult.Messages, false);
                            newModules.Add(moduleInstance);
                            break;
                        case EnumImportExportResult.ErrorOccurred:
                            // A failed import forwards only its error-level messages, and the
                            // module is dropped.
                            this.SubmitImportExportMessages(moduleInstance.ImportExportResult.Messages, true);
                            break;
                    }
                }
            }

            return newModules.ToArray();
        }

        private void SubmitImportExportMessages(IEnumerable<IMessage> messages, bool onlyErrors)
        {
            if (messages == null)
            {
                return;
            }

            if (onlyErrors)
            {
                // Error, Critical and Unknown pass the filter. A Warning, for example, is skipped
                // in this mode.
                messages = messages.Where(msg => msg.Severity == Severity.Error || msg.Severity == Severity.Critical || msg.Severity == Severity.Unknown);
            }

            foreach (var msg in messages)
            {
                // Each message is wrapped in an AdapterMessage and submitted on its own.
                new AdapterMessage(msg).Submit();
            }
        }

        #endregion
    }
}
