using System.Linq;
using Xunit;

namespace Game.Tests
{
    // Battles on Lyoko between the warriors and XANA's monsters.
    public class CombatTests
    {
        // One turn: the player's turn timer runs out (the card plays it), then the versus banner's clip events.
        static readonly string[] Turn =
        {
            "frames 1200", "call VersusTXT.endAnim_callSuiteTour", "frames 30", "call VersusTXT.tuerMonstresShowA", "frames 30",
            "call VersusTXT.endAnim_callTour3", "frames 30",
        };

        // The battle banner's clip events: it appears, then goes.
        static readonly string[] Banner =
        {
            "call BattleTXT.endAnimAppear@generalTxt", "frames 10", "call BattleTXT.endAnimDisappear@generalTxt", "frames 100",
        };

        // Typed, the battle window opens (empty: no battle runs).
        [Fact]
        public void TypedCombatOpensTheBattleWindow()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type combat\\n", "frames 100", "screen"));
            Assert.DoesNotContain("Exception", output.Substring(output.IndexOf("loaded LG REF LIFES")));
            Assert.Contains("window: Fenetre_combat\n", StartRun.Screens(output).Last());
        }

        // XANA's check (every ten minutes of game time, sooner with the clock's wait) sends a monster beside
        // Aelita (a game that starts her in Carthage, where it sends none, is played again); from her com card
        // she leaves her tower and goes for it: the battle opens, turns alternate, and she wins it.
        [Fact]
        public void AelitaFightsXanasMonsterAndWins()
        {
            string output = XanaLyokoTests.AelitaOnLyoko("<xanaRandomMonster>1</xanaRandomMonster>",
                new[] { "call FHorlogePrefab.TempWaitButtonClick", "frames 2000", "type cartev.aelita\\n", "frames 200",
                    "call BtnCom.Btn@btn0", "frames 300", "call BtnCom.Btn@btn2", "frames 100", "call BtnCom.Btn@btn0", "frames 600", "screen" }
                .Concat(Banner).Concat(Turn).Concat(Turn).Concat(Turn).Append("screen").Concat(Banner).Append("screen").ToArray());
            string[] screens = StartRun.Screens(output);
            Assert.Contains("BATTLECOLLIDE / executant:aelita", output);
            Assert.Contains("window: Fenetre_combat\n", screens[0]);
            Assert.Contains("combatScene0/generalTxt/TXT: - combat -", screens[0]);
            Assert.Contains(">TOUR de aelita", output);
            Assert.Contains("target aelita n'a plus que 50 PV", output);
            Assert.Contains("combatScene0/generalTxt/TXT: - victoire -", screens[1]);
            Assert.Contains("aelita a fini son combat", output);
            Assert.DoesNotContain("Fenetre_combat", screens[2]);
        }

        // In a call, the phone lists the called warrior's teammates under his destinations; one's button
        // makes him follow that teammate, and the places are listed plainly again.
        [Fact]
        public void TheCalledWarriorFollowsATeammateFromThePhone()
        {
            string[] odd = "0155321258".Select(d => "call FTelephonePrefab.telephone_boutonNum " + d)
                .Concat(new[] { "call FTelephonePrefab.telephone_boutonNum 12", "frames 160" }).ToArray();
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type telephone\\n", "frames 200").Concat(odd)
                .Concat(new[] { "screen", "call BtnComPhone.Btn@destinationP5", "frames 200", "screen" }).ToArray());
            string[] screens = StartRun.Screens(output);
            Assert.Contains("phoneDestinationSystem/destinationP4/txt: aelita", screens[0]);
            Assert.Contains("phoneDestinationSystem/destinationP5/txt: ulrich", screens[0]);
            Assert.Contains("phoneDestinationSystem/destinationP6/txt: yumi", screens[0]);
            Assert.Contains("DO FOLLOW 5", output);
            Assert.Contains("phoneDestinationSystem/destinationP0/txt: obj_kadic", screens[1]);
        }
    }
}
