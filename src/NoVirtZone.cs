/*
 * Marks spherical zones around linked elements where virtualization is blocked. Each instance adds
 * itself to a shared static list on Awake. The static IsInNoVirt checks walk that list for a point
 * or a transform. A zone counts only when its linked element is a tower activated by "xana", or
 * the "meduse" guide while LGunderControl is set. AnmDisplay plays the zone's effect.
 */
using System.Collections.Generic;
using UnityEngine;

public class NoVirtZone : LyokoElement
{
    public GameObject FxNoVirt;
    /// <summary>
    /// Tracks whether the effect is shown, so repeated calls don't restart the same animation.
    /// </summary>
    public bool fxAff = false;
    public LyokoElement linkedElement;

    public void AnmDisplay(bool onOff = true)
    {
        if (onOff)
        {
            if (!this.fxAff)
            {
                this.fxAff = true;
                this.FxNoVirt.gameObject.SetActive(true);
                // Layer -1 with normalized time 0 replays the clip from its start.
                this.FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanm", -1, 0);
            }
        }
        else
        {
            if (this.fxAff)
            {
                this.fxAff = false;
                // Only the end clip plays here; the effect object stays active.
                this.FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanmEnd", -1, 0);
            }
        }
    }

    public static NoVirtZone CreateNew(Transform attachTo, Territoire t, LyokoElement _linked)
    {
        GameObject newTour = Object.Instantiate(Resources.Load("Autres/NoVirtZone_Prefab"), attachTo) as GameObject;
        NoVirtZone _tour = newTour.GetComponent<NoVirtZone>();
        _tour.linkedElement = _linked;
        _tour.elementType = ElementTypes.NoVirtZone;
        _tour.SetTerritoire(t);
        // Returned inactive, so the caller decides when the zone appears.
        _tour.gameObject.SetActive(false);
        return _tour;
    }

    // IsInNoVirt (user handle local pos with territoire transform)
    public static bool IsInNoVirt(Vector3 positionNoLocal, Territoire t)
    {

        foreach (NoVirtZone nvz in NoVirtZone.liste)
        {
            // Destroyed Unity objects compare equal to null, so stale list entries are skipped
            // rather than removed.
            if (nvz != null && nvz.territoire == t)
            {
                // The radius is localScale.x and the bound is inclusive: a zone at the origin with
                // scale 5 contains (3,4,0), since the distance is exactly 5.
                if (Vector3.Distance(nvz.transform.position, positionNoLocal) <= nvz.transform.localScale.x)
                {
                    if ((nvz.linkedElement.GetComponent<Tour>() != null && nvz.linkedElement.GetComponent<Tour>().IsActivatedBy("xana")) ||
                       (nvz.linkedElement.GetComponent<LyokoGuide>() != null && nvz.linkedElement.GetComponent<LyokoGuide>().nom == "meduse" && VarG.meduseFonction.LGunderControl != null))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Same test as the overload above, using the transform's world position.
    /// </summary>
    public static bool IsInNoVirt(Transform target, Territoire t)
    {
        foreach (NoVirtZone nvz in NoVirtZone.liste)
        {
            if (nvz != null && nvz.territoire == t)
            {
                if (Vector3.Distance(nvz.transform.position, target.position) <= nvz.transform.localScale.x)
                {
                    if ((nvz.linkedElement.GetComponent<Tour>() != null && nvz.linkedElement.GetComponent<Tour>().IsActivatedBy("xana")) ||
                       (nvz.linkedElement.GetComponent<LyokoGuide>() != null && nvz.linkedElement.GetComponent<LyokoGuide>().nom == "meduse" && VarG.meduseFonction.LGunderControl != null))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public static List<LyokoElement> liste = new List<LyokoElement>();
    public void Awake()
    {
        // Guards against registering the same instance twice.
        if (!NoVirtZone.liste.Contains(this))
        {
            NoVirtZone.liste.Add(this);
        }
    }
}
