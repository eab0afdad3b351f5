using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
    // The window actions of the factory, the cooling, the city map, the scanners, the satellites, the
    // elevator, the energy statistics and the superscan, and the window frame: a returning player (the
    // onboarding and the commands tutorial done) opens each window by typing its name in the terminal and
    // clicks its buttons.
    public class WindowActionsBTests
    {
        // The scanners window selects a scanner, then switches it off: its energy comes back.
        [Fact]
        public void TheScannersWindowSwitchesOffTheSelectedScanner()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type scanners\\n", "frames 120",
                "call FScannersPrefab.callSelect 2", "frames 30", "call FScannersPrefab.callPower false", "frames 60", "screen"));
            string screen = StartRun.Screens(output).Last();
            Assert.Contains("- scanner 2 selected", screen);
            Assert.Contains("- depowerScanner", screen);
            Assert.Contains("d'une valeur de 100scanner 2", output);
        }

        // Switching the cooling off loses its energy bonus; once the switch's animation has ended, switching
        // it on again gives it back.
        [Fact]
        public void TheCoolingSwitchesOffAndOnWithItsEnergyBonus()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type climsc\\n", "frames 120", "screen",
                "call FClimScPrefab.callDesactiver", "frames 60", "screen",
                "call FClimScPrefab.animEnd", "call FClimScPrefab.callActiver", "frames 60", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_climsc\n", screens[0]);
            Assert.Equal(StartRun.Energy(screens[0]) - 400, StartRun.Energy(screens[1]));
            Assert.Equal(StartRun.Energy(screens[0]), StartRun.Energy(screens[2]));
        }

        // The city map zooms onto the power plant, which opens the power grid.
        [Fact]
        public void TheCityMapZoomsOntoThePowerPlantAndOpensThePowerGrid()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type citymap\\n", "frames 120",
                "call FCarteVillePrefab.callPowerplant", "frames 120", "screen"));
            string screen = StartRun.Screens(output).Last();
            Assert.Contains("window: Fenetre_reseauelec\n", screen);
            Assert.Contains("- affichagePetro init", screen);
        }

        // The elevator's door won't open while it is locked; unlocked, it opens.
        [Fact]
        public void TheElevatorsDoorOpensOnlyOnceItIsUnlocked()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type elevatorlock\\n", "frames 120",
                "call FElevatorPrefab.callLock", "frames 60", "call FElevatorPrefab.callOpen", "frames 60", "screen",
                "call FElevatorPrefab.callUnlock", "frames 60", "call FElevatorPrefab.callOpen", "frames 60"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("- indispo: elevatorLocked", screens[0]);
            Assert.DoesNotContain("OnOpenDoorStarted", output.Substring(0, output.IndexOf("screen: scene")));
            Assert.Contains("OnOpenDoorStarted", screens[0]);
        }

        // Until the code breaker has unlocked the satellite control, picking a satellite, by its button or
        // by its code, is refused; once unlocked, the picked satellite's planning opens.
        [Fact]
        public void TheSatelliteControlSelectsOnlyOnceUnlocked()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type satcontrol\\n", "frames 120",
                "call FSatControlPrefab.callClicBTN 0", "frames 60", "call FSatControlPrefab.callTrySelectSat vg155", "frames 60", "screen",
                "type cryptosmasher\\n", "frames 100", "call FCryptoSmasherPrefab.callConfigurer 1", "frames 5",
                "call FCryptoSmasherPrefab.callTryValidateDirect 12345", "frames 400", "call FSatControlPrefab.callTrySelectSat vg155", "frames 100", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_satcontrol\n", screens[0]);
            Assert.Equal(2, Regex.Matches(screens[0], "- procedure indispo").Count);
            Assert.DoesNotContain("sat selection", screens[0]);
            Assert.Contains("- sat selection : VG155", screens[1]);
            Assert.Contains("window: Fenetre_satplanif\n", screens[1]);
        }

        // The energy statistics switch to their other display: the consumers and the costs.
        [Fact]
        public void TheEnergyStatisticsSwitchToTheConsumersAndCosts()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type statsenergy\\n", "frames 120", "screen",
                "call FEnergieStatPrefab.SwitchDisplayValues", "frames 30", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.DoesNotContain("overblock/nomsLISTEtxt", screens[0]);
            Assert.Contains("FEnergieStatPrefab(Clone)/blocEnergieUse/nomsLISTEtxt: cooldownBonus", screens[1]);
            Assert.Contains("FEnergieStatPrefab(Clone)/overblock/nomsLISTEtxt: co.lyoko 25", screens[1]);
        }

        // The superscan's search ends with its animation's last event: it shows the tower found, or closes
        // when XANA's tower can't be detected (in Carthage).
        [Fact]
        public void TheSuperscansSearchEndsOnItsAnimationsLastEvent()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("screen",
                "call AnimationEvents.superscanFin", "frames 120", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_superscan\n", screens[0]);
            Assert.DoesNotContain("start: no live", output);
            if (screens[0].Contains("superscan: aucune tour repérée"))
            {
                Assert.DoesNotContain("Fenetre_superscan", screens[1]);
            }
            else
            {
                Assert.Contains("FSuperscanPrefab(Clone)/infoTourTXT: idUniversel : ", screens[1]);
                Assert.Contains("- tourActivePar ", screens[1]);
            }
        }

        // A shrunk window grows back: the frame's button shrinks, grows and shrinks it again.
        [Fact]
        public void AShrunkWindowGrowsBack()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop(
                "call Fenetre.bhg_btn02@Fenetre_kadikeon", "frames 60", "call Fenetre.bhg_btn02@Fenetre_kadikeon", "frames 60",
                "call Fenetre.bhg_btn02@Fenetre_kadikeon", "frames 60", "call Fenetre.ReduireTaille@Fenetre_kadikeon true", "frames 30", "screen"));
            string screen = StartRun.Screens(output).Last();
            // Only the last shrink, of a window already shrunk, is refused.
            Assert.Single(Regex.Matches(screen, "- redimensionneIndispo"));
            Assert.DoesNotContain("MainButton", screen);
        }

        // A minimised window closes with a single closing step: the window's close hooks run once.
        [Fact]
        public void AMinimisedWindowClosesOnce()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type cloneae\\n", "frames 100",
                "call Fenetre.bhg_btn01@Fenetre_cloneae", "frames 60", "call Fenetre.bhd_btn02@Fenetre_cloneae", "frames 120", "screen"));
            Assert.Contains("suite minimisation de la fenetrecloneae", output);
            Assert.Single(output.Split('\n'), line => line.StartsWith("rendreEnergie//////clone"));
            Assert.DoesNotContain("Fenetre_cloneae", StartRun.Screens(output).Last());
        }

        // Dragging a window (the mouse moves with its button held) brings it to the front.
        [Fact]
        public void DraggingAWindowBringsItToTheFront()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("screen",
                "mouse 500 200", "hold Mouse0", "mouse 520 210", "mouse 540 220", "release Mouse0", "frames 10", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.NotEqual("window: Fenetre_console", screens[0].Split('\n')[1]);
            Assert.Equal("window: Fenetre_console", screens[1].Split('\n')[1]);
        }

        // The virtual map closes.
        [Fact]
        public void TheVirtualMapCloses()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type virtualmap\\n", "frames 120", "screen",
                "call Fenetre.bhd_btn02@Fenetre_virtualmap", "frames 120", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_virtualmap\n", screens[0]);
            Assert.DoesNotContain("Fenetre_virtualmap", screens[1]);
        }

        // The virtual map's locate: the one the game starts with, on Aelita, ends when the locator's clip ends,
        // with her sector on the map and the end message; an unknown name ends in the anomaly.
        [Fact]
        public void TheVirtualMapLocatesAelitaAndNotAnUnknownName()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("screen", "call RawLocator.locEnded", "frames 60", "screen",
                "type vmap.zork\\n", "frames 200", "call RawLocator.locEnded", "frames 60", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("rawLocator/nomTarget: aelita\n", screens[0]);
            Assert.DoesNotContain("rawLocator/nomTarget", screens[1]);
            Assert.Matches("Fenetre_virtualmap/txtf: virtualmap [a-z]+\n", screens[1]);
            Assert.Contains("- localTerm\n", screens[1]);
            Assert.DoesNotContain("[error]", output);
            Assert.Contains("window: Fenetre_anomaly\n", screens[2]);
            Assert.Contains("FAnomaliePrefab(Clone)/descriptionTXT: localImpo\n", screens[2]);
        }

        // A locate asked while the virtual map is closed is refused; once the map is open again, a locate
        // on Aelita starts.
        [Fact]
        public void TheVirtualMapLocatesAfterALocateRefusedWhileClosed()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("call RawLocator.locEnded", "frames 60",
                "call Fenetre.bhd_btn02@Fenetre_virtualmap", "frames 120", "type vmap.aelita\\n", "frames 60", "screen",
                "type virtualmap\\n", "frames 120", "type vmap.aelita\\n", "frames 60", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.DoesNotContain("window: Fenetre_virtualmap", screens[0]);
            Assert.Contains("rawLocator/nomTarget: aelita\n", screens[1]);
        }
    }
}
