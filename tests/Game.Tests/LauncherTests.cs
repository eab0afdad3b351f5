using Xunit;

namespace Game.Tests
{
    public class LauncherTests
    {
        // Launcher display settings: the chosen quality is shown, saved, and shown again on the next launch.
        [Fact]
        public void ChosenQualityIsKeptForTheNextLaunch()
        {
            StartRun run = new StartRun();
            run.Run("frames 5", "call LauncherScene.SetQuality 2", "screen");
            Assert.Contains("LauncherScene/currentQualityText: Medium", run.Output);
            run.Run("frames 5", "screen");
            Assert.Contains("LauncherScene/currentQualityText: Medium", run.Output);
        }
    }
}
