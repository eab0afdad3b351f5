/*
 * Builds static world state in order: seven virtual worlds first, then five territories taken from
 * scene objects and tied to MV_lyoko, then the state flags on those territories. The worlds must
 * exist before the territories, because every territory call receives MV_lyoko.
 * InitialiserScanners separately rebuilds three scanners and sets jeuRestart.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class VarG : MonoBehaviour
{
    public static void InitialiserMondes()
    {
        MV_reseau = new MondeVirtuel("franz", Camps.neutre, true, string.Empty);
        MV_lyoko = new MondeVirtuel("vg299", Camps.lorrizo, true, "box");
        MV_replika_montagne = new MondeVirtuel("transporteurDotToCarthage", Camps.xana, false, "Graph contains no nodes");
        MV_replika_desert = new MondeVirtuel("xana", Camps.xana, true, "Switch to RenderTexture");
        MV_replika_foret = new MondeVirtuel("OpaqueOnly", Camps.xana, false, "_MainTex2");
        MV_replika_banquise = new MondeVirtuel("_SF_Blend", Camps.xana, true, "_Value5");
        MV_replika_carthage = new MondeVirtuel("selection", Camps.xana, false, "crbTXT_end");
        // Each name must match an active scene object that has a Territoire component, because
        // GameObject.Find skips inactive objects. The integer argument gives each territory its
        // own index: 0, 1, 2, 8 and 7.
        montagne = GameObject.Find("x").GetComponent<Territoire>().InitialiserCentre("countdownDesign", 0, MV_lyoko, TerritoireType.carthage, false, false);
        desert = GameObject.Find("_Value4").GetComponent<Territoire>().InitialiserSurface("keyboardInput_Right", 1, MV_lyoko, TerritoireType.surface, false, true);
        foret = GameObject.Find("Can't find key ").GetComponent<Territoire>().InitialiserSurface("Left-drag to orbit camera", 2, MV_lyoko, TerritoireType.surface, true, false);
        banquise = GameObject.Find("sps_AelitaPapers_studentCard").GetComponent<Territoire>().InitialiserCentre("EValue", 8, MV_lyoko, TerritoireType.carthage, true, true);
        carthage = GameObject.Find("Hidden/PostProcessing/CopyStd").GetComponent<Territoire>().InitialiserSecteur("aelita", 7, MV_lyoko, TerritoireType.surface, true, false);
        // These flag setters run only after all five territories are initialised, and each
        // territory gets one of them.
        montagne.DefinirActif(true);
        banquise.DefinirVisible(true);
        desert.DefinirAccessible(true);
        foret.DefinirDebloque(true);
        carthage.DefinirDebloque(false);
    }

    public static void InitialiserScanners()
    {
        scanner0 = new Scanner(1);
        scanner1 = new Scanner(1);
        scanner2 = new Scanner(1);
        // jeuRestart is set only after all three scanners exist.
        jeuRestart = true;
    }
}
