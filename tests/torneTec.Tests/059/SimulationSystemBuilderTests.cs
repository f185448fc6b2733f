/*
 * Checks that a synchronous system build fails, rather than blocking, when the build manager is
 * already busy with another build. An unrelated target build is started whose progress handler
 * waits on release, which keeps the manager busy while BuildSynchronous runs on its own task. The
 * finally block releases that build and waits for it to complete before unhooking both handlers,
 * leaving the shared manager idle for later tests.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using Xunit;

namespace torneTec.Tests.P059
{
    [Collection("Veos messages")]
    public class SimulationSystemBuilderTests
    {
        [Fact]
        public void ASynchronousBuildWhileTheBuildManagerIsBusyFailsInsteadOfWaiting()
        {
            var fixture = new SystemBuilderFixture();
            string description = SystemBuilderFixture.WriteVpu("Waiting", "int x;");
            var manager = ComponentContainer.Default.GetProvidedComponentPart<IBuildManager>(true);
            // Reset clears targets left by earlier tests, so only the blocking "Other" target
            // runs.
            manager.Reset();
            manager.AddNewTargetBuilder().ModuleName = "Other";
            // The other build stays running until the system build below has returned.
            var release = new ManualResetEventSlim();
            var finished = new ManualResetEventSlim();
            // Each progress report blocks the build thread until release is set.
            BuildProgressChangedEventHandler hold = percent => release.Wait();
            BuildCompletedEventHandler done = (state, message) => finished.Set();
            manager.BuildProgressChanged += hold;
            manager.BuildCompleted += done;
            manager.BuildTargets();
            try
            {
                var system = fixture.Builder.CreateSimulationSystemBuilder(Path.Combine(Path.GetDirectoryName(description), "Waiting.osa"));
                system.AddNewVpuBuilder(description);
                var build = Task.Run(() => system.BuildSynchronous());

                // The 20-second bound makes a blocking build fail the test instead of hanging it.
                Assert.True(build.Wait(TimeSpan.FromSeconds(20)), "the build did not return");
                Assert.Equal(BuildState.Failed, build.Result);
            }
            finally
            {
                release.Set();
                // Waits for the held build to finish, so it cannot still be running when the next
                // test uses the manager.
                finished.Wait(TimeSpan.FromSeconds(60));
                manager.BuildProgressChanged -= hold;
                manager.BuildCompleted -= done;
            }
        }
    }
}
