using System.Linq;
using Xunit;

namespace Game.Tests
{
    // The windows' own buttons (issue 19): the link, the code console, the code breaker, the energy
    // transfer, the clock's alarm, the inhibitors, the CD player and its reboot, clicked as a player does.
    public class WindowActionsATests
    {
        // The saved settings of a returning player (the tutorials done, so the desktop opens the terminal),
        // with one Earth attack on, as a custom game needs.
        static StartRun Returning()
        {
            return StartRun.WithSettings("<xanaMeteore>1</xanaMeteore>", "<tutoOnboardingFinished>1</tutoOnboardingFinished>",
                "<tutoCommandsFinished>1</tutoCommandsFinished>");
        }

        // A quick game (linked to Lyoko at the start), then the commands; the output.
        static string QuickGame(params string[] commands)
        {
            return Returning().Run(StartRun.OnDesktop(commands));
        }

        static string Type(string name)
        {
            return "type " + name + "\\n";
        }

        static void NoFault(string output)
        {
            Assert.DoesNotContain(output.Split('\n'), line => line.StartsWith("[error]") && line.Contains("Exception"));
        }


        // Link: a custom game started without the automatic link refuses the windows that need it;
        // the link window's button links Lyoko (its squares fill, then the link is up) and they open;
        // unlinking closes them again.
        [Fact]
        public void LinkButtonLinksLyokoAndUnlinks()
        {
            string[] customGame = { "call MenuButton.OnPointerClick@line1", "frames 30", "call MenuButton.OnPointerClick@line27" };
            string output = Returning().Run(StartRun.ToMenu.Concat(customGame).Concat(StartRun.ToDesktop.Skip(1)).Concat(new[] {
                Type("virtualmap"), "frames 60", Type("lyokoconnect"), "frames 60", "screen",
                "call FConnexionLyokoPrefab.callConnexionButton true", "frames 300", Type("virtualmap"), "frames 60", "screen",
                "call FConnexionLyokoPrefab.callConnexionButton false", "frames 150", "screen" }).ToArray());
            string[] screens = StartRun.Screens(output);
            Assert.Contains("- connexionLyokoNeeded", screens[0]);
            Assert.DoesNotContain("window: Fenetre_virtualmap", screens[0]);
            Assert.Contains("window: Fenetre_virtualmap", screens[1]);
            Assert.Contains("FTerminalPrefab(Clone)/aff: - connexionLyoko terminer", screens[1]);
            Assert.DoesNotContain("window: Fenetre_virtualmap", screens[2]);
            Assert.Contains("- connexionLyoko desactiv", screens[2]);
            NoFault(output);
        }
    }
}
