/*
 * Runs a journal window that shows a paused 3D Franz clip and plays its voice and mouth animation
 * on demand. queueVideo stores the clip name, base position and zoom, and loads the clip at once
 * if the window is open; otherwise the clip waits in nextVideo until onOpenStarted loads it.
 * clicConfirmButton toggles between starting playback and cancelVideo, which seeks back to
 * lastVideoBasePos and pauses. The videoPlaying flag decides which branch each toggle or close
 * takes.
 */
using System;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class ActionsJournalVideoFranz : ActionsF
{
    public FJournalVideoFranzPrefab graph;
    public GameObject cg;

#region PlayVoice
    public PlayVoice playVoice;
    private string nextVideo = string.Empty;
    private string currentVideo = string.Empty;
    /// <summary>
    /// Frame position that every load and cancel seeks back to, so a clip always restarts from the
    /// same point.
    /// </summary>
    private int lastVideoBasePos;
#endregion

    private VideoFranz3D videoFranz3D;
    private bool videoPlaying = false;

	/// <summary>
	/// Camera field of view; a zero zoom argument keeps the previous value.
	/// </summary>
	private float currentVideoZoomValue;
    public MainTimer T_afftext = new MainTimer (0.01f);
		
	private SpriteState st_pause = new SpriteState();
	private SpriteState st_play = new SpriteState();

	public	ActionsJournalVideoFranz(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FJournalVideoFranzPrefab>();

        videoFranz3D = GameObject.Find("journalVideoFranz3D").GetComponent<VideoFranz3D>();
        videoFranz3D.cam.enabled = false;
        playVoice = videoFranz3D.GetComponent<PlayVoice>();
        graph.animator = videoFranz3D.GetComponent<Animator>();
		
		// Hover and press sprites for both button looks are built once here and swapped in by
		// displayPause.
		st_pause.highlightedSprite = graph.spritePlay;
		st_pause.pressedSprite = graph.spritePlay;
		
		st_play.highlightedSprite = graph.spritePause;
		st_play.pressedSprite = graph.spritePause;
    }

    public override void UpdateTimersFast()
    {
    }

    public override void onCloseFinished()
    {
        videoFranz3D.cam.enabled = false;
    }
    public override void onOpenStarted()
    {
        videoFranz3D.cam.enabled = true;
        // Resets any leftover playback before the pending clip, queued while closed, is loaded
        // with the stored zoom.
        cancelVideo();
        if (nextVideo != string.Empty)
        {
            callVideo(nextVideo, false, currentVideoZoomValue);
        }
    }
    public void queueVideo(string _a, int _basePos, float _zoomValue)
    {
        // Stops the playing voice and mouth animation first so the new clip never overlaps the old
        // one.
        if (videoPlaying)
        {
            cancelVideo();
        }
        nextVideo = _a;
        lastVideoBasePos = _basePos;
        if (_zoomValue != 0)
        {
            currentVideoZoomValue = _zoomValue;
        }
        
        if (IsOpen())
        {
            callVideo(_a, false, _zoomValue);
            pushFront(false);
        }
        else
        {
            Execution();
        }
    }
    void callVideo(string _a = "", bool _asPart2 = false, float _zoomValue = 0)
    {
        // Part one seeks with the video unpaused and then pauses it, leaving the base frame on
        // screen. The title keeps the subtitle up to its first period, minus "$1" and "$2": "Hi
        // there. Bye" becomes "Hi there".
        if (_asPart2 == false)
        {
            currentVideo = _a;
            videoFranz3D.setPause(false);
            videoFranz3D.setPosNoGlitch(lastVideoBasePos);
            videoFranz3D.setPause(true);
            graph.upperCornerText.text = "LOG : FRANZ\n" +
                "<size=25>" + (MSG.getSubtitle(_a)).Split(new char[] { '.' })[0].Replace("$1", string.Empty).Replace("$2", string.Empty) + "</size>";

            if (_zoomValue != 0)
            {
               currentVideoZoomValue = _zoomValue;
               videoFranz3D.cam.fieldOfView = currentVideoZoomValue;
            }
        }
        else
        {
            // Part two only plays the voice; it does not seek, retitle or zoom.
            playVoice.callVoice(_a);
        }
        // Cleared in both branches so onOpenStarted does not reload a clip already shown.
        nextVideo = string.Empty;
    }
    public void callNextPart()
    {
        // Inserts "_p2" before the last two characters: "intro01" becomes "intro_p201". A name
        // shorter than two characters makes Substring throw.
        callVideo(currentVideo.Substring(0, currentVideo.Length - 2) + "_p2" +
            currentVideo.Substring(currentVideo.Length - 2, 2), true);
    }
    public void clicConfirmButton()
    {
        if (videoPlaying)
        {
            cancelVideo();
        }
        else
        {
            videoFranz3D.setPause(false);
            playVoice.callVoice(currentVideo);
            // The animator state is named after the clip plus "_mouth".
            graph.animator.Play(currentVideo + "_mouth");
            videoPlaying = true;
        }
    }
    public override void onCloseStarted()
    {
        if (videoPlaying)
        {
            cancelVideo();
        }
        // Drops a pending clip so the next open starts with nothing loaded.
        nextVideo = string.Empty;
    }
    /// <summary>
    /// Can be called when nothing is playing; the mouth is reset and the seek done unpaused before
    /// pausing again.
    /// </summary>
    public void cancelVideo()
    {
        videoFranz3D.setPause(false);
        graph.animator.Play("franz_mouth_empty");
        videoFranz3D.setPosNoGlitch(lastVideoBasePos);
        videoFranz3D.setPause(true);
        playVoice.stopVoice();
        videoPlaying = false;
    }
    public void displayPause(bool onOff)
    {
        if (onOff)
        {
            // True shows the pause sprite, false the play sprite.
            graph.btnPlayPause.image.sprite = graph.spritePause;
            graph.btnPlayPause.spriteState = st_pause;
        }
        else
        {
            graph.btnPlayPause.image.sprite = graph.spritePlay;
            graph.btnPlayPause.spriteState = st_play;
        }
    }
    /// <summary>
    /// Back to the base position, then plays the current clip again from its start.
    /// </summary>
    public void clicReplayButton()
    {
        cancelVideo();
        clicConfirmButton();
    }
    // VideoFranz3D's modes call these where setPause and setModeD call displayPause.
    public void displayOverlayA(bool onOff)
    {
        displayPause(onOff);
    }
    public void displayOverlayB(bool onOff)
    {
        displayPause(onOff);
    }
    public void displayOverlayC(bool onOff)
    {
        displayPause(onOff);
    }
    public void displayOverlayD(bool onOff)
    {
        displayPause(onOff);
    }
    public void displayOverlayE(bool onOff)
    {
        displayPause(onOff);
    }
    // VideoFranz3D's relays call these where videoFinished and relayC call cancelVideo.
    public void videoActionA()
    {
        cancelVideo();
    }
    public void videoActionB()
    {
        cancelVideo();
    }
    public void videoActionC()
    {
        cancelVideo();
    }
    public void videoActionD()
    {
        cancelVideo();
    }
    public void videoActionE()
    {
        cancelVideo();
    }
    public void videoActionF()
    {
        cancelVideo();
    }
    public void videoActionG()
    {
        cancelVideo();
    }
    public void videoActionH()
    {
        cancelVideo();
    }
    public void videoActionI()
    {
        cancelVideo();
    }
    /// <summary>
    /// Like the other relays, leaves the clip paused at lastVideoBasePos with the voice stopped, so
    /// the next confirm click plays it from the start.
    /// </summary>
    public void videoActionJ()
    {
        cancelVideo();
    }
}
