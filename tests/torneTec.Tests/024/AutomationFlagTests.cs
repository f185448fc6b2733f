/*
 * Checks AutomationFlag, a disposable scope over the process-wide IsAutomated state, and defines
 * the collection that keeps every test class touching that state from running in parallel. The
 * tests open scopes with true or false, nest them and dispose them twice, reading the static flag
 * after each step. One test registers a service with ServiceProvider and expects the scope's
 * writes to reach it. Each test resets the static flag at its end, because the state outlives the
 * test.
 */
using torneTec.Common.Automation;
using Xunit;
using ServiceProvider = torneTec.Common.ServiceProvider.ServiceProvider;

namespace torneTec.Tests.P024
{
    /// <summary>
    /// The automation state is process-wide, so every test class that opens automation scopes is
    /// in this collection and runs alone.
    /// </summary>
    [CollectionDefinition("AutomationFlag", DisableParallelization = true)]
    public class AutomationFlagCollection
    {
    }

    [Collection("AutomationFlag")]
    public class AutomationFlagTests
    {
        /// <summary>
        /// Holds whatever the scope writes, so the test can read it after the scope closes.
        /// </summary>
        private class FlagService : IAutomationFlag
        {
            public bool IsAutomated { get; set; }
        }

        [Fact]
        public void NestedScopesRestoreThePreviousStateWhenTheLastCloses()
        {
            // The test starts from a known false state, so the final restore can be checked.
            AutomationFlag.IsAutomated = false;
            var outer = new AutomationFlag(true);
            using (new AutomationFlag(true))
            {
                Assert.True(AutomationFlag.IsAutomated);
            }
            // Closing the inner scope leaves the flag set while the outer scope is still open;
            // only the last close restores the earlier false.
            Assert.True(AutomationFlag.IsAutomated);
            outer.Dispose();
            Assert.False(AutomationFlag.IsAutomated);
            // A second Dispose of an already closed scope changes nothing.
            outer.Dispose();
            Assert.False(AutomationFlag.IsAutomated);
        }

        [Fact]
        public void ScopeOpenedWhileAutomatedLeavesTheFlagSet()
        {
            AutomationFlag.IsAutomated = true;
            using (new AutomationFlag(true))
            {
            }
            // The state before the scope was already true, so closing it restores true.
            Assert.True(AutomationFlag.IsAutomated);
            AutomationFlag.IsAutomated = false;
        }

        [Fact]
        public void FalseFlagClearsAtOnceAndItsDisposeChangesNothing()
        {
            AutomationFlag.IsAutomated = true;
            // A false scope clears the flag at once. Its Dispose does not restore the earlier
            // true: the flag set by hand just before stays true.
            var flag = new AutomationFlag(false);
            Assert.False(AutomationFlag.IsAutomated);
            AutomationFlag.IsAutomated = true;
            flag.Dispose();
            Assert.True(AutomationFlag.IsAutomated);
            AutomationFlag.IsAutomated = false;
        }

        [Fact]
        public void WritesReachTheRegisteredFlagService()
        {
            var service = new FlagService();
            // The service is registered under the GUID of IAutomationFlag, and the scope's writes
            // are expected to reach it there: true inside the scope, false after it.
            ServiceProvider.Instance.RegisterService(service, typeof(IAutomationFlag).GUID);
            using (new AutomationFlag(true))
            {
                Assert.True(service.IsAutomated);
            }
            Assert.False(service.IsAutomated);
        }
    }
}
