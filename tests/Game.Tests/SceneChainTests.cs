using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class SceneChainTests
    {
        // Launcher start: its button loads the intro.
        [Fact]
        public void LauncherStartLoadsTheIntro()
        {
            string output = new StartRun().Run("frames 5", "call LauncherScene.BtnClicStart", "frames 10", "screen");
            Assert.Contains("screen: scene IntroScene", output);
        }

        // Intro: the first click shows the disclaimer, the second fades into the main menu.
        [Fact]
        public void IntroShowsTheDisclaimerThenGoesToTheMenu()
        {
            StartRun run = new StartRun();
            run.Run(StartRun.ToMenu.Take(5).Append("screen").Concat(StartRun.ToMenu.Skip(5)).Append("screen").ToArray());
            Assert.Contains("IntroScene/disclaimerTXT: disclaimer", run.Output);
            Assert.Contains("screen: scene MenuScene", run.Output);
            Assert.Contains("Complete transition : introToMenu", run.Output);
        }

        // Quick game: the main menu's line 2 starts a game.
        [Fact]
        public void QuickGameLoadsTheGameScene()
        {
            string output = new StartRun().Run(StartRun.ToMenu.Concat(new[] { "screen", "call MenuButton.OnPointerClick@line2", "frames 300", "screen" }).ToArray());
            Assert.Contains("MenuBase/line2: quickgame_", output);
            Assert.Contains("screen: scene GameScene", output);
        }
    
        // Game boot: from the launcher through the menu's quick game to the desktop, whose first window
        // opens, with no exception on the way.
        [Fact]
        public void QuickGameBootsToTheDesktop()
        {
            string output = new StartRun().Run(StartRun.OnDesktop("screen"));
            Assert.Contains("window: Fenetre_journalVideoLorrizo", output);
            Assert.Contains("Fenetre_journalVideoLorrizo/txtf: journalVideoLorrizo", output);
            Assert.DoesNotContain(output.Split('\n'), line => line.StartsWith("[error]") && line.Contains("Exception"));
        }
    }
}
