/*
 * Drives a UI panel with a basic and a variation layout, chosen by
 * ActionsF.carthageCountdown.variationActive. The getters return the yellow bar, bar animator and
 * Countdown that match that flag. Start speeds up the bar animator and sizes this panel to the
 * active layout's rect. ResetCountdown sets the active Countdown's timer from maze status and
 * difficulty. StartCloseDelay closes the countdown after two seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FCarthageCountdownPrefab : FContentPrefab
{
    public GameObject ensemble_basic, ensemble_variation;
    public GameObject barretteJaune_Basic, barretteJaune_Variation;
    public Animator barretteJauneRouge_Basic, barretteJauneRouge_Variation;
    public Countdown countdown_Basic, countdown_Variation;


    public IEnumerator StartCloseDelay()
    {
        yield return new WaitForSeconds(2);
        // IsOpen is checked after the wait, so a countdown closed during those two seconds is not
        // closed again.
        if (ActionsF.carthageCountdown.IsOpen())
        {
            ActionsF.carthageCountdown.fermer();
        }
        StopCoroutine(StartCloseDelay());
    }

    public GameObject GetBarretteJaune()
    {
        if (ActionsF.carthageCountdown.variationActive)
        {
            return barretteJaune_Variation;
        }
        return barretteJaune_Basic;
    }
    public Animator GetBarretteJauneRouge()
    {
        if (ActionsF.carthageCountdown.variationActive)
        {
            return barretteJauneRouge_Variation;
        }
        return barretteJauneRouge_Basic;
    }
    public Countdown GetCountdownObj()
    {
        if (ActionsF.carthageCountdown.variationActive)
        {
            return countdown_Variation;
        }
        return countdown_Basic;
    }
    // Start is called before the first frame update
    void Start()
    {
        GetBarretteJauneRouge().speed = 3f;
        if (ActionsF.carthageCountdown.variationActive)
        {
            GetComponent<RectTransform>().sizeDelta = ensemble_variation.GetComponent<RectTransform>().sizeDelta;
        }
        else
        {
            GetComponent<RectTransform>().sizeDelta = ensemble_basic.GetComponent<RectTransform>().sizeDelta;
        }
    }

    public void ResetCountdown()
    {
        if (VarG.MV_lyoko.mazeManager.status == MazeStatus.resolved)
        {
            GetCountdownObj().SetTimer(0f, false, ActionsF.carthageCountdown);
        }
        else
        {
            // The timer shrinks as difficulty rises: level 2 gives 360 / 3 + 30 = 150 seconds,
            // while a resolved maze gets zero instead.
            GetCountdownObj().SetTimer(360 / (SavedPreferences.difficultyLevel.currentValue + 1) + 30,
                    false, ActionsF.carthageCountdown);
        }
    }
}
