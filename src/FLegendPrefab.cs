/*
 * Fills a scrollable legend. Every create method loads a prefab from Resources by its own path,
 * instantiates it, hands the title and explanation to its LegendBloc component, and parents the
 * copy under contentToScroll. The methods differ only in the resource path and keep no state
 * between calls. None of them touches scrollbar or clears earlier blocs, so repeated calls keep
 * adding entries. If a path names no loadable GameObject, or the prefab has no LegendBloc, the
 * call throws at Instantiate or at the next line instead of skipping the entry.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class FLegendPrefab : FContentPrefab
{
	/// <summary>
	/// Parent for every bloc; each new bloc is appended as its last child, so blocs appear in the
	/// order the create methods were called.
	/// </summary>
	public Transform contentToScroll;
	public Scrollbar scrollbar;

	public void createLegendBloc(String _titre, String _explication)
	{
		// Instantiate returns a plain Object, so the as-cast gives null when the loaded asset is
		// not a GameObject, and GetComponent on the next line would then fail.
		GameObject c = MonoBehaviour.Instantiate(Resources.Load("Autres/LegendBlocPrefab")) as GameObject;
		// Values are set before parenting, and setValues receives the two strings unchanged, null
		// or empty included.
		c.GetComponent<LegendBloc>().setValues(_titre, _explication);
		// SetParent without a second argument keeps the world position and adjusts the local
		// values to match under contentToScroll.
		c.transform.SetParent(contentToScroll);
	}

	public void createPathBloc(string _titre, string _explication)
	{
		// Same three steps as createLegendBloc; only the path handed to Resources.Load differs.
		GameObject c = MonoBehaviour.Instantiate(Resources.Load("This path has already been processed. Do not request a path with the same path object twice.")) as GameObject;
		c.GetComponent<LegendBloc>().setValues(_titre, _explication);
		c.transform.SetParent(contentToScroll);
	}

    public void createOffsetBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("_OffsetY")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createSpotBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("_centralspot2")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createLanguageBloc(string _titre, string _explication)
    {
        // Like every create method, it returns nothing, so callers have no reference to the bloc
        // it adds.
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("fr")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createCoordBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("erreurCoord")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createContourBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("rcBuildContours: Could not find merge target for bad contour ")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createFluxBloc(string _titre, string _explication)
    {
        // Load, fill title and explanation, then attach under contentToScroll, the same as above.
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("carthageDataFlux")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createHopperBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("hopper non détruit parce qu'il est trop fort")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createAdnBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("adnOff")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }
        
    public void createLightBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("LightMeter")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createMouseBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("Mouse X")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }
        
    public void createCommandBloc(string _titre, string _explication)
    {
        // Identical steps again; only the resource path changes.
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("F5command")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }
        
    public void createEntrerBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("entrerL")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createPlayerBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("Player")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createRadiusBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("_radius")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createSeparatorBloc(string _titre, string _explication)
    {
        // The path is passed to Resources.Load exactly as written, line breaks included.
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("\n\n______\n______")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createSurfaceBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("lgToSurface.count ")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }
        
    public void createAlphaBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("_Alpha")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }
        
    public void createModeBloc(string _titre, string _explication)
    {
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("tabToChangeMode")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public void createKolosseBloc(string _titre, string _explication)
    {
        // The last create variant; like the others it appends one bloc per call, so calling it
        // twice adds two entries.
        GameObject c = MonoBehaviour.Instantiate(Resources.Load("kolosse")) as GameObject;
        c.GetComponent<LegendBloc>().setValues(_titre, _explication);
        c.transform.SetParent(contentToScroll);
    }

    public FLegendPrefab()
	{
		
	}
}
