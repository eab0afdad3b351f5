using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class MenuTests
    {
        // Options: a click on the quality line raises it one level, and leaving the options page saves it.
        [Fact]
        public void QualityChosenInOptionsIsSavedOnLeaving()
        {
            StartRun run = new StartRun();
            run.Run(StartRun.ToMenu.Concat(new[]
            {
                "call MenuButton.OnPointerClick@line3", "frames 30", "screen",
                "call MenuButton.OnPointerClick@line0", "frames 30", "key Escape", "frames 30",
            }).ToArray());
            Assert.Contains("MenuBase/line0: quality: low_", run.Output);
            string saved = File.ReadAllText(Directory.GetFiles(run.Folder, "xml_sauvegarde", SearchOption.AllDirectories).Single());
            Assert.Contains("<quality>1</quality>", saved);
        }
    
        // External links: the menu's media line opens its page in the browser.
        [Fact]
        public void MediaLineOpensItsPage()
        {
            string output = new StartRun().Run(StartRun.ToMenu.Concat(new[] { "call MenuButton.OnPointerClick@line4", "frames 5" }).ToArray());
            Assert.Contains("OpenURL http://www.youtube.com/", output);
        }

        // Quit application: the quit line asks first; confirming ends the program, so nothing after it runs.
        [Fact]
        public void QuitAsksThenEndsTheProgram()
        {
            string output = new StartRun().Run(StartRun.ToMenu.Concat(new[]
            {
                "call MenuButton.OnPointerClick@line8", "frames 30", "screen", "call Popup.Confirm", "frames 5", "screen",
            }).ToArray());
            Assert.Contains("MenuBase/popup/TXT: quitConfirm", output);
            Assert.Single(output.Split('\n'), line => line.StartsWith("screen: "));
        }
    }
}
