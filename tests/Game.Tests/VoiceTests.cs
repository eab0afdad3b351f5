using Xunit;

namespace Game.Tests
{
    // Voices and their subtitles: Franz's video diary.
    public class VoiceTests
    {
        // With subtitles on, each diary video played shows Franz's subtitle banner, which goes with its voice (the
        // video clip's end event); with subtitles off, the voice plays and no banner shows.
        [Fact]
        public void DiaryVideoShowsItsSubtitleOnlyWhenSubtitlesAreOn()
        {
            string[] play = StartRun.OnDesktop("type journalfranz\\n", "frames 100", "press file1", "frames 60",
                "call FJournalVideoFranzPrefab.OnPlayPauseClick", "frames 30", "screen", "call VideoFranz3D.videoFinished", "frames 70", "screen",
                "press file3", "frames 60", "call FJournalVideoFranzPrefab.OnPlayPauseClick", "frames 30", "screen");
            string[] on = StartRun.Screens(StartRun.Veteran("<subtitles>1</subtitles>").Run(play));
            Assert.Contains("SubtitleManager/banner0/textfield: franz_day35_0", on[0]);
            Assert.DoesNotContain("banner0", on[1]);
            Assert.Contains("SubtitleManager/banner0/textfield: franz_day522_0", on[2]);
            string off = StartRun.Veteran().Run(play);
            Assert.Contains("_voiceFileName franz_day522_0", off);
            Assert.DoesNotContain("banner0", off);
        }
    }
}
