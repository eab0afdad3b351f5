/*
 * Builds the objects for one fight and handles its pause and finish buttons. initialisation must
 * run first: it creates a combat scene, a battle zone and a camera pivot from resources, names and
 * hides them, and links them to the given ActionsCombat. The button handlers then work through the
 * stored combatScene.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCombatPrefab:FContentPrefab
{
    public RawImage rawImage;
    public RawImage rawImageCartes;
    // Keep link to combat scene
	public CombatScene combatScene;
	public BattleZone battleZone;

    public Button buttonFinish;
    public Button buttonPause;

    public FCombatPrefab() {}

    public void pauseAllTimers()
    {
        // Toggling lets one button both pause and resume the timers.
        combatScene.timersPaused = !combatScene.timersPaused;
    }

    public void finishBattle()
    {
        foreach (BattleGuide item in combatScene.XanaBattleGuides)
        {
            // Guides for which doExists is false are skipped.
            if (item.doExists())
                item.linkedGuide.devirtualiser(false);
        }
	}

    public void initialisation(ActionsCombat AC, int nID)
    {
        GameObject goTMP = (GameObject)GameObject.Instantiate(Resources.Load("Autres/CombatScenePrefab"));
		GameObject goBZ = (GameObject)GameObject.Instantiate(Resources.Load("Autres/BattleZonePrefab"));
		GameObject goPivotCam = (GameObject)GameObject.Instantiate(Resources.Load("Autres/PIVOT_CamCombatPrefab"));

		goTMP.transform.SetParent(GameScene.combatScenesContainer.transform);
		goBZ.transform.SetParent(GameScene.stage3D.transform);
		goPivotCam.transform.SetParent(GameScene.stage3D.transform);

		// The ID suffix keeps fights apart, so nID 3 gives "combatScene3".
		goTMP.name = "combatScene" + nID;
		goBZ.name = "battleZone" + nID;
		goPivotCam.name = "battlePivotCam" + nID;

		combatScene = goTMP.GetComponent<CombatScene>();
		battleZone = goBZ.GetComponent<BattleZone>();
        battleZone.AC = AC;
        goTMP.SetActive(false);
		goBZ.SetActive(false);
		goPivotCam.SetActive(false);
		// init runs last because it needs the PivotCam component of the camera pivot created
		// above.
		combatScene.init(AC, goPivotCam.GetComponent<PivotCam>());
    }
}
