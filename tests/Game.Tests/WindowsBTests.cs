using System.Linq;
using Xunit;

namespace Game.Tests
{
    // The desktop windows from Marabounta on: a player opens each by typing its name in the terminal.
    public class WindowsBTests
    {
        // A returning player (the onboarding and the commands tutorial done, as the game saves them) starts a
        // quick game: the desktop opens the terminal, XANA and the meteors start, and the quick game's
        // automatic link connects Lyoko. Then the commands.
        static string QuickGame(params string[] commands)
        {
            return StartRun.Veteran()
                .Run(StartRun.OnDesktop(commands.Append("screen").ToArray()));
        }

        static string[] Typed(params string[] names)
        {
            return names.SelectMany(n => new[] { "type " + n + "\\n", "frames 60" }).ToArray();
        }

        static string LastScreen(string output)
        {
            return output.Substring(output.LastIndexOf("screen: scene"));
        }


        // The windows that need no Lyoko link open by their names.
        [Fact]
        public void WindowsThatNeedNoLinkOpenByTheirTypedNames()
        {
            string screen = LastScreen(QuickGame(Typed("elevatorlock", "scanners", "satcontrol", "satplanif",
                "satweb", "tv", "skidenergyze", "skidcreation", "skidcontrol", "hyperscan", "multiscan", "chat",
                "voicelegend")));
            foreach (string window in new[] { "elevatorlock", "scanners", "satcontrol", "satplanif", "satweb", "tv",
                "skidEnergyze", "skidCreation", "skidControl", "hyperscan", "multiscan", "chat", "voicelegend" })
            {
                Assert.Contains("window: Fenetre_" + window + "\n", screen);
            }
            // The scanners window shows its three scanners' progress.
            Assert.Contains("Fenetre_scanners/FScannersPrefab(Clone)/scanner2/pourcentage: 0%", screen);
        }

        // The windows that need the link open once the quick game has linked Lyoko; those that need a
        // warrior on Lyoko give up at once.
        [Fact]
        public void LinkedWindowsOpenOnceTheQuickGameHasLinkedLyoko()
        {
            string output = QuickGame(Typed("marabounta", "memoirelg", "overbike", "overboard", "overwing",
                "scannerindiv", "transition", "transporter", "carthagesensors", "carthagecorestatus", "virtualbuilder",
                "digitalseasensors", "translationmap", "replikamap", "replikafactory", "visuelaelita", "xanac", "xanat",
                "carthagedataflux").Append("frames 120").ToArray());
            string screen = LastScreen(output);
            Assert.Contains("- connexionLyoko terminer", screen);
            Assert.DoesNotContain("connexionLyokoNeeded", screen);
            // With the link, the superscan shows the tower XANA has activated.
            Assert.Contains("window: Fenetre_superscan\n", screen);
            foreach (string window in new[] { "marabounta", "memoirelg", "overbike", "overboard", "overwing", "scannerindiv",
                "transition", "carthageSensors", "carthageCoreStatus", "virtualBuilder",
                "digitalSeaSensors", "translationMap", "replikaMap", "replikaFactory", "xanac", "xanat" })
            {
                Assert.Contains("window: Fenetre_" + window + "\n", screen);
            }
            // The transporter takes Aelita to Carthage and closes once its run ends (CarthageTests).
            // The data flux needs a warrior at Carthage's interface: with none it is interrupted (a warning
            // pops up) and closes.
            Assert.Contains("ouvertureAnomalie interruptionInterface", output);
            Assert.Contains("window: Fenetre_anomaly\n", screen);
            Assert.DoesNotContain("Fenetre_carthageDataFlux", screen);
            // The live view follows Aelita, on Lyoko from the quick game's start.
            Assert.Contains("window: Fenetre_visuelAelita\n", screen);
            // The transfer window names its virtualisation cases.
            Assert.Contains("Fenetre_transition/FTransitionPrefab(Clone)/case8/txtC: virt", screen);
        }

        // The return to the past counts down, then goes back in time: every window closes but the
        // terminal, the tablet and the clock.
        [Fact]
        public void TheReturnToThePastClosesTheOpenWindowsButTheDesktopOnes()
        {
            string output = QuickGame(Typed("marabounta", "rvlp").Concat(new[] { "screen", "frames 1300" }).ToArray());
            string during = StartRun.Screens(output)[0];
            Assert.Contains("window: Fenetre_rvlp\n", during);
            Assert.Contains("window: Fenetre_marabounta\n", during);
            Assert.Contains("RAZbyRVLP", output);
            string after = LastScreen(output);
            Assert.DoesNotContain("Fenetre_marabounta", after);
            Assert.DoesNotContain("Fenetre_rvlp", after);
            Assert.Contains("window: Fenetre_console\n", after);
            Assert.Contains("window: Fenetre_kadikeon\n", after);
            Assert.Contains("window: Fenetre_horloge\n", after);
        }

        // The phone: its keypad dials a number and calls; in a call, its quick buttons dial the others.
        [Fact]
        public void ThePhoneCallsATeammateByNumberThenByItsQuickButton()
        {
            string[] william = Dial("0126555555"), odd = Dial("0155321258");
            string output = QuickGame(Typed("telephone").Concat(william).Append("screen")
                .Append("call FTelephonePrefab.telephone_boutonNum 14").Concat(odd).Append("screen")
                .Concat(new[] { "call BtnQuickPhone.OnClick@quickPhone2", "frames 300" }).ToArray());
            string[] screens = StartRun.Screens(output);
            // William does not answer: no call, no destinations.
            Assert.Contains("- noreponse", screens[0]);
            Assert.DoesNotContain("phoneDestinationSystem", screens[0]);
            // Odd answers: the destinations and a quick button for each teammate free to call.
            Assert.Contains("FTelephonePrefab(Clone)/txtnumero: 01-55-32-12-58", screens[1]);
            Assert.Contains("phoneDestinationSystem/destinationTXT: destination", screens[1]);
            Assert.Contains("phoneDestinationSystem/quickPhone2/letter: U", screens[1]);
            Assert.Contains("phoneDestinationSystem/quickPhone3/letter: Y", screens[1]);
            // The quick button dials Ulrich.
            Assert.Contains("FTelephonePrefab(Clone)/txtnumero: 01-55-32-91-33", screens[2]);
        }

        // The phone's keys for a number, then its call key.
        static string[] Dial(string number)
        {
            return number.Select(d => "call FTelephonePrefab.telephone_boutonNum " + d)
                .Concat(new[] { "call FTelephonePrefab.telephone_boutonNum 12", "frames 60" }).ToArray();
        }

        // Carthage's countdown and tunnel need the virtual access that the virtual heart's code gives.
        [Fact]
        public void TheVirtualHeartsCodeGivesAccessToCarthagesWindows()
        {
            // The code is typed once the heart's window has opened; the start calls the confirm animation's events.
            string output = QuickGame(Typed("carthagecountdown").Append("screen").Concat(Typed("virtualheart"))
                .Concat(new[] { "frames 100", "type scipio", "frames 5", "key Return", "frames 60",
                    "call FVirtualHeartPrefab.EndConfirm", "frames 120", "call FVirtualHeartPrefab.OnBigAnimDone", "frames 60" })
                .Concat(Typed("carthagecountdown", "carthagetunnel")).ToArray());
            string before = StartRun.Screens(output)[0];
            Assert.Contains("- virtual access : procedure noinit", before);
            Assert.DoesNotContain("Fenetre_carthageCountdown", before);
            string screen = LastScreen(output);
            Assert.Contains("- virtual access : procedure init", screen);
            Assert.Contains("window: Fenetre_carthageCountdown\n", screen);
            Assert.Contains("window: Fenetre_carthageTunnel\n", screen);
            Assert.Contains("Fenetre_carthageTunnel/FCarthageTunnelPrefab(Clone)/countCircle: 100", screen);
        }

        // The web hub's buttons open the TV and the satellite pages; closing the hub closes them too.
        [Fact]
        public void TheWebHubOpensTheTvAndTheSatellitePagesAndClosesThemWithIt()
        {
            string hub = "fenetresContainer/Fenetre_connexionWeb/FConnexionWebPrefab(Clone)/";
            string output = QuickGame(Typed("connexionweb").Concat(new[] { "frames 340", "press " + hub + "button1", "frames 100",
                "press " + hub + "button2", "frames 400", "screen", "call Fenetre.bhd_btn02@Fenetre_connexionWeb", "frames 300" }).ToArray());
            string open = StartRun.Screens(output)[0];
            Assert.Contains(hub + "text1: tv", open);
            Assert.Contains(hub + "text2: satinfo", open);
            Assert.Contains("window: Fenetre_tv\n", open);
            Assert.Contains("Fenetre_tv/FTelevisionPrefab(Clone)/TXTeditionSpeciale: EDITIONSPECIALE", open);
            Assert.Contains("window: Fenetre_satweb\n", open);
            string closed = LastScreen(output);
            Assert.DoesNotContain("Fenetre_connexionWeb", closed);
            Assert.DoesNotContain("Fenetre_tv", closed);
            Assert.DoesNotContain("Fenetre_satweb", closed);
        }

        // XANA's code: closing its window launches an attack (the attack of the tower XANA took at the start grows).
        [Fact]
        public void ClosingXanasCodeStartsAnAttack()
        {
            string output = QuickGame(Typed("xanac").Concat(new[] { "frames 240", "screen",
                "call Fenetre.bhd_btn02@Fenetre_xanac", "frames 200" }).ToArray());
            int shown = output.IndexOf("screen: scene");
            Assert.Contains("window: Fenetre_xanac\n", output.Substring(shown));
            string afterClose = output.Substring(output.IndexOf("\n", output.IndexOf("Fenetre_xanac/txtf", shown)));
            Assert.Contains("tentative Renforcement de la tour", afterClose);
            Assert.DoesNotContain("Fenetre_xanac", LastScreen(output));
        }
    }
}
