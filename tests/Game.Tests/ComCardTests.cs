using System.Linq;
using Xunit;

namespace Game.Tests
{
    // Aelita's com card (a returning player's quick game starts her in a tower): the actions chosen on
    // it, each a button of its menus (BtnCom.Btn), run and show on the card.
    public class ComCardTests
    {
        // The run's output once her card is open and these commands have run. Off Carthage: a game that
        // starts her in Carthage's arena (one in five) is played again, as its places are other ones.
        static string Play(bool offCarthage, params string[] commands)
        {
            return StartRun.Replayed(8, () => StartRun.Veteran().Run(StartRun.OnDesktop(new[] { "type cartev.aelita\\n", "frames 200" }.Concat(commands).ToArray())),
                output => offCarthage && output.Contains("virtDirecteAuPifcarthage"));
        }

        const string Card = "FComCard_aelita/FComCartePrefab(Clone)/";

        // Up the tower, the card offers the codes; entering the Lyoko code shows on the card until the
        // tower interface's animation ends it.
        [Fact]
        public void UpTheTowerAelitaEntersTheLyokoCode()
        {
            string[] screens = StartRun.Screens(Play(false, "call BtnCom.Btn@btn1", "frames 300", "screen",
                "call BtnCom.Btn@btn1", "frames 60", "screen", "call AnimationEvents.chuteProgsTower", "frames 60", "screen"));
            Assert.Contains(Card + "menuSecondaire/btn1/txt: codeLyoko", screens[0]);
            Assert.Contains(Card + "menuSecondaire/btn2/txt: codeEarth", screens[0]);
            Assert.Contains(Card + "bloc/blocTXT: aelita blocEnterCodeLyoko", screens[1]);
            Assert.DoesNotContain("blocEnterCodeLyoko", screens[2]);
            Assert.Contains(Card + "menuSecondaire/btn1/txt: codeLyoko", screens[2]);
        }

        // Out of the tower, the card's main menu sends her to one of the territory's places, a tower,
        // which she then goes into.
        [Fact]
        public void AelitaLeavesTheTowerGoesToAnotherAndEntersIt()
        {
            string output = Play(true, "call BtnCom.Btn@btn0", "frames 300", "screen", "call BtnCom.Btn@btn0", "frames 60", "screen",
                "call BtnCom.Btn@btn1", "frames 120", "screen", "call BtnCom.Btn@btn5", "frames 60", "call BtnCom.Btn@btn0", "frames 300", "screen");
            string[] screens = StartRun.Screens(output);
            Assert.Contains("aelita sort de la tour", output);
            Assert.Contains(Card + "menuPrincipal/btn0/txt: emplacements", screens[0]);
            Assert.Contains(Card + "menuSecondaireD/btn1/txt: tour 2", screens[1]);
            // The place chosen names the main menu's first button.
            Assert.Contains(Card + "menuPrincipal/btn0/txt: tour 2", screens[2]);
            Assert.Equal(2, output.Split("--LGuide--aelita:aelita entre dans la tour").Length - 1);
            Assert.Contains(Card + "menuSecondaire/btn0/txt: sortirT", screens[3]);
        }

        // A vehicle materialised for Aelita ("overbike.aelita"; the window's animation ends it) stands
        // by her: her card has her ride it, then offers to get off.
        [Fact]
        public void AelitaRidesTheOverbikeMaterialisedForHer()
        {
            string output = Play(true, "call BtnCom.Btn@btn0", "frames 300", "type overbike.aelita\\n", "frames 300",
                "call FOvervehiculePrefab.anmOverVehicleEnd", "frames 120", "call BtnCom.Btn@btn5", "frames 60", "screen",
                "call BtnCom.Btn@btn1", "frames 300", "call BtnCom.Btn@btn5", "frames 60", "screen");
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_overbike", screens[0]);
            Assert.Contains(Card + "menuSecondaire/btn1/txt: monter NOTFOUND : overbike", screens[0]);
            Assert.Contains("--LGuide--aelita:aelita MONTE SUR overbike", output);
            Assert.Contains(Card + "menuSecondaire/btn1/txt: descendre NOTFOUND : overbike", screens[1]);
        }

        // The close button of her materialised vehicle's window dematerialises it and gives its energy
        // back; the window stays open at its opening, which holds the upkeep again.
        [Fact]
        public void ClosingTheMaterialisedOverbikeReopensItsWindowHoldingTheUpkeep()
        {
            string[] screens = StartRun.Screens(Play(true, "call BtnCom.Btn@btn0", "frames 300", "screen", "type overbike.aelita\\n",
                "frames 300", "call FOvervehiculePrefab.anmOverVehicleEnd", "frames 120", "screen",
                "call Fenetre.DemanderFermeture@Fenetre_overbike", "frames 600", "screen"));
            int[] energy = screens.Select(StartRun.Energy).ToArray();
            Assert.True(energy[1] < energy[2] && energy[2] < energy[0], string.Join(", ", energy));
            Assert.Contains("window: Fenetre_overbike", screens[2]);
        }
    }
}
