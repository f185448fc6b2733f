/*
 * Checks how ConnectionAnalyzer decides whether an analysis is due, by comparing a system's last
 * affector change with its last analysis timestamp. It also checks what a forced request is turned
 * into, and that a null system is handled.
 */
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using Xunit;
using AnalysisType = torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.ConnectionAnalyzer.AnalysisType;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class ConnectionAnalysisTests
    {
        /// <summary>
        /// Each call creates a new project, so every test system sits under its own root.
        /// </summary>
        private static SystemValue NewSystem()
        {
            return new SystemValue("System", new Project { Name = "Demo" }.Root);
        }

        [Fact]
        public void AnalysingAChangedSystemLeavesItUpToDate()
        {
            SystemValue system = NewSystem();
            // The global version is raised, and that new value is stamped as the last affector
            // change, so the system has changed since it was last analysed.
            Project.IncrementGlobalVersion();
            system.LastConnectionAnalysisAffectorChange = Project.GlobalVersion;
            Assert.Equal(AnalysisType.COMPLETE, ConnectionAnalyzer.IsAnalysisNecessary(system, AnalysisType.COMPLETE));

            Assert.True(ConnectionAnalyzer.AnalyzeSystem(system));

            // A successful run copies the affector change into the timestamp, and that is why the
            // next check answers NONE.
            Assert.Equal(system.LastConnectionAnalysisAffectorChange, system.LastConnectionAnalysisTimestamp);
            Assert.Equal(AnalysisType.NONE, ConnectionAnalyzer.IsAnalysisNecessary(system, AnalysisType.COMPLETE));
        }

        [Fact]
        public void ForcedAnalysesRunEvenWhenTheSystemIsUpToDate()
        {
            SystemValue system = NewSystem();
            // Equal stamps mark the system as up to date.
            system.LastConnectionAnalysisTimestamp = system.LastConnectionAnalysisAffectorChange;

            Assert.Equal(AnalysisType.NONE, ConnectionAnalyzer.IsAnalysisNecessary(system, AnalysisType.SIGNAL_MAPPING));
            // A forced request comes back as its plain counterpart even though nothing has
            // changed.
            Assert.Equal(AnalysisType.SIGNAL_MAPPING, ConnectionAnalyzer.IsAnalysisNecessary(system, AnalysisType.FORCE_SIGNAL_MAPPING));
            Assert.Equal(AnalysisType.RTE_GENERATION, ConnectionAnalyzer.IsAnalysisNecessary(system, AnalysisType.FORCE_RTE_GENERATION));
            // An unforced RTE generation request on this up-to-date system is still answered with
            // COMPLETE.
            Assert.Equal(AnalysisType.COMPLETE, ConnectionAnalyzer.IsAnalysisNecessary(system, AnalysisType.RTE_GENERATION));
        }

        [Fact]
        public void NoSystemIsNotAnalysed()
        {
            // A null system gives false and does not throw.
            Assert.False(ConnectionAnalyzer.AnalyzeSystem(null));
        }
    }
}
