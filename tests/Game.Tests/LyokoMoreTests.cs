using System.Linq;
using Xunit;

namespace Game.Tests
{
    // What rests on a second warrior on Lyoko: Odd, virtualised beside Aelita
    // through the transfer window, reloads his laser arrows from his card; Odd and Aelita exchange their DNA
    // in a tower, which ends in the Resolve window.
    public class LyokoMoreTests
    {
        const string Odd = "FComCard_odd/FComCartePrefab(Clone)/";
        const string Aelita = "FComCard_aelita/FComCartePrefab(Clone)/";

        // Odd transferred to the scanners, scanned and virtualised where Aelita stands, his card open.
        static readonly string[] OddOnLyoko =
        {
            "call BarreTransfert.transfbtn1", "frames 100", "call BarreTransfert.transferer odd", "frames 300",
            "call BarreTransfert.transfbtn1", "frames 100", "type transition\\n", "frames 200",
            "call TransfCase.caseNumberVirt@case1", "frames 30",
            "call FTransitionPrefab.callScanButton odd", "frames 60", "call TransLG.FinishScan", "frames 30",
            "call FTransitionPrefab.callVirtOnLGButton aelita", "frames 30", "call FTransitionPrefab.callVirtButton", "frames 30",
            "call AnimationEvents.endAnimVirt", "frames 200", "type cartev.odd\\n", "frames 200",
        };

        // Reload: Odd's actions offer it; the reload window opens and its clip counts the arrows; the clip's
        // end closes it; a second reload in the same mission is refused.
        [Fact]
        public void OddReloadsHisArrowsOncePerMission()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop(OddOnLyoko.Concat(new[]
            {
                "call BtnCom.Btn@" + Odd + "menuPrincipal/btn5", "frames 60", "screen",
                "call BtnCom.Btn@" + Odd + "menuSecondaire/btn1", "frames 60",
                "call ReloadLwAnmScript.startEnumeration", "frames 250", "screen",
                "call ReloadLwAnmScript.callEndAnim", "frames 100",
                "call BtnCom.Btn@" + Odd + "menuPrincipal/btn5", "frames 60", "call BtnCom.Btn@" + Odd + "menuSecondaire/btn1", "frames 60", "screen",
            }).ToArray()));
            string[] screens = StartRun.Screens(output);
            Assert.Contains(Odd + "menuSecondaire/btn1/txt: reloadAP", screens[0]);
            Assert.Contains("window: Fenetre_reloadLw", screens[1]);
            Assert.Contains("ReloadLwAnmScript/ammoValueTextField: 000111", screens[1]);
            Assert.Contains("- reload : procedure init", screens[1]);
            Assert.DoesNotContain("window: Fenetre_reloadLw", screens[2]);
            Assert.Contains("- uneSeuleRechargeFleches", screens[2]);
        }

        // DNA exchange: Aelita leaves her tower and enters the sector's first one, where Odd goes in too; each
        // card starts the exchange, which ends forty seconds later (timed every fourth frame) in the Resolve
        // window. A game where Aelita starts with the Earth code fault, which can't be exchanged, or where XANA's
        // tower is that first one, which Odd may not enter, is played again.
        [Fact]
        public void DnaExchangeInATowerEndsInTheResolveWindow()
        {
            string output = StartRun.Replayed(4, () => StartRun.Veteran().Run(StartRun.OnDesktop(OddOnLyoko.Concat(new[]
                {
                    "type cartev.aelita\\n", "frames 200", "call BtnCom.Btn@" + Aelita + "menuSecondaire/btn0", "frames 300",
                    "call BtnCom.Btn@" + Aelita + "menuPrincipal/btn5", "frames 60", "call BtnCom.Btn@" + Aelita + "menuSecondaire/btn0", "frames 300",
                    "call BtnCom.Btn@" + Odd + "menuPrincipal/btn5", "frames 60", "call BtnCom.Btn@" + Odd + "menuSecondaire/btn0", "frames 300",
                    "call BtnCom.Btn@" + Odd + "menuSecondaire/btn3", "frames 30", "call BtnCom.Btn@" + Aelita + "menuSecondaire/btn3", "frames 60", "screen",
                    "frames 9700", "screen",
                }).ToArray())), played => played.Contains("dnaExchangeLimit") || played.Contains("aelitaException"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains(Odd + "bloc/blocTXT: odd blocExchangeDNA", screens[0]);
            Assert.Contains(Aelita + "bloc/blocTXT: aelita blocExchangeDNA", screens[0]);
            Assert.Contains("- dna_exchange terminer", screens[1]);
            Assert.Contains("window: Fenetre_resolve", screens[1]);
        }
    }
}
