/*
 * Checks the startup sequencer: each IStartup adds callbacks to the phases RegisterServices,
 * InitializeInfrastructure, InitializeBackend and InitializeFrontend, and the Starter runs them in
 * that order. Calling a later phase runs any earlier phases not run yet, and calling a phase a
 * second time throws. Services registered in the first phase can be resolved in later phases from
 * the provider passed to their callbacks, and async callbacks run beside sync ones with their
 * exceptions rethrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using torneTec.ControlDesk.Infrastructure.Startup;
using Xunit;

namespace torneTec.Tests.P008
{
    public class StarterTests
    {
        /// <summary>
        /// Writes a mark into Seen for each phase it runs and registers itself as a singleton, so
        /// the backend callback can check that the provider returns this same instance.
        /// </summary>
        private class Recorder : IStartup
        {
            public readonly List<string> Seen = new List<string>();

            public void OnStarting(IStartupPhases phases)
            {
                phases.RegisterServices.AddCallback(s => { Seen.Add("register"); s.AddSingleton(this); });
                phases.InitializeInfrastructure.AddCallback(p => Seen.Add("infra"));
                phases.InitializeBackend.AddCallback(p => Seen.Add("backend:" + (p.GetService<Recorder>() == this)));
                phases.InitializeFrontend.AddCallback(p => Seen.Add("frontend"));
            }
        }

        [Fact]
        public void LaterPhaseRunsSkippedOnesFirstAndARepeatThrows()
        {
            var recorder = new Recorder();
            using (var starter = new Starter(new[] { recorder }))
            {
                // Only the backend phase is called, yet register and infra run before it, in phase
                // order.
                starter.InitializeBackend();
                Assert.Equal(new[] { "register", "infra", "backend:True" }, recorder.Seen);
                var ex = Assert.Throws<InvalidOperationException>(() => starter.InitializeInfrastructure());
                Assert.Equal("Startup phase InitializeInfrastructure was already called.", ex.Message);
                starter.InitializeFrontend();
                Assert.Throws<InvalidOperationException>(() => starter.InitializeFrontend());
                // Four marks mean frontend ran exactly once, and the two rejected calls added
                // nothing.
                Assert.Equal(4, recorder.Seen.Count);
            }
        }

        [Fact]
        public void DiscoveryFindsThePublicStartupBesideTheProgram()
        {
            // The parameterless Starter finds its IStartup implementations by itself, here
            // including the example startup whose backend callback writes "backend:hi".
            using (var starter = new Starter())
            {
                starter.InitializeBackend();
                Assert.Contains("backend:hi", torneTec.ControlDesk.ExampleStartup.ExampleStartup.Seen);
            }
        }

        [Fact]
        public void AsyncCallbacksRunBesideSyncOnesAndTheirFailureIsRethrown()
        {
            var starter = new Starter(new IStartup[0]);
            IStartupPhases phases = starter;
            var order = new List<string>();
            var gate = new TaskCompletionSource<bool>();
            // The async callback waits on a gate that only the sync callback opens, so the phase
            // finishes only if both run side by side; the lock is there because they may run on
            // different threads.
            phases.InitializeInfrastructure.AddAsyncCallback(async p => { await gate.Task; lock (order) order.Add("async"); throw new FormatException("late"); });
            phases.InitializeInfrastructure.AddCallback(p => { lock (order) order.Add("sync"); gate.SetResult(true); });
            var ex = Assert.Throws<AggregateException>(() => starter.InitializeInfrastructure());
            Assert.IsType<FormatException>(ex.InnerException);
            Assert.Equal(new[] { "sync", "async" }, order);
        }

        [Fact]
        public void MissingDependencyFailsWhenServicesAreRegistered()
        {
            var starter = new Starter(new IStartup[0]);
            ((IStartupPhases)starter).RegisterServices.AddCallback(s => s.AddSingleton<Recorder>(p => new Recorder()).AddSingleton<Tuple<Recorder, Uri>>());
            // The missing dependency is already reported by RegisterServices, not only when a
            // service is first resolved.
            Assert.Throws<InvalidOperationException>(() => starter.RegisterServices());
        }
    }
}
