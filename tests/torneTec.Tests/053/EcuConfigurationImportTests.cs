using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using Xunit;

namespace torneTec.Tests.P053
{
    /// <summary>Job J3: ECU configurations (OS/COM/RTE) of both parser generations.</summary>
    public class EcuConfigurationImportTests
    {
        private const string Head = "<AUTOSAR xmlns=\"http://autosar.org/{0}\"><TOP-LEVEL-PACKAGES><AR-PACKAGE><SHORT-NAME>EcucConfig</SHORT-NAME><ELEMENTS>"
            + "<ECU-CONFIGURATION><SHORT-NAME>EcuConfig1</SHORT-NAME><MODULE-REFS>{1}</MODULE-REFS></ECU-CONFIGURATION>";
        private const string Tail = "</ELEMENTS></AR-PACKAGE></TOP-LEVEL-PACKAGES></AUTOSAR>";

        private static string Module(string name, string definition, string containers)
        {
            return "<MODULE-CONFIGURATION><SHORT-NAME>" + name + "</SHORT-NAME><DEFINITION-REF DEST=\"MODULE-DEF\">" + definition
                + "</DEFINITION-REF><CONTAINERS>" + containers + "</CONTAINERS></MODULE-CONFIGURATION>";
        }

        private static string Container(string name, string definition, string content)
        {
            return "<CONTAINER><SHORT-NAME>" + name + "</SHORT-NAME><DEFINITION-REF DEST=\"PARAM-CONF-CONTAINER-DEF\">" + definition
                + "</DEFINITION-REF>" + content + "</CONTAINER>";
        }

        private static string Value(string kind, string definition, string value)
        {
            return "<PARAMETER-VALUES><" + kind + "><DEFINITION-REF>" + definition + "</DEFINITION-REF><VALUE>" + value + "</VALUE></" + kind + "></PARAMETER-VALUES>";
        }

        private static string File(string version, params string[] modules)
        {
            string refs = string.Concat(modules.Select(m => "<MODULE-REF DEST=\"MODULE-CONFIGURATION\">/EcucConfig/"
                + m.Substring(m.IndexOf("<SHORT-NAME>") + 12, m.IndexOf("</SHORT-NAME>") - m.IndexOf("<SHORT-NAME>") - 12) + "</MODULE-REF>"));
            string path = Path.Combine(Path.GetTempPath(), "p053e_" + Guid.NewGuid().ToString("N") + ".arxml");
            System.IO.File.WriteAllText(path, string.Format(Head, version, refs) + string.Concat(modules) + Tail);
            return path;
        }

        private static AutosarImportPlugin Plugin(params string[] files)
        {
            Project project = new Project();
            project.Name = "P053";
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            plugin.ProjectRoot = project;
            plugin.ImportTarget = project.ProjectLibrary as LibraryFolder;
            plugin.Interactive = false;
            plugin.PreselectAll = true;
            plugin.ImportFileSelector.SelectedFiles = files;
            return plugin;
        }

        private static ArResultNode Import2(params string[] modules)
        {
            AutosarImportPlugin plugin = Plugin();
            ArIntermediateResults results = plugin.Converter.Import(new[] { File("2.1.4", modules) }) as ArIntermediateResults;
            return results.RootNode.Children.Single();
        }

        [Fact]
        public void DoImport_IntoAnEcuOfASystem_AddsTheConfigurationWithOsComAndRte()
        {
            string file = File("2.1.4",
                Module("Os", "/AUTOSAR/Os", Container("Task10ms", "/AUTOSAR/Os/OsTask", Value("INTEGER-VALUE", "/AUTOSAR/Os/OsTask/OsTaskPriority", "5"))),
                Module("Com", "/AUTOSAR/Com", Container("Speed", "/AUTOSAR/Com/ComSignal", Value("INTEGER-VALUE", "/AUTOSAR/Com/ComSignal/ComSignalLength", "16"))),
                Module("Rte", "/AUTOSAR/Rte", Container("RteGeneration", "/AUTOSAR/Rte/RteGeneration", Value("BOOLEAN-VALUE", "/AUTOSAR/Rte/RteGeneration/RteDevErrorDetect", "true"))));
            AutosarImportPlugin plugin = Plugin(file);
            ARSystem system = new ARSystem();
            system.Name = "Vehicle";
            Ecu ecu = new Ecu();
            ecu.Name = "Ecu1";
            plugin.ImportTarget = ecu;

            Assert.True(plugin.DoImport(system));

            EcuConfiguration configuration = Assert.Single(system.EcuConfigurations);
            Assert.Equal("EcuConfig1", configuration.Name);
            Assert.Equal(5, configuration.OS.OSTasks.Single().Priority);
            Assert.Equal(16u, configuration.Com.ComSignals.Single().Length);
            Assert.Equal("true", configuration.Rte.Container.Single().ParameterValues.Single().ValueString);
        }

        [Fact]
        public void Import_UnknownModuleDefinition_KeepsTheModuleAndItsParametersAsTheyAre()
        {
            ArResultNode package = Import2(Module("Dio", "/AUTOSAR/Dio",
                Container("DioGeneral", "/AUTOSAR/Dio/DioGeneral", Value("INTEGER-VALUE", "/AUTOSAR/Dio/DioGeneral/DioIndex", "3"))));

            Assert.Single(package.Children, n => n.Name == "Dio");
            EcuConfiguration configuration = (EcuConfiguration)package.Children.Single(n => n.Name == "EcuConfig1").Entity;
            ModuleConfiguration module = configuration.Modules.Single();
            Assert.Equal("Dio", module.Name);
            ParameterValue parameter = module.Container.Single().ParameterValues.Single();
            Assert.Equal("3", parameter.ValueString);
            Assert.Equal(ParameterType.IntegerParameter, parameter.EmbeddedType);
        }

        [Theory]
        [InlineData("2.1.4")]
        [InlineData("3.1.4")]
        public void Import_ParameterValueOfAnUnknownKind_IsPassedOverAndTheNextOneKept(string version)
        {
            string values = "<PARAMETER-VALUES><TEXTUAL-VALUE><DEFINITION-REF>/AUTOSAR/Dio/DioGeneral/DioName</DEFINITION-REF><VALUE>Dio1</VALUE></TEXTUAL-VALUE>"
                + "<INTEGER-VALUE><DEFINITION-REF>/AUTOSAR/Dio/DioGeneral/DioIndex</DEFINITION-REF><VALUE>3</VALUE></INTEGER-VALUE></PARAMETER-VALUES>";
            AutosarImportPlugin plugin = Plugin(File(version, Module("Dio", "/AUTOSAR/Dio", Container("DioGeneral", "/AUTOSAR/Dio/DioGeneral", values))));
            plugin.ImportFileSelector.SelectImportFiles();

            Task<object> import = Task.Run(() => (object)plugin.Converter.Import(plugin.ImportFileSelector.SelectedFiles));

            Assert.True(import.Wait(TimeSpan.FromSeconds(60)), "the import did not end");
            object configuration = version == "2.1.4"
                ? ((ArIntermediateResults)import.Result).RootNode.Children.Single().Children.Single(n => n.Name == "EcuConfig1").Entity
                : ((EntityNode)plugin.ThisIntermediateResults.RootNode.Children.Single().Children.Single(n => n.Name == "EcuConfig1")).Entity;
            Assert.Equal("3", ((EcuConfiguration)configuration).Modules.Single().Container.Single().ParameterValues.Single().ValueString);
        }

        [Fact]
        public void Import_ModuleReferenceToAContainer_IsReportedAndLeftOut()
        {
            AutosarImportPlugin plugin = Plugin();
            string path = Path.Combine(Path.GetTempPath(), "p053e_" + Guid.NewGuid().ToString("N") + ".arxml");
            System.IO.File.WriteAllText(path, string.Format(Head, "2.1.4", "<MODULE-REF DEST=\"MODULE-CONFIGURATION\">/EcucConfig/Dio/DioGeneral</MODULE-REF>")
                + Module("Dio", "/AUTOSAR/Dio", Container("DioGeneral", "/AUTOSAR/Dio/DioGeneral", "")) + Tail);

            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            ArIntermediateResults results;
            try
            {
                results = plugin.Converter.Import(new[] { path }) as ArIntermediateResults;
            }
            finally
            {
                Console.SetOut(console);
            }

            EcuConfiguration configuration = (EcuConfiguration)results.RootNode.Children.Single().Children.Single(n => n.Name == "EcuConfig1").Entity;
            Assert.Empty(configuration.Modules);
            Assert.Contains("AutosarImport::1038:", output.ToString());
            Assert.Contains("/EcucConfig/Dio/DioGeneral", output.ToString());
        }

        [Fact]
        public void Import_KnownParameterOfTheWrongType_IsKeptAsAPlainParameter()
        {
            ArResultNode package = Import2(Module("Os", "/AUTOSAR/Os",
                Container("Task10ms", "/AUTOSAR/Os/OsTask", Value("FLOAT-VALUE", "/AUTOSAR/Os/OsTask/OsTaskPriority", "2.5"))));

            OSTask task = (OSTask)package.Children.Single(n => n.Name == "Os").Children.Single().Entity;
            Assert.Equal(0, task.Priority);
            ParameterValue parameter = task.ParameterValues.Single();
            Assert.Equal(ParameterType.FloatParameter, parameter.EmbeddedType);
            Assert.Equal("2.5", parameter.ValueString);
        }

        [Fact]
        public void Import_RunnableMappingWithoutRunnable_IsShownOnceAndDropped()
        {
            ArResultNode package = Import2(Module("Rte", "/AUTOSAR/Rte", Container("Mapping1", "/AUTOSAR/Rte/RunnableEntityMapping",
                Value("INTEGER-VALUE", "/AUTOSAR/Rte/RunnableEntityMapping/PositionInTask", "2"))));

            ArResultNode rte = package.Children.Single(n => n.Name == "Rte");
            Assert.Single(rte.Children);
            Assert.Empty(((EcuConfiguration)package.Children.Single(n => n.Name == "EcuConfig1").Entity).Rte.RunnableMappings);
        }

        [Fact]
        public void DoImport_RunnableMappingNamingARunnableAndInstanceOfTheProject_IsImportedBesideTheIncompleteOne()
        {
            // The project holds what an earlier import brought: a component type with its behaviour's
            // runnable, and a software system made of the composition that instantiates it.
            string software = Path.Combine(Path.GetTempPath(), "p053s_" + Guid.NewGuid().ToString("N") + ".arxml");
            System.IO.File.WriteAllText(software, "<AUTOSAR xmlns=\"http://autosar.org/2.1.4\"><TOP-LEVEL-PACKAGES><AR-PACKAGE><SHORT-NAME>Components</SHORT-NAME><ELEMENTS>"
                + "<ATOMIC-SOFTWARE-COMPONENT-TYPE><SHORT-NAME>SpeedSensor</SHORT-NAME></ATOMIC-SOFTWARE-COMPONENT-TYPE>"
                + "<INTERNAL-BEHAVIOR><SHORT-NAME>SpeedSensorBehavior</SHORT-NAME><COMPONENT-REF DEST=\"ATOMIC-SOFTWARE-COMPONENT-TYPE\">/Components/SpeedSensor</COMPONENT-REF>"
                + "<RUNNABLES><RUNNABLE-ENTITY><SHORT-NAME>Run10ms</SHORT-NAME></RUNNABLE-ENTITY></RUNNABLES></INTERNAL-BEHAVIOR>"
                + "<COMPOSITION-TYPE><SHORT-NAME>VehicleSoftware</SHORT-NAME><COMPONENTS><COMPONENT-PROTOTYPE><SHORT-NAME>SpeedSensor1</SHORT-NAME>"
                + "<TYPE-TREF DEST=\"ATOMIC-SOFTWARE-COMPONENT-TYPE\">/Components/SpeedSensor</TYPE-TREF></COMPONENT-PROTOTYPE></COMPONENTS></COMPOSITION-TYPE>" + Tail);
            AutosarImportPlugin softwareImport = Plugin(software);
            Project project = softwareImport.ProjectRoot;
            softwareImport.ImportTarget = project;
            Assert.True(softwareImport.DoImport(null));
            CompositionType composition = ((LibraryFolder)project.ProjectLibrary).ChildLibraryFolders.SelectMany(f => f.CompositionTypes).Single();
            project.Root.SoftwareSystems.Add(new SoftwareSystem(composition.Name, project.Root, composition));

            string task = "<REFERENCE-VALUES><REFERENCE-VALUE><DEFINITION-REF>/AUTOSAR/Rte/RunnableEntityMapping/MappedToTaskRef</DEFINITION-REF><VALUE-REF>/EcucConfig/Os/Task10ms</VALUE-REF></REFERENCE-VALUE>";
            string runnable = "<REFERENCE-VALUE><DEFINITION-REF>/AUTOSAR/Rte/RunnableEntityMapping/RunnableEntityRef</DEFINITION-REF><VALUE-REF>/Components/SpeedSensorBehavior/Run10ms</VALUE-REF></REFERENCE-VALUE>"
                + "<INSTANCE-REFERENCE-VALUE><DEFINITION-REF>/AUTOSAR/Rte/RunnableEntityMapping/SoftwareComponentInstanceRef</DEFINITION-REF>"
                + "<VALUE-IREF><CONTEXT-REF>/VehicleSoftware</CONTEXT-REF><TARGET-REF>/Components/VehicleSoftware/SpeedSensor1</TARGET-REF></VALUE-IREF></INSTANCE-REFERENCE-VALUE>";
            AutosarImportPlugin plugin = Plugin(File("2.1.4",
                Module("Os", "/AUTOSAR/Os", Container("Task10ms", "/AUTOSAR/Os/OsTask", Value("INTEGER-VALUE", "/AUTOSAR/Os/OsTask/OsTaskPriority", "5"))),
                Module("Rte", "/AUTOSAR/Rte", Container("Mapping1", "/AUTOSAR/Rte/RunnableEntityMapping", task + "</REFERENCE-VALUES>")
                    + Container("Mapping2", "/AUTOSAR/Rte/RunnableEntityMapping", task + runnable + "</REFERENCE-VALUES>"))));
            plugin.ProjectRoot = project;
            ARSystem system = new ARSystem();
            system.Name = "Vehicle";
            plugin.ImportTarget = new Ecu();

            Assert.True(plugin.DoImport(system));

            RunnableMapping mapping = Assert.Single(Assert.Single(system.EcuConfigurations).Rte.RunnableMappings);
            Assert.Equal("Mapping2", mapping.Name);
            Assert.Equal("Task10ms", mapping.Task.TargetName);
            Assert.Equal("Run10ms", Assert.IsType<NamedObjectReference>(Assert.Single(mapping.Runnables)).TargetName);
        }

        [Fact]
        public void DoImport_RunnableMappingsOfOneTask_AreJoinedInTheirPositionOrder()
        {
            // Each task's mappings are listed with the later position first; TaskFast's group sorts before TaskSlow's.
            string software = Path.Combine(Path.GetTempPath(), "p053s_" + Guid.NewGuid().ToString("N") + ".arxml");
            System.IO.File.WriteAllText(software, "<AUTOSAR xmlns=\"http://autosar.org/2.1.4\"><TOP-LEVEL-PACKAGES><AR-PACKAGE><SHORT-NAME>Components</SHORT-NAME><ELEMENTS>"
                + "<ATOMIC-SOFTWARE-COMPONENT-TYPE><SHORT-NAME>Brake</SHORT-NAME></ATOMIC-SOFTWARE-COMPONENT-TYPE>"
                + "<INTERNAL-BEHAVIOR><SHORT-NAME>BrakeBehavior</SHORT-NAME><COMPONENT-REF DEST=\"ATOMIC-SOFTWARE-COMPONENT-TYPE\">/Components/Brake</COMPONENT-REF><RUNNABLES>"
                + string.Concat(new[] { "BrakeInit", "Brake5ms", "BrakeIdle", "BrakeLog" }.Select(r => "<RUNNABLE-ENTITY><SHORT-NAME>" + r + "</SHORT-NAME></RUNNABLE-ENTITY>"))
                + "</RUNNABLES></INTERNAL-BEHAVIOR><COMPOSITION-TYPE><SHORT-NAME>VehicleSoftware</SHORT-NAME><COMPONENTS><COMPONENT-PROTOTYPE><SHORT-NAME>Brake1</SHORT-NAME>"
                + "<TYPE-TREF DEST=\"ATOMIC-SOFTWARE-COMPONENT-TYPE\">/Components/Brake</TYPE-TREF></COMPONENT-PROTOTYPE></COMPONENTS></COMPOSITION-TYPE>" + Tail);
            AutosarImportPlugin softwareImport = Plugin(software);
            Project project = softwareImport.ProjectRoot;
            softwareImport.ImportTarget = project;
            Assert.True(softwareImport.DoImport(null));
            CompositionType composition = ((LibraryFolder)project.ProjectLibrary).ChildLibraryFolders.SelectMany(f => f.CompositionTypes).Single();
            project.Root.SoftwareSystems.Add(new SoftwareSystem(composition.Name, project.Root, composition));

            Func<string, string, string, int, string> mapping = (name, task, runnable, position) => Container(name, "/AUTOSAR/Rte/RunnableEntityMapping",
                Value("INTEGER-VALUE", "/AUTOSAR/Rte/RunnableEntityMapping/PositionInTask", position.ToString())
                + "<REFERENCE-VALUES><REFERENCE-VALUE><DEFINITION-REF>/AUTOSAR/Rte/RunnableEntityMapping/MappedToTaskRef</DEFINITION-REF><VALUE-REF>/EcucConfig/Os/" + task + "</VALUE-REF></REFERENCE-VALUE>"
                + "<REFERENCE-VALUE><DEFINITION-REF>/AUTOSAR/Rte/RunnableEntityMapping/RunnableEntityRef</DEFINITION-REF><VALUE-REF>/Components/BrakeBehavior/" + runnable + "</VALUE-REF></REFERENCE-VALUE>"
                + "<INSTANCE-REFERENCE-VALUE><DEFINITION-REF>/AUTOSAR/Rte/RunnableEntityMapping/SoftwareComponentInstanceRef</DEFINITION-REF>"
                + "<VALUE-IREF><CONTEXT-REF>/VehicleSoftware</CONTEXT-REF><TARGET-REF>/Components/VehicleSoftware/Brake1</TARGET-REF></VALUE-IREF></INSTANCE-REFERENCE-VALUE></REFERENCE-VALUES>");
            AutosarImportPlugin plugin = Plugin(File("2.1.4",
                Module("Os", "/AUTOSAR/Os", Container("TaskFast", "/AUTOSAR/Os/OsTask", "") + Container("TaskSlow", "/AUTOSAR/Os/OsTask", "")),
                Module("Rte", "/AUTOSAR/Rte", mapping("MapLog", "TaskSlow", "BrakeLog", 2) + mapping("MapBrake", "TaskFast", "Brake5ms", 2)
                    + mapping("MapIdle", "TaskSlow", "BrakeIdle", 1) + mapping("MapInit", "TaskFast", "BrakeInit", 1))));
            plugin.ProjectRoot = project;
            ARSystem system = new ARSystem();
            system.Name = "Vehicle";
            plugin.ImportTarget = new Ecu();

            Assert.True(plugin.DoImport(system));

            string[] mappings = Assert.Single(system.EcuConfigurations).Rte.RunnableMappings
                .Select(m => m.Task.TargetName + " (" + string.Join(",", m.Runnables.Cast<NamedObjectReference>().Select(r => r.TargetName)) + ")").ToArray();
            Assert.Equal(new[] { "TaskFast (BrakeInit,Brake5ms)", "TaskSlow (BrakeIdle,BrakeLog)" }, mappings);
        }

        [Fact]
        public void Import3_ContainerValues_KeepParametersAndLinkContainerReferences()
        {
            string task = Container("Task10ms", "/AUTOSAR/Os/OsTask", Value("INTEGER-VALUE", "/AUTOSAR/Os/OsTask/OsTaskPriority", "5"));
            string alarm = Container("AlarmTick", "/AUTOSAR/Os/OsAlarm", "<REFERENCE-VALUES><REFERENCE-VALUE><DEFINITION-REF DEST=\"REFERENCE-PARAM-DEF\">/AUTOSAR/Os/OsAlarm/OsAlarmTaskRef</DEFINITION-REF>"
                + "<VALUE-REF DEST=\"CONTAINER\">/EcucConfig/Os/Task10ms</VALUE-REF></REFERENCE-VALUE></REFERENCE-VALUES>");
            AutosarImportPlugin plugin = Plugin(File("3.1.4", Module("Os", "/AUTOSAR/Os", task + alarm)));
            plugin.ImportFileSelector.SelectImportFiles();

            plugin.Converter.Import(plugin.ImportFileSelector.SelectedFiles);

            BaseNode package = plugin.ThisIntermediateResults.RootNode.Children.Single();
            ModuleConfiguration os = ((EcuConfiguration)((EntityNode)package.Children.Single(n => n.Name == "EcuConfig1")).Entity).Modules.Single();
            EcuConfigurationContainer taskContainer = os.Container.Single(c => c.Name == "Task10ms");
            Assert.Equal("5", taskContainer.ParameterValues.Single().ValueString);
            ReferenceValue reference = os.Container.Single(c => c.Name == "AlarmTick").AddedReferenceValues.Single();
            Assert.Same(taskContainer, reference.ValueReference.TargetObject);
        }
    }
}
