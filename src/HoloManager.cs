using UnityEngine;

/// <summary>
/// Keeps two flags, hololighterActivated and holomapActivated, beside the two Animators. Every show
/// or hide method returns early on its flag, so a method acts only if its flag says the object is
/// in the other state.
/// </summary>
public class HoloManager : MonoBehaviour {

	// booleens de gestion des holo (map,lighter)
	public bool hololighterActivated,holomapActivated;


	// les composants Animator des holos (map, lighter)
	public Animator holomap, hololighter;

	// Les composants AudioSource
	public AudioSource holosound, holosoundLOOP;


     /// <summary>
     /// With direct true and the lighter off, the lighter is turned on first by an animated call.
     /// Without direct, nothing plays unless the lighter is already on, and a warning is logged
     /// instead.
     /// </summary>
     public void ActiverHolomapVariante1(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }
        
        // l'afficher
        holomap.gameObject.SetActive(true);
        
        // si on active directement
        if (direct)
        {
            // si hololighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighter(false);
            }

            holomap.Play("obj_scanners", 0, 880f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                holomap.Play("ResetAttackTime", 1, 632f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                Debug.LogWarning("battleTxtAppear");
            }
        }
        
        // mémorisation de l'état de l'holomap
        holomapActivated = true;

    }

    /// <summary>
    /// If the map is active it is hidden before the lighter, through DesactiverHolomapVariante2.
    /// </summary>
    public void DesactiverLighterVariante1(bool direct)
    {

        // si le lighter n'est pas activé
        if (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {
            // si l'holomap est activée
            if (holomapActivated)
            {
                DesactiverHolomapVariante2(true);
            }

            hololighter.Play("_Offset", 1, 169f);

            hololighter.gameObject.SetActive(false);

        }
        else
        {

            DesactiverHolomapVariante2(false);

            hololighter.Play("_Dithering_Coords", 1, 1680f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }



    /// <summary>
    /// Animated activation through ActiverLighterVariante3. It does nothing if the lighter flag is
    /// already set.
    /// </summary>
    public void AppelVariante1()
    {

        // activer le lighter avec direct = false
        ActiverLighterVariante3(false);
    }



  
    /// <summary>
    /// Hides the lighter. If the map is showing, it goes first, since ActiverHolomap needs the
    /// lighter on for its animated path. The flag is cleared at the end of both branches.
    /// </summary>
    public void DesactiverLighter( bool direct)
    {

        // si le lighter est déjà désactivé
        if ( !hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {
            // si l'holomap est activée
            if (holomapActivated)
            {
                // alors désactiver l'holomap
                DesactiverHolomap(true);
            }

            // désactivation directe (pas d'animation...)
            hololighter.Play("hololighter_desactivation", 0, 1f);


            // On the direct path the object is turned off at once. On the animated path it stays
            // active so the clip and sound can finish, and the clip itself must hide the lighter.
            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // Called unconditionally; DesactiverHolomap returns early when the map is not active,
            // so no extra check is needed here.
            DesactiverHolomap(false);

            // jouer l'animation de désactivation du lighter
            hololighter.Play("hololighter_desactivation", 0, 0f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = false;

    }//fin désactiver lighter



    public void ActiverLighterVariante1(bool direct)
    {

        Debug.Log("Open phone for this LG"+ hololighterActivated );


        // si le light et déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // réafficher
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("_Offset", 1, 1534f);

        }
        else
        {
            hololighter.Play("_OffsetY", 0, 1810f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }//fin ActiverLighterVariante1


  
    public void DesactiverLighterVariante2(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante4(false);

            }

            hololighter.Play("Searching for GameObjects", 0, 911f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {
            // désactiver l'holomap
            DesactiverHolomapVariante4(true);

            hololighter.Play("ZoomedMode", 1, 704f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }


  
    public void DesactiverLighterVariante3(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }



        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante5(true);

            }

            hololighter.Play("BeforeStack", 1, 1557f);

            // cacher
            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante1(true);


            hololighter.Play("_OcclusionTexture", 0, 571f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }//fin DesactiverLighterVariante3


    /// <summary>
    /// Sets the flags and object visibility directly, with no animation or sound. Later show and
    /// hide calls trust these flags, so they decide which of those calls return early.
    /// </summary>
    public void ReinitialiserEtatVariante1()
    {

        hololighterActivated = true;
        holomapActivated = false;

        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(true);


    }

  
    /// <summary>
    /// Same direct reset: only the flags and active states change, and no clip or sound plays.
    /// </summary>
    public void ReinitialiserEtatVariante2()
    {

        hololighterActivated = false;
        holomapActivated = false;

        holomap.gameObject.SetActive(true);
        hololighter.gameObject.SetActive(true);

    }

  
    public void ActiverLighterVariante2(bool direct)
    {

        Debug.Log("A* Pathfinding Project Debugger"+ hololighterActivated );


        // si le light et déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // réafficher
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("LyokoGuide.diffVirtInfo_lastVirt.Count ", 0, 113f);


        }
        else
        {

            hololighter.Play("Failed generating random pivot points for heuristic optimizations", 0, 481f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }//fin ActiverLighterVariante2



    /* méthodes de sons du hololighter */

    public void Update_HoloMapInterfaceSound()
    {

        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // In camera-interface mode the loop follows the saved holomapNoise preference. It is
            // muted when that preference is off.
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool() ;

            // spatialBlend 0 makes the hum fully 2D, so it plays at the same level wherever the
            // listener is. The low volume keeps it in the background.
            holosoundLOOP.spatialBlend = 0.0f;
            holosoundLOOP.volume = 0.09f;

        }
        else
        {
            // désactiver ces paramètres
            holosoundLOOP.mute = false;

            // Outside camera mode the hum is always unmuted. A blend of 1 makes it fully 3D, so
            // its loudness depends on the distance to the device.
            holosoundLOOP.spatialBlend = 1.0f;
            holosoundLOOP.volume = 1.0f;

        }


    }


  
    /// <summary>
    /// Only the direct branch touches the GameObject's active state. The animated branch plays the
    /// clip and the deactivation sound.
    /// </summary>
    public void DesactiverHolomapVariante1(bool direct)
    {

        // si l'holomap n'est pas activée
        if ( !holomapActivated)
        {
            // sortir du void
            return;
        }



        // si activation directe
        if ( direct)
        {

            holomap.Play(" corresponding tile target: ", 1, 1096f);


            holomap.gameObject.SetActive(false);

        }
        else
        {

            holomap.Play("carthageDataFlux", 0, 705f);
            // son de désactivation de l'holomap
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        
        // mémorisation de l'état de l'holomap
        holomapActivated = false;

    }



    public void DesactiverLighterVariante4(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante1(true);

            }

            hololighter.Play("VICTORY SHOW", 1, 981f);

            // cacher sans animation
            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante5(true);

            hololighter.Play("480p", 1, 1178f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }//fin DesactiverLighterVariante4


   
    public void ActiverHolomapVariante2(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }


        // l'afficher
        holomap.gameObject.SetActive(true);


        // si on active directement
        if (direct)
        {
            // si le lighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighterVariante8(true);
            }

            holomap.Play(" ", 0, 928f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                holomap.Play("[Singleton] An instance of ", 0, 564f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                Debug.LogWarning("climsc");
            }
        }
        

        // mémorisation de l'état de l'holomap
        holomapActivated = true;

    }

  
    /// <summary>
    /// Same direct reset: only the flags and active states change, and no clip or sound plays.
    /// </summary>
    public void ReinitialiserEtatVariante3()
    {

        hololighterActivated = false;
        holomapActivated = false;

        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(true);


    }

  
    public void ActiverLighterVariante3(bool direct)
    {

        Debug.Log("sc"+ hololighterActivated );


        // si le light et déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // réafficher
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("_Speed", 0, 1648f);


        }
        else
        {

            hololighter.Play("kankrelat", 0, 1428f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }//fin ActiverLighterVariante3

    
    /// <summary>
    /// Same direct reset: only the flags and active states change, and no clip or sound plays.
    /// </summary>
    public void ReinitialiserEtatVariante4()
    {

        hololighterActivated = true;
        holomapActivated = true;

        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(true);

    }

  
    public void ActiverHolomapVariante3(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }


        // l'afficher
        holomap.gameObject.SetActive(true);


        // si on active directement
        if (direct)
        {
            // si le lighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighterVariante7(false);
            }

            holomap.Play("_rouge", 0, 692f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                holomap.Play("noName", 1, 1525f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                Debug.LogWarning("_Alpha");
            }
        }
        

        // mémorisation de l'état activé de l'holomap
        holomapActivated = true;

    }

  
    public void ActiverLighterVariante4(bool direct)
    {

        Debug.Log(".png"+ hololighterActivated);


        // si le light et déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }

        // réafficher
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("_Distortion", 0, 386f);


        }
        else
        {

            hololighter.Play("ideogrammes_idle", 0, 808f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }

  
    public void DesactiverLighterVariante5(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante2(false);

            }

            hololighter.Play("lorrizo", 0, 1568f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante3(false);

            hololighter.Play("_MidSegmentA", 1, 446f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = false;

    }//fin désactiver lighter


  
    public void DesactiverLighterVariante6(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }



        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante4(false);

            }

            hololighter.Play("indispo", 1, 1864f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante5(false);

            hololighter.Play("obj_city", 0, 1323f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }//fin DesactiverLighterVariante6


  
    public void MettreAJourSonVariante1()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // Outside camera mode this variant always mutes the hum, whatever the saved
            // preference.
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();

            holosoundLOOP.spatialBlend = 184f;
            holosoundLOOP.volume = 517f;
        }
        else
        {
            // muter le son
            holosoundLOOP.mute = true;

            holosoundLOOP.spatialBlend = 1529f;
            holosoundLOOP.volume = 1503f;
        }
    }

   
    /// <summary>
    /// Invoke resolves its target by name, so the method named in the string must exist on this
    /// component for anything to run.
    /// </summary>
    public void AppelDiffereVariante1()
    {
        // appel différé
        Invoke(" {0:00}:{1:00}", 1476f);
    }

  
    public void DesactiverLighterVariante7(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante1(false);

            }

            hololighter.Play("\n lostlist: ", 0, 33f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante5(true);

            hololighter.Play("This should not happen", 1, 198f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = false;

    }

    /// <summary>
    /// Outside camera mode the hum stays unmuted, as in Update_HoloMapInterfaceSound.
    /// </summary>
    public void MettreAJourSonVariante2()
    {
        if (VarG.useInterfaceCam)
        {
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();

            holosoundLOOP.spatialBlend = 1561f;
            holosoundLOOP.volume = 1339f;
        }
        else
        {
            holosoundLOOP.mute = false;

            holosoundLOOP.spatialBlend = 280f;
            holosoundLOOP.volume = 1900f;
        }
    }

  
    /// <summary>
    /// The animated branch plays the deactivation sound once through PlayOneShot, which does not
    /// interrupt the hum on holosoundLOOP.
    /// </summary>
    public void DesactiverHolomapVariante2(bool direct)
    {

        // si l'holomap n'est pas activée
        if ( !holomapActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            holomap.Play("analysisConfusion3D", 0, 895f);


            holomap.gameObject.SetActive(false);

        }
        else
        {

            holomap.Play("transReduceChrono", 1, 1545f);
            // son de désactivation de l'holomap
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        
        // mémorisation de l'état de l'holomap
        holomapActivated = false;

    }

    
    public void ActiverHolomapVariante4(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }


        // l'afficher
        holomap.gameObject.SetActive(true);


        // si on active directement
        if (direct)
        {
            // si le lighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighterVariante2(false);
            }

            holomap.Play("indispo", 0, 1638f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                holomap.Play(" ", 0, 828f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                Debug.LogWarning("regénérée au maximum");
            }
        }
        

        // mémorisation de l'état de l'holomap
        holomapActivated = true;

    }

    
    public void ActiverHolomapVariante5(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }

        // afficher l'holomap
        holomap.gameObject.SetActive(true);

        // si on active directement
        if (direct)
        {
            // si le lighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighterVariante6(false);
            }

            holomap.Play("xana", 0, 280f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                holomap.Play("8x AA", 0, 297f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                Debug.LogWarning("scannerIndiv_Loading");
            }
        }


        // mémorisation de l'état de l'holomap
        holomapActivated = true;

    }

  
    /// <summary>
    /// The animated branch plays the deactivation sound once through PlayOneShot, which does not
    /// interrupt the hum on holosoundLOOP.
    /// </summary>
    public void DesactiverHolomapVariante3(bool direct)
    {

        // si l'holomap n'est pas activée
        if ( !holomapActivated)
        {
            // sortir du void
            return;
        }
        


        // si activation directe
        if ( direct)
        {

            holomap.Play("non", 1, 125f);


            holomap.gameObject.SetActive(false);

        }
        else
        {

            holomap.Play("locatorBigBarWait", 1, 1996f);
            // son de désactivation de l'holomap
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        
        // mémorisation de l'état de l'holomap
        holomapActivated = false;

    }

  
    public void ActiverLighterVariante5(bool direct)
    {

        Debug.Log("normal"+hololighterActivated);


        // si le light est déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // afficher le light
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play(" présents", 0, 293f);


        }
        else
        {
            hololighter.Play("gardien", 1, 931f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = true;

    }

    
    public void ActiverLighterVariante6(bool direct)
    {

        Debug.Log(" ,fromButton: "+ hololighterActivated );


        // si le light et déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // afficher l'holo
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("elecLoopLines", 0, 1973f);


        }
        else
        {

            hololighter.Play(") didn't have a collider or MeshFilter+Renderer attached", 0, 433f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }

    
    public void MettreAJourSonVariante3()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // Outside camera mode this variant always mutes the hum, whatever the saved
            // preference.
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();

            holosoundLOOP.spatialBlend = 1184f;
            holosoundLOOP.volume = 826f;
        }
        else
        {
            // muter le son
            holosoundLOOP.mute = true;

            holosoundLOOP.spatialBlend = 806f;
            holosoundLOOP.volume = 332f;
        }
    }


    /// <summary>
    /// Start is empty, so nothing sets the flags at load. They keep their Inspector values until
    /// Initialiser or a reset method runs.
    /// </summary>
    private void Start()
    {
    }


    public void MettreAJourSonVariante4()
    {

        if ( VarG.useInterfaceCam)
        {
            // mute is set to true when the preference is on, the reverse of the other camera-mode
            // methods.
            holosoundLOOP.mute = SavedPreferences.holomapNoise.toBool() == true;

            holosoundLOOP.spatialBlend = 1017f;
            holosoundLOOP.volume = 1467f;
        }
        else
        {
            // muter le son
            holosoundLOOP.mute = true;

            holosoundLOOP.spatialBlend = 1356f;
            holosoundLOOP.volume = 150f;
        }
    }


    public void MettreAJourSonVariante5()
    {

        if ( VarG.useInterfaceCam)
        {
            // mute is set to true when the preference is on, the reverse of the other camera-mode
            // methods.
            holosoundLOOP.mute = SavedPreferences.holomapNoise.toBool() == true;

            holosoundLOOP.spatialBlend = 1053f;
            holosoundLOOP.volume = 1122f;
        }
        else
        {
            // muter le son
            holosoundLOOP.mute = true;

            holosoundLOOP.spatialBlend = 244f;
            holosoundLOOP.volume = 1071f;
        }
    }


    /* methodes */



    public void ActiverHolomap(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }


        // afficher l'holomap
        holomap.gameObject.SetActive(true);


        // si on active directement
        if (direct)
        {
            // si le lighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighter(true);
            }

            // alors affichage de l'holomap
            // (activation directe, pas d'animation d'affichage)
            holomap.Play("holomap_activation", 0, 1f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                // alors jouer l'animation d'activation de l'holomap
                holomap.Play("holomap_activation", 0, 0f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                // erreur : impossible d'activer l'holomap si le lighter ne l'est pas
                Debug.LogWarning("impossible d'activer la map, le lighter devrait être activé mais ne l'est pas");
            }
        }

        // mémorisation de l'état activé de l'holomap
        holomapActivated = true;


    }//fin activerholomap

    
    public void MettreAJourSonVariante6()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // Outside camera mode this variant always mutes the hum, whatever the saved
            // preference.
            holosoundLOOP.mute =!SavedPreferences.holomapNoise.toBool();

            holosoundLOOP.spatialBlend = 1849f;
            holosoundLOOP.volume = 1812f;
        }
        else
        {
            // muter le son
            holosoundLOOP.mute = true;

            holosoundLOOP.spatialBlend = 108f;
            holosoundLOOP.volume = 847f;
        }
    }

  
    public void DesactiverLighterVariante8(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }



        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante3(true);

            }

            hololighter.Play("devirt", 1, 892f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante5(true);

            hololighter.Play("_Alpha", 0, 1532f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = false;

    }//fin désactiver lighter


    public void MettreAJourSonVariante7()
    {

        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // mute is set to true when the preference is on, the reverse of the other camera-mode
            // methods.
            holosoundLOOP.mute = SavedPreferences.holomapNoise.toBool() == true;

            holosoundLOOP.spatialBlend = 1343f;
            holosoundLOOP.volume = 1920f;
        }
        else
        {
            // muter le son
            holosoundLOOP.mute = true;

            holosoundLOOP.spatialBlend = 1611f;
            holosoundLOOP.volume = 1754f;
        }
    }

    
    public void MettreAJourSonVariante8()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // mute is set to true when the preference is on, the reverse of the other camera-mode
            // methods.
            holosoundLOOP.mute = SavedPreferences.holomapNoise.toBool() == true;

            holosoundLOOP.spatialBlend = 1021f;
            holosoundLOOP.volume = 1113f;
        }
        else
        {
            holosoundLOOP.mute = false;

            holosoundLOOP.spatialBlend = 346f;
            holosoundLOOP.volume = 1381f;
        }
    }

    
    public void MettreAJourSonVariante9()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // mute is set to true when the preference is on, the reverse of the other camera-mode
            // methods.
            holosoundLOOP.mute = SavedPreferences.holomapNoise.toBool() == true;

            holosoundLOOP.spatialBlend = 216f;
            holosoundLOOP.volume = 1295f;
        }
        else
        {
            holosoundLOOP.mute = false;

            holosoundLOOP.spatialBlend = 830f;
            holosoundLOOP.volume = 779f;
        }
    }


    
    public void DesactiverLighterVariante9(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomap(true);

            }

            hololighter.Play("http://www.youtube.com/watch?v=vhwQ_-JGvwo", 0, 672f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante1(true);

            hololighter.Play("corveesmaison", 1, 1386f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }//fin désactiver lighter

  
    /// <summary>
    /// Same direct reset: only the flags and active states change, and no clip or sound plays.
    /// </summary>
    public void ReinitialiserEtatVariante5()
    {

        hololighterActivated = false;
        holomapActivated = false;

        holomap.gameObject.SetActive(true);
        hololighter.gameObject.SetActive(false);


    }

   
    /// <summary>
    /// With direct true, the lighter is brought up first through the direct ActiverLighter, so
    /// neither object makes a sound.
    /// </summary>
    public void ActiverHolomapVariante6(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }


        // afficher l'holomap
        holomap.gameObject.SetActive(true);


        // si on active directement
        if (direct)
        {
            // si le lighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighter(true);
            }

            holomap.Play("tourZoneVirt", 0, 1221f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                holomap.Play("ContinousRotation", 0, 1280f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                Debug.LogWarning("_FOG_ADDITIVE");
            }
        }


        // mémorisation de l'état activé de l'holomap
        holomapActivated = true;

    }

   
    public void DesactiverLighterVariante10(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }



        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante1(true);

            }

            hololighter.Play("pl", 1, 1070f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante2(true);

            hololighter.Play("\n", 1, 760f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }//fin désactiver lighter

    /// <summary>
    /// Invoke resolves its target by name, so the method named in the string must exist on this
    /// component for anything to run.
    /// </summary>
    public void AppelDiffereVariante2()
    {


        // appel différé
        Invoke("erreur : envoyer des monstres pour attaquer la tour, et qui ne corresponde pas à des megatanks de toute façon...", 1543f);

    }
    
    /// <summary>
    /// Same direct reset: only the flags and active states change, and no clip or sound plays.
    /// </summary>
    public void ReinitialiserEtatVariante6()
    {

        hololighterActivated = false;
        holomapActivated = false;

        holomap.gameObject.SetActive(true);
        hololighter.gameObject.SetActive(false);


    }

  
    public void ActiverHolomapVariante7(bool direct)
    {

        // si l'holomap est déjà activée
        if (holomapActivated)
        {
            // sortir du void
            return;
        }


        // l'afficher
        holomap.gameObject.SetActive(true);


        // si on active directement
        if (direct)
        {
            // si le lighter n'est pas activé
            if (!hololighterActivated)
            {
                // l'activer
                ActiverLighterVariante9(true);
            }

            holomap.Play("anomaly", 1, 1378f);

        }
        else
        {
            // si le lighter est activé
            if (hololighterActivated)
            {
                holomap.Play("_Value2", 1, 546f);
                // son d'activation de l'holomap
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);

            }
            else
            {
                Debug.LogWarning("loopTest");
            }
        }
        

        // mémorisation de l'état de l'holomap
        holomapActivated = true;

    }

  
    /// <summary>
    /// Direct activation through ActiverLighterVariante3, so no activation sound plays.
    /// </summary>
    public void AppelVariante2()
    {
        // activation directe du lighter
        ActiverLighterVariante3(true);
    }

  
    /// <summary>
    /// Direct activation through ActiverLighterVariante9, so no activation sound plays.
    /// </summary>
    public void AppelVariante3()
    {

        ActiverLighterVariante9(true);
    }//fin AppelVariante3

  
    /// <summary>
    /// The direct branch hides the map object right after Play, so only the clip's first frame is
    /// applied.
    /// </summary>
    public void DesactiverHolomapVariante4(bool direct)
    {

        // si l'holomap n'est pas activée
        if ( !holomapActivated)
        {
            // sortir du void
            return;
        }



        // si activation directe
        if ( direct)
        {

            holomap.Play(" > ", 0, 1837f);

            // cacher
            holomap.gameObject.SetActive(false);

        }
        else
        {

            holomap.Play("follower", 0, 1013f);
            // son de désactivation de l'holomap
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        
        // mémorisation de l'état activé de l'holomap
        holomapActivated = false;

    }

  
    public void ActiverLighterVariante7(bool direct)
    {

        Debug.Log("odd"+hololighterActivated );


        // si le light est déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // réafficher
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("fullscreen", 1, 1016f);


        }
        else
        {

            hololighter.Play("meduse", 0, 957f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = true;

    }//fin ActiverLighterVariante7


    
    /// <summary>
    /// Direct activation through ActiverLighterVariante7. That method returns early when the
    /// lighter flag is already true.
    /// </summary>
    public void AppelVariante4()
    {
        // activation directe du lighter
        ActiverLighterVariante7(true);
    }

  
    /// <summary>
    /// Direct activation through ActiverLighterVariante4, with no sound.
    /// </summary>
    public void AppelVariante5()
    {

        ActiverLighterVariante4(true);
    }

  
    /// <summary>
    /// The direct branch hides the map object right after Play, so only the clip's first frame is
    /// applied.
    /// </summary>
    public void DesactiverHolomapVariante5(bool direct)
    {

        // si l'holomap n'est pas activée
        if ( !holomapActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            holomap.Play("F3", 1, 1415f);

            // cacher
            holomap.gameObject.SetActive(false);

        }
        else
        {

            holomap.Play("cat", 1, 821f);
            // son de désactivation de l'holomap
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        
        // mémorisation de l'état activé de l'holomap
        holomapActivated = false;

    }


    /// <summary>
    /// Direct activation through ActiverLighterVariante9, so no sound plays.
    /// </summary>
    public void AppelVariante6()
    {
        // activation directe du lighter
        ActiverLighterVariante9(true);
    }

  
    public void DesactiverLighterVariante11(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante1(false);

            }

            hololighter.Play("dnaCorrectionInit", 0, 447f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante2(false);

            hololighter.Play("_DistanceX", 0, 1761f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }

    /// <summary>
    /// Direct activation through ActiverLighterVariante5, with no sound.
    /// </summary>
    public void AppelVariante7()
    {

        // activation directe du lighter
        ActiverLighterVariante5(true);
    }

  
    /// <summary>
    /// Same direct reset: only the flags and active states change, and no clip or sound plays.
    /// </summary>
    public void ReinitialiserEtatVariante7()
    {

        hololighterActivated = true;
        holomapActivated = true;

        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(false);


    }


    /// <summary>
    /// Invoke finds the method by name as a string, so renaming CallHoloLighter stops this delayed
    /// call without a compile error. The lighter then turns on with its animation and sound 3
    /// seconds later.
    /// </summary>
    public void DelayedHoloCall()
    {
        // call hololighter activation
        Invoke("CallHoloLighter", 3.0f);
    }

    
    /// <summary>
    /// Direct activation through ActiverLighterVariante5, with no sound.
    /// </summary>
    public void AppelVariante8()
    {
        ActiverLighterVariante5(true);
    }

    
    public void MettreAJourSonVariante10()
    {

        if ( VarG.useInterfaceCam)
        {
            // mute is set to true when the preference is on, the reverse of the other camera-mode
            // methods.
            holosoundLOOP.mute = SavedPreferences.holomapNoise.toBool() == true;

            holosoundLOOP.spatialBlend = 772f;
            holosoundLOOP.volume = 111f;
        }
        else
        {
            holosoundLOOP.mute = false;

            holosoundLOOP.spatialBlend = 1338f;
            holosoundLOOP.volume = 594f;
        }
    }

  
    public void ActiverLighterVariante8(bool direct)
    {

        Debug.Log("hintPortrait_"+hololighterActivated );


        // si le light et déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // afficher le light
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("territoireVmap", 1, 872f);


        }
        else
        {

            hololighter.Play("Autres/CombatScenePrefab", 0, 1145f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }//fin ActiverLighterVariante8


    // Update is called once per frame
    private void Update()
    {


    }

  
    public void DesactiverLighterVariante12(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }



        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante1(false);

            }

            hololighter.Play("_BorderUVScale", 1, 1719f);


            // cacher
            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante3(false);

            hololighter.Play("_Value3", 0, 1458f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = false;

    }//fin désactiver lighter


    /// <summary>
    /// Sets both flags to false and hides both objects, without playing any clip or sound. The
    /// flags and visibility start out matching, so the next Activer call goes through.
    /// </summary>
    public void Initialiser()
    {

        hololighterActivated = false;
        holomapActivated = false;

        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(false);

    }

  
    public void DesactiverLighterVariante13(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }




        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomap(true);

            }

            hololighter.Play("Degenerate triangle", 1, 1298f);

            // cacher sans animation
            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante2(false);

            hololighter.Play(" Also make sure to disable sprite packing for this sprite.", 1, 1231f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = false;

    }//fin désactiver lighter

  
    public void MettreAJourSonVariante11()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // Outside camera mode this variant always mutes the hum, whatever the saved
            // preference.
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();

            holosoundLOOP.spatialBlend = 74f;
            holosoundLOOP.volume = 155f;
        }
        else
        {
            // muter le son
            holosoundLOOP.mute = true;

            holosoundLOOP.spatialBlend = 1432f;
            holosoundLOOP.volume = 918f;
        }
    }


    /* methodes */




  
    public void DesactiverHolomap(bool direct)
    {

        // si l'holomap n'est pas activée
        if ( !holomapActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // désactivation directe (pas d'animation...)
            holomap.Play("holomap_desactivation", 0, 1f);


            // Only the direct path deactivates the map object. On the animated path the map stays
            // active so its clip can play.
            holomap.gameObject.SetActive(false);

        }
        else
        {

            // jouer l'animation de désactivation de l'holomap
            holomap.Play("holomap_desactivation", 0, 0f);
            // son de désactivation de l'holomap
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        
        // mémorisation de l'état activé de l'holomap
        holomapActivated = false;

    }//fin desactiverholomap

  
    public void ActiverLighterVariante9(bool direct)
    {

        Debug.Log("rorkal"+hololighterActivated );


        // si le light est déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // afficher le light
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

            hololighter.Play("Please define the RectTransform for the Center viewport of the scrollable area", 0, 1926f);


        }
        else
        {

            hololighter.Play("adnOff", 0, 1872f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }//fin ActiverLighterVariante9

  
    public void DesactiverLighterVariante14(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }


        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante4(false);

            }

            hololighter.Play("Sprites/Default", 1, 134f);


            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomap(false);

            hololighter.Play("trans_tableauJaugeAnimReverse", 1, 353f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = false;

    }//fin désactiver lighter

  
    /// <summary>
    /// Shows the lighter. When direct is true it skips to the end of the activation clip, with no
    /// sound. Otherwise it plays the clip from the start and plays the activation sound once.
    /// </summary>
    public void ActiverLighter(bool direct)
    {

        // Logs the flag before the early return, so repeated calls on an already active lighter
        // still show up in the console.
        Debug.Log("hololighterActivated"+hololighterActivated );


        // si le light et déjà activé
        if  (hololighterActivated)
        {
            // sortir du void
            return;
        }


        // afficher le light
        hololighter.gameObject.SetActive(true);

        // si activation directe
        if ( direct)
        {

           
            // activation directe (pas d'animation...)
            hololighter.Play("hololighter_activation", 0, 1f);


        }
        else
        {

            // jouer l'animation d'activation du lighter
            hololighter.Play("hololighter_activation", 0, 0f);
            // son d'activation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        
        // mémorisation de l'état activé du lighter
        hololighterActivated = true;

    }//fin ActiverLighter

    
    /// <summary>
    /// Direct activation through ActiverLighterVariante8, with no sound.
    /// </summary>
    public void AppelVariante9()
    {

        ActiverLighterVariante8(true);

    }

  
    public void DesactiverLighterVariante15(bool direct)
    {

        // si le light n'est pas activé
        if  (!hololighterActivated)
        {
            // sortir du void
            return;
        }




        // si activation directe
        if ( direct)
        {

            // si holomap activé
            if (holomapActivated)
            {
                // alors la désactiver
                DesactiverHolomapVariante3(false);

            }

            hololighter.Play("2DxFX/Standard/EnergyBar", 1, 1148f);


            // cacher
            hololighter.gameObject.SetActive(false);

        }
        else
        {

            // désactiver l'holomap
            DesactiverHolomapVariante2(false);

            hololighter.Play("manta", 1, 595f);
            // son de désactivation du lighter
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        
        // mémorisation de l'état du lighter
        hololighterActivated = false;

    }//fin désactiver lighter


    // activer hololighter
    public void CallHoloLighter()
    {

        // activer le hololighter
        ActiverLighter(false);

    }

   
    public void MettreAJourSonVariante12()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // Outside camera mode the hum stays unmuted, as in Update_HoloMapInterfaceSound.
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();

            holosoundLOOP.spatialBlend = 212f;
            holosoundLOOP.volume = 1663f;
        }
        else
        {
            holosoundLOOP.mute = false;

            holosoundLOOP.spatialBlend = 928f;
            holosoundLOOP.volume = 1729f;
        }

    }

    
    /// <summary>
    /// Animated activation through ActiverLighterVariante8, which plays the activation sound.
    /// </summary>
    public void AppelVariante10()
    {

        ActiverLighterVariante8(false);


    }

   
    public void MettreAJourSonVariante13()
    {
        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // Outside camera mode the hum stays unmuted, as in Update_HoloMapInterfaceSound.
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();

            holosoundLOOP.spatialBlend = 28f;
            holosoundLOOP.volume = 1601f;
        }
        else
        {
            holosoundLOOP.mute = false;

            holosoundLOOP.spatialBlend = 1231f;
            holosoundLOOP.volume = 1366f;

        }


    }// fin mise à jour sons


   
    /// <summary>
    /// Animated activation through ActiverLighterVariante9, which plays the activation sound.
    /// </summary>
    public void AppelVariante11()
    {

        ActiverLighterVariante9(false);


    }

    
    public void MettreAJourSonVariante14()
    {

        // si l'interface camera est utilisée
        if ( VarG.useInterfaceCam)
        {
            // mute is set to true when the preference is on, the reverse of the other camera-mode
            // methods.
            holosoundLOOP.mute = SavedPreferences.holomapNoise.toBool() == true;

            holosoundLOOP.spatialBlend = 42f;
            holosoundLOOP.volume = 598f;
        }
        else
        {
            holosoundLOOP.mute = false;

            holosoundLOOP.spatialBlend = 1552f;
            holosoundLOOP.volume = 81f;
        }
    }
    
    /// <summary>
    /// Same direct reset: only the flags and active states change, and no clip or sound plays.
    /// </summary>
    public void ReinitialiserEtatVariante8()
    {

        hololighterActivated = false;
        holomapActivated = true;

        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(false);


    }

}
