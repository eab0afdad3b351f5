using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
    // XANA's camp: the tower it takes, the Earth attack the tower starts, and what the desktop shows of it.
    // A returning player (the tutorials done), in a quick game or in a custom game with one chosen attack.
    public class XanaAttackTests
    {
        internal const string TutorialsDone = "<tutoOnboardingFinished>1</tutoOnboardingFinished><tutoCommandsFinished>1</tutoCommandsFinished>";

        // A custom game whose one Earth attack is the setting named, XANA attacking at the start or not, the
        // Lyoko link made at the start; then the commands.
        static string CustomGame(string attack, bool attackOnStartup, params string[] commands)
        {
            return CustomGame(new[] { TutorialsDone, "<" + attack + ">1</" + attack + ">",
                    "<xanaAttackOnStartup>" + (attackOnStartup ? 1 : 0) + "</xanaAttackOnStartup>", "<autoConnexionLyoko>1</autoConnexionLyoko>" }, commands);
        }

        // A custom game with these settings, then the commands.
        internal static string CustomGame(string[] settings, params string[] commands)
        {
            return StartRun.WithSettings(settings).Run(StartRun.InCustomGame(commands));
        }

        // The number a window's text shows after its label ("label: 0042").
        internal static int Shown(string screen, string pattern)
        {
            Match m = Regex.Match(screen, pattern);
            Assert.True(m.Success, pattern);
            return int.Parse(m.Groups[1].Value);
        }

        // A quick game: XANA takes a tower by its own name, the tower starts its Earth attack, and the XANA
        // Earth window opens on it.
        [Fact]
        public void InAQuickGameXanasTowerStartsAnEarthAttack()
        {
            string output = StartRun.WithSettings(TutorialsDone).Run(StartRun.OnDesktop("frames 300", "screen"));
            Assert.Matches("tour \\d+ activée par xana\n", output);
            Assert.Contains("init Attaque Tour", output);
            Assert.Contains("window: Fenetre_xanat\n", StartRun.Screens(output).Last());
        }

        // A Xanatif attack damages the supercomputer: the XANA Earth window asks for the tower to be
        // deactivated, and its damage count rises while XANA holds the tower.
        [Fact]
        public void AXanatifAttackDamagesTheSupercomputer()
        {
            string[] screens = StartRun.Screens(CustomGame("xanaHumanXanatif", true, "frames 300", "screen", "frames 1200", "screen"));
            string damage = @"seuilDegats: \n <size=20><i>(\d+)/1000";
            Assert.Contains("FXanaTerrestrePrefab(Clone)/objectif: objDesactiveTour", screens[1]);
            Assert.True(Shown(screens[1], damage) > Shown(screens[0], damage));
        }

        // The TV: before the attack it shows trivia; once XANA attacks (closing its code), the clip's events
        // refresh the bands with the attack's news.
        [Fact]
        public void TheTvShowsTheAttacksNewsWhenItsClipRefreshesIt()
        {
            string tv = "Fenetre_tv/FTelevisionPrefab(Clone)/";
            string[] screens = StartRun.Screens(CustomGame("xanaMeteore", false, "type tv\\n", "frames 120", "screen",
                "type xanac\\n", "frames 240", "call Fenetre.bhd_btn02@Fenetre_xanac", "frames 300",
                "call AnimationEvents.tvUpdateTXT", "call AnimationEvents.tvCorrespondanceTXT", "frames 60", "screen"));
            Assert.Contains(tv + "txtBandeau1:  // NOTFOUND : TV", screens[0]);
            Assert.DoesNotContain("TVMETEORE", screens[0]);
            Assert.Contains(tv + "txtBandeau1:  // NOTFOUND : TVMETEORE ", screens[1]);
            Assert.Contains(tv + "txtBandeau0:  // NOTFOUND : TVMETEORE ", screens[1]);
        }

        // A meteor attack aims a meteor at the city: the satellite control shows the threatening one (VG747).
        [Fact]
        public void AMeteorAttackShowsTheMeteorInTheSatelliteControl()
        {
            string output = CustomGame("xanaMeteore", true, "type satcontrol\\n", "frames 120", "screen");
            Assert.Contains("confirmAttack0", output);
            Assert.Contains("FSatControlPrefab(Clone)/VGtext: VG747", StartRun.Screens(output).Last());
        }

        // A power-plant attack charges the power grid (a step each ten seconds).
        [Fact]
        public void APowerPlantAttackChargesTheGrid()
        {
            string[] screens = StartRun.Screens(CustomGame("xanaPowerPlantOverload", true, "type reseauelec\\n", "frames 120", "screen",
                "frames 1200", "screen"));
            string charge = @"FReseauElecPrefab\(Clone\)/chargeTXT: (\d+)";
            Assert.True(Shown(screens[1], charge) > Shown(screens[0], charge));
        }
    }
}
