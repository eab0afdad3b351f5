/*
 * Runs a timed erasure for each warrior that the player can cancel by filling a charge before it
 * completes. Each new profile adds itself to a shared static list. effacementProgressif advances
 * every active profile by Time.deltaTime at a rate set by the difficulty, and a profile whose
 * progress reaches 8 ends in a game over. augmenterCharge fills the charge while erasure is
 * active, and a full charge calls stopEffacement, which marks the avatar ready to devirtualize.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FrontiereProfile
{
    public static List<FrontiereProfile> liste = new List<FrontiereProfile>();

    public FrontiereProfile(LyokoGuerrier LG)
    {
        LGref = LG;
        // Registration happens in the constructor, so every profile built here is visited by
        // effacementProgressif.
        liste.Add(this);
    }

    public static void effacementProgressif()
    {
        foreach (FrontiereProfile front in liste)
        {
            if (front.effacementActif)
            {
                if (DifficultyManager.level == DifficultyManager.difficulty.beginner)
                {
                    // At beginner the progress grows 0.25 per second, so reaching 8 takes 32
                    // seconds, against about 29 at intermediate and about 24.6 at advanced; any
                    // other level leaves progress unchanged.
                    front.progressionEffacement += Time.deltaTime / 4f;
                }
                else if (DifficultyManager.level == DifficultyManager.difficulty.intermediate)
                {
                    front.progressionEffacement += Time.deltaTime * 1.1f / 4f;
                }
                else if (DifficultyManager.level == DifficultyManager.difficulty.advanced)
                {
                    front.progressionEffacement += Time.deltaTime * 1.3f / 4f;
                }
                // The transition display is refreshed only while its state is 1 or 2.
                if (ActionsF.transition.etat == 1u || ActionsF.transition.etat == 2u)
                {
                    ActionsF.transition.majEffacement(front.LGref.nom);
                }
                if (front.progressionEffacement >= 8)
                {
                    // terminerEffacement clears effacementActif, so the game over fires only once
                    // per erasure.
                    front.terminerEffacement();
                }
            }
        }
    }

    public void startEffacement()
    {
        Debug.Log("commence effacement" + LGref.nom);
        effacementActif = true;
        // The territory is recorded only for a virtualized avatar; otherwise the earlier value
        // stays.
        if (LGref.isVirt())
        {
            territoireEnergie = LGref.GetGuide().GetTerritoire();
        }
        progressionEffacement = 0.0f;
        ActionsF.transition.updateFrontCharge();
    }

    public void raz()
    {
        progressionEffacement = 0.0f;
        chargeTotale = 0.0f;
        effacementActif = false;
        readyToDevirt = false;
        territoireEnergie = null;
    }

    public void stopEffacement()
    {
        // The charge is forced to full, so the displayed charge is complete even when this is
        // called directly.
        chargeTotale = 1.0f;
        ActionsF.transition.updateFrontCharge();
        Debug.Log("annuler effacement" + LGref.nom);
        ActionsF.transition.graph.frontiereCarreauxSept.Complete(true);
        readyToDevirt = true;
        effacementActif = false;
        // Visual and sound feedback play only when this warrior is the one chosen in the
        // transition.
        if (ActionsF.transition.nomLG_choisi == LGref.nom)
        {
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, true);
            ActionsF.transition.graph.frontiereCharge.fillAmount = 1.0f;
            ActionsF.transition.graph.frontiereChargesV.CrossFade("frontiereChargesComplete", 2.0f);
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereConfirm);
        }
    }

    public void terminerEffacement()
    {
        Debug.Log("termine effacement" + LGref.nom);
        effacementActif = false;
        LGref.frontiereGameOver(true);
    }

    public void augmenterCharge(string origine)
    {
        if (LGref.isFront() && effacementActif)
        {
            if (origine == "aelita")
            {
                // An "aelita" origin fills the charge in 75 seconds; any other origin takes 100.
                chargeTotale += Time.deltaTime / 75f;
            }
            else
            {
                chargeTotale += Time.deltaTime / 100f;
            }
            // Clamping keeps the charge at 1, and since stopEffacement clears effacementActif,
            // later calls add nothing.
            if (chargeTotale >= 1f)
            {
                chargeTotale = 1f;
                stopEffacement();
            }
            ActionsF.transition.updateFrontCharge();
        }
    }

    // Propriétés
    public LyokoGuerrier LGref;                     // L'objet passé par argument
    public float progressionEffacement;             // L'effacement doit être considéré comme "terminé" quand cette variable
                                                    // atteint la valeur 8.
    public bool readyToDevirt;                      // L'avatar peut se dévirtualiser si cette valeur est vraie.
    public bool effacementActif;                    // L'effacement effectue son action ou non (actif/inactif).
    public float chargeTotale;                      // Ou le joueur en est dans la charge des disques.
    public Territoire territoireEnergie;            // Le territoire sur lequel l'avatar sera dévirtualisé.
}
