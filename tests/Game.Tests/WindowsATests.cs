using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    // Desktop windows 1 to 40: each opens through its ActionsF entry, mostly by typing its name in
    // the terminal; a returning player (onboarding done) finds the terminal open at the start.
    public class WindowsATests
    {
        // The onboarding clicked through in the video journal: its three steps.
        static readonly string[] Onboarding = Enumerable.Repeat(new[] { "call FJournalVideoLorrizoPrefab.showNextTuto", "frames 200" }, 3)
            .SelectMany(c => c).ToArray();

        // The saved game of a player who went through the onboarding once, made on first use.
        static readonly Lazy<string> ReturningSave = new Lazy<string>(() =>
        {
            StartRun run = new StartRun();
            run.Run(StartRun.OnDesktop(Onboarding));
            return run.Folder;
        });

        // A returning player's quick game, to the desktop, then the commands.
        static string Returning(params string[] commands)
        {
            StartRun run = new StartRun();
            foreach (string dir in new[] { "Sauvegarde1.0", "persistent" })
            {
                Directory.CreateDirectory(Path.Combine(run.Folder, dir));
                foreach (string file in Directory.GetFiles(Path.Combine(ReturningSave.Value, dir)))
                {
                    File.Copy(file, Path.Combine(run.Folder, dir, Path.GetFileName(file)));
                }
            }
            return run.Run(StartRun.OnDesktop(commands));
        }

        static string Type(string name)
        {
            return "type " + name + "\\n";
        }


        // Video journal (onboarding): its steps are clicked through, the game saves the onboarding as
        // done, and the next start opens the terminal, the clock and the tablet instead of the journal.
        [Fact]
        public void OnboardingDoneOpensTerminalClockAndTabletNextStart()
        {
            StartRun run = new StartRun();
            run.Run(StartRun.ToMenu.Concat(StartRun.ToDesktop).Append("screen").Concat(Onboarding).Append("screen").ToArray());
            string[] screens = StartRun.Screens(run.Output);
            Assert.Contains("FJournalVideoLorrizoPrefab(Clone)/texte: tutoOnboarding2", screens[1]);
            Assert.Contains("<tutoOnboardingFinished>1</tutoOnboardingFinished>", File.ReadAllText(Path.Combine(run.Folder, "Sauvegarde1.0", "xml_sauvegarde")));

            string next = StartRun.Screens(run.Run(StartRun.OnDesktop("screen")))[0];
            Assert.DoesNotContain("window: Fenetre_journalVideoLorrizo", next);
            Assert.Contains("window: Fenetre_console", next);
            Assert.Contains("window: Fenetre_horloge", next);
            Assert.Contains("window: Fenetre_kadikeon", next);
            Assert.Contains("Fenetre_horloge/FHorlogePrefab(Clone)/portrait0/nameTXT: aelita", next);
        }

        // Typing a window's name in the terminal opens it; the quick game links Lyoko at the start, so
        // the windows that need the link open too. (The anomaly popup closes on its own timer: see the
        // firewall test.)
        [Fact]
        public void TypingAWindowNameOpensIt()
        {
            string[] names =
            {
                "pictureViewer", "scancard", "diffvirt", "cam", "virtualmap", "citymap", "climsc", "cloneae",
                "lyokoconnect", "consolecode", "lyokocreate", "cryptosmasher", "debug", "statsenergy", "transfenergy",
                "jeremification", "help", "kiwi", "encryptaudio", "journaldecrypt", "journalFranz", "fichiersLorrizo",
                "journalVideoFranz", "journalVideoLorrizo", "legend", "cdplayer", "immusroom", "mataelita", "resolve", "reseauelec",
            };
            string screen = StartRun.Screens(Returning(names.SelectMany(n => new[] { Type(n.ToLower()), "frames 30" }).Concat(new[] { "frames 100", "screen" }).ToArray()))[0];
            foreach (string name in names)
            {
                Assert.Contains("window: Fenetre_" + name + "\n", screen);
            }
            Assert.Contains("Fenetre_statsenergy/FEnergieStatPrefab(Clone)/txtDisplay: displayValues", screen);
            Assert.Contains("Fenetre_cloneae/FClonageLGPrefab(Clone)/selectInfo: cloneSelect", screen);
            Assert.Contains("Fenetre_immusroom/FLiaisonPrefab(Clone)/enigmaTitle2: #2: clue_1", screen);
            Assert.Contains("Fenetre_reseauelec/FReseauElecPrefab(Clone)/chargeTXT: ", screen);
            Assert.Contains("Fenetre_cdplayer/FLecteurCDPrefab(Clone)/cdText: ", screen);
        }

        // Firewall: while its lock is up it holds the keyboard (a typed command opens nothing); once the
        // lock animation has ended, Return closes it and the terminal takes commands again.
        [Fact]
        public void FirewallHoldsTheKeyboardUntilReturnClosesIt()
        {
            string[] screens = StartRun.Screens(Returning(Type("firewall"), "frames 200", Type("anomaly"), "frames 60", "screen",
                "call FFirewallPrefab.setCanCloseTrue", "key Return", "frames 100", Type("anomaly"), "frames 100", "screen"));
            Assert.Contains("window: Fenetre_firewall", screens[0]);
            Assert.DoesNotContain("window: Fenetre_anomaly", screens[0]);
            Assert.DoesNotContain("window: Fenetre_firewall", screens[1]);
            Assert.Contains("window: Fenetre_anomaly", screens[1]);
        }

        // Lorrizo's files: the files appear one by one; a picture file opens the picture viewer, the
        // first file the audio decryption window.
        [Fact]
        public void LorrizoFilesOpenAPictureAndTheAudioDecryption()
        {
            string output = Returning(Type("fichierslorrizo"), "frames 150", "call FFichiersLorrizoPrefab.clickLorrizoFile 1", "frames 100",
                "call FFichiersLorrizoPrefab.clickLorrizoFile 0", "frames 100", "screen");
            string screen = StartRun.Screens(output)[0];
            Assert.Contains("window: Fenetre_pictureViewer", screen);
            Assert.Contains("Fenetre_pictureViewer/FPictureViewerPrefab(Clone)/loaderTxt: 100%", screen);
            Assert.Contains("window: Fenetre_encryptaudio", screen);
            Assert.DoesNotContain(output.Split('\n'), line => line.StartsWith("[error]") && line.Contains("Exception"));
        }

        // Immus room: its two clues point at a territory and one of its towers; while it is open their
        // markers show in the 3D world, frame after frame, without a fault.
        [Fact]
        public void ImmusRoomShowsItsCluesWithoutFault()
        {
            string output = Returning(Type("immusroom"), "frames 200", "screen");
            Assert.Contains("Fenetre_immusroom/FLiaisonPrefab(Clone)/enigmaTitle: #1: clue_0", StartRun.Screens(output)[0]);
            Assert.DoesNotContain(output.Split('\n'), line => line.StartsWith("[error]") && line.Contains("Exception"));
        }
    }
}
