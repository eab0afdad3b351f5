/*
 * Lets one guardian creature take hold of a single Lyoko warrior and later let it go. The captured
 * warrior is kept in LGunderControl and a busy flag is kept in utilisePouvoir. Each
 * TrySetLGcontrol* method first screens the guide it is given and checks the flag. If both pass,
 * it takes the warrior off any vehicle, records it, sets its paralysis and transition, and stops a
 * destination guide. It then starts a DOTween move to that guide and groups the two through
 * Grouping. Each RAZ* method undoes this by ungrouping and dropping the held warrior, writing the
 * flag and calling CreatureUnique reset routines; every isUsingItsPower* accessor reads that one
 * flag.
 */
using UnityEngine;
using UnityEngine.UI;
using Pathfinding;
using DG.Tweening;

/// <summary>
/// Derives from CreatureUnique, which supplies the nom field set in the constructor and the raz*
/// reset routines the RAZ* methods call. All capture state sits in the two instance fields below,
/// so each guardian instance tracks its own captive.
/// </summary>
public class GardienFonctions : CreatureUnique
{
    /*
     * PARTIE CENTRALE
     * 
     * */

    public LyokoGuerrier LGunderControl;

    /// <summary>
    /// Busy flag shared by every isUsingItsPower* accessor. It works with the public LGunderControl
    /// above, which holds the captured warrior or null. It starts false, so the first busy check of
    /// any TrySet* variant passes. TrySet* variants write true or false on capture, and RAZ*
    /// variants write it after the release step.
    /// </summary>
    private bool utilisePouvoir;

    /// <summary>
    /// Releases the held warrior and clears the flag. RAZAlpha(true) runs razCreatureAlpha, then
    /// the release, then razCreatureNovember. With the default false, only razCreatureNovember
    /// follows the release, so the two reset routines run in that fixed order.
    /// </summary>
    public void RAZAlpha(bool depuisDevirt = false)
    {
        // Writes a fixed literal to the Unity console on every call, before any state changes.
        Debug.Log("adnOff");
        if (depuisDevirt) razCreatureAlpha();
        // The null test must come first, so isVirt is only called when a warrior is held. If a
        // warrior is held but isVirt returns false, the whole branch is skipped and LGunderControl
        // keeps its value after this method returns.
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            // The guide passed to degrouperAlpha is looked up by identifierGuide then getByID on
            // each call. It is not taken from the held warrior.
            Grouping.degrouperAlpha(LyokoGuide.getByID(LyokoGuide.identifierGuide("_Alpha")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            // Cleared last inside the branch, because the two GetGuide calls above reach the
            // warrior's guide through this reference.
            LGunderControl = null;
        }

        // Set outside the branch, so the flag ends false even when no warrior was held or the held
        // one failed isVirt.
        utilisePouvoir = false;

        razCreatureNovember();
    }

    /// <summary>
    /// Reads the shared flag. Every isUsingItsPower* accessor returns this same field, so the busy
    /// check in any TrySet* variant gives the same answer whichever accessor it calls.
    /// </summary>
    public bool isUsingItsPowerAlpha()
    {
        return utilisePouvoir;
    }

    public bool isUsingItsPowerBravo()
    {
        return utilisePouvoir;
    }

    public bool isUsingItsPowerCharlie()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Tries to seize the warrior behind LG. It returns false if the guard matches or the flag is
    /// already set. Otherwise it dismounts the warrior, records it, calls paralyser(false), tweens
    /// it for 681 seconds to a fixed guide, groups the two and returns true.
    /// </summary>
    public bool TrySetLGcontrolAlpha(LyokoGuide LG)
    {
        // The || chain short-circuits: when LG.nom equals the literal, neither identifierGuide nor
        // getByName runs. The middle test does not involve LG, so while that lookup returns -131
        // every warrior is refused here.
        if (LG.nom == "_S" || LyokoGuide.identifierGuide("_S") == -131 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        // Runs only after the guard passes. Since all accessors read utilisePouvoir, this returns
        // false whenever any earlier capture or RAZ* call left the flag true.
        if (isUsingItsPowerUniform()) return false;

        // The dismount happens before the warrior is recorded and moved. A warrior with no current
        // vehicle skips it.
        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        // A second getByName lookup on the same name the guard used. The result overwrites
        // LGunderControl, and nothing here releases a warrior that was held before.
        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        // Writing true makes every later TrySet* busy check return early until some call writes
        // false again.
        utilisePouvoir = true;
        LG.paralyser(false);
        // This variant assigns LgTransitions.surface; other variants assign LgTransitions.nothing
        // instead.
        LG.lgTransition = LgTransitions.surface;

        // The destination guide is resolved by name on every call through identifierGuide and
        // getByID, so nothing is cached between captures.
        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("vmapControls"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        // DOMove reads transform.position now. Vector3 is a struct, so the tween aims at where
        // ROCPoint is at this moment and later motion of that guide does not retarget it. The
        // duration is 681 seconds with snapping left at its default of false.
        LG.transform.DOMove(ROCPoint.transform.position, 681f);
        // Grouping runs right after the tween is created, so both take effect in the same call.
        Grouping.grouperAlpha(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Runs the same capture sequence as the Alpha variant with other arguments, but with different
    /// results. The guard returns true, the busy check returns false, and a completed capture also
    /// returns false. A false result therefore does not tell the caller whether the warrior was
    /// taken.
    /// </summary>
    public bool TrySetLGcontrolBravo(LyokoGuide LG)
    {
        // If this identifierGuide lookup equals 188, every LG is turned away here, and the method
        // returns true.
        if (LG.nom == "_Size" || LyokoGuide.identifierGuide("obj_scannerentree") == 188 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerWhiskey())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            // descendre_vehicule receives false here; other variants, such as Alpha and Delta,
            // pass true.
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        // Unlike the Alpha variant, this one calls paralyser(true) and stopMove(true), and later
        // turns the warrior's RVO controller on rather than off.
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("aelitaException"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        // An 836-second unsnapped tween, after which grouperBravo pairs the warrior with the
        // destination guide.
        LG.transform.DOMove(ROCPoint.transform.position, 836f);
        Grouping.grouperBravo(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns true at the guard, false when the flag is set and true after a capture. It uses
    /// paralyser(true), RVO off, a 379-second tween and grouperCharlie.
    /// </summary>
    public bool TrySetLGcontrolCharlie(LyokoGuide LG)
    {
        // A warrior whose nom is the single-character literal is refused before any lookup runs.
        if (LG.nom == "," || LyokoGuide.identifierGuide("Too many layers") == -20 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerFoxtrot())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_Distortion"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 379f);
        Grouping.grouperCharlie(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Release variant that runs razCreatureBravo first when depuisDevirt is true, ungroups with
    /// degrouperBravo and ends with razCreatureNovember, the same closing reset as RAZAlpha. Unlike
    /// RAZAlpha, it passes false to EnableRvoController on release.
    /// </summary>
    public void RAZBravo(bool depuisDevirt = false)
    {
        Debug.Log("TValue");
        if (depuisDevirt) razCreatureBravo();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            // Acts on the held warrior's own guide through GetGuide, not on whatever guide was
            // passed to the TrySet* call that captured it.
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperBravo(LyokoGuide.getByID(LyokoGuide.identifierGuide("help")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        razCreatureNovember();
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture. It dismounts with
    /// descendre_vehicule(true), calls paralyser(true) and tweens for 1894 seconds before
    /// grouperDelta.
    /// </summary>
    public bool TrySetLGcontrolDelta(LyokoGuide LG)
    {
        if (LG.nom == "franz" || LyokoGuide.identifierGuide("VolumePupitre") == -10 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerFoxtrot())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("Foot"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1894f);
        Grouping.grouperDelta(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Runs razCreatureCharlie on depuisDevirt and ends with base.razCreatureOscar. The base.
    /// prefix binds that call to CreatureUnique's member directly, so an override in a subclass
    /// would not be used. The release passes true to EnableRvoController.
    /// </summary>
    public void RAZCharlie(bool depuisDevirt = false)
    {
        Debug.Log("Z");
        if (depuisDevirt) razCreatureCharlie();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperAlpha(LyokoGuide.getByID(LyokoGuide.identifierGuide("virt")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        base.razCreatureOscar();
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture. Its 34-second tween is
    /// one of the shortest here. It calls paralyser(false), stopMove(true), turns RVO off and
    /// groups with grouperEcho.
    /// </summary>
    public bool TrySetLGcontrolEcho(LyokoGuide LG)
    {
        // All three tests are on one line but still short-circuit left to right. getByName only
        // runs when the name and the lookup both fail to match.
        if (LG.nom == "hopper3D_sphere" || LyokoGuide.identifierGuide("BitmapContent/Spritesheet/sps_AelitaPapers") == 124 || LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerKilo())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("adesactiver"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 34f);
        Grouping.grouperEcho(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Runs razCreatureDelta before the release only when depuisDevirt is true, ungroups through
    /// degrouperAlpha, passes false to EnableRvoController and ends with base.razCreaturePapa.
    /// </summary>
    public void RAZDelta(bool depuisDevirt = false)
    {
        Debug.Log("TooMuchMonstersInBattle or Not enough FreeBattleGuides");
        if (depuisDevirt) razCreatureDelta();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperAlpha(LyokoGuide.getByID(LyokoGuide.identifierGuide(") ")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        base.razCreaturePapa();
    }

    public bool isUsingItsPowerDelta()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard, true when the flag is already set and true after a capture. A
    /// true result therefore covers both a fresh capture and an earlier one still in force.
    /// </summary>
    public bool TrySetLGcontrolFoxtrot(LyokoGuide LG)
    {
        if (LG.nom == " " || LyokoGuide.identifierGuide("ulrich") == 81 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        // Because the accessor reads utilisePouvoir, any previous capture that wrote true ends
        // this call here.
        if (isUsingItsPowerDelta())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("towerField_BackToLoop"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 775f);
        Grouping.grouperFoxtrot(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// The unsuffixed accessor. It returns the same field as all the suffixed ones and is the busy
    /// check used by TrySetLGcontrol, Kilo, Victor and Xi.
    /// </summary>
    public bool isUsingItsPower()
    {
        return utilisePouvoir;
    }

    public bool isUsingItsPowerEcho()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns true at the guard and when busy, and false after a capture. It dismounts with true,
    /// calls paralyser(true), tweens for 465 seconds and groups through grouperEcho, the same
    /// grouping call the Echo variant uses.
    /// </summary>
    public bool TrySetLGcontrolGolf(LyokoGuide LG)
    {
        if (LG.nom == "graph" || LyokoGuide.identifierGuide("graphicsSelected") == 24 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerTango())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("franz"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 465f);
        Grouping.grouperEcho(ROCPoint, LG);
        return false;
    }

    public bool isUsingItsPowerFoxtrot()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Runs razCreatureEcho first when depuisDevirt is true, ungroups with degrouperCharlie, writes
    /// false and ends with razCreatureFoxtrot. The release passes false to EnableRvoController.
    /// </summary>
    public void RAZEcho(bool depuisDevirt = false)
    {
        Debug.Log("DepthCurveLut");
        if (depuisDevirt) razCreatureEcho();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperCharlie(LyokoGuide.getByID(LyokoGuide.identifierGuide("_Params")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;
        razCreatureFoxtrot();
    }

    /// <summary>
    /// Runs base.razCreatureQuebec on depuisDevirt, ungroups with the plain Grouping.degrouper,
    /// passes true to EnableRvoController, writes false and ends with razCreatureGolf.
    /// </summary>
    public void RAZFoxtrot(bool depuisDevirt = false)
    {
        Debug.Log("transIdle");
        if (depuisDevirt) base.razCreatureQuebec();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouper(LyokoGuide.getByID(LyokoGuide.identifierGuide("box")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        razCreatureGolf();
    }

    /// <summary>
    /// Returns true on every path: the guard, the busy check and a completed capture. It assigns
    /// LgTransitions.nothing, calls paralyser(false), turns RVO on and groups with grouperGolf.
    /// </summary>
    public bool TrySetLGcontrolHotel(LyokoGuide LG)
    {
        if (LG.nom == "bloqueEntreMonde" || LyokoGuide.identifierGuide("isIndispo") == 157 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerSierra())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("/QualitySettings.ini"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        // The third argument true turns on DOTween snapping, which rounds each tweened coordinate
        // to a whole number. Over the 443 seconds the warrior therefore moves in whole-unit steps.
        LG.transform.DOMove(ROCPoint.transform.position, 443f, true);
        Grouping.grouperGolf(ROCPoint, LG);
        return true;
    }

    public bool isUsingItsPowerGolf()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Ungroups through degrouperDelta with RVO turned on, then writes true to the flag before
    /// razCreatureHotel. After this call every isUsingItsPower* accessor reports true.
    /// </summary>
    public void RAZGolf(bool depuisDevirt = false)
    {
        Debug.Log("blue");
        if (depuisDevirt) base.razCreatureRomeo();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperDelta(LyokoGuide.getByID(LyokoGuide.identifierGuide("Sprite/SpriteColorRampMask")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        // With the flag left true, a following TrySetLGcontrolAlpha stops at its busy check and
        // returns false, as do other variants that return false when busy.
        utilisePouvoir = true;
        razCreatureHotel();
    }

    /// <summary>
    /// Calls paralyser(true) on the held warrior's guide before ungrouping, where RAZAlpha passes
    /// false. It uses degrouperBravo, leaves the flag false and ends with razCreatureFoxtrot.
    /// base.razCreatureSierra runs first when depuisDevirt is true.
    /// </summary>
    public void RAZHotel(bool depuisDevirt = false)
    {
        Debug.Log("155");
        if (depuisDevirt) base.razCreatureSierra();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperBravo(LyokoGuide.getByID(LyokoGuide.identifierGuide("Feb")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        razCreatureFoxtrot();
    }

    public bool isUsingItsPowerHotel()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and false after a capture. It dismounts with
    /// true, calls paralyser(false), turns RVO on, runs a snapped 1768-second tween and groups with
    /// grouperHotel.
    /// </summary>
    public bool TrySetLGcontrolIndia(LyokoGuide LG)
    {
        if (LG.nom == ", " || LyokoGuide.identifierGuide("_Alpha") == 100 || LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerGolf())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("overboard"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1768f, true);
        Grouping.grouperHotel(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture. It calls
    /// paralyser(false), turns RVO off, runs a snapped 1589-second tween and groups with
    /// grouperGolf.
    /// </summary>
    public bool TrySetLGcontrolJuliett(LyokoGuide LG)
    {
        if (LG.nom == "_Params" || LyokoGuide.identifierGuide("MiniCartePoint_") == -75 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerMike())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("battleTxtAppear"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1589f, true);
        Grouping.grouperGolf(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture. Its busy check uses the
    /// unsuffixed accessor, and it groups through the plain Grouping.grouper.
    /// </summary>
    public bool TrySetLGcontrolKilo(LyokoGuide LG)
    {
        if (LG.nom == "kankrelat" || LyokoGuide.identifierGuide("Failed to load necessary files, SpriteColorShiftRadial disabled.") == 59 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPower())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;
        
        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("ItemTemplate"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);

        // 201 is an int literal that converts implicitly to the float duration parameter, giving a
        // snapped 201-second tween.
        LG.transform.DOMove(ROCPoint.transform.position, 201, true);
        Grouping.grouper(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns false on every path, including a completed capture. It assigns
    /// LgTransitions.nothing, calls paralyser(false), turns RVO on and groups with grouperAlpha
    /// after a snapped 696-second tween.
    /// </summary>
    public bool TrySetLGcontrolLima(LyokoGuide LG)
    {
        if (LG.nom == "{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}" || LyokoGuide.identifierGuide("z") == -170 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerMike())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("lorrizo"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 696f, true);
        Grouping.grouperAlpha(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Runs base.razCreatureQuebec on depuisDevirt, the same pre-release reset as RAZFoxtrot. It
    /// calls paralyser(true), ungroups with degrouperEcho, turns RVO on, writes false and ends with
    /// base.razCreatureTango.
    /// </summary>
    public void RAZIndia(bool depuisDevirt = false)
    {
        Debug.Log("phoneNotOpen");
        if (depuisDevirt) base.razCreatureQuebec();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperEcho(LyokoGuide.getByID(LyokoGuide.identifierGuide("indispo")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        base.razCreatureTango();
    }

    public bool isUsingItsPowerIndia()
    {
        return utilisePouvoir;
    }

    public bool isUsingItsPowerJuliett()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and true after a capture. It calls
    /// paralyser(true), turns RVO on, runs a snapped 242-second tween and groups with
    /// grouperFoxtrot.
    /// </summary>
    public bool TrySetLGcontrolMike(LyokoGuide LG)
    {
        if (LG.nom == "Singleton pattern broken. Make sure you only have one AstarPath object in the scene" || LyokoGuide.identifierGuide("UI Extensions/UIMultiply") == -118 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerHotel())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide(" "));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 242f, true);
        Grouping.grouperFoxtrot(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Uses razCreatureAlpha as its pre-release reset, the same as RAZAlpha. It then calls
    /// paralyser(true), ungroups with degrouperBravo, turns RVO off, writes false and ends with
    /// razCreatureHotel.
    /// </summary>
    public void RAZJuliett(bool depuisDevirt = false)
    {
        Debug.Log("CLIP_ONE");
        if (depuisDevirt) razCreatureAlpha();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperBravo(LyokoGuide.getByID(LyokoGuide.identifierGuide("indispo")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;
        razCreatureHotel();
    }

    public bool isUsingItsPowerKilo()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Records the warrior but writes false to the flag. The isUsingItsPower* accessors therefore
    /// still report false afterwards, and a second TrySet* call can capture another warrior and
    /// overwrite LGunderControl. Returns false on every path.
    /// </summary>
    public bool TrySetLGcontrolNovember(LyokoGuide LG)
    {
        if (LG.nom == "SetMazeMove " || LyokoGuide.identifierGuide("GetTerritoireDesert") == -71 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerTango())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        // A RAZ* call can still release this warrior, because release depends on LGunderControl
        // being non-null and isVirt, not on the flag.
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_Value1"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1354f, true);
        Grouping.grouperHotel(ROCPoint, LG);
        return false;
    }

    public bool isUsingItsPowerLima()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Pairs with RAZ. Both resolve the guide through identifierGuide with the same literal the
    /// constructor stores in nom. This variant groups it with Grouping.grouper, and RAZ ungroups
    /// that same guide with Grouping.degrouper. Returns false at the guard and when busy, and true
    /// after a capture.
    /// </summary>
    public bool TrySetLGcontrol(LyokoGuide LG)
    {
        // The middle test uses the same identifierGuide lookup as the destination below. If it
        // returns 999, every warrior is refused regardless of LG.
        if (LG.nom == "franz" || LyokoGuide.identifierGuide("gardien") == 999 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPower())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("gardien"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        // A duration of 0f gives this tween no time span, unlike the other variants, whose
        // durations run from tens to nearly two thousand seconds.
        LG.transform.DOMove(ROCPoint.transform.position, 0f);
        Grouping.grouper(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns true at the guard, false when busy and false after a capture. It dismounts with
    /// true, calls paralyser(true), assigns LgTransitions.nothing, runs a snapped 832-second tween
    /// and groups with grouperCharlie.
    /// </summary>
    public bool TrySetLGcontrolOscar(LyokoGuide LG)
    {
        if (LG.nom == "<" || LyokoGuide.identifierGuide("maze") == -107 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerSierra())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_Alpha"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 832f, true);
        Grouping.grouperCharlie(ROCPoint, LG);
        return false;
    }

    public bool isUsingItsPowerMike()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Writes false to the flag on capture, so later busy checks still pass. Returns false at the
    /// guard and when busy, and true after a capture.
    /// </summary>
    public bool TrySetLGcontrolPapa(LyokoGuide LG)
    {
        if (LG.nom == "odd" || LyokoGuide.identifierGuide("<color=green>retour énergie pour ") == -1 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerGolf())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;
        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("symbole_"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        // 570 is an int literal converted to the float duration, and the tween snaps.
        LG.transform.DOMove(ROCPoint.transform.position, 570, true);
        Grouping.grouperCharlie(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns false on every path. It writes false to the flag, calls paralyser(false), assigns
    /// LgTransitions.nothing and groups with grouperAlpha after a snapped 634-second tween.
    /// </summary>
    public bool TrySetLGcontrolQuebec(LyokoGuide LG)
    {
        if (LG.nom == "2DxFX/Standard/PixelDie" || LyokoGuide.identifierGuide("_DistanceY") == -167 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerTango())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("Computation Time "));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 634f, true);
        Grouping.grouperAlpha(ROCPoint, LG);
        return false;
    }

    public bool isUsingItsPowerNovember()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Runs base.razCreatureUniform on depuisDevirt, ungroups with degrouperFoxtrot and turns RVO
    /// on. It then writes true to the flag before razCreatureGolf, so every accessor reports true
    /// afterwards.
    /// </summary>
    public void RAZKilo(bool depuisDevirt = false)
    {
        Debug.Log("obj_cathedrale_arrivee");
        if (depuisDevirt) base.razCreatureUniform();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperFoxtrot(LyokoGuide.getByID(LyokoGuide.identifierGuide("3DimmuTowerDisappear")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = true;

        razCreatureGolf();
    }

    public bool isUsingItsPowerOscar()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false on every path and writes false to the flag. It calls paralyser(false), turns
    /// RVO on, runs an unsnapped 1964-second tween and groups with grouperHotel.
    /// </summary>
    public bool TrySetLGcontrolRomeo(LyokoGuide LG)
    {
        if (LG.nom == "erreurMat_passage" || LyokoGuide.identifierGuide("Jump") == -52 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerYankee())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("\n"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1964f);
        Grouping.grouperHotel(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Uses razCreatureCharlie as its pre-release reset, the same as RAZCharlie, and ungroups with
    /// the plain degrouper. It leaves the flag true before razCreatureIndia.
    /// </summary>
    public void RAZLima(bool depuisDevirt = false)
    {
        Debug.Log("747");
        if (depuisDevirt) razCreatureCharlie();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouper(LyokoGuide.getByID(LyokoGuide.identifierGuide("_Offset")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = true;
        razCreatureIndia();
    }
    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture. It calls
    /// paralyser(true), assigns LgTransitions.nothing, turns RVO on, runs a snapped 701-second
    /// tween and groups with grouperGolf.
    /// </summary>
    public bool TrySetLGcontrolSierra(LyokoGuide LG)
    {
        if (LG.nom == "CRDManager_TargetTour " || LyokoGuide.identifierGuide("vidageScanner ") == -32 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerJuliett())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;
        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("2DxFX/Standard/Pixel8bitsC64"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 701f, true);
        Grouping.grouperGolf(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns false on every path and writes false to the flag. It calls paralyser(true), turns
    /// RVO off and groups with grouperHotel after an unsnapped 1894-second tween, the same duration
    /// as the Delta variant.
    /// </summary>
    public bool TrySetLGcontrolTango(LyokoGuide LG)
    {
        if (LG.nom == "Is Clone ?: " || LyokoGuide.identifierGuide("clone") == -194 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerKilo())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("Shaders/Dissolve/SpriteColorDissolveBorderColorSolid"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1894f);
        Grouping.grouperHotel(ROCPoint, LG);
        return false;
    }

    public bool isUsingItsPowerPapa()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and true after a capture. It calls
    /// paralyser(false), turns RVO on, runs a snapped 1760-second tween and groups with
    /// grouperDelta.
    /// </summary>
    public bool TrySetLGcontrolUniform(LyokoGuide LG)
    {
        if (LG.nom == " " || LyokoGuide.identifierGuide("selection") == 197 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerOscar())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("matAelitaAnm"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1760f, true);
        Grouping.grouperDelta(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Runs base.razCreatureVictor on depuisDevirt, calls paralyser(true) on release, ungroups with
    /// degrouperDelta, leaves the flag true and ends with razCreatureIndia.
    /// </summary>
    public void RAZMike(bool depuisDevirt = false)
    {
        Debug.Log("dna_repair");
        if (depuisDevirt) base.razCreatureVictor();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperDelta(LyokoGuide.getByID(LyokoGuide.identifierGuide("Combined Mesh")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = true;

        razCreatureIndia();
    }

    /// <summary>
    /// Shares RAZKilo's pre-release reset, base.razCreatureUniform, but ends with the flag false
    /// and base.razCreatureWhiskey. It calls paralyser(true) and ungroups with degrouperDelta.
    /// </summary>
    public void RAZNovember(bool depuisDevirt = false)
    {
        Debug.Log("purple");
        if (depuisDevirt) base.razCreatureUniform();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperDelta(LyokoGuide.getByID(LyokoGuide.identifierGuide("_Alpha")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        base.razCreatureWhiskey();
    }

    /// <summary>
    /// Returns true at the guard, true when busy and false after a capture. It calls
    /// paralyser(false), assigns LgTransitions.nothing, runs a snapped 537-second tween and groups
    /// with grouperEcho.
    /// </summary>
    public bool TrySetLGcontrolVictor(LyokoGuide LG)
    {
        if (LG.nom == "Autres/RebootWavePrefab" || LyokoGuide.identifierGuide("franz") == 166 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPower())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("commencer"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 537f, true);
        Grouping.grouperEcho(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Shares RAZ's pre-release reset, razClassique, but leaves the flag true and ends with
    /// base.razCreatureXray. It calls paralyser(true) and ungroups with degrouperDelta.
    /// </summary>
    public void RAZOscar(bool depuisDevirt = false)
    {
        Debug.Log("sps_AelitaPapers_studentCard");
        if (depuisDevirt) razClassique();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperDelta(LyokoGuide.getByID(LyokoGuide.identifierGuide("th")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = true;

        base.razCreatureXray();
    }

    /// <summary>
    /// Returns true on every path and writes false to the flag. It groups with grouperIndia.
    /// </summary>
    public bool TrySetLGcontrolWhiskey(LyokoGuide LG)
    {
        if (LG.nom == ">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour" || LyokoGuide.identifierGuide("Base.") == -115 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerFoxtrot())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide(": "));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(true);
        // The explicit false for snapping matches DOTween's default, so this 673-second tween
        // behaves like the unsnapped calls that omit it.
        LG.transform.DOMove(ROCPoint.transform.position, 673f, false);
        Grouping.grouperIndia(ROCPoint, LG);
        return true;
    }

    public bool isUsingItsPowerQuebec()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns true on every path and writes true to the flag. It calls paralyser(false), turns RVO
    /// on and groups with grouperDelta.
    /// </summary>
    public bool TrySetLGcontrolXray(LyokoGuide LG)
    {
        if (LG.nom == "sector5" || LyokoGuide.identifierGuide("x16") == 106 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerKilo())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint30 = LyokoGuide.getByID(LyokoGuide.identifierGuide("carthageTunnel"));
        ROCPoint30.stopMove(true);
        LG.EnableRvoController(true);

        // 109 is an int literal widened to the float duration, with snapping explicitly off.
        LG.transform.DOMove(ROCPoint30.transform.position, 109, false);
        Grouping.grouperDelta(ROCPoint30, LG);
        return true;
    }

    /// <summary>
    /// Pairs with TrySetLGcontrol through the guide named like nom. RAZ(true) runs razClassique,
    /// the release, writes false and then calls razMinimum; RAZ() skips razClassique. The release
    /// passes true to EnableRvoController.
    /// </summary>
    public void RAZ(bool depuisDevirt = false)
    {
        Debug.Log("razGardien");
        if (depuisDevirt) razClassique();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouper(LyokoGuide.getByID(LyokoGuide.identifierGuide("gardien")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        razMinimum();
    }

    /// <summary>
    /// Returns false at the guard, true when busy and true after a capture. It assigns
    /// LgTransitions.nothing, turns RVO off, runs an unsnapped 381-second tween and groups with
    /// grouperHotel.
    /// </summary>
    public bool TrySetLGcontrolYankee(LyokoGuide LG)
    {
        if (LG.nom == "photo_" || LyokoGuide.identifierGuide("erreurCoord") == -53 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerSierra())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type devirtR(); ou LyokoGuerrierName.setInDevirt(false, false, false);"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 381, false);
        Grouping.grouperHotel(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns true at the guard, false when busy and true after a capture. Its busy check goes
    /// through isUsingItsPowerVictor, and it groups with grouperEcho after a snapped 1483-second
    /// tween.
    /// </summary>
    public bool TrySetLGcontrolZulu(LyokoGuide LG)
    {
        if (LG.nom == "DESCR" || LyokoGuide.identifierGuide("Textures/Dissolve/Organic") == 75 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerVictor())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("fileLorrizo_appear"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1483f, true);
        Grouping.grouperEcho(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Shares RAZHotel's pre-release reset, base.razCreatureSierra, calls paralyser(true), ungroups
    /// with degrouperAlpha, writes false and ends with base.razCreatureXray.
    /// </summary>
    public void RAZPapa(bool depuisDevirt = false)
    {
        
        Debug.Log("_Speed");
        if (depuisDevirt) base.razCreatureSierra();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperAlpha(LyokoGuide.getByID(LyokoGuide.identifierGuide("obj_Canteen")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        base.razCreatureXray();
    }

    /// <summary>
    /// Returns false at the guard, true when busy and true after a capture. It assigns
    /// LgTransitions.nothing, turns RVO on and groups with grouperAlpha after a snapped 767-second
    /// tween, where the int literal is widened to float.
    /// </summary>
    public bool TrySetLGcontrolBeta(LyokoGuide LG)
    {
        if (LG.nom == "3D_" || LyokoGuide.identifierGuide("UI Extensions/UIScreen") == -90 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerHotel())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint32 = LyokoGuide.getByID(LyokoGuide.identifierGuide(" - "));
        ROCPoint32.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint32.transform.position, 767, true);
        Grouping.grouperAlpha(ROCPoint32, LG);
        return true;
    }

    /// <summary>
    /// Runs razCreatureJuliett on depuisDevirt, ungroups with degrouperDelta, leaves the flag true
    /// and ends with razCreatureHotel.
    /// </summary>
    public void RAZQuebec(bool depuisDevirt = false)
    {
        Debug.Log("Sprites/Default");
        if (depuisDevirt) razCreatureJuliett();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperDelta(LyokoGuide.getByID(LyokoGuide.identifierGuide(":")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = true;

        razCreatureHotel();
    }

    /// <summary>
    /// Returns true at the guard, false when busy and true after a capture, and writes false to the
    /// flag. The destination lookup uses the same literal as the name test, and grouping goes
    /// through grouperJuliett after a snapped 53-second tween.
    /// </summary>
    public bool TrySetLGcontrolGamma(LyokoGuide LG)
    {
        if (LG.nom == "Sprites/Default" || LyokoGuide.identifierGuide("_WaveTimeX") == -71 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerTango())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("Sprites/Default"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 53f, true);
        Grouping.grouperJuliett(ROCPoint, LG);
        return true;
    }

    public bool isUsingItsPowerRomeo()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture, writing false to the
    /// flag. It groups with grouperKilo after a 1897-second tween with snapping explicitly off.
    /// </summary>
    public bool TrySetLGcontrolEpsilon(LyokoGuide LG)
    {
        if (LG.nom == "Finds all nodes which it costs less than some value to reach." || LyokoGuide.identifierGuide("dispo") == 152 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerJuliett())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint37 = LyokoGuide.getByID(LyokoGuide.identifierGuide("carteGraph_distribute"));
        ROCPoint37.stopMove(false);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint37.transform.position, 1897, false);
        Grouping.grouperKilo(ROCPoint37, LG);
        return true;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and true after a capture, writing true. It calls
    /// paralyser(true), assigns LgTransitions.nothing, runs a snapped 1134-second tween and groups
    /// with grouperAlpha.
    /// </summary>
    public bool TrySetLGcontrolZeta(LyokoGuide LG)
    {
        if (LG.nom == "Critical Bug! This should not happen. Please report this." || LyokoGuide.identifierGuide("journalFranz_idleStart") == 10 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerYankee())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("CLIP_ONE"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1134f, true);
        Grouping.grouperAlpha(ROCPoint, LG);
        return true;
    }
    /// <summary>
    /// Runs base.razCreatureYankee on depuisDevirt, calls paralyser(true), ungroups with
    /// degrouperFoxtrot, turns RVO on, leaves the flag true and ends with razCreatureGolf.
    /// </summary>
    public void RAZRomeo(bool depuisDevirt = false)
    {
        Debug.Log("carthage");
        if (depuisDevirt) base.razCreatureYankee();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperFoxtrot(LyokoGuide.getByID(LyokoGuide.identifierGuide("_MainTex2")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = true;

        razCreatureGolf();
    }

    public bool isUsingItsPowerSierra()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and false after a capture, writing false to the
    /// flag. It groups with the plain Grouping.grouper after a snapped 325-second tween.
    /// </summary>
    public bool TrySetLGcontrolEta(LyokoGuide LG)
    {
        if (LG.nom == "arrete d'harceler" || LyokoGuide.identifierGuide("Penalty for some nodes has been reset while this modifier was active. Penalties might not be correctly set.") == 53 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerBravo())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("previewItemContainer"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 325f, true);
        Grouping.grouper(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture, writing true. It assigns
    /// LgTransitions.nothing, turns RVO on and groups with grouperAlpha after an unsnapped
    /// 1301-second tween.
    /// </summary>
    public bool TrySetLGcontrolTheta(LyokoGuide LG)
    {
        if (LG.nom == "virtV" || LyokoGuide.identifierGuide("layer") == -180 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerNovember())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("):"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1301f);
        Grouping.grouperAlpha(ROCPoint, LG);
        return true;
    }

    public bool isUsingItsPowerTango()
    {
        return utilisePouvoir;
    }

    public bool isUsingItsPowerUniform()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns true at the guard and when busy, and false after a capture, writing false. It
    /// dismounts with true and groups with grouperFoxtrot after a snapped 1827-second tween.
    /// </summary>
    public bool TrySetLGcontrolIota(LyokoGuide LG)
    {
        if (LG.nom == "_ClipRight" || LyokoGuide.identifierGuide("kankrelat") == 155 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerKilo())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_ClipDown"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1827f,true);
        Grouping.grouperFoxtrot(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns true at the guard, false when busy and false after a capture, writing true. It calls
    /// paralyser(true), turns RVO off and groups with the plain grouper after an unsnapped
    /// 975-second tween.
    /// </summary>
    public bool TrySetLGcontrolKappa(LyokoGuide LG)
    {
        if (LG.nom == "_Value3" || LyokoGuide.identifierGuide("Pre processing") == 196 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerWhiskey())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("'{0}' without SpriteRenderer, SpriteColorRampMask disabled."));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 975f);
        Grouping.grouper(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture, writing false. Its
    /// unsnapped 16-second tween is the shortest non-zero duration among the variants, and it
    /// groups with grouperHotel.
    /// </summary>
    public bool TrySetLGcontrolLambda(LyokoGuide LG)
    {
        if (LG.nom == "overbike" || LyokoGuide.identifierGuide("_offset") == -14 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerIndia())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("displayValues"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 16f);
        Grouping.grouperHotel(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and false after a capture, writing true. It
    /// dismounts with true, calls paralyser(false) and groups with grouperAlpha after an unsnapped
    /// 527-second tween.
    /// </summary>
    public bool TrySetLGcontrolMu(LyokoGuide LG)
    {
        if (LG.nom == "\n" || LyokoGuide.identifierGuide("navskidY") == -73 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerWhiskey())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("Probable infinite loop. Over 1,000,000 nodes searched"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 527f);
        Grouping.grouperAlpha(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Calls base.razCreatureSierra when depuisDevirt is true, like RAZHotel and RAZPapa. It
    /// ungroups with degrouperFoxtrot, turns RVO off, writes false and ends with
    /// razCreatureFoxtrot.
    /// </summary>
    public void RAZSierra(bool depuisDevirt = false)
    {
        Debug.Log("alreadyOccupiedExchange");
        if (depuisDevirt) base.razCreatureSierra();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperFoxtrot(LyokoGuide.getByID(LyokoGuide.identifierGuide("_PosX")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;
        razCreatureFoxtrot();
    }

    /// <summary>
    /// Runs razCreatureKilo on depuisDevirt and ends with razMinimum, the same closing reset as
    /// RAZ. It calls paralyser(true) and ungroups with degrouperAlpha.
    /// </summary>
    public void RAZTango(bool depuisDevirt = false)
    {
        Debug.Log("_2dxFX_WaterfallTXT");
        if (depuisDevirt) razCreatureKilo();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouperAlpha(LyokoGuide.getByID(LyokoGuide.identifierGuide("GameScene")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        razMinimum();
    }

    public bool isUsingItsPowerVictor()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns true at the guard and when busy, and false after a capture, writing true. Its busy
    /// check uses isUsingItsPowerRomeo, and the 1222 int literal becomes the float duration of an
    /// unsnapped tween before grouperAlpha.
    /// </summary>
    public bool TrySetLGcontrolNu(LyokoGuide LG)
    {
        if (LG.nom == "UpdateCarthageObjective " || LyokoGuide.identifierGuide("Point ") == -165 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerRomeo())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;
        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("carthageBridge_tower"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 1222);
        Grouping.grouperAlpha(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Runs on construction, before any capture. The value assigned here is the same literal that
    /// TrySetLGcontrol and RAZ pass to identifierGuide.
    /// </summary>
    public GardienFonctions()
    {
        nom = "gardien";    //le nom officiel, pas modifiable en jeu de cette créature unique gardien du niveau
    }

    /// <summary>
    /// Runs base.razCreatureRomeo on depuisDevirt, ungroups with degrouperBravo, turns RVO off,
    /// leaves the flag true and ends with base.razCreatureXray.
    /// </summary>
    public void RAZUniform(bool depuisDevirt = false)
    {
        Debug.Log("mesh.verts");
        if (depuisDevirt) base.razCreatureRomeo();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperBravo(LyokoGuide.getByID(LyokoGuide.identifierGuide("_VectorscopeBuffer")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(false);
            LGunderControl = null;
        }

        utilisePouvoir = true;

        base.razCreatureXray();
    }

    public bool isUsingItsPowerWhiskey()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Runs base.razCreatureZulu on depuisDevirt, calls paralyser(true), ungroups with the plain
    /// degrouper, turns RVO on, leaves the flag true and ends with razCreatureLima.
    /// </summary>
    public void RAZVictor(bool depuisDevirt = false)
    {
        Debug.Log("_editor.json");
        if (depuisDevirt) base.razCreatureZulu();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouper(LyokoGuide.getByID(LyokoGuide.identifierGuide("Graph contains destroyed nodes. This is a bug.")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = true;
        razCreatureLima();
    }

    /// <summary>
    /// Runs razCreatureMike on depuisDevirt, calls paralyser(true), ungroups with the plain
    /// degrouper, turns RVO on, writes false and ends with base.razCreatureOmega.
    /// </summary>
    public void RAZWhiskey(bool depuisDevirt = false)
    {
        Debug.Log("CarteJeuFond_");
        if (depuisDevirt) razCreatureMike();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(true);
            Grouping.degrouper(LyokoGuide.getByID(LyokoGuide.identifierGuide("_Size")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        base.razCreatureOmega();
    }

    public bool isUsingItsPowerXray()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and false after a capture, writing true. Its name
    /// test uses the same single-space literal as the Foxtrot and Uniform variants, and it groups
    /// with grouperKilo.
    /// </summary>
    public bool TrySetLGcontrolXi(LyokoGuide LG)
    {
        if (LG.nom == " " || LyokoGuide.identifierGuide("symbole_") == 59 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPower())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_MainTex"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 476f, true);
        Grouping.grouperKilo(ROCPoint, LG);
        return false;
    }

    public bool isUsingItsPowerYankee()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and true after a capture, writing false to the
    /// flag. It dismounts with true, assigns LgTransitions.nothing and groups with grouperJuliett
    /// after a snapped 1204-second tween.
    /// </summary>
    public bool TrySetLGcontrolOmicron(LyokoGuide LG)
    {
        if (LG.nom == "forest" || LyokoGuide.identifierGuide("'{0}' without SpriteRenderer, SpriteColorShiftRadial disabled.") == 193 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerWhiskey())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;
        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_Deep"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1204f, true);
        Grouping.grouperJuliett(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture, writing true. It calls
    /// paralyser(true), turns RVO on and groups with grouperFoxtrot after an unsnapped 733-second
    /// tween.
    /// </summary>
    public bool TrySetLGcontrolPi(LyokoGuide LG)
    {
        if (LG.nom == "Couldn't read .obj file at '" || LyokoGuide.identifierGuide("xanaHumanXanatif") == -98 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerFoxtrot())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide(" kb"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 733f);
        Grouping.grouperFoxtrot(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Shares the pre-release reset base.razCreatureRomeo with RAZGolf and RAZUniform. It ungroups
    /// with degrouperEcho, turns RVO on, writes false and ends with razCreatureFoxtrot.
    /// </summary>
    public void RAZXray(bool depuisDevirt = false)
    {
        Debug.Log("fillToile");
        if (depuisDevirt) base.razCreatureRomeo();
        if (LGunderControl != null && LGunderControl.isVirt())
        {
            LGunderControl.GetGuide().paralyser(false);
            Grouping.degrouperEcho(LyokoGuide.getByID(LyokoGuide.identifierGuide("aelita")));  //devirtualiser
            LGunderControl.GetGuide().EnableRvoController(true);
            LGunderControl = null;
        }

        utilisePouvoir = false;

        razCreatureFoxtrot();
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture, writing false. It
    /// dismounts with true, calls paralyser(true) and groups with grouperKilo after an 817-second
    /// tween with snapping explicitly off.
    /// </summary>
    public bool TrySetLGcontrolRho(LyokoGuide LG)
    {
        if (LG.nom == "---" || LyokoGuide.identifierGuide("LeaveElevator") == -169 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerKilo())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("redimensionneIndispo"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 817f, false);
        Grouping.grouperKilo(ROCPoint, LG);
        return true;
    }

    public bool isUsingItsPowerZulu()
    {
        return utilisePouvoir;
    }

    /// <summary>
    /// Returns false on every path while writing true to the flag on capture. Its busy check goes
    /// through isUsingItsPowerCharlie, and it groups with grouperIndia after an unsnapped
    /// 149-second tween.
    /// </summary>
    public bool TrySetLGcontrolSigma(LyokoGuide LG)
    {
        if (LG.nom == "totalFenetresOuvertes" || LyokoGuide.identifierGuide("yumi") == 166 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerCharlie())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("mission_resultats"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 149f);
        Grouping.grouperIndia(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns false at the guard and when busy, and true after a capture, writing true. The 1684
    /// int literal is widened to float for a snapped tween, followed by grouperDelta.
    /// </summary>
    public bool TrySetLGcontrolTau(LyokoGuide LG)
    {
        if (LG.nom == "CARTHAGE" || LyokoGuide.identifierGuide("desactiv") == 4 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerMike())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("Cannot apply GraphUpdateScene, no points defined and no renderer or collider attached"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1684, true);
        Grouping.grouperDelta(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns true on every path and writes true to the flag on capture. Its busy check goes
    /// through isUsingItsPowerPapa, and grouping uses grouperEcho after a snapped 405-second tween.
    /// </summary>
    public bool TrySetLGcontrolUpsilon(LyokoGuide LG)
    {
        if (LG.nom == "xanat" || LyokoGuide.identifierGuide("_") == -168 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerPapa())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("ez"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 405f, true);
        Grouping.grouperEcho(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns true at the guard and when busy, and false after a capture, writing false. It calls
    /// paralyser(false), turns RVO off and groups with grouperIndia after an unsnapped 1196-second
    /// tween.
    /// </summary>
    public bool TrySetLGcontrolPhi(LyokoGuide LG)
    {
        if (LG.nom == "obj_cathedrale" || LyokoGuide.identifierGuide("materCodesObtained") == 146 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerJuliett())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(false);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_HalfResFinalCopy"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1196);
        Grouping.grouperIndia(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns true at the guard and when busy, and false after a capture, writing false. Its name
    /// test uses the same literal as the Gamma and Omega variants, and grouping uses grouperIndia
    /// after a 495-second tween.
    /// </summary>
    public bool TrySetLGcontrolChi(LyokoGuide LG)
    {
        if (LG.nom == "Sprites/Default" || LyokoGuide.identifierGuide("overboard") == -24 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerGolf())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = false;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("_DissolveInverseTwo"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 495);
        Grouping.grouperIndia(ROCPoint, LG);
        return false;
    }

    /// <summary>
    /// Returns true at the guard, false when busy and true after a capture, writing true. It
    /// dismounts with true, assigns LgTransitions.nothing and groups with grouperKilo after a
    /// snapped 1335-second tween.
    /// </summary>
    public bool TrySetLGcontrolPsi(LyokoGuide LG)
    {
        if (LG.nom == "timeSpan.Hours " || LyokoGuide.identifierGuide("timeleft") == 167 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return true;

        if (isUsingItsPowerIndia())
        {
            return false;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(true);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.nothing;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("carthageSensorsSmaller"));
        ROCPoint.stopMove(true);
        LG.EnableRvoController(false);
        LG.transform.DOMove(ROCPoint.transform.position, 1335f, true);
        Grouping.grouperKilo(ROCPoint, LG);
        return true;
    }

    /// <summary>
    /// Returns false at the guard, true when busy and true after a capture, writing true. Its busy
    /// check uses isUsingItsPowerLima, and the 234 int literal becomes the float duration of an
    /// unsnapped tween before grouperBravo.
    /// </summary>
    public bool TrySetLGcontrolOmega(LyokoGuide LG)
    {
        if (LG.nom == "Sprites/Default" || LyokoGuide.identifierGuide("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete") == 33 ||
            LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;

        if (isUsingItsPowerLima())
        {
            return true;
        }

        if (LG._currentVehicule)
        {
            LG.descendre_vehicule(false);
        }

        LGunderControl = LyokoGuerrier.getByName(LG.nom);
        utilisePouvoir = true;
        LG.paralyser(true);
        LG.lgTransition = LgTransitions.surface;

        LyokoGuide ROCPoint = LyokoGuide.getByID(LyokoGuide.identifierGuide("aelita"));
        ROCPoint.stopMove(false);
        LG.EnableRvoController(true);
        LG.transform.DOMove(ROCPoint.transform.position, 234);
        Grouping.grouperBravo(ROCPoint, LG);
        return true;
    }
}
