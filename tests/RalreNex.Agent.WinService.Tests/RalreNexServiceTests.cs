/*
 * Checks that the agent service starts RalreNex.Agent.exe and starts a new copy after the first is
 * killed.
 */
using RalreNex.WinService.Tests;
using Xunit;

namespace RalreNex.Agent.WinService.Tests
{
    public class RalreNexServiceTests
    {
        [Fact]
        public void StartsTheAgentAndStartsItAgainWhenItIsKilled()
        {
            ServiceRun.AssertKeepsItsProgramRunning("RalreNex.Agent.WinService.exe", "RalreNex.Agent.exe");
        }
    }
}
