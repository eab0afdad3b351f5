using System.Linq;
using Xunit;

namespace Game.Tests
{
    // XANA on Lyoko as the custom game's "XANA Lyoko" page sets it: its unique creatures, its polymorphic clone, its
    // attack on Carthage's core. A custom game with Aelita on Lyoko and one of those settings on; the clock's wait runs
    // the time fast to XANA's first check (about 1,800 frames), where it uses what the setting allows. A game that starts
    // Aelita in Carthage, where XANA brings no creature near her, is played again.
    public class XanaLyokoTests
    {
        const string Legend = "Fenetre_legend/FLegendPrefab(Clone)/contentToScroll/LegendBlocPrefab(Clone)/txt: ";
        const string AelitasCard = "FComCard_aelita/FComCartePrefab(Clone)/bloc/blocTXT: ";

        // The legend opened, looked at, and closed.
        static readonly string[] LegendSeen = { "type legend\\n", "frames 120", "screen", "call Fenetre.bhd_btn02@Fenetre_legend", "frames 60" };

        // From her com card Aelita leaves her tower and goes to the unit her card offers: the creature.
        static readonly string[] AelitaGoesToIt = LegendSeen.Concat(new[] { "type cartev.aelita\\n", "frames 200", "call BtnCom.Btn@btn0",
            "frames 300", "call BtnCom.Btn@btn2", "frames 100", "call BtnCom.Btn@btn0", "frames 600", "screen" }).ToArray();

        static string Game(string setting, params string[] commands)
        {
            return AelitaOnLyoko("<" + setting + ">2</" + setting + ">",
                new[] { "call FHorlogePrefab.TempWaitButtonClick", "frames 2000" }.Concat(commands).ToArray());
        }

        // A custom game where XANA doesn't attack at the start, Aelita on Lyoko (off Carthage), with this setting too.
        internal static string AelitaOnLyoko(string setting, params string[] commands)
        {
            return StartRun.Replayed(8, () => XanaAttackTests.CustomGame(new[] { XanaAttackTests.TutorialsDone, "<xanaHumanXanatif>1</xanaHumanXanatif>",
                    "<xanaAttackOnStartup>0</xanaAttackOnStartup>", "<autoConnexionLyoko>1</autoConnexionLyoko>",
                    "<aelitaOnLyoko>1</aelitaOnLyoko>", setting }, commands),
                output => output.Contains("virtDirecteAuPifcarthage"));
        }

        // The meduse appears beside Aelita; when she reaches it, it holds her and steals her memory: the memory window
        // opens on her, and her memory falls.
        [Fact]
        public void TheMeduseStealsTheMemoryOfTheWarriorItReaches()
        {
            string[] screens = StartRun.Screens(Game("xanaScyphozoaSteal", AelitaGoesToIt.Concat(new[] { "frames 300", "screen" }).ToArray()));
            string memory = @"FMemoireLGPrefab\(Clone\)/memoryTextField: (\d+)";
            Assert.Contains(Legend + "NOTFOUND : meduse\n", screens[0]);
            Assert.Contains(AelitasCard + "aelita blocParalysie", screens[1]);
            Assert.True(XanaAttackTests.Shown(screens[1], memory) < 5000);
            Assert.True(XanaAttackTests.Shown(screens[2], memory) < XanaAttackTests.Shown(screens[1], memory));
        }

        // The guardian appears beside Aelita; when she reaches it, it holds her, paralysed, and no battle starts.
        [Fact]
        public void TheGuardianHoldsTheWarriorItReaches()
        {
            string output = Game("xanaGuardianUse", AelitaGoesToIt);
            string[] screens = StartRun.Screens(output);
            Assert.Contains(Legend + "NOTFOUND : gardien\n", screens[0]);
            Assert.Contains(AelitasCard + "aelita blocParalysie", screens[1]);
            Assert.DoesNotContain("BATTLECOLLIDE", output);
        }

        // The polymorphic clone appears beside Aelita under her form: the legend names it so.
        [Fact]
        public void XanasPolymorphicCloneTakesTheFormOfAWarrior()
        {
            Assert.Contains(Legend + "polymorphe\naelita\n", StartRun.Screens(Game("xanaPolymorphUse", LegendSeen))[0]);
        }

        // A monster of XANA's in Carthage goes for the core: the core's status window opens by itself at its first hit,
        // and once the core is destroyed the game ends on the results.
        [Fact]
        public void XanasMonsterDestroysCarthagesCore()
        {
            string[] screens = StartRun.Screens(Game("xanaCoreAttacks", "screen", "frames 1000", "screen"));
            Assert.Contains("window: Fenetre_carthageCoreStatus\n", screens[0]);
            Assert.Contains("Results/gameOverReason: mission_resultats: gameOver_lyokoCore", screens[1]);
        }
    }
}
