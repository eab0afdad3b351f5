using System.Linq;
using Xunit;

namespace Game.Tests
{
    // The units on Lyoko: the reference data they are made from, and what a player does with them.
    public class LyokoUnitsTests
    {
        // Reference data: every unit the game makes finds its record; Aelita is virtualised at the start
        // and her card's shortcut opens her com card on the tower's actions.
        [Fact]
        public void AelitaStandsOnLyokoAndHerComCardOpens()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type cartev.aelita\\n", "frames 200", "screen"));
            Assert.Contains("loaded LG REF LIFES : 25", output);
            Assert.DoesNotContain("non trouvée", output);
            Assert.Contains("--LGuide--aelita:aelita entre dans la tour", output);
            string screen = StartRun.Screens(output).Last();
            Assert.Contains("window: FComCard_aelita", screen);
            Assert.Contains("FComCard_aelita/FComCartePrefab(Clone)/menuSecondaire/btn0/txt: sortirT", screen);
        }
    }
}
