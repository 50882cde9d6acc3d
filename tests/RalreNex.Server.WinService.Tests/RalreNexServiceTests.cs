/*
 * Checks that the server service keeps RalreNex.RadioServer.exe running. Without that program, the
 * service must log one error and then wait longer before its next try.
 */
using System.Linq;
using System.Threading;
using RalreNex.WinService.Tests;
using Xunit;

namespace RalreNex.Server.WinService.Tests
{
    public class RalreNexServiceTests
    {
        [Fact]
        public void StartsTheRadioServerAndStartsItAgainWhenItIsKilled()
        {
            ServiceRun.AssertKeepsItsProgramRunning("RalreNex.Server.WinService.exe", "RalreNex.RadioServer.exe");
        }

        [Fact]
        public void WithoutTheRadioServerLogsTheErrorAndWaitsLongerBeforeTheNextTry()
        {
            // false leaves the program out of the folder, so the service's attempt to start it
            // fails.
            using (var run = new ServiceRun("RalreNex.Server.WinService.exe", "RalreNex.RadioServer.exe", false))
            {
                Assert.True(ServiceRun.WaitFor(() => run.Log().Length == 1, 15));
                Assert.Contains("cannot be started", run.Log()[0]);

                // A second try would come 5 s later if the wait had not moved to 10 minutes.
                Thread.Sleep(7000);
                Assert.Single(run.Log());
            }
        }
    }
}
