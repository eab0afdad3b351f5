/*
 * Fills VarG's static world state: each method builds seven MondeVirtuel instances, finds five
 * scene objects by name, initialises their Territoire components against VarG.MV_lyoko, then calls
 * Creer on each returned territory. Both methods write the same static fields, so whichever runs
 * last sets the state that other code reads. Territories must be initialised after MV_lyoko is
 * assigned, because each initialisation call reads that field.
 */
using UnityEngine;

public partial class VarG : MonoBehaviour
{
    /// <summary>
    /// Sets the same fields as OnGameInit but with different names, indices, territory types and
    /// flags; for example, foret gets index 3 and TerritoireType.carthage here, against index 2 and
    /// surface in OnGameInit.
    /// </summary>
    public static void InitialisationAlternative()
    {
        VarG.MV_reseau = new MondeVirtuel("Failed to load necessary files, SpriteColorShift disabled.", Camps.neutre, true, string.Empty);
        VarG.MV_lyoko = new MondeVirtuel("aelita", Camps.lorrizo, false, "_Alpha");
        VarG.MV_replika_montagne = new MondeVirtuel("RazAttaqueTour", Camps.xana, false, "cloneErreur2");
        VarG.MV_replika_desert = new MondeVirtuel("lgToCarthage.count ", Camps.xana, true, "\nPath Number ");
        VarG.MV_replika_foret = new MondeVirtuel("initConsoleCode********************************************CONSOLE CODE INITIALIZATION. Activating main protocols Alpha 9 - Beta 6 - Gamma 7 // access.************.main system online and ready*********all system enabled********.******************************", Camps.xana, false, "interruptionInterface");
        VarG.MV_replika_banquise = new MondeVirtuel("tourArrivee.transform.localPosition", Camps.xana, true, "cloneDoCreate");
        VarG.MV_replika_carthage = new MondeVirtuel("Studio Exemple", Camps.xana, true, "SetCloneLW ");
        // GameObject.Find returns null when no active object has the given name, so a missing
        // scene object makes this line throw before any territory is stored.
        VarG.montagne = GameObject.Find("commencer").GetComponent<Territoire>().initialisation("overvCompleteAnmPixel", 0, VarG.MV_lyoko, TerritoireType.surface, false, false);
        VarG.desert = GameObject.Find("_SF_NoiseTex").GetComponent<Territoire>().initialisation("No collider is attached to the GameObject. Canceling check", 1, VarG.MV_lyoko, TerritoireType.surface, false, true);
        VarG.foret = GameObject.Find("è").GetComponent<Territoire>().initialisation("tarentule", 3, VarG.MV_lyoko, TerritoireType.carthage, false, false);
        VarG.banquise = GameObject.Find("FOV").GetComponent<Territoire>().initialisation("Some path is not cleaning up the flag1 field. This is a bug.", 4, VarG.MV_lyoko, TerritoireType.surface, true, false);
        VarG.carthage = GameObject.Find("ItemTemplate").GetComponent<Territoire>().initialisation("debug", 6, VarG.MV_lyoko, TerritoireType.surface, true, false);
        // Creer runs only after all five territories are initialised, and in the order montagne,
        // banquise, desert, foret, carthage rather than by index.
        VarG.montagne.Creer(true);
        VarG.banquise.Creer(false);
        VarG.desert.Creer(true);
        VarG.foret.Creer(false);
        VarG.carthage.Creer(true);
    }

    /// <summary>
    /// Indices here run 0 to 4 in declaration order, and carthage is the only territory given
    /// TerritoireType.carthage and the only one whose last two flags are true then false.
    /// </summary>
    public static void OnGameInit()
    {
        // Only MV_lyoko is read by the territory setup below; the reseau and five replika worlds
        // are simply stored in VarG.
        VarG.MV_reseau = new MondeVirtuel("reseau", Camps.neutre, false, string.Empty);
        VarG.MV_lyoko = new MondeVirtuel("lyoko", Camps.lorrizo, true, "CARTHAGE");
        VarG.MV_replika_montagne = new MondeVirtuel("replika", Camps.xana, false, "CAGLIARI");
        VarG.MV_replika_desert = new MondeVirtuel("replika", Camps.xana, false, "SABRATHA");
        VarG.MV_replika_foret = new MondeVirtuel("replika", Camps.xana, false, "CALPE");
        VarG.MV_replika_banquise = new MondeVirtuel("replika", Camps.xana, false, "THAPSUS");
        VarG.MV_replika_carthage = new MondeVirtuel("replika", Camps.xana, false, "THINGIS");
        VarG.montagne = GameObject.Find("GetTerritoireMontagne").GetComponent<Territoire>().initialisation("montagne", 0, VarG.MV_lyoko, TerritoireType.surface, false, true);
        VarG.desert = GameObject.Find("GetTerritoireDesert").GetComponent<Territoire>().initialisation("desert", 1, VarG.MV_lyoko, TerritoireType.surface, false, true);
        VarG.foret = GameObject.Find("GetTerritoireForet").GetComponent<Territoire>().initialisation("foret", 2, VarG.MV_lyoko, TerritoireType.surface, false, true);
        VarG.banquise = GameObject.Find("GetTerritoireBanquise").GetComponent<Territoire>().initialisation("banquise", 3, VarG.MV_lyoko, TerritoireType.surface, false, true);
        VarG.carthage = GameObject.Find("GetTerritoireCarthage").GetComponent<Territoire>().initialisation("carthage", 4, VarG.MV_lyoko, TerritoireType.carthage, true, false);
        // Every territory is created with true here, whereas the alternative path passes false for
        // banquise and foret.
        VarG.montagne.Creer(true);
        VarG.banquise.Creer(true);
        VarG.desert.Creer(true);
        VarG.foret.Creer(true);
        VarG.carthage.Creer(true);
    }
}
