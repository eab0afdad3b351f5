using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    // The terminal's command line, its shortcuts, the desktop's keys and the top bar's buttons.
    public class TerminalTests
    {
        // A returning player: the saved settings of an earlier game (the onboarding done, so the desktop
        // opens the terminal, the clock and the tablet, with the top bar shown), plus the given values.
        static StartRun ReturningPlayer(params string[] settings)
        {
            return StartRun.WithSettings(new[] { "<firstlaunchFinished>1</firstlaunchFinished><tutoOnboardingFinished>1</tutoOnboardingFinished>" }
                .Concat(settings).ToArray());
        }

        // Typed commands: a new player opens the terminal with the top bar's button; a window's name
        // (in any case, spaces around it) and Return open it, an unknown word is answered "inconnu",
        // and the open firewall holds the keys so a command no longer runs.
        [Fact]
        public void TypedCommandOpensTheNamedWindow()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(StartRun.OnDesktop(
                "call UpperButton.Clic@terminal", "frames 100", "type   HorLoge \\n", "frames 100", "type nothing\\n", "frames 30",
                "screen", "type firewall\\n", "frames 200", "type kiwi\\n", "frames 100", "screen")));
            Assert.Contains("window: Fenetre_console", screens[0]);
            Assert.Contains("window: Fenetre_horloge", screens[0]);
            Assert.Contains("- inconnu", screens[0]);
            Assert.Contains("window: Fenetre_firewall", screens[1]);
            Assert.DoesNotContain("window: Fenetre_kiwi", screens[1]);
        }

        // F1-F8: the commands saved for the function keys run on the key (F1) and on the top bar's
        // shortcut button (shortcut2, whose label is its command); an easter-egg phrase gets its reply.
        [Fact]
        public void SavedShortcutCommandsRunOnTheirKeysAndButtons()
        {
            StartRun run = ReturningPlayer("<F1command>kiwi</F1command>", "<F2command>9</F2command>");
            string[] screens = StartRun.Screens(run.Run(StartRun.OnDesktop("screen", "key F1", "frames 100", "call UpperButton.Clic@shortcut2", "frames 30", "screen")));
            Assert.Contains("window: Fenetre_console", screens[0]);
            Assert.Contains("InterfaceBoutonsHaut/shortcut2/texte: 9", screens[0]);
            Assert.DoesNotContain("window: Fenetre_kiwi", screens[0]);
            Assert.Contains("window: Fenetre_kiwi", screens[1]);
            Assert.Contains("- 9", screens[1]);
        }

        // Virtual heart: its code takes the keys while it is asked; the right code connects and gives
        // them back to the terminal, whose next command runs.
        [Fact]
        public void VirtualHeartCodeConnectsAndGivesTheKeysBack()
        {
            string[] screens = StartRun.Screens(ReturningPlayer().Run(StartRun.OnDesktop(
                "type virtualheart\\n", "frames 200", "screen", "type scipio\\n", "frames 100", "type kiwi\\n", "frames 100", "screen")));
            Assert.Contains("window: Fenetre_virtualHeart", screens[0]);
            Assert.Contains("FVirtualHeartPrefab(Clone)/underscores: ______", screens[0]);
            Assert.Contains("window: Fenetre_kiwi", screens[1]);
        }

        // The top bar's buttons and the desktop's keys: fullscreen (its message), screenshot (a file in
        // the screenshot folder, which an earlier game made), search (the web hub and Kiwi), F12 (the help
        // overlay), menu (pause).
        [Fact]
        public void TopBarButtonsAndHelpKey()
        {
            StartRun run = ReturningPlayer();
            string shots = Directory.CreateDirectory(Path.Combine(run.Folder, "Sauvegarde1.0", "Screenshots")).FullName;
            string[] screens = StartRun.Screens(run.Run(StartRun.OnDesktop(
                "call UpperButton.Clic@fullscreen", "frames 10", "call UpperButton.Clic@screen", "frames 10",
                "call UpperButton.Clic@search", "frames 100", "key F12", "frames 60", "screen",
                "call UpperButton.Clic@menu", "frames 60", "screen")));
            Assert.Contains("- peDesactiv", screens[0]);
            Assert.Single(Directory.GetFiles(shots, "*.png"));
            Assert.Contains("window: Fenetre_connexionWeb", screens[0]);
            Assert.Contains("window: Fenetre_kiwi", screens[0]);
            Assert.Contains("ReadmeOverlay/titleTXT: HELP", screens[0]);
            Assert.DoesNotContain("menuPause/line22", screens[0]);
            Assert.Contains("menuPause/line22", screens[1]);
        }

        // Esc in game opens the pause menu once the desktop is up.
        [Fact]
        public void EscapeOnTheDesktopPauses()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(StartRun.OnDesktop("screen", "key Escape", "frames 60", "screen")));
            Assert.DoesNotContain("menuPause/line22", screens[0]);
            Assert.Contains("GameScene/menuPause/line22: retourP_", screens[1]);
        }
    }
}
