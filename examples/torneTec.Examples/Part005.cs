using System;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Scripting;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.Ecuc;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the modelling tool's part for 005.
    /// convert (J3): registers the host services the module converter asks for (application folders, Python
    /// scripting service), reads the two module definitions from their ARXML files (the tool's model) and does
    /// what the module converter part does for GenerateConversionFile and its reload: its script creator writes the
    /// conversion script between the definitions among the user's conversion scripts, its IronPython handling loads
    /// the script and makes the conversion. Prints the script and the conversion it offers. With --perform
    /// Container/Parameter=value ... the host converts a module configuration holding those values, in an ECU
    /// configuration of an open project, into an inactive one of the target definition through the module
    /// converter part (PerformConversion: the script run and the executor's steps around it).
    /// autoassign (J2): starts the ECU configuration manager part with the host services it asks for and has it
    /// assign the BSW definition file to a module configuration that names its definition by reference (and
    /// edition) only. Prints the result, the assigned definition and the messages.
    /// migrate (J4): the same part, with a project open, moves a module configuration that follows a vendor
    /// definition file of an older edition to the installation's current definition file; prints the result.
    /// paramdefs (J6): the preference page of parameter definition files for the automatic assignment.
    /// locate (J5): the ECUC view's tree of an ECU configuration, in which the root node locates a component prototype
    /// of the extract system's root composition, two levels down; prints the path of the node found.
    /// </summary>
    public static class Part005
    {
        public static int Run(string[] args)
        {
            if (args.Length >= 5 && args[0] == "autoassign")
            {
                return AutoAssign(args);
            }
            if (args.Length >= 5 && args[0] == "migrate")
            {
                return Migrate(args);
            }
            if (args.Length >= 4 && args[0] == "paramdefs")
            {
                return ParamDefs(args);
            }
            if (args.Length >= 4 && args[0] == "create")
            {
                return Create(args);
            }
            if (args.Length >= 2 && args[0] == "locate")
            {
                return Locate(Path.GetFullPath(args[1]));
            }
            if (args.Length < 6 || args[0] != "convert")
            {
                Console.Error.WriteLine("usage: 005 convert <source definitions .arxml> <source module e.g. /torneTec_Sim/Can> <target definitions .arxml> <target module> <work folder> [--perform Container/Parameter=value ...]");
                Console.Error.WriteLine("       005 autoassign <BSW definitions folder> <module configuration path e.g. /EcucValues/Can> <definition reference> <work folder> [definition edition]");
                Console.Error.WriteLine("       005 create <work folder> <system> <ECU instance> [configuration name ...]");
                Console.Error.WriteLine("       005 paramdefs <installation folder> <user's definition file list .xml> <work folder> [definition file to take off the list]");
                Console.Error.WriteLine("       005 migrate <installation folder> <module configuration path> <definition reference> <definition file the configuration uses>");
                Console.Error.WriteLine("       005 locate <work folder>");
                return 1;
            }

            var work = Path.GetFullPath(args[5]);
            var source = FindModule(args[1], args[2]);
            var target = FindModule(args[3], args[4]);
            if (source == null || target == null)
            {
                Console.Error.WriteLine("module definition not found: " + (source == null ? args[2] + " in " + args[1] : args[4] + " in " + args[3]));
                return 2;
            }

            StartServices(work);
            var scriptFile = Path.Combine(work, "ModuleConversions", Path.GetFileName(args[2]) + "_conversion.py");
            Directory.CreateDirectory(Path.GetDirectoryName(scriptFile));
            var written = new ScriptCreator(source, target, Path.GetFullPath(args[3]), scriptFile, false).CreateConversionScript();

            Console.WriteLine("--- " + written);
            Console.WriteLine(File.ReadAllText(written));
            Console.WriteLine("--- conversions offered");
            var script = IronPythonHandling.LoadConversionFile(written);
            var conversion = IronPythonHandling.GetConversionInstance(script, written);
            foreach (var from in conversion.SourceDefinitions)
            {
                foreach (var to in conversion.TargetDefinitions)
                {
                    Console.WriteLine(from.DefinitionRef + " " + from.Revision + " -> " + to.DefinitionRef + " " + to.Revision + " (" + to.FilePath + ")");
                }
            }
            int performAt = Array.IndexOf(args, "--perform");
            script.Shutdown();
            if (performAt > 0)
            {
                Perform(work, written, Path.GetFullPath(args[1]), args[2], target, args.Skip(performAt + 1));
            }
            return 0;
        }

        /// <summary>
        /// The conversion itself (J3, PerformConversion), as the host's conversion dialog or automation starts it:
        /// with a project open that holds an ECU configuration whose value collection refers to a source module
        /// configuration holding the values given (Container/Parameter=value), and an inactive module configuration
        /// of the target definition beside it, the module converter part hands out a new conversion, the host sets
        /// source, target and the script and has it convert. Prints the active and inactive configurations and the
        /// values of each afterwards.
        /// </summary>
        private static void Perform(string work, string scriptFile, string sourceDefinitionFile, string sourceDefinition, IEcucModuleDef targetDefinition, System.Collections.Generic.IEnumerable<string> values)
        {
            var ecuConfiguration = PerformConversion(work, scriptFile, sourceDefinitionFile, sourceDefinition, targetDefinition, values, out var converted);

            Console.WriteLine("--- conversion");
            Console.WriteLine("converted: " + ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)converted).AUTOSARPathName);
            foreach (var module in ecuConfiguration.GetModuleConfigurationValues(false))
            {
                PrintValues("active", (EcucModuleConfigurationValues)module);
                foreach (var inactive in module.InactiveModuleConfigurations)
                {
                    PrintValues("inactive", (EcucModuleConfigurationValues)inactive);
                }
            }
        }

        /// <summary>The host's part of a conversion (see Perform); returns the ECU configuration the conversion ran in.</summary>
        private static torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IEcuConfiguration PerformConversion(string work, string scriptFile, string sourceDefinitionFile, string sourceDefinition, IEcucModuleDef targetDefinition,
            System.Collections.Generic.IEnumerable<string> values, out torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues converted)
        {
            StartHostServices(work, null);
            OpenProject(Path.Combine(work, "Example.sdp"));
            var project = torneTec.SystemDesk.Components.ProjectManagerComponentAccess.ProjectManager.ActiveProject;
            var ecuConfiguration = project.EcuConfigurations.AddNew();
            ecuConfiguration.Name.Set("EcuConfiguration");
            var collection = torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EcuSystemGenerator.GetOrCreateEcucValueCollection(ecuConfiguration, null);

            var source = (EcucModuleConfigurationValues)collection.OwningPackage.Elements.AddNewEcucModuleConfigurationValues();
            source.ShortName = Path.GetFileName(sourceDefinition);
            source.DefinitionRef.Set(sourceDefinition, "ECUC-MODULE-DEF");
            source.DefinitionFilename.Set(sourceDefinitionFile);
            FillValues(source, sourceDefinition, values);
            collection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(source);
            var target = (EcucModuleConfigurationValues)collection.OwningPackage.Elements.AddNewEcucModuleConfigurationValues();
            target.ShortName = "inactive_" + targetDefinition.ShortName.Value;
            target.DefinitionRef.Set(targetDefinition);
            source.InactiveModuleConfigurations.Add(target);

            // The host is a WPF application: where the runtime has none (Mono), the stand-in of PresentationFramework
            // answers for the WPF type the part's context-menu member names, which Mono resolves when it loads the part.
            Part037.UseWpfStandIns("PresentationFramework");
            var conversion = NewModuleConversion();
            conversion.Source = source;
            conversion.Target = new torneTec.SystemDesk.Components.ModuleConverter.ExistingTarget(target);
            conversion.ConversionFile = scriptFile;
            conversion.ThrowOnConvertError = true;
            converted = conversion.Convert();
            return ecuConfiguration;
        }

        /// <summary>
        /// The module converter part as the component creates it, and a new conversion from it. A method of its own:
        /// Mono loads the part when it compiles the method that creates it, which must come after the WPF stand-in
        /// answers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ModuleConversion NewModuleConversion() => (ModuleConversion)new ModuleConverterPart().GetNewModuleConversion();

        private static void PrintValues(string state, EcucModuleConfigurationValues module)
        {
            Console.WriteLine(state + " " + ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)module).AUTOSARPathName + " (" + module.DefinitionReference + ")");
            foreach (var container in module.GetTypeFromSubtree<EcucContainerValue>())
            {
                var admin = ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)container).AdminData.Value;
                Console.WriteLine("  " + container.DefinitionReference + (admin == null ? "" : " [" + string.Join(", ", admin.Sdgs.Select(g => g.Gid.Value)) + "]"));
                foreach (var parameter in container.ParameterValues.Elements.Cast<EcucDefinedObject>())
                {
                    Console.WriteLine("    " + parameter.DefinitionReference + " = " + ((parameter as EcucTextualParamValue)?.Value ?? (parameter as EcucNumericalParamValue)?.Value?.MixedContent.ConcateToString()));
                }
            }
        }

        /// <summary>
        /// Automatic assignment of a module definition (J2): a module configuration that names its definition
        /// only by reference (and edition) gets the BSW definition file that holds it, through the ECU
        /// configuration manager part as the component creates it.
        /// </summary>
        private static int AutoAssign(string[] args)
        {
            var part = StartEcuConfigurationManager(Path.GetFullPath(args[4]), Path.GetFullPath(args[1]));
            var module = NewModuleConfiguration(args[2], args[3], args.Length > 5 ? args[5] : null);
            var result = part.AutoAssignDefinition(module);

            Console.WriteLine("needed assignment: " + result.NeededAssignment + ", performed: " + result.AssignmentPerformed + ", failure: " + (result.FailureReason?.ToString() ?? "none"));
            Console.WriteLine("definition: " + module.DefinitionReference() + " in " + (module.DefinitionFilename.Value ?? "(no file)") + ", refines " + (module.RefinedModuleDefinition.Value ?? "(nothing)"));
            Print(result.Message?.Message, 0);
            return result.AssignmentPerformed ? 0 : 3;
        }

        /// <summary>
        /// Migration of a module configuration (J4): a configuration that follows a vendor definition of an
        /// older edition is moved to the installation's current definition file, with a project open.
        /// </summary>
        private static int Migrate(string[] args)
        {
            var part = StartEcuConfigurationManager(Path.GetFullPath(args[1]), null);
            OpenProject(Path.Combine(Path.GetFullPath(args[1]), "Example.sdp"));
            var module = NewModuleConfiguration(args[2], args[3], null);
            module.DefinitionFilename.Set(args[4]);

            bool migrated = part.MigrateModuleConfiguration(module);

            Console.WriteLine("migrated: " + migrated);
            Console.WriteLine("definition: " + module.DefinitionReference() + " in " + (module.DefinitionFilename.Value ?? "(no file)") + ", refines " + (module.RefinedModuleDefinition.Value ?? "(nothing)"));
            return migrated ? 0 : 3;
        }

        /// <summary>
        /// Creating ECU configurations (J1): with a project open that holds a system with one ECU instance, the
        /// ECU configuration manager part creates one ECU configuration per name given (a default name for none or "-").
        /// </summary>
        private static int Create(string[] args)
        {
            var work = Path.GetFullPath(args[1]);
            var part = StartEcuConfigurationManager(work, null);
            OpenProject(Path.Combine(work, "Example.sdp"));
            var system = new torneTec.SystemDesk.DomainModel.Ecuc.SystemElement(args[2]);
            var ecuInstance = system.AddNewEcuInstance();
            ecuInstance.ShortName.Set(args[3]);

            var names = args.Length > 4 ? args.Skip(4).ToArray() : new[] { "-" };
            foreach (var name in names)
            {
                var configuration = part.CreateNewEcuConfiguration(system, ecuInstance, name == "-" ? null : name);
                Console.WriteLine("created " + configuration.Name.Value + ": ECU instance " + configuration.EcuInstanceRef.Value.ShortName.Value
                    + " of system " + configuration.SourceSystemRef.Value.ShortName.Value + ", in step: " + !configuration.IsAsync.Value
                    + ", runnable mapping abstraction " + (configuration.RunnableMappingAbstractionFilename.Value ?? "(none)"));
            }
            var project = torneTec.SystemDesk.Components.ProjectManagerComponentAccess.ProjectManager.ActiveProject;
            Console.WriteLine("project " + project.Name.Value + " holds: " + string.Join(", ", project.EcuConfigurations.Select(c => c.Name.Value)));
            return 0;
        }

        /// <summary>
        /// Locating in the ECUC tree view (J5): with a project open whose ECU configuration holds the module
        /// configuration Can and refers to an ECU extract system whose root composition holds a prototype of another
        /// composition, the configuration's root node (as the view model makes it on the selection of an ECU
        /// instance) locates the prototype, which shows under the composition's node, two levels down. Prints the
        /// path of the node found. The tree nodes name WPF types in their members, so the WPF stand-ins answer first.
        /// </summary>
        private static int Locate(string work)
        {
            StartHostServices(work, null);
            OpenProject(Path.Combine(work, "Example.sdp"));
            Part037.UseWpfStandIns();
            return LocateInTree();
        }

        /// <summary>The tree and the location (see Locate); a method of its own, compiled after the WPF stand-ins answer.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int LocateInTree()
        {
            var project = torneTec.SystemDesk.Components.ProjectManagerComponentAccess.ProjectManager.ActiveProject;
            var ecuConfiguration = project.EcuConfigurations.AddNew();
            ecuConfiguration.Name.Set("EcuConfiguration");
            var collection = torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EcuSystemGenerator.GetOrCreateEcucValueCollection(ecuConfiguration, null);
            var module = (EcucModuleConfigurationValues)collection.OwningPackage.Elements.AddNewEcucModuleConfigurationValues();
            module.ShortName = "Can";
            collection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(module);
            var system = new torneTec.SystemDesk.DomainModel.Ecuc.SystemElement("EcuExtract");
            system.RootSoftwareComposition = new torneTec.SystemDesk.DomainModel.Ecuc.CompositionSwComponentType("EcuComposition");
            var prototype = system.RootSoftwareComposition.TryAddNewComponentPrototype(new torneTec.SystemDesk.DomainModel.Ecuc.CompositionSwComponentType("SensorComposition"));
            ecuConfiguration.EcuExtractSystemRef.Set(system);

            // The configuration's root node as the view model's selection of an ECU instance makes it, without the
            // view model (its construction drives the ribbon commands, which are WPF elements).
            var root = new torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.EcuConfigRootTreeNode(ecuConfiguration, null);
            root.ConnectEvents();

            var node = root.LocateElement(prototype, true);
            if (node == null)
            {
                Console.WriteLine("not found: " + prototype.ShortName.Value);
                return 3;
            }
            // The nodes' names as the view shows them depend on its ribbon's type-information switch: the elements' names.
            var path = new System.Collections.Generic.List<string>();
            for (var owner = node; owner != null; owner = owner.Owner)
            {
                path.Insert(0, (owner.Tag as torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)?.ShortName.Value ?? owner.DisplayName);
            }
            Console.WriteLine("located " + prototype.ShortName.Value + ": " + string.Join(" / ", path) + " (" + node.GetType().Name + ")");
            return 0;
        }

        /// <summary>
        /// The preference page of parameter definitions (J6): the definition files the automatic assignment of module
        /// definitions looks in besides the installation's, kept in the user's list in the program-data folder (the
        /// work folder here; the list given is copied there). The page's view model, driven as its control drives it
        /// for the preference dialog, loads the list and shows the modules of each file, takes the file given off the
        /// list when asked and applies (saves the list). Prints the files and the saved list.
        /// </summary>
        private static int ParamDefs(string[] args)
        {
            var installation = Path.GetFullPath(args[1]);
            var list = StartParamDefs(installation, Path.GetFullPath(args[3]), Path.GetFullPath(args[2]));

            var page = new torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences.ModuleParamDefPreferencesViewModel();
            bool modified = false;
            page.PreferencesModified += value => modified = value;
            page.Initialize();
            foreach (var file in page.ParameterDefinitionFiles)
            {
                Console.WriteLine(file.DefinitionFileName + ": " + string.Join(", ", file.ModuleDefinitions));
            }
            if (args.Length > 4)
            {
                page.SelectedDefinitionFile = page.ParameterDefinitionFiles.First(f => f.DefinitionFileName == args[4]);
                page.RemoveDefinitionsCommand.Execute(new System.Collections.Generic.List<object> { page.SelectedDefinitionFile });
            }
            Console.WriteLine("modified: " + modified + ", can apply: " + page.CanApply());
            page.Apply();
            Console.WriteLine("--- " + list);
            Console.WriteLine(File.ReadAllText(list));
            return 0;
        }

        /// <summary>The host's services for the preference page: the installation's folders, the user's program data in the work folder holding the list given; returns the list's place there.</summary>
        public static string StartParamDefs(string installation, string work, string userList)
        {
            StartHostServices(installation, null);
            ServiceProvider.RegisterService<IEnvironmentManager>(new Folders(installation, null, work));
            Directory.CreateDirectory(work);
            var list = Path.Combine(work, "ModuleDefinitionAutoAssignment.xml");
            File.Copy(userList, list, true);
            return list;
        }

        /// <summary>Opens a project of the file in the host's project manager (StartHostServices first).</summary>
        public static void OpenProject(string file)
        {
            ((ProjectManager)torneTec.SystemDesk.Components.ProjectManagerComponentAccess.ProjectManager).Open(new torneTec.SystemDesk.DomainModel.EntityFoundation.Project(file));
        }

        private static void Print(torneTec.Common.MessageHandler.IMessage message, int depth)
        {
            if (message == null)
            {
                return;
            }
            Console.WriteLine(new string(' ', 2 * depth) + message.Data.Severity + ": " + message.GetMessageText(System.Globalization.CultureInfo.InvariantCulture));
            foreach (var child in message.Children)
            {
                Print(child, depth + 1);
            }
        }

        /// <summary>A module configuration of the model at the path, naming its definition by reference and edition only.</summary>
        public static EcucModuleConfigurationValues NewModuleConfiguration(string path, string definitionReference, string edition)
        {
            int slash = path.LastIndexOf('/');
            var module = new EcucModuleConfigurationValues(path.Substring(slash + 1), definitionReference) { PackagePath = path.Substring(0, slash) };
            module.DefinitionRef.Set(definitionReference, "ECUC-MODULE-DEF");
            module.EcucDefEdition.Set(edition);
            return module;
        }

        /// <summary>A module configuration of the model at the path holding the values given as Container/Parameter=value.</summary>
        public static EcucModuleConfigurationValues ModuleValues(string path, string definitionReference, System.Collections.Generic.IEnumerable<string> values)
        {
            var source = NewModuleConfiguration(path, definitionReference, null);
            FillValues(source, definitionReference, values);
            return source;
        }

        /// <summary>Adds the values given as Container/Parameter=value to the module configuration.</summary>
        public static void FillValues(EcucModuleConfigurationValues source, string definitionReference, System.Collections.Generic.IEnumerable<string> values)
        {
            foreach (var value in values)
            {
                int equals = value.IndexOf('=');
                var names = value.Substring(0, equals).Split('/');
                var containers = source.Containers;
                EcucContainerValue container = null;
                string definition = definitionReference;
                foreach (var name in names.Take(names.Length - 1))
                {
                    definition += "/" + name;
                    container = containers.OfType<EcucContainerValue>().FirstOrDefault(c => c.DefinitionReference == definition);
                    if (container == null)
                    {
                        container = (EcucContainerValue)containers.AddNew(name);
                        container.SetDefinitionRefByPath(definition, "ECUC-PARAM-CONF-CONTAINER-DEF");
                    }
                    containers = container.SubContainers;
                }
                var text = value.Substring(equals + 1);
                if (text == "true" || text == "false" || double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _))
                {
                    var numerical = container.ParameterValues.AddNewEcucNumericalParamValue();
                    numerical.SetNewValue().MixedContent.AddStringContent(text);
                    ((EcucDefinedObject)numerical).SetDefinitionRefByPath(definition + "/" + names.Last(), null);
                }
                else
                {
                    var textual = container.ParameterValues.AddNewEcucTextualParamValue();
                    ((EcucTextualParamValue)textual).Value = text;
                    ((EcucDefinedObject)textual).SetDefinitionRefByPath(definition + "/" + names.Last(), null);
                }
            }
        }

        /// <summary>The host's start of the ECU configuration manager part: its services, then the part as the component creates and publishes it.</summary>
        internal static torneTec.SystemDesk.Components.EcuConfigurationManager.EcuConfigurationManagerPart StartEcuConfigurationManager(string work, string bswDefinitions)
        {
            StartHostServices(work, bswDefinitions);
            var part = new torneTec.SystemDesk.Components.EcuConfigurationManager.EcuConfigurationManagerPart();
            torneTec.SystemDesk.Components.EcuConfigurationManagerComponent.EcuConfigurationManagerPart = part;
            return part;
        }

        /// <summary>
        /// The host services the ECU configuration manager part asks for: folders, working directory macros,
        /// automation facade, project manager (without an open project).
        /// </summary>
        public static void StartHostServices(string work, string bswDefinitions)
        {
            StartServices(work, bswDefinitions);
            ServiceProvider.RegisterService<torneTec.SystemDesk.Core.WorkingDirectory.IWorkingDirectoryManager>(new WorkingDirectory(work));
            torneTec.SystemDesk.ComponentFoundation.MultiPort.RegisterService<torneTec.SystemDesk.Components.AutomationFacade.IAutomationFacade>(new AutomationFacade());
            torneTec.SystemDesk.ComponentFoundation.MultiPort.RegisterService<torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IProjectManager>(new ProjectManager());
        }

        /// <summary>The host services the module converter asks for.</summary>
        public static void StartServices(string work, string bswDefinitions = null)
        {
            Directory.CreateDirectory(work);
            ServiceProvider.RegisterService<IEnvironmentManager>(new Folders(work, bswDefinitions));
            ServiceProvider.RegisterService<IPythonExecutionService>(new PythonExecutionService());
        }

        public static IEcucModuleDef FindModule(string definitionFile, string modulePath)
        {
            return EcucDefinitionReader.Load(definitionFile).FirstOrDefault(m => m.AUTOSARPathName == modulePath);
        }

        /// <summary>The application's folders as the host gives them: all under the work folder (the program data elsewhere when given).</summary>
        private sealed class Folders : IEnvironmentManager
        {
            private readonly string bswDefinitions;
            private readonly string programData;

            public Folders(string root, string bswDefinitions, string programData = null)
            {
                ApplicationRoot = root;
                this.bswDefinitions = bswDefinitions;
                this.programData = programData;
            }

            public string ApplicationRoot { get; }

            public string ApplicationProgramData => programData ?? ApplicationRoot;

            public string ApplicationLocalTempPath => Path.Combine(ApplicationRoot, "Temp");

            public string XmlSchemaRoot => Path.Combine(ApplicationRoot, "Schemas");

            public string BswModuleDefsPath => bswDefinitions ?? Path.Combine(ApplicationRoot, "Bsw");
        }

        /// <summary>The host's macros of paths: &lt;InstallationDir&gt; stands for the work folder (paths with backslashes are taken as this system's).</summary>
        private sealed class WorkingDirectory : torneTec.SystemDesk.Core.WorkingDirectory.IWorkingDirectoryManager
        {
            private readonly string installationDir;

            public WorkingDirectory(string installationDir)
            {
                this.installationDir = installationDir;
            }

            public string InstallationDirMacro => "<InstallationDir>";

            public string ResolveWorkingDirectory(string path, string projectDirectory = "", string projectName = "", string ecuName = "", string systemName = "", string applicationName = "", string moduleName = "", string userName = "")
            {
                return ResolveInstallationDirMacro(path);
            }

            public string ResolveInstallationDirMacro(string path)
            {
                return path?.Replace(InstallationDirMacro, installationDir).Replace('\\', Path.DirectorySeparatorChar);
            }

            public string ReplaceMacroValueByMacro(string path, string macro = null, string projectDirectory = "", string projectName = "")
            {
                return macro == InstallationDirMacro && path != null && path.StartsWith(installationDir, StringComparison.OrdinalIgnoreCase)
                    ? macro + path.Substring(installationDir.Length)
                    : path;
            }
        }

        /// <summary>The host's automation facade: no automation objects are handed out here, so there are none to release.</summary>
        private sealed class AutomationFacade : torneTec.SystemDesk.Components.AutomationFacade.IAutomationFacade
        {
            public bool AllowAutomationUseWithModalExtraDialog { get; set; }

            public bool DisableCreationOfUserTransactions { get; set; }

            public object GetAutomationEntity(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement entity) => entity;

            public void ReleaseAutomationEntity(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement entity)
            {
            }
        }

        /// <summary>The host's properties view: nothing is shown here, so clearing it for a while leaves nothing to restore.</summary>
        private sealed class PropertiesViewOfHost : torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IPropertiesView
        {
            public IDisposable ClearPropertiesViewTemporarily() => new Cleared();

            private sealed class Cleared : IDisposable
            {
                public void Dispose()
                {
                }
            }
        }

        /// <summary>The host's project manager: no project open until the example opens one.</summary>
        private sealed class ProjectManager : torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IProjectManager
        {
            public torneTec.SystemDesk.DomainModel.EntityFoundation.IProject ActiveProject { get; private set; }

            public void Open(torneTec.SystemDesk.DomainModel.EntityFoundation.IProject project)
            {
                ActiveProject = project;
            }

            public object[] GloballySelectedObjects { get; set; } = new object[0];

            public torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IAdditionalSettings AdditionalSettings => null;

            public torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IPropertiesView PropertiesView { get; } = new PropertiesViewOfHost();

            public torneTec.SystemDesk.DomainModel.EntityFoundation.IProject New(string path, bool temporary) => throw new NotSupportedException("The example opens no projects.");

            public void CloseByAutomation(bool save)
            {
            }
        }
    }
}
