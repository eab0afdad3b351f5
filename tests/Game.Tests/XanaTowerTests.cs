using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
    // XANA on Lyoko: the monsters it sends near the warriors.
    public class XanaTowerTests
    {
        // A custom game where XANA doesn't attack at the start but sends monsters, Aelita on Lyoko: the clock's
        // wait runs the time fast (twenty times) until XANA's next check, ten minutes of the game's time after
        // its start (about 1,800 frames); finding no monster free, XANA makes one near Aelita, and the legend
        // lists it. A game that starts her in Carthage, where XANA makes none, is played again.
        [Fact]
        public void XanasCheckMakesAMonsterNearAelita()
        {
            string output = XanaLyokoTests.AelitaOnLyoko("<xanaRandomMonster>1</xanaRandomMonster>",
                "type legend\\n", "frames 120", "screen", "call Fenetre.bhd_btn02@Fenetre_legend", "frames 60",
                "call FHorlogePrefab.TempWaitButtonClick", "frames 2000", "type legend\\n", "frames 120", "screen");
            string[] screens = StartRun.Screens(output);
            string unit = "Fenetre_legend/FLegendPrefab(Clone)/contentToScroll/LegendBlocPrefab(Clone)/txt: ";
            string monster = Regex.Escape(unit) + "NOTFOUND : (kankrelat|krabe|block|frolion|tarentule|manta|megatank|rampant)\n";
            Assert.Contains(unit + "aelita\n", screens[0]);
            Assert.DoesNotMatch(monster, screens[0]);
            Assert.Matches(monster, screens[1]);
        }
    }
}
