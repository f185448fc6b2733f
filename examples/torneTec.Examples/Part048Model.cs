/*
 * Exercises the SystemDesk entity model, one public job per method, each starting from a fresh
 * Project and a system or composition built from its arguments. Arg gives every argument a
 * default, so each job also runs without arguments. Each job prints state before and after the
 * call it exercises, to show that call's effect. Project keeps static state, namely RootProject
 * and GlobalVersion, which Project and Analyze read. Result turns an ElementCheckResult into "ok"
 * or its message.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 048 (SystemDesk entity model), jobs J5–J7, doing the modelling tool's part with made-up
    /// entities (no pool is set, as when the tool works without a database):
    ///   048 project Name Author LibraryVersion   a project with packages and a system, synchronised with its library
    ///   048 analyze SystemName                   connection analysis of a system value
    ///   048 topology SystemName                  adding a hardware topology and network communication (licensed)
    ///   048 simulation SystemName SampleTime StartTime StopTime   experiment, simulation system, signal generator
    ///   048 diagram CompositionName X Y         composition diagrams of a composition type with a notice
    /// </summary>
    public static class Part048Model
    {
        public static int Project(string[] args)
        {
            // ulong.Parse throws on a library version that is not a non-negative whole number.
            var project = new Project { Name = Arg(args, 0, "Demo"), Author = Arg(args, 1, "nobody") };
            project.ProjectLibrary.LibraryVersion = ulong.Parse(Arg(args, 2, "1"));
            // CreateNewPackage takes no name, so the listing shows the names it assigned. Each
            // package is added to the root's SubPackages by this code after it is created with the
            // root as its parent.
            Package first = Package.CreateNewPackage(project.RootPackage);
            project.RootPackage.SubPackages.Add(first);
            Package second = Package.CreateNewPackage(project.RootPackage);
            project.RootPackage.SubPackages.Add(second);
            var system = new SystemValue("System", project.Root);

            // The method named Project hides the type's static members inside this class, so they
            // are reached through the global:: qualified name. ReferenceEquals shows whether this
            // new project is the static RootProject.
            Console.WriteLine("project:    {0} by {1} (root project: {2})", project.Name, project.Author, ReferenceEquals(global::torneTec.SystemDesk.Entities.Projects.Project.RootProject, project));
            Console.WriteLine("packages:   {0}", string.Join(", ", project.RootPackage.SubPackages.Select(p => p.Name)));
            Console.WriteLine("system:     {0}, version {1}, library version {2}", system.Name, system.SystemValueVersion, project.ProjectLibrary.LibraryVersion);
            // The version is printed before and after synchronising, so any change
            // SynchronizeValueLayer makes is visible.
            system.SynchronizeValueLayer();
            Console.WriteLine("after sync: system version {0}", system.SystemValueVersion);
            return 0;
        }

        public static int Analyze(string[] args)
        {
            var project = new Project { Name = "Demo" };
            var system = new SystemValue(Arg(args, 0, "System"), project.Root);
            // Shows, for a system that has never been analysed, whether each AnalysisType value
            // would need an analysis.
            foreach (ConnectionAnalyzer.AnalysisType type in Enum.GetValues(typeof(ConnectionAnalyzer.AnalysisType)))
                Console.WriteLine("{0,-22} -> {1}", type, ConnectionAnalyzer.IsAnalysisNecessary(system, type));
            // Raising the global version and stamping the system with it records a change that
            // affects connections. The COMPLETE check on the next line is asked against that new
            // stamp.
            global::torneTec.SystemDesk.Entities.Projects.Project.IncrementGlobalVersion();
            system.LastConnectionAnalysisAffectorChange = global::torneTec.SystemDesk.Entities.Projects.Project.GlobalVersion;
            Console.WriteLine("after a change affecting the connections: COMPLETE -> {0}", ConnectionAnalyzer.IsAnalysisNecessary(system, ConnectionAnalyzer.AnalysisType.COMPLETE));
            Console.WriteLine("analysed {0}: {1} (software architecture: {2})", system.Name, ConnectionAnalyzer.AnalyzeSystem(system), system.SoftwareArchitecture == null ? "none" : system.SoftwareArchitecture.Name);
            Console.WriteLine("connections: {0}, analysed at version {1} (changed at {2})", system.InterfaceElementConnectionValues.Count, system.LastConnectionAnalysisTimestamp, system.LastConnectionAnalysisAffectorChange);
            // Asked again after AnalyzeSystem, so the answer can be compared with the one before
            // the analysis.
            Console.WriteLine("then COMPLETE -> {0}", ConnectionAnalyzer.IsAnalysisNecessary(system, ConnectionAnalyzer.AnalysisType.COMPLETE));
            return 0;
        }

        public static int Topology(string[] args)
        {
            var project = new Project { Name = "Demo" };
            var system = new SystemValue(Arg(args, 0, "System"), project.Root);
            // Prints "ok" when the check passes, otherwise the message text it returns.
            Console.WriteLine("hardware topology:     {0}", Result(system.IsHardwareTopologyAllowed()));
            Console.WriteLine("network communication: {0}", Result(system.IsNetworkCommunicationAllowed()));
            return 0;
        }

        public static int Simulation(string[] args)
        {
            var project = new Project { Name = "Demo" };
            var system = new SystemValue(Arg(args, 0, "System"), project.Root);
            // The experiment is built on the system, and the simulation system and the signal
            // generator are both built on that experiment.
            Experiment experiment = Experiment.CreateNew(system);
            SimulationSystem simulationSystem = SimulationSystem.CreateNew(experiment);
            SignalGenerator generator = SignalGenerator.CreateNew(experiment);
            Console.WriteLine("experiment:        {0} (active: {1})", experiment.Name, experiment.IsActiveExperiment);
            Console.WriteLine("simulation system: {0}", simulationSystem.Name);
            Console.WriteLine("signal generator:  {0}", generator.Name);
            // Values are parsed with the invariant culture, so "0.01" means one hundredth in any
            // locale. Arg is called twice with the same index, so the printed text and the parsed
            // value always agree. The last line prints the stored times after all three attempts.
            Console.WriteLine("sample time {0}: {1}", Arg(args, 1, "0.01"), Result(generator.TrySetSampleTimeInterval(double.Parse(Arg(args, 1, "0.01"), System.Globalization.CultureInfo.InvariantCulture))));
            Console.WriteLine("start time {0}:  {1}", Arg(args, 2, "0"), Result(generator.TrySetStartTime(double.Parse(Arg(args, 2, "0"), System.Globalization.CultureInfo.InvariantCulture))));
            Console.WriteLine("stop time {0}:   {1}", Arg(args, 3, "10"), Result(generator.TrySetStopTime(double.Parse(Arg(args, 3, "10"), System.Globalization.CultureInfo.InvariantCulture))));
            Console.WriteLine("generator:         {0} .. {1} every {2}", generator.StartTime, generator.StopTime, generator.SampleTimeInterval);
            return 0;
        }

        public static int Diagram(string[] args)
        {
            var project = new Project { Name = "Demo" };
            // The composition gets no library folder, and its two diagrams are named by
            // AddNewCompositionDiagram. The notice goes on the first diagram, at the parsed X and
            // Y.
            var composition = new CompositionType(Arg(args, 0, "Composition"), null as LibraryFolder);
            GraphicalCompositionTypeDiagram first = composition.CompositionDiagrams.AddNewCompositionDiagram();
            GraphicalCompositionTypeDiagram second = composition.CompositionDiagrams.AddNewCompositionDiagram();
            GraphicalDiagramNotice notice = first.AddNewDiagramNotice(new PointF(float.Parse(Arg(args, 1, "10"), CultureInfo.InvariantCulture), float.Parse(Arg(args, 2, "20"), CultureInfo.InvariantCulture)));
            Console.WriteLine("composition: {0}, diagrams: {1}", composition.Name, string.Join(" | ", composition.CompositionDiagrams.Select(d => d.Name)));
            // Prints the second diagram's name whenever DefaultDiagram is not the first, including
            // when it is neither diagram.
            Console.WriteLine("default:     {0}", composition.CompositionDiagrams.DefaultDiagram == first ? first.Name : second.Name);
            Console.WriteLine("notice:      at {0},{1} on the first diagram: {2}", notice.Position.X, notice.Position.Y, first.DiagramNotice == notice);
            return 0;
        }

        private static string Result(ElementCheckResult result)
        {
            // ElementCheckResult is used directly as a bool, so a passing check prints "ok" and a
            // failing one prints its MessageText.
            return result ? "ok" : result.MessageText;
        }

        private static string Arg(string[] args, int index, string fallback)
        {
            // The fallback is used only when the index is past the end; an empty argument that is
            // present is returned as it is.
            return args.Length > index ? args[index] : fallback;
        }
    }
}
