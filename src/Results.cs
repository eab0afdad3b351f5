/*
 * Runs a Unity results screen that appears at the end of a game. Start completes the incoming
 * transition, plays a sound and frees the cursor. It then fills the localized labels and builds a
 * stats summary from VarG and EndGameStats. The restart and menu buttons play a click, launch a
 * transition and reset EndGameStats through raz, while the next-mission button only shows a popup.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public class Results : MonoBehaviour 
{ 
    public Text recommencer;
    public Text retourMenu;
    public Text titre;
    public Text partieType;
    public Text resultats;
    public Text nextMission;
    public Text gameOverReason;
    public GameObject gameOverBg;   

    public Texture2D cursor;
    void Start()
    {                
        FiltresSystem.instance._fTransition.complete(TransitionType.initResults);
        BanqueSonore.Instance.sourceMusic.PlayOneShot(BanqueSonore.Instance.sonResultReussi);
        // The cursor is unlocked and shown so the result buttons can be clicked, with the custom
        // cursor's hotspot at its top-left corner.
        Cursor.lockState = CursorLockMode.None;	    
        Cursor.SetCursor(cursor, Vector2.zero, CursorMode.Auto);    
        Cursor.visible = true;

        titre.text = MSG.getWord("resultats") + "_";
        nextMission.text = MSG.getWord("mission_next") + "_";
        partieType.text = MSG.getWord(VarG.gameType_Untranslated) + "_";
        recommencer.text = MSG.getWord("mission_restart") + "_";
        retourMenu.text = MSG.getWord("menuprincipal") + "_";



         // The summary below treats gameTime as seconds, so 125.7 becomes 125, shown as 2:05.
         Debug.Log("totalFictionalTime: " + GetSpanTime_TillStart().Hours + " : " + GetSpanTime_TillStart().Minutes + " : " + GetSpanTime_TillStart().Seconds);
        //actions
        resultats.text = MSG.getWord("totalTime") + ": " + string.Format("{0}:{1:00}", (int)VarG.gameTime / 60, (int)VarG.gameTime % 60) 
            + "\n" +MSG.getWord("totalFictionalTime")+": " + string.Format("{0}:{1:00}:{2:00}", GetSpanTime_TillStart().Hours, GetSpanTime_TillStart().Minutes, GetSpanTime_TillStart().Seconds)
             + "\n\n" +MSG.getWord("timelineCreated") + ": "+ EndGameStats.timelineCreated.ToString()
             + "\n" + MSG.getWord("rebootCaused")+": "+ EndGameStats.nbReboots.ToString()
            + "\n\n" + MSG.getWord("virtTotal")+": "+ EndGameStats.nbVirt.ToString()
            + "\n" + MSG.getWord("lostLG") + ": " + EndGameStats.getLostLGnum().ToString()
            + "\n\n" + MSG.getWord("anomalyCaused") + ": " + EndGameStats.anomalyCaused.ToString()
            + "\n";

        Debug.Log("totalFenetresOuvertes" + VarG.totalFenetresOuvertes);
        Debug.Log("totalDevirtualisationMonstres" + VarG.totalDevirtualisationMonstres);
        Debug.Log("totalDevirtualisationLG" + VarG.totalDevirtualisationLG);

        // The next-mission label is visible only in mission mode.
        if (VarG.ModeMission)
            nextMission.enabled = true;
        else
            nextMission.enabled = false;

        // An empty reason hides both the reason text and its background, which are always shown or
        // hidden together.
        gameOverReason.enabled = (EndGameStats.gameOverReason != string.Empty);
        gameOverBg.SetActive(gameOverReason.enabled);
        if (EndGameStats.gameOverReason != string.Empty)
            gameOverReason.text = MSG.getWord("mission_resultats") + ": " + EndGameStats.gameOverReason;

    }
    public TimeSpan GetSpanTime_TillStart() 
    {
        // Gives the fictional time elapsed since the game started.
        return VarG.fictionalTime - VarG.fictionalTimeStart; 
    } 
    public void btnToNextMission()
    {
        // Next mission only opens an info popup and does not launch a transition.
        RealWorldStage.instance.popupImpossible.Appear(TypePopup.impossibleInfo, false, string.Empty);
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
    }
    public void btnToRestart()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._fTransition.lancer(TransitionType.resultToGame, false);
        // Stats are reset after the transition starts so the next game begins with fresh counters.
        EndGameStats.raz();
    }
    public void btnToMenu()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._fTransition.lancer(TransitionType.resultToMenu, false);
        EndGameStats.raz();
    }
}
