using System.Linq;
using Xunit;

namespace Game.Tests
{
    // What rests on the units on Lyoko: Aelita's clone, a warrior's work in a
    // tower and the memory window, from a quick game where Aelita starts in a tower.
    public class LyokoPowersTests
    {
        // Aelita starts in a tower drawn at random, Carthage's among them, where no clone is made and no
        // tower is a passage: a run that starts her there is played again.
        static string[] Run(params string[] commands)
        {
            return StartRun.Screens(StartRun.Replayed(10, () => StartRun.Veteran().Run(StartRun.OnDesktop(commands)),
                output => output.Contains("virtDirecteAuPifcarthage")));
        }

        // Clone: out of the tower, her card's actions offer the clone; the clone window scans through the
        // single scanner, and when its scan ends the clone stands on Lyoko and follows Aelita.
        [Fact]
        public void AelitasCardClonesHerThroughTheScanner()
        {
            string[] screens = Run("type cartev.aelita\\n", "frames 200", "call BtnCom.Btn@btn0", "frames 400",
                "call BtnCom.Btn@btn5", "frames 100", "screen", "call BtnCom.Btn@btn2", "frames 300", "screen",
                "call FScannerIndivPrefab.OnCompleteAnim", "frames 300", "screen");
            Assert.Contains("FComCartePrefab(Clone)/menuSecondaire/btn2/txt: cloneDoCreate", screens[0]);
            Assert.Contains("window: Fenetre_scannerindiv", screens[1]);
            Assert.Contains("FClonageLGPrefab(Clone)/selectInfo: AELITA // cible: aelita", screens[1]);
            Assert.DoesNotContain("window: Fenetre_scannerindiv", screens[2]);
            Assert.Contains("FClonageLGPrefab(Clone)/loc: LYOKO/", screens[2]);
            Assert.Contains("FClonageLGPrefab(Clone)/target: cible: AELITA", screens[2]);
        }

        // Materialisation: with the CD player's program loaded, Aelita goes up her tower and enters the
        // Earth code; the test runs and its end materialises her: she leaves Lyoko through the scanner.
        [Fact]
        public void EarthCodeInTheTowerMaterialisesAelita()
        {
            string[] screens = Run("type cdplayer\\n", "frames 100", "call FLecteurCDPrefab.callSwitchProgramme mataelita",
                "frames 200", "type cartev.aelita\\n", "frames 200", "call BtnCom.Btn@btn1", "frames 300", "screen",
                "call BtnCom.Btn@btn2", "frames 100", "call AnimationEvents.finAnimModele", "frames 100",
                "call FMatAelitaPrefab.callTerminer", "frames 600", "screen");
            Assert.Contains("FComCartePrefab(Clone)/menuSecondaire/btn2/txt: codeEarth", screens[0]);
            Assert.Contains("window: Fenetre_mataelita", screens[1]);
            Assert.Contains("- fastdevirt aelita", screens[1]);
            Assert.DoesNotContain("window: FComCard_aelita", screens[1]);
            Assert.DoesNotContain("devImpoAelita", screens[1]);
            Assert.DoesNotContain("erreurMat", screens[1]);
        }

        // Diary: up in the tower, Aelita's card offers the decryption; a quick game starts with the diary
        // decrypted, so the decryption answers that it is done.
        [Fact]
        public void DiaryDecryptionFromTheTowerIsAlreadyDoneInAQuickGame()
        {
            string[] screens = Run("type cartev.aelita\\n", "frames 200", "call BtnCom.Btn@btn1", "frames 300", "screen",
                "call BtnCom.Btn@btn4", "frames 60", "screen");
            Assert.Contains("FComCartePrefab(Clone)/menuSecondaire/btn4/txt: decypherDiary", screens[0]);
            Assert.Contains("decryptDejaEffect", screens[1]);
        }

        // Memory window: a warrior picked as it opens shows his memory.
        [Fact]
        public void MemoryWindowShowsTheWarriorsMemory()
        {
            string screen = Run("type memoirelg\\n", "call FMemoireLGPrefab.callExecuteFor aelita", "frames 100", "screen").Last();
            Assert.Contains("window: Fenetre_memoirelg", screen);
            Assert.Contains("FMemoireLGPrefab(Clone)/memoryTextField: 5000", screen);
        }
    }
}
