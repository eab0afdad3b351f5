using System.Linq;
using Xunit;

namespace Game.Tests
{
    // Carthage's jobs that rest on a warrior on Lyoko: the transporter, the interface's data flux, the live
    // view, the tunnels and the core's status.
    public class CarthageTests
    {
        // A returning player who has done the commands tutorial: the game starts with Aelita in a tower of a
        // surface sector.
        static StartRun Veteran()
        {
            return StartRun.WithSettings("<firstlaunchFinished>1</firstlaunchFinished><tutoOnboardingFinished>1</tutoOnboardingFinished>",
                "<tutoCommandsFinished>1</tutoCommandsFinished>");
        }

        // The transporter fetches Aelita at her sector's limit, sets her down in Carthage's arena, and closes.
        [Fact]
        public void TransporterTakesAelitaFromHerSectorToCarthage()
        {
            string output = Veteran().Run(StartRun.OnDesktop("type transporter\\n", "frames 900", "screen"));
            Assert.Contains("lgToCarthage.count 1", output);
            Assert.Contains("to carthage\n", output);
            Assert.Contains("ARRIVAGE at carthage / is fakeDepart: False", output);
            Assert.DoesNotContain("Exception", output.Substring(output.IndexOf("ARRIVAGE")));
            Assert.DoesNotContain("window: Fenetre_transporter", StartRun.Screens(output).Last());
        }
    }
}
