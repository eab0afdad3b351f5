using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
    // The windows' own buttons: the link, the code console, the code breaker, the energy
    // transfer, the clock's alarm, the inhibitors, the CD player and its reboot, clicked as a player does.
    public class WindowActionsATests
    {
        // The saved settings of a returning player (the tutorials done, so the desktop opens the terminal),
        // with one Earth attack on, as a custom game needs.
        static StartRun Returning()
        {
            return StartRun.Veteran("<xanaMeteore>1</xanaMeteore>");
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

        // No fault but the one of the quick game's start: the warriors' reference data is not in the
        // project, so creating them on Lyoko fails.
        static void NoFault(string output)
        {
            Assert.DoesNotContain(output.Split('\n'), line => line.StartsWith("[error]") && line.Contains("Exception")
                && !line.Contains("(at LyokoGuide.create)"));
        }


        // Link: a custom game started without the automatic link refuses the windows that need it;
        // the link window's button links Lyoko (its squares fill, then the link is up) and they open;
        // unlinking closes them again.
        [Fact]
        public void LinkButtonLinksLyokoAndUnlinks()
        {
            string output = Returning().Run(StartRun.InCustomGame(
                Type("virtualmap"), "frames 60", Type("lyokoconnect"), "frames 60", "screen",
                "call FConnexionLyokoPrefab.callConnexionButton true", "frames 300", Type("virtualmap"), "frames 60", "screen",
                "call FConnexionLyokoPrefab.callConnexionButton false", "frames 150", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("- connexionLyokoNeeded", screens[0]);
            Assert.DoesNotContain("window: Fenetre_virtualmap", screens[0]);
            Assert.Contains("window: Fenetre_virtualmap", screens[1]);
            Assert.Contains("FTerminalPrefab(Clone)/aff: - connexionLyoko terminer", screens[1]);
            Assert.DoesNotContain("window: Fenetre_virtualmap", screens[2]);
            Assert.Contains("- connexionLyoko desactiv", screens[2]);
            NoFault(output);
        }

        // Link: cancelled while its squares still fill, the link gives back the energy it held.
        [Fact]
        public void CancellingALinkInProgressGivesItsEnergyBack()
        {
            string output = Returning().Run(StartRun.InCustomGame(
                Type("lyokoconnect"), "frames 60", "screen", "call FConnexionLyokoPrefab.callConnexionButton true", "frames 30", "screen",
                "call FConnexionLyokoPrefab.callConnexionButton false", "frames 150", "screen"));
            int[] energy = StartRun.Screens(output).Select(StartRun.Energy).ToArray();
            Assert.True(energy[1] < energy[0]);
            Assert.Equal(energy[0], energy[2]);
            NoFault(output);
        }

        // Code console: the return-to-the-past procedure typed step by step opens its countdown, which
        // takes the clock twelve hours back; run again at once, its last step is refused while the
        // program is not compiled again (six hours).
        [Fact]
        public void ConsoleCodeReturnsToThePastThenRefusesUntilCompiled()
        {
            string[] procedure = { Type("consolecode"), "frames 100", "call FConsoleCodePrefab.callConfigurer rvlp", "frames 100",
                "call FConsoleCodePrefab.callStartingCodeIntro", "frames 100", "call FConsoleCodePrefab.callPart2", "frames 100",
                "call FConsoleCodePrefab.callPart3", "frames 30" };
            string output = QuickGame(procedure.Concat(new[] { "screen", "frames 600", "screen" }).Concat(procedure).Append("screen").ToArray());
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_rvlp", screens[0]);
            Assert.DoesNotContain("window: Fenetre_rvlp", screens[1]);
            int before = int.Parse(Regex.Match(screens[0], @"FHorlogePrefab\(Clone\)/timeTXT: (\d\d):").Groups[1].Value);
            int after = int.Parse(Regex.Match(screens[1], @"FHorlogePrefab\(Clone\)/timeTXT: (\d\d):").Groups[1].Value);
            Assert.Equal(12, (before - after + 24) % 24);
            Assert.Contains("- programNotCompiledBefore timeleft 05:59", screens[2]);
            Assert.DoesNotContain("window: Fenetre_rvlp", screens[2]);
            NoFault(output);
        }

        // Code breaker: a wrong code typed is refused; its digits roll and lock one by one and the
        // satellite control is unlocked, so it can't be cracked twice.
        [Fact]
        public void CodeBreakerUnlocksTheSatelliteControl()
        {
            string output = QuickGame(Type("satcontrol"), "frames 100", Type("cryptosmasher"), "frames 100",
                "call FCryptoSmasherPrefab.callConfigurer 1", "frames 5", "call FCryptoSmasherPrefab.callTryValidateDirect 12345",
                "frames 400", "call FCryptoSmasherPrefab.callConfigurer 1", "frames 5", "screen");
            string screen = StartRun.Screens(output)[0];
            Assert.Contains("- valeurIncorrecte invalidateCodeCrypto", screen);
            Assert.Contains("- cryptosmash : procedure terminer", screen);
            Assert.Contains("- NOTFOUND : controleSatDejaDebloq", screen);
            NoFault(output);
        }

        // Energy transfer: the tower chosen as target shows in the window, with its sector.
        [Fact]
        public void EnergyTransferTargetsATower()
        {
            string screen = StartRun.Screens(QuickGame(Type("transfenergy"), "frames 100",
                "call FEnergieTransfertPrefab.callCibler 3", "frames 30", "screen"))[0];
            Assert.Contains("FEnergieTransfertPrefab(Clone)/TXTcible: tour 4", screen);
            Assert.Contains("FEnergieTransfertPrefab(Clone)/TXTsector: montagne", screen);
        }

        // Clock: the alarm entered is set and shown.
        [Fact]
        public void ClockAlarmIsSet()
        {
            string screen = StartRun.Screens(QuickGame("call FHorlogePrefab.SetAlarmClick 07:15", "frames 30", "screen"))[0];
            Assert.Contains("FHorlogePrefab(Clone)/alarmTimeTXT: 07:15:<size=50>00</size>", screen);
            Assert.Contains("- alarmSet 07:15", screen);
        }

        // Inhibitors: the superscan's button opens them for the tower it shows (a double click on a
        // tower of the virtual map shows it); a tower the player has not activated is refused, without a fault.
        [Fact]
        public void InhibitorsNeedATowerThePlayerActivated()
        {
            string output = QuickGame(Type("virtualmap"), "frames 100", "call Tour.OnMouseDownRaycast@tour3 false", "frames 60",
                "call Tour.OnMouseDownRaycast@tour3 true", "frames 200", "call FSuperscanPrefab.callInhibitorsButton", "frames 60", "screen");
            string screen = StartRun.Screens(output)[0];
            Assert.Contains("window: Fenetre_superscan", screen);
            Assert.Contains("- NOTFOUND : towerActivationNeeded", screen);
            Assert.DoesNotContain("window: Fenetre_inhibitors", screen);
            NoFault(output);
        }

        // CD player: the reboot disc blacks the screen out and closes every window, then the link is
        // made again and the windows come back one by one with the reboot window; a second reboot is
        // refused until compiled again, and switching the disc off closes the reboot window, whose
        // reboot waves open the virtual map.
        [Fact]
        public void RebootDiscClosesAndReopensTheWindows()
        {
            string output = QuickGame(Type("cdplayer"), "frames 100", "call FLecteurCDPrefab.callSwitchProgramme reboot",
                "frames 240", "screen", "frames 900", "screen", "call FLecteurCDPrefab.callSwitchProgramme reboot", "frames 60",
                "call FLecteurCDPrefab.callSwitchProgramme reboot", "frames 200", "screen");
            string[] screens = StartRun.Screens(output);
            Assert.DoesNotContain("window:", screens[0]);
            foreach (string window in new[] { "console", "horloge", "kadikeon", "cdplayer", "superscan", "reboot" })
            {
                Assert.Contains("window: Fenetre_" + window + "\n", screens[1]);
            }
            Assert.Contains("- programNotCompiledBefore timeleft", screens[2]);
            Assert.DoesNotContain("window: Fenetre_reboot", screens[2]);
            Assert.Contains("window: Fenetre_virtualmap", screens[2]);
            NoFault(output);
        }
    }
}
