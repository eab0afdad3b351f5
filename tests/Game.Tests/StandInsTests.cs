using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    // What stands in for the art, the screen and the servers: the graphics presets' render textures and
    // the kept quality level, blank sprites, the news served from a local folder.
    public class StandInsTests
    {
        static string[] FromMenu(params string[] commands)
        {
            return StartRun.ToMenu.Concat(commands.SelectMany(c => new[] { c, "frames 30" })).ToArray();
        }

        // The quality chosen in the options is the level at the next launch, and the game's start
        // applies its preset to the cameras (their render textures) without a fault.
        [Fact]
        public void QualityChosenInOptionsIsAppliedAtTheNextGameStart()
        {
            StartRun run = new StartRun();
            run.Run(FromMenu("call MenuButton.OnPointerClick@line3", "call MenuButton.OnPointerClick@line0"));
            string output = run.Run(StartRun.OnDesktop());
            Assert.Contains("newQualityLevel: 1", output);
            Assert.DoesNotContain("NullReferenceException", output);
        }

        // Other games: the picture arrows step through a game's pictures (blank ones, named as asked), both ways.
        [Fact]
        public void OtherGamePictureArrowsStepBothWays()
        {
            string output = new StartRun().Run(FromMenu("call MenuButton.OnPointerClick@line7", "call MenuButton.OnPointerClick@line1",
                "call MenuBase.changeImage false", "call MenuBase.changeImage true", "call MenuBase.changeImage true"));
            Assert.Contains("no sprite dw_1\n", output);
            Assert.Contains("no sprite dw_3\n", output.Substring(output.IndexOf("no sprite dw_1\n")));
            Assert.DoesNotContain("NullReferenceException", output);
        }

        // News: the feed served from the WWW_FOLDER shows in the banner, its click opens its link, and
        // dismissing it saves its id.
        [Fact]
        public void NewsFeedShowsOpensAndIsDismissed()
        {
            StartRun run = new StartRun();
            string feed = Path.Combine(run.Folder, "www", "media.newsfeed.example", "download");
            Directory.CreateDirectory(feed);
            File.WriteAllText(Path.Combine(feed, "checkUpdate_newsfeed.json"),
                "{\"id\":\"7\",\"numVersion\":\"2.0\",\"newsType\":\"\",\"urlEN\":\"http://news.example/en\",\"urlFR\":\"\"}");
            run.Variables["WWW_FOLDER"] = Path.Combine(run.Folder, "www");
            string[] screens = StartRun.Screens(run.Run(FromMenu("screen", "call Newsfeed.ClickToURL", "call Newsfeed.Supprimer", "screen")));
            Assert.Contains("Newsfeed/TXT: kiwi_news : 2.0", screens[0]);
            Assert.Contains("OpenURL http://news.example/en", run.Output);
            Assert.DoesNotContain("Newsfeed/TXT", screens[1]);
            string saved = Directory.GetFiles(run.Folder, "xml_sauvegarde", SearchOption.AllDirectories).Single();
            Assert.Contains("<lastDeletedNewsID>7</lastDeletedNewsID>", File.ReadAllText(saved));
        }
    }
}
