using System.Linq;
using Xunit;

namespace Game.Tests
{
    // The terminal's command history and typed easter eggs; the launcher's windowed start.
    public class TerminalExtraTests
    {
        // History: Up recalls the last command, Up again the one before, and Return runs it.
        [Fact]
        public void UpRecallsEarlierCommands()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(StartRun.OnDesktop(
                "call UpperButton.Clic@terminal", "frames 100", "type kiwi\\n", "frames 100", "type nothing\\n", "frames 30",
                "key UpArrow", "frames 2", "key UpArrow", "frames 2", "key Return", "frames 30", "screen")));
            Assert.Contains("- kiwi deja ouvert", screens[0]);
        }

        // A typed easter-egg phrase (in any case, spaces around it) gets its coloured reply.
        [Fact]
        public void TypedEasterEggPhraseIsAnswered()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(StartRun.OnDesktop(
                "call UpperButton.Clic@terminal", "frames 100", "type  69   0 \\n", "frames 30", "screen")));
            Assert.Contains("<color=#B93E41FF>- 69</color>", screens[0]);
        }

        // Launcher: with "windowed" ticked the game starts in a window (the options show fullscreen off).
        [Fact]
        public void WindowedTickStartsTheGameInAWindow()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(new[] { "frames 5", "call LauncherScene.SetWindowedMode" }
                .Concat(StartRun.ToMenu.Skip(1)).Concat(new[] { "call MenuButton.OnPointerClick@line3", "frames 30", "screen" }).ToArray()));
            Assert.Contains("MenuBase/line3: fullscreen: non_", screens[0]);
        }
    }
}
