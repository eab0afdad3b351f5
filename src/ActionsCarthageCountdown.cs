/*
 * Runs a countdown window that shows either a basic or a variation layout, chosen from a saved
 * preference. initialisation must run first: it binds graph and shows only the matching layout
 * group. Execution opens the window only when etat is 0 and virtualAccess is active, otherwise it
 * shows a message. Each opening sizes the window for the layout, and starts the timer animation
 * only while the maze countdown runs.
 */
using UnityEngine;
using DG.Tweening;

public class ActionsCarthageCountdown : ActionsF
{
	public FCarthageCountdownPrefab graph;

	public bool variationActive;

	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.msg_pas_init();
			}
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	public override void onOpenCall()
	{
		if (variationActive)
		{
			// The variation layout gets 700 by 400 and the basic layout 512 by 300.
			changerTailleOriginelle(700f, 400f, false, true);
		}
		else
		{
			changerTailleOriginelle(512f, 300f, false, true);
		}
		if(variationActive)
		{
			Rect rect = graph.GetComponent<RectTransform>().rect;
			rect.Set(0, 0, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
		}
		else
		{
			Rect rect = graph.GetComponent<RectTransform>().rect;
			rect.Set(0, 0, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
		}
	}

	public override void onOpenStarted()
	{
		base.onOpenStarted();
		if (VarG.MV_lyoko.mazeManager.T_countdown.IsRunning())
		{
			graph.GetCountdownObj().startTimerAnm();
			graph.GetBarretteJaune().SetActive(true);
		}
		else
		{
			// This hides the object on each opening while the countdown is stopped, whatever state
			// an earlier opening left it in.
			graph.GetBarretteJaune().SetActive(false);
		}
	}

	public override void onCloseStarted()
	{
	}

	public override void onOpenFinished()
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
		// Any preference value other than 1 gives the basic layout.
		variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
		graph.ensemble_basic.SetActive(!variationActive);
		graph.ensemble_variation.SetActive(variationActive);
	}

	public ActionsCarthageCountdown(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
