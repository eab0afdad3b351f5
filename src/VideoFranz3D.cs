/*
 * Drives two animators for a video sequence: this component's own animator and the graph animator
 * reached through the static ActionsF.journalVideoFranz. The setMode methods and setPause set a
 * bool parameter and play a fixed state on the own animator. They then pass the same flag to an
 * overlay or pause display and to the graph panel's active state. The setGraphState and setPos
 * methods build a graph-animator state name from a fixed prefix plus the integer argument, and
 * several then play a fixed own-animator state. The relay methods, videoFinished and callNextPart
 * only forward to journalVideoFranz, which must be set before any of them runs.
 */
using UnityEngine;


public class VideoFranz3D : MonoBehaviour {

    /// <summary>
    /// The component's own Animator. It receives every SetBool and the Play calls from the setMode,
    /// playState and glitcher methods. It is separate from journalVideoFranz.graph.animator, which
    /// the setPos and setGraphState methods use.
    /// </summary>
    public Animator animator;
    public Camera cam;
	
    /// <summary>
    /// Sets the bool before playing the state, so the animator already holds the new value when the
    /// state starts. onOff defaults to true, so a call with no argument turns the mode on. Passing
    /// false clears the bool and hides overlay A and the graph panel, but it still plays the same
    /// state.
    /// </summary>
    public void setModeA(bool onOff =true)
    {
        animator.SetBool("multia.1", onOff);
        animator.Play("NULL");
        ActionsF.journalVideoFranz.displayOverlayA(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
    /// <summary>
    /// Forwards to videoActionA. relayN and relayV forward to the same action.
    /// </summary>
    public void relayA()
    {
        ActionsF.journalVideoFranz.videoActionA();
    }
    public void setModeB(bool onOff = true)
    {
        animator.SetBool("veryhigh", onOff);
        animator.Play("s'est fait ordonné d'harceler");
        ActionsF.journalVideoFranz.displayOverlayB(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }

   /// <summary>
   /// The state name is franz_pos followed by a: a = 2 gives franz_pos2, and the default gives
   /// franz_pos0. Layer -1 plays the first state with that name on any layer. Unlike setPos, this
   /// leaves the own animator alone.
   /// </summary>
   public void setPosNoGlitch(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("franz_pos" + a, -1);
    }
   /// <summary>
   /// Cancels the video in the same way as relayC.
   /// </summary>
   public void videoFinished()
    {
        ActionsF.journalVideoFranz.cancelVideo();
    }

   /// <summary>
   /// Plays the same graph state as setPosNoGlitch, then calls glitcher, so one call changes both
   /// animators.
   /// </summary>
   public void setPos(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("franz_pos" + a, -1);
        glitcher();
    }
   /// <summary>
   /// Pure forward to journalVideoFranz.callNextPart, with no local state change.
   /// </summary>
   public void callNextPart()
   {
       ActionsF.journalVideoFranz.callNextPart();
   }
   /// <summary>
   /// As in every setGraphState method, a is appended to the prefix as decimal text. A negative
   /// value adds a minus sign, and a = 10 adds two digits. The resulting name has to match a state
   /// in the graph animator for anything to play.
   /// </summary>
   public void setGraphStateA(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play(" Data version: " + a, -1);
    }

    public void relayB()
    {
        ActionsF.journalVideoFranz.videoActionB();
    }

    public void relayC()
    {
        ActionsF.journalVideoFranz.cancelVideo();
    }

    public void relayD()
    {
        ActionsF.journalVideoFranz.videoActionC();
    }

    public void setGraphStateB(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("2DxFX/Standard/Threshold" + a, -1);
    }

    /// <summary>
    /// Plays the graph state, then playStateI on the own animator. setGraphStateO ends with the
    /// same own-animator state.
    /// </summary>
    public void setGraphStateI(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("_FOG_DODGE" + a, -1);
        playStateI();
    }

    public void relayE()
    {
        ActionsF.journalVideoFranz.videoActionD();
    }
   
    public void setGraphStateC(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("\n energy: J,X,L,H: " + a, -1);
    }

    public void relayF()
    {
        ActionsF.journalVideoFranz.videoActionD();
    }

    public void relayG()
    {
        ActionsF.journalVideoFranz.videoActionE();
    }

    /// <summary>
    /// Same sequence as setModeA, including displayOverlayA, but with a different bool parameter
    /// and a different state. setModeA and setModeC therefore both toggle overlay A.
    /// </summary>
    public void setModeC(bool onOff = true)
    {
        animator.SetBool("tour", onOff);
        animator.Play("_DissolveColor");
        ActionsF.journalVideoFranz.displayOverlayA(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
   
    public void setGraphStateJ(int a =0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("franz" + a, -1);
        playStateH();
    }

    /// <summary>
    /// Toggles displayPause rather than an overlay, as setPause does, while setting its own bool
    /// and state on the own animator.
    /// </summary>
    public void setModeD(bool onOff = true)
    {
        animator.SetBool("GameScene", onOff);
        animator.Play("Graph contains destroyed nodes. This is a bug.");
        ActionsF.journalVideoFranz.displayPause(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
  
    public void setGraphStateD(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("manqueEnergieNeeder_appel" + a, -1);
    }

    public void relayH()
    {
        ActionsF.journalVideoFranz.videoActionF();
    }

    public void relayI()
    {
        ActionsF.journalVideoFranz.videoActionG();
    }

    public void relayJ()
    {
        ActionsF.journalVideoFranz.videoActionC();
    }

    public void relayK()
    {
        ActionsF.journalVideoFranz.videoActionH();
    }

    /// <summary>
    /// Fixed-state play on the own animator. It is called directly or as the second step of
    /// setGraphStateN.
    /// </summary>
    public void playStateA()
    {
        animator.Play("Too many areas - The maximum number of areas is ");
    }

    public void relayL()
    {
        ActionsF.journalVideoFranz.videoActionC();
    }

    /// <summary>
    /// Sets PauseMode and plays franzVidCam_pause on the own animator, then mirrors onOff to
    /// displayPause and the graph panel. setPause(false) clears the flag and hides both, but it
    /// still plays the pause state.
    /// </summary>
    public void setPause(bool onOff=true)
    {
        animator.SetBool("PauseMode", onOff);
        animator.Play("franzVidCam_pause");
        ActionsF.journalVideoFranz.displayPause(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
   
    public void setGraphStateK(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("_2dxFX_ShadowTXT" + a, -1);
        glitcher();
    }

    public void relayM()
    {
        ActionsF.journalVideoFranz.videoActionI();
    }

    public void setModeF(bool onOff =true)
    {
        animator.SetBool("milly", onOff);
        animator.Play("_RampIdx");
        ActionsF.journalVideoFranz.displayOverlayC(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }

    public void playStateB()
    {
        animator.Play("_ColorX");
    }

    /// <summary>
    /// Graph state first, then playStateE on the own animator.
    /// </summary>
    public void setGraphStateL(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("diffvirt" + a, -1);
        playStateE();
    }
  
    public void setGraphStateM(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("_2dxFX_FireTXT" + a, -1);
        playStateG();
    }

    public void relayN()
    {
        ActionsF.journalVideoFranz.videoActionA();
    }

    public void playStateC()
    {
        animator.Play("\nError: ");
    }

    public void setGraphStateN(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("tutoVmap2" + a, -1);
        playStateA();
    }

    public void setGraphStateO(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play(" " + a, -1);
        playStateI();
    }
    
    public void setModeE(bool onOff =true)
    {
        animator.SetBool("!!!!!!!!!!!!!!défendreTour - il y a des monstres dispo pour défendre de la tour, on les utilise si il y a 1 seul défenseur de la tour ou moins", onOff);
        animator.Play("Shaders/Dissolve/SpriteColorDissolveBorderColorAdditive");
        ActionsF.journalVideoFranz.displayOverlayE(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }

    public void playStateD()
    {
        animator.Play("RawImageCarteVirtuelle");
    }

    public void relayO()
    {
        ActionsF.journalVideoFranz.videoActionE();
    }

    public void setModeG(bool onOff =true)
    {
        animator.SetBool("skidEnergyze", onOff);
        animator.Play("Zero Length Contour");
        ActionsF.journalVideoFranz.displayOverlayD(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
    public void playStateE()
    {
        animator.Play("Some graphs are not consistent in their GetNodes calls, sequential calls give different results.");
    }

    public void relayP()
    {
        ActionsF.journalVideoFranz.videoActionC();
    }

    public void playStateF()
    {
        animator.Play("xanaMonsterMat");
    }

    public void setGraphStateE(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play(" " + a, -1);
    }

    public void playStateG()
    {
        animator.Play("2DxFX/Standard/Cartoon");
    }

    public void setGraphStateF(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("2DxFX/Standard/Ice" + a, -1);
    }

    public void playStateH()
    {
        animator.Play("Control numbers do not match (");
    }
   
    public void playStateI()
    {
        animator.Play("KEyeHistogramClear");
    }

    public void relayQ()
    {
        ActionsF.journalVideoFranz.videoActionH();
    }
   
    public void setGraphStateP(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play(" #" + a, -1);
        playStateG();
    }

    public void playStateJ()
    {
        animator.Play("_2dxFX_LightningTXT");
    }

    public void relayR()
    {
        ActionsF.journalVideoFranz.videoActionG();
    }

    /// <summary>
    /// Shared second step of setPos and setGraphStateK. It plays franzVidCam_glitch on the own
    /// animator only, never on the graph animator.
    /// </summary>
    public void glitcher()
    {
        animator.Play("franzVidCam_glitch");
    }

    public void relayS()
    {
        ActionsF.journalVideoFranz.videoActionD();
    }

    public void relayT()
    {
        ActionsF.journalVideoFranz.videoActionE();
    }

    /// <summary>
    /// setGraphStateQ and setGraphStateS differ only in their prefix. Both follow the graph state
    /// with playStateJ.
    /// </summary>
    public void setGraphStateQ(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("2DxFX/Standard/DesintegrationFX" + a, -1);
        playStateJ();
    }

    public void relayU()
    {
        ActionsF.journalVideoFranz.videoActionJ();
    }

    public void relayV()
    {
        ActionsF.journalVideoFranz.videoActionA();
    }

    public void playStateK()
    {
        animator.Play("indispo");
    }

    /// <summary>
    /// Graph state first, then playStateK on the own animator.
    /// </summary>
    public void setGraphStateR(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("GammaHistogram" + a, -1);
        playStateK();
    }

    public void setGraphStateG(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("Camera_GrilleConnexion" + a, -1);
    }

    public void setGraphStateH(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("{0:00}" + a, -1);
    }

    public void setGraphStateS(int a=0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("chargement des préférences dans le jeu _ currentScene: " + a, -1);
        playStateJ();
    }
}
