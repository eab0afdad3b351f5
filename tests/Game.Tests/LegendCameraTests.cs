using System.Linq;
using Xunit;

namespace Game.Tests
{
    // The legend window's list of the units on the map, and the 3D view's camera turned with the mouse.
    public class LegendCameraTests
    {
        // Opening the legend lists each unit on the virtual map: Aelita.
        [Fact]
        public void TheLegendListsTheUnitsOnTheMap()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type legend\\n", "frames 120", "screen"));
            Assert.Contains("Fenetre_legend/FLegendPrefab(Clone)/contentToScroll/LegendBlocPrefab(Clone)/txt: aelita",
                StartRun.Screens(output).Last());
        }

        // Aelita's 3D view: its camera sits on the pivot that follows her, and a right-button drag turns it
        // (the pitch held at -60 degrees); a move without the button leaves it.
        [Fact]
        public void ARightDragTurnsTheThreeDViewsCamera()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type visuelAelita\\n", "frames 200", "screen",
                "hold Mouse1", "mouse 100 100", "frames 2", "mouse 300 150", "frames 30", "release Mouse1", "frames 30", "screen",
                "mouse 500 500", "frames 30", "screen"));
            string[] views = StartRun.Screens(output).Select(screen => screen.Split('\n')
                .FirstOrDefault(line => line.StartsWith("camera: ") && line.Contains("lyokoGuide_aelita/camPivotVisuelLOAD/camVisuelLOAD at"))).ToArray();
            Assert.EndsWith("rotation (0.0, 0.0, 0.0)", views[0]);
            Assert.EndsWith("rotation (300.0, 180.0, 0.0)", views[1]);
            Assert.EndsWith("rotation (300.0, 180.0, 0.0)", views[2]);
        }

        // Once a drag of the 3D view's window ends while the view is open, a right-button drag turns its camera again.
        [Fact]
        public void ARightDragTurnsTheThreeDViewsCameraAfterItsWindowIsDragged()
        {
            string output = StartRun.Veteran().Run(StartRun.OnDesktop("type visuelAelita\\n", "frames 200",
                "call OverCheck.OnBeginDrag@Fenetre_visuelAelita", "frames 2", "call OverCheck.OnEndDrag@Fenetre_visuelAelita", "frames 2",
                "hold Mouse1", "mouse 100 100", "frames 2", "mouse 300 150", "frames 30", "release Mouse1", "frames 30", "screen"));
            string view = StartRun.Screens(output).Last().Split('\n')
                .First(line => line.StartsWith("camera: ") && line.Contains("lyokoGuide_aelita/camPivotVisuelLOAD/camVisuelLOAD at"));
            Assert.EndsWith("rotation (300.0, 180.0, 0.0)", view);
        }
    }
}
