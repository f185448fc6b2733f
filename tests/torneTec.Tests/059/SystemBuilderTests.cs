/*
 * Exercises the system builder end to end: naming rules, VPU builder defaults, make packages, real
 * gcc builds into archives, merging into an existing archive, failure cases and stopping.
 * SystemBuilderFixture writes a schema and a compiler installation file into the shared TSM root,
 * points the TSM configuration reader at that file and clears its cache, and installs the parser
 * engine. It then starts the system builder and gets the persistence manager. A single fixture is
 * created lazily and shared by all tests. Builds run on a task with a timeout, and results are
 * checked through the ELF header, nm addresses, the generated variable description and the
 * reloaded archive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using torneTec.Examples;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Components.SystemBuilder;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.LifeCycle;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.OperatingSystem;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Xunit;

namespace torneTec.Tests.P059
{
    /// <summary>
    /// The system builder as the simulator host starts it, with the gcc 9.0 compiler installed for
    /// the HostPC target simulation module of the test process and the symbol table parser engine.
    /// </summary>
    public class SystemBuilderFixture
    {
        public SystemBuilderFixture()
        {
            string root = P062.TargetModules.Root;
            Directory.CreateDirectory(Path.Combine(root, "Schemas"));
            // The schema accepts any children under CompilerInstallationPaths without checking
            // them, so only the root element is validated.
            File.WriteAllText(Path.Combine(root, "Schemas", "XmlCompilerConfig.xsd"),
                "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"CompilerInstallationPaths\"><xs:complexType><xs:sequence>"
                + "<xs:any processContents=\"skip\" minOccurs=\"0\" maxOccurs=\"unbounded\"/></xs:sequence></xs:complexType></xs:element></xs:schema>");
            string compilers = Path.Combine(root, "TargetProcessors.xml");
            // The only compiler listed is gcc 9.0, and it is also the default. That is why VPU
            // builders below resolve to gcc and saved TSM identifiers end with "gcc_9.0".
            File.WriteAllText(compilers, "<CompilerInstallationPaths><Compiler name=\"gcc\"><Version>9.0</Version><Path>gcc</Path></Compiler>"
                + "<DefaultCompiler><Name>gcc</Name><Version>9.0</Version></DefaultCompiler></CompilerInstallationPaths>");
            var reader = (TargetSimulationConfigurations)TargetSimulationConfigurations.Default;
            reader.CompilerInstallationConfigurationFile = compilers;
            // The TSMs may have been read before the compiler installation was known: they are read again with it.
            typeof(TargetSimulationConfigurations).GetField("configurationEntries", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(reader, null);

            Part061.InstallParserEngine(root, new Part061.HostGccTsm());
            GC.KeepAlive(Part059.Components);
            Part057.UseOwnSigningKey();
            Builder = ComponentContainer.Default.InitiateLifeCycleForComponent<ISystemBuilder>(null, true);
            Persistence = ComponentContainer.Default.GetProvidedComponentPart<IPersistenceManager>(true);
        }

        public ISystemBuilder Builder { get; }

        public IPersistenceManager Persistence { get; }

        /// <summary>A new folder with a VPU description named <paramref name="name"/> for the C code given.</summary>
        public static string WriteVpu(string name, string code, string directory = null)
        {
            // With no directory given, each VPU gets its own unique temp folder, so archives and
            // modules from different tests never collide.
            directory = directory ?? Path.Combine(Path.GetTempPath(), "p059-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            // A null code writes no C file, which leaves the description pointing at a source that
            // does not exist.
            if (code != null)
            {
                File.WriteAllText(Path.Combine(directory, name + ".c"), code);
            }
            string description = Path.Combine(directory, name + ".vpu.xml");
            // The application file is named relative to the description's folder.
            File.WriteAllText(description, $"<Vpu name=\"{name}\" compiler=\"gcc\" version=\"9.0\" platform=\"HostPC\"><ApplicationFile>{name}.c</ApplicationFile></Vpu>");
            return description;
        }
    }

    /// <summary>
    /// With the other simulator tests, one after the other: they share the TSM root, the message
    /// forwarder and the persistence manager's signing key.
    /// </summary>
    [Collection("Veos messages")]
    public class SystemBuilderTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test; the Lazy makes them all share
        /// one fixture, built on first use.
        /// </summary>
        private static readonly Lazy<SystemBuilderFixture> Shared = new Lazy<SystemBuilderFixture>(() => new SystemBuilderFixture());

        private readonly SystemBuilderFixture fixture = Shared.Value;

        /// <summary>The HostPC target simulation module with a compiler the machine lacks.</summary>
        private sealed class AbsentCompilerTsm : Part061.HostGccTsm, torneTec.Veos.Common.Libraries.VeosCore.ITsmConfiguration
        {
            /// <summary>
            /// Because the class lists ITsmConfiguration again, this hiding member is what callers
            /// see through the interface, so the build asks for "gcc-absent".
            /// </summary>
            public new string Compiler => "gcc-absent";
        }

        /// <summary>The address nm gives for a symbol of a linked module.</summary>
        private static ulong NmAddress(string module, string symbol)
        {
            var nm = Process.Start(new ProcessStartInfo("nm", "\"" + module + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Single throws if the symbol is missing or listed more than once.
            string line = nm.StandardOutput.ReadToEnd().Split('\n').Single(l => l.EndsWith(" " + symbol));
            nm.WaitForExit();
            // The first column is the hex address; for example, "0000000000004010 B setpoint"
            // gives 0x4010.
            return Convert.ToUInt64(line.Split(' ')[0], 16);
        }

        private static BuildState BuildWithin(ISimulationSystemBuilder system, out ISimulationSystemBuildResult result)
        {
            // The synchronous build runs on a task so that a hang fails at the 60-second wait
            // instead of blocking the test run.
            var task = Task.Run(() => system.BuildSynchronous());
            Assert.True(task.Wait(TimeSpan.FromSeconds(60)), "the build did not complete");
            // LastBuildResult is read only after the build task has returned.
            result = system.LastBuildResult;
            return task.Result;
        }

        [Fact]
        public void ABuilderIsNamedAfterItsArchiveOrTakesTheIdGiven()
        {
            string archive = Path.Combine(Path.GetTempPath(), "Demo59.osa");
            var byFile = fixture.Builder.CreateSimulationSystemBuilder(archive);
            Assert.Equal("Demo59", byFile.Name);
            // The target directory is the archive's folder, without a trailing separator.
            Assert.Equal(Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar), byFile.TargetDirectory);

            Guid id = Guid.NewGuid();
            // A builder created from an id keeps that id.
            Assert.Equal(id, fixture.Builder.CreateSimulationSystemBuilder(id).Id);
            Assert.Contains(fixture.Builder.AvailableTsmList, tsm => tsm.CompilerName == "gcc" && tsm.TargetBoard == "HostPC");
        }

        [Fact]
        public void ANameThatIsNoCIdentifierIsRejected()
        {
            var system = fixture.Builder.CreateSimulationSystemBuilder();
            // Names must be C identifiers: a leading digit and an embedded space are both rejected
            // when the name is set.
            Assert.Throws<SystemBuilderException>(() => system.Name = "1system");
            Assert.Throws<SystemBuilderException>(() => system.Name = "my system");
        }

        [Fact]
        public void AVpuBuilderBuildsBesideItsBaseFileForTheDefaultCompiler()
        {
            string description = SystemBuilderFixture.WriteVpu("Engine", "double rpm;");
            var vpu = fixture.Builder.CreateSimulationSystemBuilder().AddNewVpuBuilder(description);

            Assert.Equal(Path.GetDirectoryName(description), vpu.TargetDirectory);
            Assert.Equal("HostPC", vpu.BuildSettings.TargetBoardName);
            Assert.Equal("gcc", vpu.BuildSettings.CompilerName);
            // Each VPU gets an internal XCP TCP port between 35000 and 35999.
            Assert.InRange(vpu.BuildSettings.InternalXcpServiceInstance.TcpPort, 35000, 35999);
        }

        [Fact]
        public void AnOperatingSystemPackageRegistersTasks()
        {
            var vpu = fixture.Builder.CreateSimulationSystemBuilder().AddNewVpuBuilder(SystemBuilderFixture.WriteVpu("Body", "int door;"));
            var os = vpu.CreateNewMakePackage<IOperatingSystemMakePackage>();

            ITaskTriggering task = os.AddNewTaskTriggering("T1", 10);
            Assert.Equal("T1", task.TaskName);
            Assert.Equal(10u, task.TaskCycleTime);
            Assert.True(os.IsValid);

            // A cycle time of 0 makes the package invalid until that task is removed.
            os.AddNewTaskTriggering("T2", 0);
            Assert.False(os.IsValid);
            Assert.True(os.RemoveTaskTriggerings("T2"));
            // A task name that is not a C identifier throws right away instead of just marking the
            // package invalid.
            Assert.Throws<ArgumentException>(() => os.AddNewTaskTriggering("2task", 5));
        }

        [Fact]
        public void ALifecyclePackageNeedsCIdentifiers()
        {
            var vpu = fixture.Builder.CreateSimulationSystemBuilder().AddNewVpuBuilder(SystemBuilderFixture.WriteVpu("Door", "int lock;"));
            var lifecycle = vpu.CreateNewMakePackage<ILifecycleMakePackage>();
            lifecycle.InitializationFunctions.Add("door_init");
            lifecycle.StartupFunctions[StartupPhase.Initialization].Add("door_start");
            // The same function may appear in both the initialization and the terminate lists.
            lifecycle.TerminateFunction.Add("door_init");
            Assert.True(lifecycle.IsValid);

            // "door-stop" is not a C identifier, so the whole package becomes invalid.
            lifecycle.TerminateFunction.Add("door-stop");
            Assert.False(lifecycle.IsValid);
        }

        [Fact]
        public void ABuildCompilesTheVpuAndSavesTheSystem()
        {
            string description = SystemBuilderFixture.WriteVpu("Controller", "double setpoint = 50.0;\nint mode;\n");
            string archive = Path.Combine(Path.GetDirectoryName(description), "Plant.osa");
            var system = fixture.Builder.CreateSimulationSystemBuilder(archive);
            var vpu = system.AddNewVpuBuilder(description);
            vpu.Description = "P controller";
            vpu.AddAdditionalImport(vpu.CreateNewMakePackage<IOperatingSystemMakePackage>());

            Assert.Equal(BuildState.Normal, BuildWithin(system, out var result));

            var built = result.BuiltVpus.Single();
            // The module path is reported relative to the VPU's folder.
            Assert.Equal("." + Path.DirectorySeparatorChar + "Controller.elf", built.ModuleFile);
            string module = Path.Combine(Path.GetDirectoryName(description), "Controller.elf");
            Assert.Equal(new byte[] { 0x7F, (byte)'E', (byte)'L', (byte)'F' }, File.ReadAllBytes(module).Take(4));
            // Each line of the generated description has the form "name;0xADDRESS;;", with the
            // address in at least eight uppercase hex digits; for example, 0x4010 becomes
            // "setpoint;0x00004010;;".
            Assert.Contains($"setpoint;0x{NmAddress(module, "setpoint"):X8};;", File.ReadAllLines(built.GeneratedVariableDescriptionFile));
            using (var application = fixture.Persistence.LoadArchive(archive))
            {
                IVpu saved = application.SimulationSystem.Vpus.Single();
                Assert.Equal("Controller", saved.Name);
                // The saved TSM identifier ends with the compiler name and version, joined by an
                // underscore.
                Assert.EndsWith("gcc_9.0", saved.TargetSimulationModule.TsmIdentifier);
                Assert.Single(saved.VpuFileReferences.VariableDescriptions);
                Assert.Contains("P controller", saved.MetaData.Description);
            }
        }

        [Fact]
        public void AnAsynchronousBuildReportsToItsHandler()
        {
            string description = SystemBuilderFixture.WriteVpu("Gearbox", "int gear;");
            var system = fixture.Builder.CreateSimulationSystemBuilder(Path.Combine(Path.GetDirectoryName(description), "Drive.osa"));
            system.AddNewVpuBuilder(description);
            var done = new ManualResetEventSlim();
            BuildState reported = BuildState.NotStarted;
            ISimulationSystemBuildResult reportedResult = null;

            // done is set last, so both results have been assigned before the wait below returns.
            system.Build((result, state) => { reportedResult = result; reported = state; done.Set(); });

            Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            Assert.Equal(BuildState.Normal, reported);
            Assert.Single(reportedResult.BuiltVpus);
        }

        [Fact]
        public void ASecondBuildMergesItsVpuIntoTheExistingArchive()
        {
            string first = SystemBuilderFixture.WriteVpu("Front", "double a;");
            string archive = Path.Combine(Path.GetDirectoryName(first), "Car.osa");
            var firstSystem = fixture.Builder.CreateSimulationSystemBuilder(archive);
            firstSystem.AddNewVpuBuilder(first);
            Assert.Equal(BuildState.Normal, BuildWithin(firstSystem, out _));

            // The second VPU sits in a subfolder, but its builder targets the same archive path as
            // the first.
            string second = SystemBuilderFixture.WriteVpu("Rear", "double b;", Path.Combine(Path.GetDirectoryName(first), "rear"));
            var secondSystem = fixture.Builder.CreateSimulationSystemBuilder(archive);
            secondSystem.AddNewVpuBuilder(second);
            Assert.Equal(BuildState.Normal, BuildWithin(secondSystem, out _));

            using (var application = fixture.Persistence.LoadArchive(archive))
            {
                // Names are sorted so the check does not depend on the order the archive keeps.
                Assert.Equal(new[] { "Front", "Rear" }, application.SimulationSystem.Vpus.Select(v => v.Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void AFailedCompilationKeepsTheArchiveUnsaved()
        {
            // No C file is written, so compilation fails.
            string description = SystemBuilderFixture.WriteVpu("Broken", null);
            string archive = Path.Combine(Path.GetDirectoryName(description), "Broken.osa");
            var system = fixture.Builder.CreateSimulationSystemBuilder(archive);
            system.AddNewVpuBuilder(description);

            Assert.Equal(BuildState.Failed, BuildWithin(system, out _));
            // A failed build writes no archive.
            Assert.False(File.Exists(archive));
        }

        [Fact]
        public void ASyntaxErrorFailsTheBuildWithTheCompilersMessage()
        {
            string description = SystemBuilderFixture.WriteVpu("Typo", "double speed = ;\n");
            string archive = Path.Combine(Path.GetDirectoryName(description), "Typo.osa");
            var system = fixture.Builder.CreateSimulationSystemBuilder(archive);
            system.AddNewVpuBuilder(description);
            var messages = new List<string>();
            // Collects the parameter values of every forwarded message; the handler returns an
            // empty string.
            SubmitMessageEventHandler handler = (message, type) => { messages.AddRange(message.Parameters.Select(p => p.Value?.ToString())); return string.Empty; };
            OffSimMessageForwarder.SubmitMessageEvent += handler;
            try
            {
                Assert.Equal(BuildState.Failed, BuildWithin(system, out _));
            }
            finally
            {
                // The forwarder's event is static, so the handler is removed even if the assertion
                // fails.
                OffSimMessageForwarder.SubmitMessageEvent -= handler;
            }

            // gcc's diagnostic has the form "file:line:...error:", and it must be passed through
            // in a message parameter.
            Assert.Contains(messages, text => text != null && text.Contains("Typo.c:1:") && text.Contains("error:"));
            Assert.False(File.Exists(archive));
        }

        [Fact]
        public void ATargetWhoseCompilerTheMachineLacksFails()
        {
            string directory = Path.GetDirectoryName(SystemBuilderFixture.WriteVpu("Lacking", "int x;"));
            var manager = ComponentContainer.Default.GetProvidedComponentPart<IBuildManager>(true);
            // The shared build manager is reset so that this target is the only one built.
            manager.Reset();
            ITargetBuilder target = manager.AddNewTargetBuilder();
            target.ModuleName = "Lacking";
            target.ModuleDir = directory;
            target.TsmConfiguration = new AbsentCompilerTsm();
            target.ApplicationFiles.Add(new CodeFileDescriptor(Path.Combine(directory, "Lacking.c")));
            var done = new ManualResetEventSlim();
            string reported = null;
            // The completion message is kept for the checks below.
            BuildCompletedEventHandler handler = (state, message) => { reported = message; done.Set(); };
            manager.BuildCompleted += handler;
            manager.BuildTargets();

            Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            manager.BuildCompleted -= handler;
            Assert.Equal(torneTec.Veos.Common.Components.BuildManager.BuildState.Failed, manager.State);
            Assert.Contains("gcc-absent", reported);
            Assert.Contains("not installed", reported);
            // Nothing is compiled when the compiler is missing.
            Assert.False(File.Exists(Path.Combine(directory, "Lacking.elf")));
        }

        [Fact]
        public void StoppingWithoutARunningBuildChangesNothing()
        {
            var system = fixture.Builder.CreateSimulationSystemBuilder();
            // Stop and Abort on a builder that never started do nothing: the state stays
            // NotStarted and the build cannot be stopped.
            system.Stop();
            system.Abort(100);
            Assert.Equal(BuildState.NotStarted, system.State);
            Assert.False(system.CanStopBuild);
        }
    }
}
