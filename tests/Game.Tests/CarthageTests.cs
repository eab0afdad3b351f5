using System.Linq;
using Xunit;

namespace Game.Tests
{
    // Carthage's jobs that rest on a warrior on Lyoko: the transporter, the interface's data flux, the live
    // view, the tunnels and the core's status.
    public class CarthageTests
    {
        // The transporter fetches Aelita at her sector's limit, sets her down in Carthage's arena, and closes.
        [Fact]
        public void TransporterTakesAelitaFromHerSectorToCarthage()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type transporter\\n", "frames 900", "screen"));
            Assert.Contains("lgToCarthage.count 1", output);
            Assert.Contains("to carthage\n", output);
            Assert.Contains("ARRIVAGE at carthage / is fakeDepart: False", output);
            Assert.DoesNotContain("Exception", output.Substring(output.IndexOf("ARRIVAGE")));
            Assert.DoesNotContain("window: Fenetre_transporter", StartRun.Screens(output).Last());
        }

        // At Carthage, out of the tower, the destinations menu of Aelita's com card lists Carthage's places and
        // keeps its last button for the actions.
        [Fact]
        public void AtCarthageAelitasDestinationsEndWithTheActionsButton()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type transporter\\n", "frames 900", "type cartev.aelita\\n",
                "frames 200", "call BtnCom.Btn@btn0", "frames 300", "call BtnCom.Btn@btn0", "frames 100", "screen"));
            string screen = StartRun.Screens(output).Last();
            Assert.Contains("/txt: domeBridge\n", screen);
            Assert.Contains("FComCard_aelita/FComCartePrefab(Clone)/menuSecondaireD/btn13/txt: actions\n", screen);
        }

        // From her com card Aelita leaves her tower, lands on the sector, and sends her live view: the window
        // opens on her (alone on her sector, not moving).
        [Fact]
        public void AelitaSendsHerLiveViewFromHerCard()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type cartev.aelita\\n", "frames 200",
                "call BtnCom.Btn@btn0", "frames 200", "call BtnCom.Btn@btn5", "frames 100", "screen",
                "call BtnCom.Btn@btn1", "frames 100", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("FComCard_aelita/FComCartePrefab(Clone)/menuSecondaire/btn1/txt: envoyerVisuel", screens[0]);
            Assert.Contains("window: Fenetre_visuelAelita", screens[1]);
            Assert.DoesNotContain("visuelAelitaImpo", output);
        }

        // With the virtual heart's code given, the tunnel window opens the tunnel to a chosen sector with
        // Lorrizo's energy for a minute's countdown, then closes it and gives the energy back.
        [Fact]
        public void TunnelWindowOpensTheChosenSectorsTunnelForItsCountdown()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type virtualheart\\n", "frames 160", "type scipio", "frames 5",
                "key Return", "frames 60", "call FVirtualHeartPrefab.EndConfirm", "frames 120", "call FVirtualHeartPrefab.OnBigAnimDone",
                "frames 60", "type carthagetunnel\\n", "frames 100", "call FCarthageTunnelPrefab.callSelectTunnel montagne", "frames 30",
                "call FCarthageTunnelPrefab.callOpenSelectedTunnel", "frames 60", "call FCarthageTunnelPrefab.OnOpenAnimFinshed",
                "frames 120", "screen", "frames 3700", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("- tunneldef montagne", screens[0]);
            Assert.Contains("FCarthageTunnelPrefab(Clone)/countdown/timerField: 00:58", screens[0]);
            Assert.Contains("energieRestante : 800", screens[0]);
            Assert.Contains("- gestion tunnel : procedure terminer", screens[1]);
            Assert.Contains("energieRestante : 850", screens[1]);
        }
    }
}
