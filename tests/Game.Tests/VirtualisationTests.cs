using System.Linq;
using Xunit;

namespace Game.Tests
{
    // A warrior goes to Lyoko through the factory's scanners and the transfer window, and comes back.
    public class VirtualisationTests
    {
        // Odd is transferred from the transfer bar, shows on a tile of the transfer window, is scanned and
        // virtualised where Aelita stands: his com card, which only a virtualised warrior has, opens.
        [Fact]
        public void ScannedWarriorIsVirtualised()
        {
            string output = StartRun.Veteran("<matercodeCarthage>1</matercodeCarthage>").Run(StartRun.OnDesktop(
                "call BarreTransfert.transfbtn1", "frames 100", "call BarreTransfert.transferer odd", "frames 300",
                "call BarreTransfert.transfbtn1", "frames 100", "type transition\\n", "frames 200",
                "call TransfCase.caseNumberVirt@case1", "frames 30", "screen",
                "call FTransitionPrefab.callScanButton odd", "frames 60", "call TransLG.FinishScan", "frames 30",
                "call FTransitionPrefab.callVirtOnLGButton aelita", "frames 30", "call FTransitionPrefab.callVirtButton", "frames 30",
                "call AnimationEvents.endAnimVirt", "frames 200", "type cartev.odd\\n", "frames 200", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("FTransitionPrefab(Clone)/case1/txtC: odd", screens[0]);
            Assert.Contains("- selection : odd (transferV)", screens[0]);
            Assert.Contains("VIRTUALISER - scanlistCount: 1", output);
            Assert.Contains("window: FComCard_odd", screens[1]);
        }

        // Aelita, devirtualised by the game, gets a devirt card; its clip's events bring her out of her
        // scanner into the factory, and the card closes.
        [Fact]
        public void DevirtualisedWarriorComesBackToTheFactory()
        {
            string output = StartRun.Veteran("<matercodeCarthage>1</matercodeCarthage>").Run(StartRun.OnDesktop(
                "call GameScene.FastKill", "frames 200", "screen",
                "call FCarteScannPrefab.onEndDevirt@Fenetre_devirt/FCarteScannPrefab(Clone)", "frames 30",
                "call FCarteScannPrefab.onEndDisappear@Fenetre_devirt/FCarteScannPrefab(Clone)", "frames 300",
                "type cartev.aelita\\n", "frames 100", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_devirt", screens[0]);
            Assert.Contains("- fastdevirt aelita", screens[0]);
            Assert.Contains("vidageScanner aelita\nDESTINATION :obj_ScannerInside_0 (RealObjectif) / World : factory", output);
            Assert.Contains("REMOVE DEVIRT LIST aelita", output);
            Assert.DoesNotContain("window: Fenetre_devirt", screens[1]);
            Assert.DoesNotContain("window: FComCard_aelita", screens[1]);
        }

        // Aelita, back in the factory from a devirtualisation, can't be virtualised again for twelve hours:
        // chosen on the transfer bar, she is refused and not put into the transfer.
        [Fact]
        public void WarriorBackFromLyokoIsRefusedOnTheTransferBar()
        {
            string output = StartRun.Veteran("<matercodeCarthage>1</matercodeCarthage>").Run(StartRun.OnDesktop(
                "call GameScene.FastKill", "frames 200",
                "call FCarteScannPrefab.onEndDevirt@Fenetre_devirt/FCarteScannPrefab(Clone)", "frames 30",
                "call FCarteScannPrefab.onEndDisappear@Fenetre_devirt/FCarteScannPrefab(Clone)", "frames 300",
                "call BarreTransfert.transfbtn1", "frames 100", "call BarreTransfert.transferer aelita", "frames 300", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("descriptionTXT: NOTFOUND : aelita : cannotRevirtYet", screens[0]);
            Assert.DoesNotContain("saveTransf aelita", output);
        }

        // Delayed virtualisation: Ulrich, put on a card from the scanners, is scanned when the ten-second
        // countdown ends and virtualised beside the last warrior virtualised (Aelita).
        [Fact]
        public void DelayedVirtualisationSendsTheWarriorAfterTheCountdown()
        {
            string output = StartRun.Veteran("<matercodeCarthage>1</matercodeCarthage>").Run(StartRun.OnDesktop(
                "call DiffVirtManager.call", "frames 200", "call DiffVirtManager.setTimer 10", "call DiffVirtManager.addLG ulrich", "frames 100",
                "call DiffVirtManager.executer", "frames 800", "screen",
                "call FCarteScannPrefab.onScanEnded@Fenetre_diffvirt/FCarteScannPrefab(Clone)", "frames 100",
                "type cartev.ulrich\\n", "frames 100", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Contains("window: Fenetre_diffvirt", screens[0]);
            Assert.Contains("CRB/timerField: 00:00:00:00", screens[0]);
            Assert.Contains("vidageScanner ulrich", output);
            Assert.Contains("window: FComCard_ulrich", screens[1]);
            Assert.DoesNotContain("window: Fenetre_diffvirt", screens[1]);
        }
    }
}
