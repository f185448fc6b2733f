/*
 * Checks the DAQ, model desk and test-script services through `Services` and reads their effects
 * from the counters and flags that `Native` exposes. The DAQ test relies on `Native.DaqPolls`
 * keeping one poll count per application number.
 */
using System.Threading;
using torneTec.Veos.Libraries.DsCnServicesRp;
using Xunit;
using Native = DsCnServicesRPWrapper.ExportedMethods;

namespace torneTec.Tests.P065
{
    public class DsCnServicesRpTests
    {
        [Fact]
        public void DaqPollsLoadedApplicationsUntilStopped()
        {
            Assert.True(Services.InitDAQ(1, 0x1000));
            // Waits up to 5000 ms for application 1 to be polled at least twice, which shows that
            // polling runs on its own after `InitDAQ` returns.
            Assert.True(SpinWait.SpinUntil(() => Native.DaqPolls.ContainsKey(1) && Native.DaqPolls[1] >= 2, 5000));
            Assert.True(Services.StopDAQ());
            int polls = Native.DaqPolls[1];
            // The count must not move during 250 ms once the service is stopped.
            Thread.Sleep(250);
            Assert.Equal(polls, Native.DaqPolls[1]);
            Assert.False(Services.InitDAQ(2, 0));
            // The `InitDAQ` call for application 2 was refused, yet polling of application 1
            // resumes, so a refused start still brings the poller back.
            Assert.True(SpinWait.SpinUntil(() => Native.DaqPolls[1] >= polls + 2, 5000));
            Assert.False(Native.DaqPolls.ContainsKey(2)); // refused, so never polled
            Assert.True(Services.StopDAQ());
        }

        [Fact]
        public void ModelDeskAndTestServicesFollowTheirLifecycle()
        {
            // Stopping before `InitMD` is refused.
            Assert.False(Services.StopMD());
            Assert.True(Services.InitMD(5));
            Assert.True(Services.StartMD());
            Assert.True(Services.StopMD());
            Assert.True(Services.DeInitMD(5));
            // A second `DeInitMD` for the same number is refused.
            Assert.False(Services.DeInitMD(5));
            Assert.True(Services.StartRTT());
            Assert.True(Native.RttScriptServiceRunning);
            Assert.True(Services.StopRTT());
            Assert.True(Services.DeInitRTT(5));
        }
    }
}
