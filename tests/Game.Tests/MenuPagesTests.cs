using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    // The main menu's pages, reached through its lines 0..8 as a player clicks them.
    public class MenuPagesTests
    {
        static string Click(int line)
        {
            return "call MenuButton.OnPointerClick@line" + line;
        }

        // From the main menu: the commands, each followed by the frames that let a page change finish.
        static string[] FromMenu(params string[] commands)
        {
            return StartRun.ToMenu.Concat(commands.SelectMany(c => new[] { c, "frames 30" })).ToArray();
        }


        // Campaign mode: its line leaves the main menu for the campaign page; Escape comes back.
        [Fact]
        public void CampaignLineOpensItsPageAndEscapeReturns()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(FromMenu(Click(0), "screen", "key Escape", "screen")));
            Assert.DoesNotContain("campaignmode_", screens[0]);
            Assert.Contains("MenuBase/line0: campaignmode_", screens[1]);
        }

        // Custom game setup: its page offers the four config pages; a config page opens, and Escape steps
        // back to the custom game page, then to the main menu.
        [Fact]
        public void CustomGameOffersItsConfigPagesAndEscapeStepsBack()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(FromMenu(
                Click(1), "screen", Click(0), "screen", "key Escape", "screen", "key Escape", "screen")));
            Assert.Contains("MenuBase/line0: configurationGenerale_\nMenuBase/line1: configurationXanaEarth_\n" +
                "MenuBase/line2: configurationXanaLyoko_\nMenuBase/line3: configurationTeam_", screens[0]);
            Assert.DoesNotContain("configurationGenerale_", screens[1]);
            Assert.Contains("MenuBase/line0: configurationGenerale_", screens[2]);
            Assert.Contains("MenuBase/line1: customgame_", screens[3]);
        }

        // Config XANA Earth: with no Earth attack on (a new player's settings), Escape shows the
        // "at least one attack" popup and keeps the page; with one attack saved on, Escape goes back.
        [Fact]
        public void XanaEarthPageNeedsOneAttackToBeLeft()
        {
            StartRun run = new StartRun();
            string[] commands = FromMenu(Click(1), Click(1), "key Escape", "screen");
            string[] screens = StartRun.Screens(run.Run(commands));
            Assert.Contains("MenuBase/popup/TXT: earthAttackMinimum", screens[0]);
            Assert.DoesNotContain("configurationGenerale_", screens[0]);

            string saved = Directory.GetFiles(run.Folder, "xml_sauvegarde", SearchOption.AllDirectories).Single();
            File.WriteAllText(saved, File.ReadAllText(saved).Replace("<xanaMeteore>0</xanaMeteore>", "<xanaMeteore>1</xanaMeteore>"));
            screens = StartRun.Screens(run.Run(commands));
            Assert.DoesNotContain("earthAttackMinimum", screens[0]);
            Assert.Contains("MenuBase/line0: configurationGenerale_", screens[0]);
        }

        // Config general: switching Lyoko at startup off also switches Aelita on Lyoko off, though the team
        // page was not visited this session.
        [Fact]
        public void LyokoOffAtStartupTurnsAelitaOnLyokoOffWithoutTheTeamPage()
        {
            StartRun run = StartRun.WithSettings("<lyokoOnStartup>1</lyokoOnStartup><aelitaOnLyoko>1</aelitaOnLyoko>");
            run.Run(FromMenu(Click(1), Click(0), "call ButtonBloc.OnPointerClick@bloc5", "key Escape"));
            Assert.DoesNotContain("NullReferenceException", run.Output);
            string saved = File.ReadAllText(Directory.GetFiles(run.Folder, "xml_sauvegarde", SearchOption.AllDirectories).Single());
            Assert.Contains("<lyokoOnStartup>0</lyokoOnStartup>", saved);
            Assert.Contains("<aelitaOnLyoko>0</aelitaOnLyoko>", saved);
        }

        // Options: difficulty steps easy, normal, hard and wraps back to easy; fullscreen turns off and on.
        [Fact]
        public void OptionsDifficultyWrapsAndFullscreenFlipsBack()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(FromMenu(Click(3),
                Click(6), "screen", Click(6), "screen", Click(6), "screen", Click(3), "screen", Click(3), "screen")));
            Assert.Contains("MenuBase/line6: difficulty: normal_", screens[0]);
            Assert.Contains("MenuBase/line6: difficulty: hard_", screens[1]);
            Assert.Contains("MenuBase/line6: difficulty: easy_", screens[2]);
            Assert.Contains("MenuBase/line3: fullscreen: non_", screens[3]);
            Assert.Contains("MenuBase/line3: fullscreen: oui_", screens[4]);
        }

        // Options: the screenshot folder line makes the folder and opens it.
        [Fact]
        public void OptionsScreenshotFolderIsMadeAndOpened()
        {
            StartRun run = new StartRun();
            run.Run(FromMenu(Click(3), Click(7)));
            string folder = Directory.GetDirectories(run.Folder, "Screenshots", SearchOption.AllDirectories).Single();
            Assert.Contains("OpenURL " + Path.GetRelativePath(run.Folder, folder), run.Output);
        }

        // Key mapping: the page shows the keys that a played game saved; a click on a key logs its
        // binding and only shows the "not available" popup; Escape goes back to the options.
        [Fact]
        public void KeyMappingShowsTheSavedKeysAndOnlyAPopup()
        {
            StartRun run = new StartRun();
            run.Run(FromMenu(Click(2), "frames 300", "key Return"));
            string[] screens = StartRun.Screens(run.Run(FromMenu(Click(3), Click(4), "screen", Click(1), "screen", "key Escape", "screen")));
            Assert.Contains("controlUp: Z_", screens[0]);
            Assert.Contains("controlLeft: Q_", screens[0]);
            Assert.Contains("\nZ\n", screens[0]);
            Assert.Contains("MenuBase/popup/TXT: indispoVersion", screens[1]);
            Assert.Contains("controlUp: Z_", screens[1]);
            Assert.Contains("MenuBase/line0: quality: low_", screens[2]);
        }

        // Audio: the page offers the holomap noise line, and a click turns the noise on.
        [Fact]
        public void AudioPageTogglesTheHolomapNoise()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(FromMenu(Click(3), Click(5), "screen",
                "call MenuButton.OnPointerClick@line50", "screen")));
            Assert.Contains("holomapNoise: non_", screens[0]);
            Assert.Contains("holomapNoise: oui_", screens[1]);
        }

        // Other games: the page lists four games; one opens its own page, whose trailer link opens;
        // Escape goes back to the list.
        [Fact]
        public void OtherGamesShowAGameAndOpenItsTrailer()
        {
            string[] screens = StartRun.Screens(new StartRun().Run(FromMenu(Click(7), "screen", Click(1), "screen",
                "call ButtonOtherGame.OpenLinkA@gameTrailer", "key Escape", "screen")));
            Assert.Contains("MenuBase/line0: Lyoko Conquerors_\nMenuBase/line1: Doctor Who_\n" +
                "MenuBase/line2: LyokoVN Editor_\nMenuBase/line3: Lyoko Wanderers_", screens[0]);
            Assert.Contains("gameName: Doctor Who", screens[1]);
            Assert.Contains("gameDescription: doctorwhoDESCR", screens[1]);
            Assert.Contains("OpenURL http://www.youtube.com/watch?v=EXAMPLEVIDEO", screens[1]);
            Assert.Contains("MenuBase/line1: Doctor Who_", screens[2]);
        }

        // Other games: a game without a trailer shows no trailer link, and that button opens nothing.
        [Fact]
        public void OtherGameWithoutTrailerOpensNothing()
        {
            string output = new StartRun().Run(FromMenu(Click(7), Click(2), "screen",
                "call ButtonOtherGame.OpenLinkA@gameTrailer", "call ButtonOtherGame.OpenLinkA@gameNews"));
            Assert.Contains("gameName: LyokoVN Editor", output);
            Assert.DoesNotContain("gameTrailer/texte", output);
            Assert.Single(output.Split('\n'), line => line.StartsWith("OpenURL "));
            Assert.Contains("OpenURL http://en.fansite.example/partners/vn-editor", output);
        }
    }
}
