/*
 * Unity component for the UHD view prefab that holds scene references, creates map cards and keeps
 * a directional light's rotation in step with the current territory. Start caches a light found by
 * name and the shared ActionsF.visuelUHD view in av. Update and the ManageLightOut methods read
 * that view's territory and rotate lightUHD only when the shared lightUHD_forestMode flag has to
 * flip. The ManageLightIn methods point lightUHD and av at other objects, which changes what those
 * rotations act on. The card methods instantiate GameScene.CGPrefab under annexe.objectMove and
 * store the clone in carteanim, and the Push methods forward to the view's pushFront.
 */
using UnityEngine;
using UnityEngine.UI;

public class FVisuelUHDPrefab : FContentPrefab
{
	[HideInInspector] public GameObject	camPivot;
	[HideInInspector] public Camera		camVisuel;

	public RectTransform rawImageContainer;
	public Image		 maskComplet;
	public Animator		 scanLineJitterAnm;
    public Annexe		annexe;
    public CarteGraph	carteanim;
    public ActionsF		af;
    public ActionsVisuelUHD av;

	public GameObject   unstableBox;
    public Text         unstableBoxTXT;
    public Text         unstableBoxTXT2;
    public Text         unstableBoxTXT3;

    /// <summary>
    /// Shared by Update and every ManageLightOut method, and true after one of them last applied
    /// its forest rotation. Each method rotates the light only when this flag must flip, so if
    /// another method has already set the same mode, the light is left as it is.
    /// </summary>
    public bool lightUHD_forestMode = false;
    /// <summary>
    /// Public and overwritten in Start and in each ManageLightIn method; whichever of them ran last
    /// decides which light the rotation code turns.
    /// </summary>
    public Light lightUHD;

    public LayerMask territoireUHD;
    public LayerMask towerInteriorUHD;
    public LayerMask nothing;

	public GameObject rawCollider;
    public UHD_CamControl camControl;
    public Image transitionFader;

    public void Start()
    {
        // GameObject.Find only searches active objects by name. If none matches it returns null
        // and GetComponent throws, so this light object has to be present and active when Start
        // runs.
        lightUHD = GameObject.Find("DirectionalLightUHD").GetComponent<Light>();
        // Cached once here. If ActionsF.visuelUHD is still null at this point, Update does nothing
        // until av is assigned again, which in this class happens only here and in the
        // ManageLightIn methods.
        av = ActionsF.visuelUHD;
    }

    public void Update()
    {
        // Pour éviter de refaire ce code trop souvent 
        //(ce code sert à modifier l'éclairage en UHD en fonction du territoire)
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            // Forest and replika_foret share one lighting setup. Example: entering VarG.foret with
            // the flag false sets it to true and tilts the light to X = 20. Returning to any other
            // territory sets X back to 85, and Y = -25 and Z = -50 stay the same in both cases.
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
                if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(20, -25, -50);
                }
            }
            else
            {
                if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(85, -25, -50);
                }
            }
        }
    }
    #region creatCarteGraph et manip par territoire et objet

	/// <summary>
	/// Creates a map card at the origin of annexe.objectMove and returns it. The clone is also
	/// stored in carteanim, replacing the earlier reference without destroying that card, so the
	/// getters at the end return only the most recent one.
	/// </summary>
	public CarteGraph addCG()
	{
		// Instantiate with a component type clones the prefab's whole GameObject and returns that
		// component on the clone. The world position given here does not last, because the card is
		// placed again once it is parented.
		carteanim = Instantiate(GameScene.CGPrefab, new Vector3(0, 0, 0), Quaternion.identity);
		annexe.setOrigins(af, this.transform);

		// SetParent keeps the world position by default, so the next line is what actually places
		// the card. A Vector2 assigned to localPosition converts with z = 0, which gives local (0,
		// 0, 0) here.
		carteanim.transform.SetParent(annexe.objectMove.transform);
		carteanim.transform.localPosition = new Vector2(0, 0);
		return carteanim;
	}
    
    /// <summary>
    /// Same sequence as addCG with its own coordinates. The clone first appears at world (1896,
    /// 238, 478), then localPosition becomes (686, 983, 0), and that is its final position relative
    /// to objectMove.
    /// </summary>
    public CarteGraph CreateCGFactory()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1896, 238, 478), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(686, 983);
		return carteanim;
    }

    /// <summary>
    /// Same steps as addCG; the card ends at local (243, 1065, 0) under objectMove, and carteanim
    /// now refers to it.
    /// </summary>
    public CarteGraph CreateCGIceCliff()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(685, 457, 178), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(243, 1065);
		return carteanim;
    }
     /// <summary>
     /// Same steps; the final local position is (793, 895, 0), and the Instantiate position is
     /// overwritten once the card is parented.
     /// </summary>
     public CarteGraph CreateCGMolten()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1151, 478, 1224), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(793, 895);
		return carteanim;
    }
     /// <summary>
     /// Same steps; the card ends at local (1247, 188, 0), replacing the previous card in
     /// carteanim.
     /// </summary>
     public CarteGraph CreateCGMeso()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1547, 707, 1444), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1247, 188);
		return carteanim;
    }
      /// <summary>
      /// Same steps; the final local position is (1842, 1665, 0) under objectMove.
      /// </summary>
      public CarteGraph CreateCGvrtunel()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1745, 1051, 70), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1842, 1665);
		return carteanim;
    }
      /// <summary>
      /// Same steps; the card ends at local (1571, 1399, 0), and setOrigins runs before it is
      /// parented.
      /// </summary>
      public CarteGraph CreateCGEau()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1662, 1108, 1083), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1571, 1399);
		return carteanim;
    }
       /// <summary>
       /// Same steps; the final local position is (1785, 837, 0).
       /// </summary>
       public CarteGraph CreateCG2()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(137, 1101, 1140), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1785, 837);
		return carteanim;
    }
      /// <summary>
      /// Same steps; the card ends at local (27, 1993, 0), and the z of the Instantiate position is
      /// dropped by the Vector2 conversion.
      /// </summary>
      public CarteGraph CreateCGpartieSup()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(998, 1964, 1962), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(27, 1993);
		return carteanim;
    }
     /// <summary>
     /// Same steps; the final local position is (295, 1165, 0), and carteanim now holds this card.
     /// </summary>
     public CarteGraph CreateCGgroupe()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(438, 495, 75), Quaternion.identity);
        annexe.setOrigins(af, this.transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(295, 1165);
		return carteanim;
    }
    #endregion

	// Manage la lumière de fond pore garde le rerndu uniforme selon le territoire et le state d'ouverture
    #region Lumière de fond

    public void ManageLightOut_ICEC()
    {
        // Runs only while the view is open; the checks on av and av.g guard against a view that
        // is not set up yet.
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    // Only reached while the shared flag is still false, so if Update has already
                    // switched to forest mode, this rotation is not applied.
                    lightUHD.transform.localEulerAngles = new Vector3(557, 867, 1770);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    // Leaving forest territory with the flag set applies this rotation and clears
                    // the flag, so the next forest check in Update or any ManageLightOut method
                    // rotates the light again.
                    lightUHD.transform.localEulerAngles = new Vector3(1282, 1176, 430);
                }
            }
        }
    }

    /// <summary>
    /// Points lightUHD and av at new targets as Start does, so later Update and ManageLightOut
    /// calls act on the light found here.
    /// </summary>
    public void ManageLightIn_ICEF()
    {
        // Find returns null when no active object has this exact name, and GetComponent then
        // throws. If the object exists but has no Light, lightUHD becomes null and the next
        // rotation throws instead.
        lightUHD = GameObject.Find("Invalid NodeLink3Node. Expected 2 connections, found ").GetComponent<Light>();
        av = ActionsF.visuelUHD;
    }
    public void ManageLightOut_ICEF()
    {
        // Unlike Update and ManageLightOut_ICEC, this passes true to IsOpen. The GSF, ISS, MC and
        // MTSS variants also pass true, and the others pass false.
        if (av != null && av.IsOpen(true) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(26, 291, 538);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(843, 1342, 1648);
                }
            }
        }
    }


     /// <summary>
     /// Swaps the light without touching lightUHD_forestMode. The new light therefore keeps its
     /// current rotation until the territory next crosses into or out of the forest pair.
     /// </summary>
     public void ManageLightIn_GSF()
    {
        lightUHD = GameObject.Find("_2dxFX_WaterTXT").GetComponent<Light>();
        av = ActionsF.visuelUHD;
    }
    /// <summary>
    /// Same test as the other Out methods with its own pair of rotations: the first vector is
    /// applied on entering forest mode and the second on leaving it.
    /// </summary>
    public void ManageLightOut_GSF()
    {
        if (av != null && av.IsOpen(true) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(42, 1664, 407);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(938, 148, 978);
                }
            }
        }
    }

    /// <summary>
    /// Looks up lightUHD by name again and reads ActionsF.visuelUHD afresh, which also picks up the
    /// view if it was still null when Start ran.
    /// </summary>
    public void ManageLightIn_FC()
    {
        lightUHD = GameObject.Find("Agent count does not match goal count").GetComponent<Light>();
        av = ActionsF.visuelUHD;
    }
    /// <summary>
    /// Passes false to IsOpen, like Update, so the two run under the same open check and either can
    /// flip the shared flag first.
    /// </summary>
    public void ManageLightOut_FC()
    {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(1029, 1405, 714);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(175, 971, 65);
                }
            }
        }
    }

     /// <summary>
     /// Same pattern as the other In methods: a name lookup that throws if nothing active matches,
     /// followed by a fresh read of the view.
     /// </summary>
     public void ManageLightIn_ISS()
    {
        lightUHD = GameObject.Find("SatTransitionEspace").GetComponent<Light>();
        av = ActionsF.visuelUHD;
    }
    /// <summary>
    /// Passes true to IsOpen; otherwise it is the same flag-guarded pair of rotations.
    /// </summary>
    public void ManageLightOut_ISS()
    {
        if (av != null && av.IsOpen(true) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(618, 610, 1139);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(1657, 1048, 1266);
                }
            }
        }
    }
    /// <summary>
    /// Acts on whichever light the most recent Start or ManageLightIn call stored in lightUHD.
    /// </summary>
    public void ManageLightOut_MC()
    {
        if (av != null && av.IsOpen(true) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(296, 24, 1501);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(1012, 1363, 711);
                }
            }
        }
    }
    /// <summary>
    /// Same structure; it flips the shared flag under IsOpen(false), the same check Update uses.
    /// </summary>
    public void ManageLightOut_MFC()
    {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(661, 1550, 786);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(1333, 1892, 1947);
                }
            }
        }
    }
    /// <summary>
    /// Only the two rotation vectors differ from the other Out methods; the guard and the flag
    /// handling are the same.
    /// </summary>
    public void ManageLightOut_MICE()
    {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(671, 1323, 1898);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(189, 1149, 167);
                }
            }
        }
    }
    /// <summary>
    /// Same flag-guarded switch, with IsOpen(false) as the open check.
    /// </summary>
    public void ManageLightOut_MIF()
    {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(603, 1746, 1713);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(1339, 1290, 1569);
                }
            }
        }
    }
    /// <summary>
    /// Same pattern; calling it twice in a row in the same territory changes nothing the second
    /// time.
    /// </summary>
    public void ManageLightOut_MPS()
    {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(294, 1963, 97);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(155, 189, 551);
                }
            }
        }
    }
    /// <summary>
    /// Same structure; the light turns only when the territory and the shared flag disagree.
    /// </summary>
    public void ManageLightOut_MPSDT()
    {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(962, 1268, 1154);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(1245, 237, 150);
                }
            }
        }
    }
    /// <summary>
    /// Same pattern with IsOpen(false) and its own pair of rotations.
    /// </summary>
    public void ManageLightOut_MFSS()
     {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(22, 643, 1330);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(66, 1335, 591);
                }
            }
        }
    }
    /// <summary>
    /// Passes true to IsOpen; the rest matches the other Out methods.
    /// </summary>
    public void ManageLightOut_MTSS()
    {
        if (av != null && av.IsOpen(true) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(1712, 531, 943);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(1730, 1864, 848);
                }
            }
        }
    }
    /// <summary>
    /// Same pattern; like every Out method it does nothing while av or av.g is null.
    /// </summary>
    public void ManageLightOut_Secteur5()
    {
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            if(av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
               if(!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    lightUHD.transform.localEulerAngles = new Vector3(1658, 1877, 812);
                }
            }
            else
            {
               if(lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(69, 1446, 442);
                }
            }
        }
    }

    #endregion

	#region Fonctions pr l'animator du raw screen UHD

	/// <summary>
	/// Each Push method calls pushFront on the static ActionsF.visuelUHD rather than on the cached
	/// av, so it does not depend on Start having run, but it throws if that static is null.
	/// PushFront passes true; this method and both PushBack methods pass false.
	/// </summary>
	public void PushFrontFromRawCollider()
	{
		ActionsF.visuelUHD.pushFront(false);
	}
	public void PushBack()
	{
		ActionsF.visuelUHD.pushFront(false);
	}
	public void PushBackFromRawCollider()
	{
		ActionsF.visuelUHD.pushFront(false);
	}
	public void PushFront()
	{
		ActionsF.visuelUHD.pushFront(true);
	}
	
	#endregion

	/// <summary>
	/// Returns carteanim, which holds the card from the latest addCG or CreateCG call, or whatever
	/// else the public field holds, possibly null.
	/// </summary>
	public CarteGraph __BB_OBFUSCATOR_7()
	{
		return carteanim;
	}

	public CarteGraph __BB_OBFUSCATOR_24()
	{
		return carteanim;
	}

	public CarteGraph __BB_OBFUSCATOR_26()
	{
		return carteanim;
	}
}
