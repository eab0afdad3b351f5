/*
 * Runs a creature's power over one warrior's memoire value. TrySetLGcontrol takes the warrior,
 * freezes the creature's own guide, picks a mode from saved preferences, hands the mode and
 * warrior to ActionsF.memoireLG and starts T_utilisePouvoir. While that timer runs,
 * updateTimersFast calls utiliserPouvoir to move memoire one step at a time until it reaches a
 * bound. EndPouvoir then resets everything through RAZ, which also calls StopperPouvoir to release
 * the warrior. LGunderControl, modePouvoir and the timer are the state these methods share.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MeduseFonctions : CreatureUnique
{
    public MedusePower modePouvoir;
    public bool usedOncePerMaze;
    public LyokoGuerrier LGunderControl;

    [SerializeField]
    public MainTimer T_utilisePouvoir = new MainTimer(0.010f); //vitesse de transformation de med

    /// <summary>
    /// Indexed by the integer part of difficultyLevel, so difficulty 0, 1 and 2 give steps of 4, 6
    /// and 8 memoire per tick.
    /// </summary>
    public List<int> vitessePouvoir = new List<int>();

    #region setUp

    public MeduseFonctions()
    {
        nom = "meduse";

        vitessePouvoir.Clear();
        vitessePouvoir.AddMany(new int[] { 4, 6, 8 });
    }

    #endregion setUp

    #region getter

    public bool isUsingItsPower() { return T_utilisePouvoir.IsRunning(); }

    #endregion getter

    #region actions

    public bool TrySetLGcontrol(LyokoGuide LG)
    {
        // Refuses control when the guide is "franz", when identifierGuide("meduse") returns 999
        // (the value StopperPouvoir also checks before calling getByID), or when the warrior is
        // already marked controleXana.
        if (LG.nom == "franz" || LyokoGuide.identifierGuide("meduse") == 999 || LyokoGuerrier.getByName(LG.nom).controleXana)
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);

        LG.paralyser(true);
        LyokoGuide l = LyokoGuide.getByID(LyokoGuide.identifierGuide("meduse"));
        l.stopMove(true);
        l.GetComponentInChildren<NoVirtZone>(true).gameObject.SetActive(true);
        l.GetComponentInChildren<NoVirtZone>(true).AnmDisplay(true);

        // 0 and 9999 are the end values utiliserPouvoir writes when it finishes, so a warrior left
        // at either one restarts from the middle value 5000.
        if (LGunderControl.memoire == 9999 || LGunderControl.memoire == 0)
        {
            LGunderControl.memoire = 5000;
        }

        ActionsF.memoireLG.Execution(false);

        if (SavedPreferences.xanaScyphozoaXanafie.currentValue > 0 && SavedPreferences.xanaScyphozoaSteal.currentValue > 0)
        {
            if (LyokoGuerrier.getByName(LG.nom).hasDevirtMortelle())
            {
                modePouvoir = MedusePower.volMemoire;
            }
            else
            {

                // Weighted draw. With steal 3 and xanafie 1, the range is 0 to 4, and floored
                // values below 3 pick volMemoire, so that mode is chosen about three times in
                // four.
                int ChangementPossible = Mathf.FloorToInt(UnityEngine.Random.Range(0, (SavedPreferences.xanaScyphozoaSteal.currentValue + SavedPreferences.xanaScyphozoaXanafie.currentValue)));

                if (ChangementPossible < SavedPreferences.xanaScyphozoaSteal.currentValue)
                {
                    modePouvoir = MedusePower.volMemoire;
                }
                else
                {
                    Debug.LogError("setXanafie but shouldn't");
                    modePouvoir = MedusePower.Xanatifier;
                }

            }
        }
        else
        {
            if (SavedPreferences.xanaScyphozoaSteal.currentValue > 0)
            {
                modePouvoir = MedusePower.volMemoire;
            }
            else
            {
                if (SavedPreferences.xanaScyphozoaXanafie.currentValue > 0)
                {
                    Debug.LogError("setXanafie but shouldn't");

                    modePouvoir = MedusePower.Xanatifier;
                }
                else
                {
                    // When neither option is enabled, the code falls back to volMemoire instead of
                    // leaving the mode unset.
                    modePouvoir = MedusePower.volMemoire;
                    Debug.LogWarning("par defaut -> la méduse va faire un vol memoire, mais là aucune des deux options n'est activée");
                }
            }
        }

        ActionsF.memoireLG.setModeM(modePouvoir);
        ActionsF.memoireLG.setLG(LGunderControl);
        Debug.Log("setLGuidecontrol_meduseFonctions_" + LG.nom + " " + LGunderControl.memoire);
        T_utilisePouvoir.Start();
        return true;
    }

    /// <summary>
    /// The timer is stopped first so no further tick can apply a step. Only depuisDevirt also runs
    /// razClassique. The mode always goes back to volMemoire.
    /// </summary>
    public void RAZ(bool depuisDevirt = false)
    {
        T_utilisePouvoir.Stop();

        if (depuisDevirt == true)
        {
            razClassique();
        }

        StopperPouvoir();
        modePouvoir = MedusePower.volMemoire;

        razMinimum();
    }

    public void StopperPouvoir()
    {
        Debug.Log("StopperPouvoir");
        // If no warrior is held, the call does nothing, so a repeated release is harmless.
        if (LGunderControl != null)
        {
            T_utilisePouvoir.Stop();

            // The warrior is only unfrozen and made unconscious if still virtualised.
            if (LGunderControl.isVirt())
            {
                LGunderControl.GetGuide().paralyser(false);
                LGunderControl.rendreInconscient(0, 50f);
            }

            LGunderControl = null;

            ActionsF.memoireLG.maj();

            if (LyokoGuide.identifierGuide("meduse") != 999)
            {
                LyokoGuide.getByID(LyokoGuide.identifierGuide("meduse")).GetComponentInChildren<NoVirtZone>().AnmDisplay(false);
            }
        }
    }
    #endregion actions

    #region updates

    public void updateTimersFast()
    {
        if (T_utilisePouvoir.incrementReach())
        {
            utiliserPouvoir();
        }
    }

    #region modeVirt

    public void utiliserPouvoir()
    {
        if (modePouvoir == MedusePower.volMemoire)
        {
            // In drain mode, a memoire of 5 or less is set to 0 and the code is lost. Otherwise
            // the step is scaled and floored. For example, difficulty 1 at timeScale 0.5 subtracts
            // 3, and timeScale 0 subtracts nothing.
            if (LGunderControl.memoire <= 5)
            {
                LGunderControl.memoire = 0;
                LGunderControl.perdreCodeADN();
                EndPouvoir();
            }
            else
            {
                LGunderControl.memoire -= Mathf.FloorToInt(vitessePouvoir[(int)SavedPreferences.difficultyLevel.currentValue] * Time.timeScale);
            }
        }

        if (modePouvoir == MedusePower.Xanatifier)
        {
            // This mirrors the drain in the other direction: at 9995 or above, memoire is set to
            // 9999, Xanatifier is called and the power ends.
            if (LGunderControl.memoire >= 9995)
            {
                LGunderControl.memoire = 9999;
                Debug.LogError("setXanafie but shouldn't");
                LGunderControl.Xanatifier(false, false);
                EndPouvoir();
            }
            else
            {
                LGunderControl.memoire += Mathf.FloorToInt(vitessePouvoir[(int)SavedPreferences.difficultyLevel.currentValue] * Time.timeScale);
            }
        }

        ActionsF.memoireLG.maj();
    }

    #endregion modeVirt

    /// <summary>
    /// Finishing calls RAZ(true), so a completed power also runs razClassique, which StopperPouvoir
    /// alone does not.
    /// </summary>
    public void EndPouvoir()
    {
        Debug.Log("EndPouvoir");

        ActionsF.memoireLG.maj();

        this.RAZ(true);
    }
    #endregion updates

}
