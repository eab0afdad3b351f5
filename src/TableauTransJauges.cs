/*
 * Plays the list's animators one by one, 0.8 seconds apart, as a wave that sweeps forward through
 * the list and then sweeps again with the reverse clip, alternating with no end; Raz jumps every
 * animator to the end of the reverse clip.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public class TableauTransJauges : MonoBehaviour
{

    public List<Animator> tableauListe = new List<Animator>();

    public IEnumerator AnimationTableaux()
    {
        int i = 0;
        int nbTableaux = tableauListe.Count;
        bool etat = false;

        while (i <= nbTableaux)
        {
            // While paused, i stays put, but the 0.8-second wait still runs.
            if (VarG.modePause == false)
            {
                // Reaching the count flips direction and restarts at 0, so the loop never exits:
                // with three animators it plays 0,1,2 forward, then 0,1,2 reverse.
                if (i == nbTableaux)
                {
                    etat = !etat;
                    i = 0;
                }

                if (etat == true)
                {

                    tableauListe[i].Play("trans_tableauJaugeAnimReverse", -1, 0);
                }
                else
                {
                    tableauListe[i].Play("trans_tableauJaugeAnim", -1, 0);
                }
                i = i + 1;
            }
            yield return new WaitForSeconds(0.8f);
        }
    }

    public void Raz()
    {
        foreach (Animator ecrans in tableauListe)
        {
            ecrans.Play("trans_tableauJaugeAnimReverse", -1, 1);
        }
    }

}
