/*
 * Base component for map elements: it holds an element type, a territory and a display name, and
 * tracks mouse hover reported by raycast callbacks. Start calls Init, which sets nomTraduit from
 * nom unless the name matches one of the skipped patterns. Hover callbacks set mouseOver and, for
 * towers and guides only, show or hide the target display on the virtual map. Static fields hold
 * shared references to single scene elements, and the static helpers clear hover state or reset
 * the four tunnels.
 */
using UnityEngine;

public class LyokoElement : MonoBehaviour
{
    public ElementTypes elementType;
    public Territoire territoire;
    /// <summary>
    /// Set and cleared only by the raycast hover callbacks below; hasMouseOver reads it.
    /// </summary>
    private bool mouseOver;

    /// <summary>
    /// Static references shared by all instances; razALL calls raz on the four tunnel references
    /// and clears carthageInterfaceUser.
    /// </summary>
    public static CarthageTunnelElement unique_TunnelMontagne;
    public static CarthageTunnelElement unique_TunnelForet;
    public static CarthageTunnelElement unique_TunnelDesert;
    public static CarthageTunnelElement unique_TunnelBanquise;
    public static CarthageElement unique_domeVoid;
    public static CarthageElement unique_domeBridge;
    public static CarthageElement carthageInterface;
    public static CarthageElement unique_arena;
    public static CarthageElement unique_coreDown;
    public static CarthageElement unique_core;
    public static CarthageElement unique_southPole;
    public static CarthageElement unique_garageSkid;
    public static CarthageElement mazeClosingRadius;
    public static LyokoElement unique_towerCarthage;
    public static LyokoGuide carthageInterfaceUser;

    public string nom = "SANSNOM";
    public string nomTraduit = "SANSNOM";

    public LyokoElement()
    {
    }

    private void Start()
    {
        Init();
    }

    /// <summary>
    /// Each check lowercases nom first, so matching ignores case. Names that are empty, still the
    /// default, equal to "target crd" or "battlezone", or that contain "tour" or "zone" leave
    /// nomTraduit unchanged.
    /// </summary>
    public virtual void Init()
    {
        if (nom.ToLower() == string.Empty || nom.ToLower() == "sansnom" || nom.ToLower() == "target crd" || nom.ToLower() == "battlezone" || nom.ToLower().Contains("tour") || nom.ToLower().Contains("zone"))
        {
            return;
        }
        // "mazeentry" is looked up under "maze" with getName, and every other name is looked up as
        // a word.
        if (nom.ToLower() == "mazeentry")
        {
            nomTraduit = MSG.getName("maze");
        }
        else
        {
            nomTraduit = MSG.getWord(nom);
        }
    }

    /// <summary>
    /// Picks a random X and Z within 3 units of the element and floors each one, with Y fixed at 0.
    /// For example, x = 10.4 gives a value between 7.4 and 13.4, which floors to an integer from 7
    /// to 13.
    /// </summary>
    public virtual Vector3 GetCrdToVirt()
    {
        float x = Mathf.Floor(Random.Range(gameObject.transform.position.x - 3f, gameObject.transform.position.x + 3f));
        float z = Mathf.Floor(Random.Range(gameObject.transform.position.z - 3f, gameObject.transform.position.z + 3f));
        Debug.Log(name + " GetCrdToVirt: X= " + x + " / Z= " + z);
        return new Vector3(x, 0f, z);
    }

    public virtual void raz()
    {
    }

    public virtual void Detruire()
    {
    }

    public virtual Territoire GetTerritoire()
    {
        return territoire;
    }

    /// <summary>
    /// Nested guides get the territory assigned to their field directly, not through SetTerritoire,
    /// so the change goes down only one level.
    /// </summary>
    public virtual void SetTerritoire(Territoire t)
    {
        territoire = t;
        if (GetComponent<LyokoGuide>())
        {
            foreach (LyokoGuide guide in GetComponent<LyokoGuide>().nestedLG)
            {
                guide.territoire = t;
            }
        }
    }

    public bool hasMouseOver()
    {
        return mouseOver;
    }

    /// <summary>
    /// True only when the strategic camera's follow target carries a LyokoElement and that
    /// component is this instance.
    /// </summary>
    public bool isSelected()
    {
        var followTarget = ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget;
        if (followTarget && followTarget.gameObject.GetComponent<LyokoElement>() && followTarget.gameObject.GetComponent<LyokoElement>() == this)
        {
            return true;
        }
        return false;
    }

    public virtual void OnMouseOverRaycast()
    {
        mouseOver = true;
        // Only towers and guides show the target display, but every element type records the hover
        // flag.
        if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide)
        {
            ActionsF.carteVirtuelle.affichageCible(this);
        }
    }

    public virtual void OnMouseExitRaycast()
    {
        mouseOver = false;
        if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide)
        {
            ActionsF.carteVirtuelle.desaffichageCible(this);
        }
    }

    public virtual void OnMouseDownRaycast(bool isDoubleClick = false)
    {
    }

    public virtual void OnMouseUpRaycast()
    {
    }

    public virtual void __BB_OBFUSCATOR_1()
    {
    }

    public virtual void __BB_OBFUSCATOR_3()
    {
    }

    public virtual void __BB_OBFUSCATOR_8()
    {
    }

    public virtual void __BB_OBFUSCATOR_10()
    {
    }

    public virtual void __BB_OBFUSCATOR_13()
    {
    }

    public virtual void __BB_OBFUSCATOR_14()
    {
    }

    public virtual void __BB_OBFUSCATOR_21()
    {
    }

    public virtual void __BB_OBFUSCATOR_22()
    {
    }

    public virtual void __BB_OBFUSCATOR_23()
    {
    }

    public virtual void __BB_OBFUSCATOR_24(bool isDoubleClick = false)
    {
    }

    public virtual void __BB_OBFUSCATOR_25(bool isDoubleClick = false)
    {
    }

    public virtual void __BB_OBFUSCATOR_26()
    {
    }

    public virtual void __BB_OBFUSCATOR_27()
    {
    }

    public virtual void __BB_OBFUSCATOR_28()
    {
    }

    public virtual void __BB_OBFUSCATOR_36(bool isDoubleClick = false)
    {
    }

    public virtual void __BB_OBFUSCATOR_37()
    {
    }

    public virtual void __BB_OBFUSCATOR_38(bool isDoubleClick = false)
    {
    }

    public virtual void __BB_OBFUSCATOR_39()
    {
    }

    public virtual void __BB_OBFUSCATOR_60()
    {
    }

    public virtual void __BB_OBFUSCATOR_75()
    {
    }

    public virtual void __BB_OBFUSCATOR_99()
    {
    }

    public virtual void __BB_OBFUSCATOR_101()
    {
    }

    /// <summary>
    /// A null fromSector clears hover on every guide and tower. Otherwise only guides whose
    /// territory is fromSector are affected, plus towers in fromSector.listeTours whose own
    /// territory still matches it.
    /// </summary>
    public static void DeselectAll(Territoire fromSector)
    {
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (guide.GetTerritoire() == fromSector)
                {
                    guide.OnMouseExitRaycast();
                }
            }
            else
            {
                guide.OnMouseExitRaycast();
            }
        }
        if (fromSector != null)
        {
            foreach (Tour tour in fromSector.listeTours)
            {
                if (tour.GetTerritoire() == fromSector)
                {
                    tour.OnMouseExitRaycast();
                }
            }
        }
        else
        {
            foreach (Tour tour in Tour.liste)
            {
                tour.OnMouseExitRaycast();
            }
        }
    }

    /// <summary>
    /// Clears the guide linked to the interface, then resets the four tunnel elements one after
    /// another.
    /// </summary>
    public static void razALL()
    {
        carthageInterfaceUser = null;
        unique_TunnelMontagne.raz();
        unique_TunnelForet.raz();
        unique_TunnelBanquise.raz();
        unique_TunnelDesert.raz();
    }
}
