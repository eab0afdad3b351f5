/*
 * Charges a tower's energy profile for each of many tower actions, and every method follows the
 * same branching recipe. Each method first looks the tower up with Tour.getByID(numTour). If isKo
 * reports the tower knocked out, the method only logs an error. Otherwise it calls
 * energyManager.SendTo in one of three ways: the profile's current total plus a multiple of
 * DepensesEnergy.tour.maintien when IsActivatedBy matches either of two keys, a fraction of
 * maintien when a key is active and returnActive for a key equals numTour, or plain maintien when
 * that key is not active. The class keeps no state between calls, so calls may come in any order.
 */
using UnityEngine;
using System;

/// <summary>
/// Camps subclass whose methods differ only in the keys they test, the multiplier (0 to 8) applied
/// to maintien, the divisor (1 to 8) and the boolean passed to SendTo in each branch. It declares
/// no fields.
/// </summary>
public class Franz : Camps
{
    /// <summary>
    /// Maintenance charge. The activated branch uses multiplier 1 with flag true, so a total of 40
    /// and a maintien of 12 send 52. The shared-key branch sends maintien / 6 (2 when maintien is
    /// 12) with flag false. The fallback sends maintien with flag false.
    /// </summary>
    public override void activerMaintien(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        // A knocked-out tower gets no energy at all, only the error log in the else branch. Every
        // method below applies the same guard.
        if (!Tour.getByID(numTour).isKo())
        {
            // The or short-circuits, so the second key is only checked when the first one does not
            // activate this tower. Either key alone selects the top-up branch.
            if (Tour.getByID(numTour).IsActivatedBy("MaskMaterial") || Tour.getByID(numTour).IsActivatedBy("anomalieCALLED "))
            {
                // The value is built from the profile's own getEnergieTotale, so it is the current
                // total raised by the multiple, not a bare cost.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 1), true);
            }
            else if (Tour.isThereActive(" - "))
            {
                // returnActive yields an id that is compared with numTour. On a mismatch the
                // method only logs an error and sends nothing.
                if (Tour.returnActive("_Interpolation") == numTour)
                {
                    Debug.Log("lorrizo");
                    // The log runs before the reduced charge is sent.
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
                }
                else
                {
                    Debug.LogError("Capsule mode cannot be used with 2D since capsules don't exist in 2D. Please change the Physics Testing -> Collider Type setting.");
                }
            }
            else
            {
                // Reached when the shared key is not active; the full maintien is charged.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("_voiceFileName ");
        }
    }

    /// <summary>
    /// Virtual-tower activation. The activated branch multiplies maintien by 7, so a total of 40
    /// and a maintien of 12 give 124. The shared-key branch sends maintien / 6, and the fallback
    /// sends plain maintien. Every SendTo in this method passes false.
    /// </summary>
    public override void activerTourVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("coeur virtuel") || Tour.getByID(numTour).IsActivatedBy("'{0}' without SpriteRenderer, SpriteColorRampMask disabled."))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 7), false);
            }
            else if (Tour.isThereActive("usemtl "))
            {
                // A matching id leads to the reduced charge. Any other id, including when
                // returnActive points at a different tower, ends in the error log with no energy
                // sent.
                if (Tour.returnActive("RemoveHighlight") == numTour)
                {
                    Debug.Log("immusRoom_presentation");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
                }
                else
                {
                    Debug.LogError("elecLoopLinesRed");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("skidEnergyze");
        }
    }
    /// <summary>
    /// Virtual-attack deactivation. The activated branch adds twice maintien with flag false. The
    /// shared-key branch sends maintien / 8 with flag true, 2 for a maintien of 16. The fallback
    /// sends maintien with flag true.
    /// </summary>
    public override void desactiverAttaqueVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("oui") || Tour.getByID(numTour).IsActivatedBy("Snapshot path: "))
            {
                // With a total of 30 and a maintien of 10, the value sent is 30 + 20 = 50.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 2), false);
            }
            else if (Tour.isThereActive("white"))
            {
                if (Tour.returnActive("_Alpha") == numTour)
                {
                    Debug.Log("noMonsterAvailableInRandomization!");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, true);
                }
                else
                {
                    Debug.LogError("inconnu");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        }
        else
        {
            Debug.LogError("ScrollPanel");
        }
    }
    /// <summary>
    /// Virtual maintenance activation. The activated branch adds five times maintien with flag
    /// true. The shared-key branch sends maintien / 8 with flag false. The fallback sends maintien
    /// with flag false.
    /// </summary>
    public override void activerMaintienVirtuel(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("2DxFX/Standard/DesintegrationFX") || Tour.getByID(numTour).IsActivatedBy("Cancel"))
            {
                // With a total of 20 and a maintien of 8, this sends 20 + 40 = 60.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 5), true);
            }
            else if (Tour.isThereActive("carthageSensorsSmaller"))
            {
                if (Tour.returnActive(" ") == numTour)
                {
                    Debug.Log(" ");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, false);
                }
                else
                {
                    Debug.LogError("xana");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("analysis_exchange_repair");
        }
    }

    /// <summary>
    /// Declared virtual rather than override, so subclasses can replace it. The activated branch
    /// adds eight times maintien with flag true, the largest multiplier used, tied with
    /// activerVirtuelle. The shared-key branch sends maintien / 6 with flag false, and the fallback
    /// sends maintien with flag false.
    /// </summary>
    public virtual void activerAttaqueVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("FX/Fx_CloneAnalysis_Prefab") || Tour.getByID(numTour).IsActivatedBy("bleu_inconnu"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 8), true);
            }
            else if (Tour.isThereActive("programNotCompiledBefore"))
            {
                // Only this id comparison separates the reduced charge from a refusal. A tower
                // that passes isThereActive but not this test gets nothing.
                if (Tour.returnActive("$") == numTour)
                {
                    Debug.Log("inhibitors");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
                }
                else
                {
                    Debug.LogError("Exception while updating graphs:\n");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("pasAssezEnergie");
        }
    }
    /// <summary>
    /// Declared virtual, so subclasses can override it. The activated branch adds twice maintien
    /// with flag true. The shared-key branch sends maintien / 3 with flag true, 4 for a maintien of
    /// 12. The fallback sends maintien with flag false.
    /// </summary>
    public virtual void desactiverAttaque(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("annexeCarteEmpty") || Tour.getByID(numTour).IsActivatedBy(": "))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 2), true);
            }
            else if (Tour.isThereActive("_OffsetX"))
            {
                if (Tour.returnActive("LineRenderer") == numTour)
                {
                    Debug.Log(" :");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, true);
                }
                else
                {
                    Debug.LogError("lyoko");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("Anisotropic Filtering Off");
        }
    }
    /// <summary>
    /// Attack activation. The activated branch adds seven times maintien. The shared-key branch
    /// sends maintien / 6, and the fallback sends maintien. All three SendTo calls pass false.
    /// </summary>
    public override void activerAttaque(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("_Wind4") || Tour.getByID(numTour).IsActivatedBy("plus personne à prendre et - ou à déposer, on retourne sur carthage"))
            {
                // A total of 10 and a maintien of 6 give 10 + 42 = 52.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 7), false);
            }
            else if (Tour.isThereActive("cryptoCube"))
            {
                if (Tour.returnActive("dna_Repaired") == numTour)
                {
                    Debug.Log("Shaders/Shift/SpriteColorShiftRadial");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
                }
                else
                {
                    Debug.LogError("z");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("Paused");
        }
    }
    /// <summary>
    /// Deactivation of a virtual and held attack. The activated branch adds three times maintien
    /// with flag true. The shared-key branch sends maintien / 6 with flag false. The fallback sends
    /// maintien with flag true.
    /// </summary>
    public override void desactiverAttaqueVirtuelleEtMaintenu(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy(" ") || Tour.getByID(numTour).IsActivatedBy("CoroutineAnimDisparition"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 3), true);
            }
            else if (Tour.isThereActive("DisplayInfo"))
            {
                if (Tour.returnActive("aelita") == numTour)
                {
                    Debug.Log("tour");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
                }
                else
                {
                    Debug.LogError("UnlockFromCommand / isMoving: ");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        }
        else
        {
            Debug.LogError("dnaFusionComplete");
        }
    }

    /// <summary>
    /// Tower activation. The activated branch adds three times maintien. Unlike most methods, the
    /// presence test and the returnActive lookup use the same key. The tower that returnActive
    /// reports for that key pays half of maintien (6 for a maintien of 12), and any other tower is
    /// refused with an error. Every SendTo passes false.
    /// </summary>
    public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("xana") || Tour.getByID(numTour).IsActivatedBy("lorrizo"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 3), false);
            }
            else if (Tour.isThereActive("franz"))
            {
                // When the key is active but returnActive reports another id, this tower is not
                // charged at all.
                if (Tour.returnActive("franz") == numTour)
                {
                    Debug.Log("HOPPER MAINTIEN");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, false);
                }
                else
                {
                    Debug.LogError("doubleActivation Hopper Impossible");
                }
            }
            else
            {
                // Reached when the key is active nowhere, so the first activation pays the full
                // maintien.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("Hopper ne doit pas activer une tour KO");
        }
    }

    /// <summary>
    /// Declared virtual, so subclasses can override it. The activated branch adds six times
    /// maintien with flag false. The shared-key branch sends maintien / 3 with flag true. The
    /// fallback sends maintien with flag false.
    /// </summary>
    public virtual void desactiverTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("dna_repair") || Tour.getByID(numTour).IsActivatedBy("01"))
            {
                // A total of 12 and a maintien of 5 give 12 + 30 = 42.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 6), false);
            }
            else if (Tour.isThereActive("Walkers"))
            {
                if (Tour.returnActive("Mouse Move: DISABLED") == numTour)
                {
                    Debug.Log("tour_sector");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, true);
                }
                else
                {
                    Debug.LogError("S3");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("_Alpha");
        }
    }

    /// <summary>
    /// Held-attack activation. The activated branch adds three times maintien. The shared-key
    /// branch sends maintien / 8, 3 for a maintien of 24, and the fallback sends maintien. Every
    /// SendTo passes false.
    /// </summary>
    public override void activerAttaqueMaintenue(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("odd") || Tour.getByID(numTour).IsActivatedBy(": "))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 3), false);
            }
            else if (Tour.isThereActive("Could not terminate pathfinding thread["))
            {
                if (Tour.returnActive("Node references not found in the data. Was this loaded from an older version of the A* Pathfinding Project?") == numTour)
                {
                    Debug.Log("tunnelTerritoire");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, false);
                }
                else
                {
                    Debug.LogError(")");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("Shaders/Shift/SpriteColorShiftLinear");
        }
    }

    /// <summary>
    /// Virtual deactivation. The activated branch adds five times maintien. The shared-key branch
    /// sends maintien / 7, 2 for a maintien of 14, and the fallback sends maintien. Every SendTo
    /// passes false.
    /// </summary>
    public override void desactiverVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("0.00") || Tour.getByID(numTour).IsActivatedBy("QWERTY"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 5), false);
            }
            else if (Tour.isThereActive("endTeleport to "))
            {
                if (Tour.returnActive("obj_bridge") == numTour)
                {
                    Debug.Log(" ");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 7, false);
                }
                else
                {
                    Debug.LogError(" engageCombat, [");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("S3");
        }
    }

    /// <summary>
    /// Declared virtual, so subclasses can override it. The activated branch adds twice maintien
    /// with flag false. The shared-key branch sends maintien / 8 with flag true. The fallback sends
    /// maintien with flag false.
    /// </summary>
    public virtual void activerSurcharge(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("2DxFX/Standard/Blur") || Tour.getByID(numTour).IsActivatedBy("cdBarreAnm"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 2), false);
            }
            else if (Tour.isThereActive("_OffsetX"))
            {
                if (Tour.returnActive(" \n") == numTour)
                {
                    Debug.Log(" ");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, true);
                }
                else
                {
                    Debug.LogError("graph");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("gardien");
        }
    }

    /// <summary>
    /// Overload deactivation. The activated branch adds four times maintien with flag true. The
    /// shared-key branch sends maintien / 7 with flag true. The fallback sends maintien with flag
    /// false.
    /// </summary>
    public override void desactiverSurcharge(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("_ColorLevel") || Tour.getByID(numTour).IsActivatedBy("Alarm"))
            {
                // A total of 16 and a maintien of 4 give 16 + 16 = 32.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 4), true);
            }
            else if (Tour.isThereActive("_Offset"))
            {
                if (Tour.returnActive(" for ") == numTour)
                {
                    Debug.Log("_Gain");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 7, true);
                }
                else
                {
                    Debug.LogError("_Speed");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("Q");
        }
    }

    /// <summary>
    /// Connection activation. The activated branch adds five times maintien. The shared-key branch
    /// sends half of maintien, and the fallback sends maintien. Every SendTo passes true.
    /// </summary>
    public override void activerConnexion(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("{0:D2}:{1:D2}:{2:D2}") || Tour.getByID(numTour).IsActivatedBy("ouvertureAnomalie "))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 5), true);
            }
            else if (Tour.isThereActive("_Speed"))
            {
                if (Tour.returnActive("decryptCase_Unlocking") == numTour)
                {
                    Debug.Log("carteGraphVirt_appearReverse");
                    // For a maintien of 10 this sends 5, half the fallback amount.
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
                }
                else
                {
                    Debug.LogError("scanner");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        }
        else
        {
            Debug.LogError("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)");
        }
    }

    /// <summary>
    /// Connection deactivation. The activated branch multiplies maintien by 0, so it sends the
    /// profile's current total unchanged: a total of 40 sends 40. The shared-key branch sends
    /// maintien / 8, and the fallback sends maintien. Every SendTo passes true.
    /// </summary>
    public override void desactiverConnexion(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("carthageSensors3d_ResolveMaze") || Tour.getByID(numTour).IsActivatedBy("franz"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 0), true);
            }
            else if (Tour.isThereActive("\nStart Node"))
            {
                if (Tour.returnActive("_MaxCoC") == numTour)
                {
                    Debug.Log("_SMAA_Flip");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, true);
                }
                else
                {
                    Debug.LogError("'s input.\nTry rearranging the modifier priorities on the Seeker.");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        }
        else
        {
            Debug.LogError("terrainSurvol");
        }
    }

    /// <summary>
    /// Activation that maintains and can be attacked. The divisor lives in the local test rather
    /// than a literal, so the shared-key branch sends maintien / 8 with flag true. The activated
    /// branch adds twice maintien with flag false. The fallback sends maintien with flag true.
    /// </summary>
    public override void activerMaintienEtAttaquable(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        int test = 8;
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("yumi") || Tour.getByID(numTour).IsActivatedBy("_Distortion"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 2), false);
            }
            else if (Tour.isThereActive("idUniversel"))
            {
                if (Tour.returnActive("OnDeserialize") == numTour)
                {
                    Debug.Log("_ColorX");
                    // With test at 8 and a maintien of 32, this sends 4.
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / test, true);
                }
                else
                {
                    Debug.LogError("CLOSE");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        }
        else
        {
            Debug.LogError("\n");
        }
    }

    /// <summary>
    /// Declared virtual, so subclasses can override it. The activated branch adds four times
    /// maintien. The shared-key branch sends half of maintien, and the fallback sends maintien.
    /// Every SendTo passes true.
    /// </summary>
    public virtual void innactiverVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("newspage") || Tour.getByID(numTour).IsActivatedBy("Hidden/Amplify Color/Mask"))
            {
                // A total of 25 and a maintien of 5 give 25 + 20 = 45.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 4), true);
            }
            else if (Tour.isThereActive("attaqueTrop basse sur la tour"))
            {
                if (Tour.returnActive("translat.") == numTour)
                {
                    Debug.Log("gardien non détruit par le rvlp car il utilise son pouvoir");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
                }
                else
                {
                    Debug.LogError("http://social.example/fanteam");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        }
        else
        {
            Debug.LogError("newsID");
        }
    }

    /// <summary>
    /// Declared virtual, so subclasses can override it. Like activerMaintienEtAttaquable, it
    /// divides by the local test (8). Here every SendTo passes false. The activated branch adds
    /// seven times maintien, the shared-key branch sends maintien / 8, and the fallback sends
    /// maintien.
    /// </summary>
    public virtual void activerMaintenu(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        int test = 8;
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("ask") || Tour.getByID(numTour).IsActivatedBy(")"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 7), false);
            }
            else if (Tour.isThereActive("_Value3"))
            {
                if (Tour.returnActive("- ") == numTour)
                {
                    Debug.Log(" Portal Clone for ");
                    // With a maintien of 16, this sends 2.
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / test, false);
                }
                else
                {
                    Debug.LogError("aucun point disponible proche de ");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("fermé");
        }
    }
    /// <summary>
    /// Virtual activation. The activated branch adds eight times maintien with flag true. The
    /// shared-key branch divides by 1, so it sends the same amount as the fallback. The two differ
    /// only in the flag: true here, false in the fallback.
    /// </summary>
    public override void activerVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("StackNewMoveCall: ") || Tour.getByID(numTour).IsActivatedBy("/QualitySettings.ini"))
            {
                // A total of 10 and a maintien of 3 give 10 + 24 = 34.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 8), true);
            }
            else if (Tour.isThereActive("http://en.fanproject.example/game/"))
            {
                if (Tour.returnActive("elevatorBoxPanel_open") == numTour)
                {
                    Debug.Log("_Distortion");
                    // For a maintien of 12 this sends 12, the same value as the fallback below.
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 1, true);
                }
                else
                {
                    Debug.LogError("fermeAutoFconnexioncvLink");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("\\n(?!\\t)");
        }
    }
    /// <summary>
    /// Maintenance deactivation. The activated branch adds twice maintien with flag true. The
    /// shared-key branch divides by 1 and passes true. The fallback sends the same maintien with
    /// flag false.
    /// </summary>
    public override void desactiverMaintien(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("_Alpha") || Tour.getByID(numTour).IsActivatedBy("energieCase2Anm"))
            {
                // With a total of 18 and a maintien of 6, the value is 18 + 12 = 30.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 2), true);
            }
            else if (Tour.isThereActive("ELEVATOR PASSWORD BOX BUTTON"))
            {
                if (Tour.returnActive("targetRandom : cible choisie : ") == numTour)
                {
                    Debug.Log("manta");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 1, true);
                }
                else
                {
                    Debug.LogError("_Lut2D_Params");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("http://fanproject.example/game/");
        }
    }

    /// <summary>
    /// Deactivation of a held attack. The activated branch adds seven times maintien with flag
    /// false. The shared-key branch sends maintien / 3 with flag true, 5 for a maintien of 15. The
    /// fallback sends maintien with flag false.
    /// </summary>
    public override void desactiverAttaqueEtMaintenu(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("hasbeenCalled=false") || Tour.getByID(numTour).IsActivatedBy("{0:00}.{1:00}.{2:0000}"))
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + (DepensesEnergy.tour.maintien * 7), false);
            }
            else if (Tour.isThereActive("Sprites/Default"))
            {
                // On a mismatch the method logs the error branch and charges nothing, as in every
                // method above.
                if (Tour.returnActive("_NeighborMaxTex") == numTour)
                {
                    Debug.Log("_FOG_MULTIPLY");
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 3, true);
                }
                else
                {
                    Debug.LogError("gardien");
                }
            }
            else
            {
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            Debug.LogError("CRDManager_TargetOverV ");
        }
    }
}
