using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
    // The systems that run by themselves in a game, the pause menu, the end of a game and the saved options.
    public class SystemsTests
    {
        static string Click(int line)
        {
            return "call MenuButton.OnPointerClick@line" + line;
        }

        // From the launcher to the desktop of a quick game, then the commands, each followed by the
        // frames that let the menu or the transition finish.
        static string[] InGame(params string[] commands)
        {
            return StartRun.OnDesktop(commands.SelectMany(c => new[] { c, "frames 30" }).ToArray());
        }


        static string Saved(StartRun run)
        {
            return Directory.GetFiles(run.Folder, "xml_sauvegarde", SearchOption.AllDirectories).Single();
        }

        // Pause menu: Escape in a game opens the pause menu on its tabs (the menu that opens takes
        // the same key press only from the next frame on, so it does not close at once).
        [Fact]
        public void EscapeInGameOpensThePauseMenu()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(InGame("screen", "key Escape", "screen")));
            Assert.DoesNotContain("menuPause/line24", screens[0]);
            Assert.Contains("GameScene/menuPause/line23: inventory_", screens[1]);
            Assert.Contains("GameScene/menuPause/line24: options_", screens[1]);
        }

        // Apply options in game: an option changed in the pause menu is saved and the game resumes on
        // the pause menu's back line.
        [Fact]
        public void PauseOptionsAreSavedWhenTheGameResumes()
        {
            StartRun run = new StartRun();
            string[] screens = StartRun.Screens(run.Run(InGame("key Escape", Click(24), Click(1), "screen", Click(22), "screen")));
            Assert.Contains("GameScene/menuPause/line1: motionBlur: oui_", screens[0]);
            Assert.DoesNotContain("menuPause/line", screens[1]);
            Assert.Contains("<motionBlur>1</motionBlur>", File.ReadAllText(Saved(run)));
        }

        // Quit the current game (pause options, line 8): the game ends on the Results screen with the
        // game's stats; its menu button goes back to the main menu.
        [Fact]
        public void QuitFromPauseShowsResultsThenTheMenu()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(InGame("key Escape", Click(24), Click(8), "frames 600", "screen",
                "call Results.btnToMenu", "frames 300", "screen")));
            Assert.StartsWith("Results", screens[0]);
            Assert.Contains("Results/partieType: quickgame_", screens[0]);
            Assert.Contains("Results/resultats: totalTime: 0:", screens[0]);
            Assert.DoesNotContain("gameOverReason", screens[0]);
            Assert.StartsWith("MenuScene", screens[1]);
        }

        // Results: the restart button starts a new game.
        [Fact]
        public void ResultsRestartLoadsANewGame()
        {
            string output = new StartRun().Run(InGame("key Escape", Click(24), Click(8), "frames 600",
                "call Results.btnToRestart", "frames 300", "screen"));
            Assert.Contains("Complete transition : resultToGame", output);
            Assert.StartsWith("GameScene", StartRun.Screens(output).Last());
        }

        // Game clock and XANA: once the saved settings say the tutorials are done, a quick game opens
        // the clock, whose time runs with the game (20 s for 1200 frames), and XANA takes a tower at
        // once: the clock shows the attack.
        [Fact]
        public void WithTutorialsDoneTheClockRunsAndXanaAttacksAtStartup()
        {
            StartRun run = new StartRun();
            run.Run(StartRun.ToMenu);
            string saved = Saved(run);
            File.WriteAllText(saved, File.ReadAllText(saved).Replace("<tutoOnboardingFinished>0", "<tutoOnboardingFinished>1")
                .Replace("<tutoCommandsFinished>0", "<tutoCommandsFinished>1"));
            string[] screens = StartRun.Screens(run.Run(StartRun.OnDesktop("screen", "frames 1200", "screen")));
            Assert.Contains("activée par xana", run.Output);
            Assert.Contains("window: Fenetre_horloge", screens[0]);
            Assert.Contains("FHorlogePrefab(Clone)/danger0/doAttackTxt:  ! ATTACKINPROGRESS ! ", screens[1]);
            Assert.Equal(20, (ClockSeconds(screens[1]) - ClockSeconds(screens[0]) + 86400) % 86400);
        }

        // The clock's time of day in seconds, from its "HH:MM:<size=50>SS</size>" text.
        static int ClockSeconds(string screen)
        {
            Match m = Regex.Match(screen, @"FHorlogePrefab\(Clone\)/timeTXT: (\d+):(\d+):<size=50>(\d+)<");
            Assert.True(m.Success);
            return int.Parse(m.Groups[1].Value) * 3600 + int.Parse(m.Groups[2].Value) * 60 + int.Parse(m.Groups[3].Value);
        }

        // Save, load and reset options: a difficulty changed in the options is saved when the page is
        // left, the next launch shows it, and the reset line (26) brings back the default.
        [Fact]
        public void OptionsAreSavedLoadedAndReset()
        {
            StartRun run = new StartRun();
            run.Run(StartRun.ToMenu.Concat(new[] { Click(3), "frames 30", Click(6), "frames 30", "key Escape", "frames 30" }).ToArray());
            Assert.Contains("<difficultyLevel>1</difficultyLevel>", File.ReadAllText(Saved(run)));
            string[] screens = StartRun.Screens(run.Run(StartRun.ToMenu.Concat(new[] { Click(3), "frames 30", "screen", Click(26), "frames 30", "screen" }).ToArray()));
            Assert.Contains("MenuBase/line6: difficulty: normal_", screens[0]);
            Assert.Contains("MenuBase/line6: difficulty: easy_", screens[1]);
        }
    }
}
