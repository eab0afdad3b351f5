using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    // What the missing scenes held: the intro's flags, the pause menu's item tiles, the menu's blocs,
    // the diary's files, the tablet's buttons, the transfer bar's buttons.
    public class SceneObjectsTests
    {
        const string OnboardingDone = "<tutoOnboardingFinished>1</tutoOnboardingFinished>";

        // Intro language pick: hovering a flag names its language, a click saves it and shows the
        // disclaimer; the next launch skips the flags.
        [Fact]
        public void FlagPickedOnFirstLaunchIsSavedAndSkippedNextLaunch()
        {
            StartRun run = new StartRun();
            string[] screens = StartRun.Screens(run.Run("frames 5", "call LauncherScene.BtnClicStart", "frames 10",
                "call FlagButton.OnPointerEnter@flag2", "frames 2", "screen", "call FlagButton.OnClick@flag2", "frames 5", "screen",
                "call IntroScene.clickButton", "frames 200"));
            Assert.Contains("IntroScene/langageTXT: Langues_3", screens[0]);
            Assert.Contains("IntroScene/disclaimerTXT: disclaimer", screens[1]);
            Assert.Contains("<langageID>2</langageID>", File.ReadAllText(Path.Combine(run.Folder, "Sauvegarde1.0", "xml_sauvegarde")));

            string next = run.Run("frames 5", "call LauncherScene.BtnClicStart", "frames 10", "screen", "call FlagButton.OnClick@flag2");
            Assert.Contains("IntroScene/clickToStart: clickToStart", next);
            Assert.Contains("start: no live FlagButton", next);
        }

        // Inventory tab: an empty tile clears the selection, tile 0 selects the held item.
        [Fact]
        public void InventoryTilesSelectTheHeldItem()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(StartRun.OnDesktop("key Escape", "frames 120",
                "call ButtonItem.OnPointerClick@bloc4", "frames 30", "screen", "call ButtonItem.OnPointerClick@bloc0", "frames 30", "screen")));
            Assert.DoesNotContain("inventoryDESCR_TXT", screens[0]);
            Assert.Contains("GameScene/menuPause/inventoryDESCR_TXT: phoneJeremy", screens[1]);
        }

        // XANA Lyoko config: all 14 entries show, and the custom game's pages find their words.
        [Fact]
        public void XanaLyokoPageShowsEveryEntryWithItsWords()
        {
            string output = new StartRun().Run(StartRun.ToMenu.Concat(new[]
            {
                "call MenuButton.OnPointerClick@line1", "frames 120", "call MenuButton.OnPointerClick@line2", "frames 120", "screen",
            }).ToArray());
            Assert.Contains("MenuBase/bloc13/TXT: xanaReplikaQuantity", output);
            Assert.DoesNotContain("NOTFOUND", output);
        }

        // Franz's diary: a video file queues its video in the video diary.
        [Fact]
        public void DiaryVideoFileOpensTheVideoDiary()
        {
            string screen = StartRun.Screens(StartRun.WithSettings(OnboardingDone).Run(StartRun.OnDesktop(
                "type journalfranz\\n", "frames 100", "press file1", "frames 100", "screen")))[0];
            Assert.Contains("window: Fenetre_journalVideoFranz", screen);
            Assert.Contains("franz_day35_0", screen);
        }

        // Tablet: its first button opens the city map, its second says "not in this version".
        [Fact]
        public void TabletButtonsOpenCityMapOrSayNotInThisVersion()
        {
            string screen = StartRun.Screens(StartRun.WithSettings(OnboardingDone).Run(StartRun.OnDesktop(
                "call BtnAction.__BB_OBFUSCATOR_41@CG_carteLorrizo_", "frames 30", "call BtnAction.__BB_OBFUSCATOR_34@Speed", "frames 150", "screen")))[0];
            Assert.Contains("- indispoVersion", screen);
            Assert.Contains("window: Fenetre_citymap", screen);
        }

        // Transfer bar: its buttons switch the anomaly popups and the link's auto close, open the bar and the Lyoko link.
        [Fact]
        public void TransferBarButtonsAct()
        {
            string output = StartRun.WithSettings(OnboardingDone).Run(StartRun.OnDesktop(
                "call BtnTransf.Activer@barreTransfert_btn1", "frames 10", "call BtnTransf.Activer@barreTransfert_btn2", "frames 10",
                "call BtnTransf.Activer@barreTransfert_btn", "frames 120", "call BtnTransf.Activer@barreTransfert_btn3", "frames 100", "screen"));
            Assert.Contains("- fAnomalieDesactiv", output);
            Assert.Contains("- fermeLinkAuto: activ", output);
            Assert.Contains("transferList et scanList CLEARED", output);
            Assert.Contains("window: Fenetre_lyokoconnect", StartRun.Screens(output)[0]);
        }
    }
}
