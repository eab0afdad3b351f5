using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
    // The real world around the desk: leaving it and coming back, the room's objects, the first info screens.
    public class RealWorldTests
    {
        static int Count(string output, string line)
        {
            return Regex.Matches(output, Regex.Escape(line)).Count;
        }

        // Leaving the desk: the Leave key (Tab) takes the player from the desk into the room, where the
        // game starts them standing; sat on the desk's box, Interact (E) stands them up again, and standing
        // the Leave key does nothing; they walk with the layout's keys, sit on the chair's box, and the
        // Leave key takes them back to the desk.
        [Fact]
        public void TheLeaveKeySwapsTheDeskAndTheRoomOnlyWhenSeated()
        {
            string output = new StartRun().Run(StartRun.OnDesktop("key Tab", "frames 30",
                "call InteractiveElement.OnClick@pupitrebox", "frames 30", "key E", "frames 30", "key Tab", "frames 30",
                "hold Z", "frames 30", "release Z", "call InteractiveElement.OnClick@chairbox", "frames 30",
                "key Tab", "frames 30"));
            string room = output.Substring(output.IndexOf("camera Switch!"));
            Assert.Equal(2, Count(room, "camera Switch!"));
            Assert.Equal(2, Count(room, "GetOntoChair"));
            Assert.True(room.LastIndexOf("GetOntoChair") < room.LastIndexOf("camera Switch!"));
            Assert.DoesNotContain("Exception", room);
        }

        // The room's objects: an item picked up goes into the inventory and leaves the room; the ladder is
        // not in this version; the elevator's outside button asks whether to end the demo, and yes ends the
        // game on the Results.
        [Fact]
        public void RoomObjectsGiveTheItemTheLadderPopupAndTheDemoEnd()
        {
            string output = new StartRun().Run(StartRun.OnDesktop(
                "call InteractiveElement.OnClick@glassesJeremyPrefab", "frames 5", "call InteractiveElement.OnClick@glassesJeremyPrefab",
                "call InteractiveElement.OnClick@colliderechelle", "frames 5", "screen",
                "call InteractiveElement.OnClick@elevatorExtBoxButton", "frames 5", "screen",
                "call RealInfoScreen.DoClick_Btn0", "frames 600", "screen"));
            string[] screens = StartRun.Screens(output);
            Assert.Equal(1, Count(output, "Inventory // AddItem: glassesJeremy"));
            Assert.Contains("start: no live InteractiveElement", output);
            Assert.Contains("RealWorldStage/popupImpossible/TXT: indispoVersion", screens[0]);
            Assert.Contains("RealWorldStage/realInfoScreen/TXT: immusRoom_quit", screens[1]);
            Assert.Contains("realInfoScreen/Btn1/Btn1_txt: non", screens[1]);
            Assert.StartsWith("Results", screens[2]);
        }

        // The first info screens: a new game away from the desk asks for the key layout, then tells the
        // player the keys can be changed, then presents the demo; QWERTY is saved, and the key mapping page
        // of the next launch shows it.
        [Fact]
        public void TheKeyLayoutChosenFirstIsShownByTheKeyMappingPage()
        {
            StartRun run = new StartRun();
            string[] screens = StartRun.Screens(run.Run(StartRun.ToMenu.Concat(StartRun.ToDesktop.Where(c => !c.StartsWith("call RealInfoScreen")))
                .Concat(new[] { "screen", "call RealInfoScreen.DoClick_Btn1", "screen", "call RealInfoScreen.DoClick_Btn0", "screen",
                    "call RealInfoScreen.DoClick_Btn0", "screen" }).ToArray()));
            Assert.Contains("realInfoScreen/TXT: quickControlAsk", screens[0]);
            Assert.Contains("realInfoScreen/Btn0/Btn0_txt: AZERTY", screens[0]);
            Assert.Contains("realInfoScreen/Btn1/Btn1_txt: QWERTY", screens[0]);
            Assert.Contains("realInfoScreen/TXT: youCanChange", screens[1]);
            Assert.Contains("realInfoScreen/TXT: immusRoom_presentation", screens[2]);
            Assert.DoesNotContain("realInfoScreen", screens[3]);
            string mapping = StartRun.Screens(run.Run(StartRun.ToMenu.Concat(new[] {
                "call MenuButton.OnPointerClick@line3", "frames 30", "call MenuButton.OnPointerClick@line4", "frames 30", "screen" }).ToArray()))[0];
            Assert.Contains("controlUp: W_", mapping);
            Assert.Contains("controlLeft: A_", mapping);
            Assert.Contains("controlLeave: TAB_", mapping);
        }
    }
}
