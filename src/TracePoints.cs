/*
 * Holds an ordered list of UI point objects and shows a count along it by tinting the leading
 * points in the graph colour and leaving the rest white. Every colouring method whitens all points
 * first, so each call redraws the whole trace rather than adding to it. Index lookups return a
 * point's Transform, or null outside the allowed range. The object hides itself in Start and stays
 * hidden until an activation method runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class TracePoints : MonoBehaviour
{
    /// <summary>
    /// Order matters: index 0 is the first point tinted and looked up. Each entry needs an Image
    /// component, or the colouring methods throw.
    /// </summary>
    public List<GameObject> listePoints = new List<GameObject>();

    // Use this for initialization
    void Start()
    {
        // Deactivating here leaves the trace hidden from the first frame until Show, ShowTrace or
        // Open turns it back on.
        gameObject.SetActive(false);
    }

    public void UpdateColors(int convertTotal)
    {
        // Whitening every point first clears any tint left by a previous, larger count.
        foreach (GameObject item in listePoints)
        {
            item.GetComponent<Image>().color = Color.white;
        }
        // Tints indices 0 to convertTotal-1 with the graph colour, read again for each point. With
        // 5 points and convertTotal 3, indices 0-2 are tinted and 3-4 stay white; a count of 0 or
        // less leaves all white.
        for (int var = 0; var < convertTotal; var += 1)
        {
            if (var < listePoints.Count)
            {
                listePoints[var].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            }
            else
            {
                // A count larger than the list stops here at the last point instead of indexing
                // past it.
                break;
            }
        }
    }

    public void UpdateColorsFromSecond(int convertTotal)
    {
        foreach (GameObject item in listePoints)
        {
            item.GetComponent<Image>().color = Color.white;
        }
        // Starting at 1 keeps the first point white while the loop still ends at convertTotal-1:
        // with convertTotal 3 only indices 1 and 2 are tinted.
        for (int var = 1; var < convertTotal; var += 1)
        {
            if (var < listePoints.Count)
            {
                listePoints[var].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            }
            else
            {
                break;
            }
        }
    }

    /// <summary>
    /// Same steps as UpdateColors, as are ApplyColors and ColorPoints.
    /// </summary>
    public void RefreshColors(int convertTotal)
    {
        foreach (GameObject item in listePoints)
        {
            item.GetComponent<Image>().color = Color.white;
        }
        for (int var = 0; var < convertTotal; var += 1)
        {
            if (var < listePoints.Count)
            {
                listePoints[var].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            }
            else
            {
                break;
            }
        }
    }

    /// <summary>
    /// Same steps as UpdateColorsFromSecond.
    /// </summary>
    public void RefreshColorsFromSecond(int convertTotal)
    {
        foreach (GameObject item in listePoints)
        {
            item.GetComponent<Image>().color = Color.white;
        }
        for (int var = 1; var < convertTotal; var += 1)
        {
            if (var < listePoints.Count)
            {
                listePoints[var].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            }
            else
            {
                break;
            }
        }
    }

    public void ApplyColors(int convertTotal)
    {
        foreach (GameObject item in listePoints)
        {
            item.GetComponent<Image>().color = Color.white;
        }
        for (int var = 0; var < convertTotal; var += 1)
        {
            if (var < listePoints.Count)
            {
                listePoints[var].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            }
            else
            {
                break;
            }
        }
    }

    public void ColorPoints(int convertTotal)
    {
        foreach (GameObject item in listePoints)
        {
            item.GetComponent<Image>().color = Color.white;
        }
        for (int var = 0; var < convertTotal; var += 1)
        {
            if (var < listePoints.Count)
            {
                listePoints[var].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            }
            else
            {
                break;
            }
        }
    }

    public Transform getPoint(int a)
    {
        // Valid indices run from 0 to Count-1; anything else, negatives included, yields null, so
        // callers must check the result. getPointAt, findPoint, getPointTransform and pointAt use
        // the same rule.
        if (a < listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    public Transform getPointFromSecond(int a)
    {
        // Index 0 is rejected along with out-of-range values, so the first point is never returned
        // here; pointFromSecond uses the same range.
        if (a < listePoints.Count && a >= 1)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    public Transform getPointAt(int a)
    {
        if (a < listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    public Transform pointFromSecond(int a)
    {
        if (a < listePoints.Count && a >= 1)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    public Transform findPoint(int a)
    {
        if (a < listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    public Transform getPointTransform(int a)
    {
        if (a < listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    public Transform pointAt(int a)
    {
        if (a < listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// With no access modifier, these activation methods are private to this class.
    /// </summary>
    void Show()
    {
        gameObject.SetActive(true);
    }

    void Hide()
    {
        gameObject.SetActive(false);
    }

    void ShowTrace()
    {
        gameObject.SetActive(true);
    }

    void HideTrace()
    {
        gameObject.SetActive(false);
    }

    void Open()
    {
        gameObject.SetActive(true);
    }

}
