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
    }
}
