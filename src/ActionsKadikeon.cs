/*
 * Drives a window's animator and routes its numbered button presses. Each setup entry point runs
 * one of the base class's setup steps and then caches the FKadikeonPrefab component in graph.
 * Every speed handler and the open and close hooks read graph.anim, so one of those setup methods
 * must run before any of them. Opening finishes at half speed and closing freezes the animation.
 * Each button handler plays the same click sound, then switches on num: 0 calls a method of the
 * static ActionsF.carteVille with a true or false flag, and any other value shows a message from
 * MSG.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using static MSG;
using static ActionsF;
using Image = UnityEngine.UI.Image;

public class ActionsKadikeon : ActionsF
{
    public bool modele3Dplay = true;

    //Constructeur de la classe

    public FKadikeonPrefab graph;

    /// <summary>
    /// Forwards every argument unchanged to ActionsF. With the defaults, the window sits at 0,0, is
    /// named "unnamed", does not require the connection flag, and has a size of 0 by 0.
    /// </summary>
    public ActionsKadikeon(

        float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",

        //Complement optionel
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0

    ) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }
    //Constructeur de la classe fin*

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs first so the inherited window state exists before the component
        // lookup. GetComponent returns null when the prefab has no FKadikeonPrefab. Every later
        // graph.anim access would then throw a NullReferenceException.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
    }

    public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void onOpenFinished()
    {
        // Animator.speed multiplies the playback rate, so 0.5 plays the clip at half its authored
        // rate once the window has finished opening.
        graph.anim.speed = .5f;
    }

    public override void onCloseStarted()
    {
        // A speed of 0 holds the animator on its current frame without resetting it. The next
        // onOpenFinished resumes playback at 0.5.
        graph.anim.speed = 0f;
    }

    #region flèches
    /// <summary>
    /// Each parameterless override in this region sets one fixed speed multiplier and nothing else.
    /// They differ only in the value. A multiplier of 74, for example, advances the animation 74
    /// times faster than its authored rate. The last one written wins until the window closes,
    /// which sets the speed to 0.
    /// </summary>
    public override void __BB_OBFUSCATOR_21()
    {
        graph.anim.speed = 1403f;
    }

    public override void __BB_OBFUSCATOR_30()
    {
        graph.anim.speed = 74f;
    }

    public override void __BB_OBFUSCATOR_37()
    {
        graph.anim.speed = 509f;
    }

    public override void __BB_OBFUSCATOR_12()
    {
        graph.anim.speed = 864f;
    }

    public override void __BB_OBFUSCATOR_45()
    {
        graph.anim.speed = 1264f;
    }

    public override void __BB_OBFUSCATOR_47()
    {
        graph.anim.speed = 1135f;
    }

    public override void __BB_OBFUSCATOR_15()
    {
        graph.anim.speed = 1917f;
    }

    public override void __BB_OBFUSCATOR_19()
    {
        graph.anim.speed = 341f;
    }

    public override void __BB_OBFUSCATOR_66()
    {
        graph.anim.speed = 95f;
    }

    public override void __BB_OBFUSCATOR_42()
    {
        graph.anim.speed = 1422f;
    }

    public override void __BB_OBFUSCATOR_49()
    {
        graph.anim.speed = 654f;
    }

    public override void __BB_OBFUSCATOR_28()
    {
        graph.anim.speed = 1813f;
    }

    public override void __BB_OBFUSCATOR_57()
    {
        graph.anim.speed = 690f;
    }

    public override void __BB_OBFUSCATOR_68()
    {
        graph.anim.speed = 1773f;
    }

    /// <summary>
    /// This is the smallest multiplier in the group, 4, and the only one below 10.
    /// </summary>
    public override void __BB_OBFUSCATOR_52()
    {
        graph.anim.speed = 4f;
    }

    public override void __BB_OBFUSCATOR_6()
    {
        graph.anim.speed = 1849f;
    }

    public override void __BB_OBFUSCATOR_10()
    {
        graph.anim.speed = 950f;
    }

    public override void __BB_OBFUSCATOR_4()
    {
        graph.anim.speed = 1376f;
    }

    public override void __BB_OBFUSCATOR_51()
    {
        graph.anim.speed = 1508f;
    }

    public override void __BB_OBFUSCATOR_9()
    {
        graph.anim.speed = 371f;
    }

    public override void __BB_OBFUSCATOR_5()
    {
        graph.anim.speed = 1234f;
    }

    public override void __BB_OBFUSCATOR_7()
    {
        graph.anim.speed = 273f;
    }

    public override void __BB_OBFUSCATOR_31()
    {
        graph.anim.speed = 1293f;
    }

    public override void __BB_OBFUSCATOR_43()
    {
        graph.anim.speed = 1632f;
    }

    public override void __BB_OBFUSCATOR_48()
    {
        graph.anim.speed = 101f;
    }

    public override void __BB_OBFUSCATOR_22()
    {
        graph.anim.speed = 1348f;
    }

    public override void __BB_OBFUSCATOR_53()
    {
        graph.anim.speed = 655f;
    }
    public override void __BB_OBFUSCATOR_11()
    {
        graph.anim.speed = 1594f;
    }
    public override void __BB_OBFUSCATOR_59()
    {
        graph.anim.speed = 1759f;
    }
    public override void __BB_OBFUSCATOR_14()
    {
        graph.anim.speed = 1697f;
    }
    public override void __BB_OBFUSCATOR_20()
    {
        graph.anim.speed = 931f;
    }
    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    /// <summary>
    /// Declared virtual rather than override, so it starts a new overridable member at this class
    /// instead of replacing one from ActionsF. A call made through an ActionsF reference does not
    /// reach it.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    /// <summary>
    /// The only override in this group that calls base.initialisation directly, so it behaves
    /// exactly like initialisation above.
    /// </summary>
    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject){base.initialisation(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}

    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();}
    #endregion

    #region boutons

    public void __BB_OBFUSCATOR_55(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_31(true);
                break;
            default:
                MSG.__BB_OBFUSCATOR_74();
                break;
        }
    }
    
    public void __BB_OBFUSCATOR_38(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.AffIndispoVersion();
                break;
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_68(true);
                break;
            default:
                MSG.__BB_OBFUSCATOR_64();
                break;
        }
    }

    public void __BB_OBFUSCATOR_39(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_68(true);
                break;
            default:
                MSG.__BB_OBFUSCATOR_74();
                break;
        }
    }

    /// <summary>
    /// Calls the same carteVille member as above, but with false.
    /// </summary>
    public void __BB_OBFUSCATOR_67(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_68(false);
                break;
            default:
                MSG.__BB_OBFUSCATOR_123();
                break;
        }
    }

    public void __BB_OBFUSCATOR_40(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_64();
                break;
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_68(false);
                break;
            default:
                MSG.__BB_OBFUSCATOR_26();
                break;
        }
    }

    /// <summary>
    /// Unlike the previous handlers, num 0 here calls carteVille.Execution with true.
    /// </summary>
    public void __BB_OBFUSCATOR_46(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_123();
                break;
            case 0:
                ActionsF.carteVille.Execution(true);
                break;
            default:
                MSG.AffIndispoVersion();
                break;
        }
    }

    /// <summary>
    /// Case 1 and default both show AffIndispoVersion, so num 0 is the only input that acts. It
    /// calls carteVille.Execution(true).
    /// </summary>
    public void BTN(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.AffIndispoVersion();
                break;
            case 0:
                ActionsF.carteVille.Execution(true);
                break;
            default:
                MSG.AffIndispoVersion();
                break;
        }
    }
    
    /// <summary>
    /// Case 1 and default show the same message. Only num 0 differs: it calls Execution with false.
    /// </summary>
    public void __BB_OBFUSCATOR_62(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_28();
                break;
            case 0:
                ActionsF.carteVille.Execution(false);
                break;
            default:
                MSG.__BB_OBFUSCATOR_28();
                break;
        }
    }

    public void __BB_OBFUSCATOR_56(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_39();
                break;
            case 0:
                ActionsF.carteVille.Execution(false);
                break;
            default:
                MSG.__BB_OBFUSCATOR_53();
                break;
        }
    }
    
    public void __BB_OBFUSCATOR_13(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_26();
                break;
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_68(false);
                break;
            default:
                MSG.__BB_OBFUSCATOR_28();
                break;
        }
    }

    public void __BB_OBFUSCATOR_63(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_123();
                break;
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_78(false);
                break;
            default:
                MSG.__BB_OBFUSCATOR_26();
                break;
        }
    }
    
    public void __BB_OBFUSCATOR_3(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_53();
                break;
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_31(true);
                break;
            default:
                MSG.__BB_OBFUSCATOR_53();
                break;
        }
    }
    
    public void __BB_OBFUSCATOR_25(uint num) 
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 1:
                MSG.__BB_OBFUSCATOR_53();
                break;
            case 0:
                ActionsF.carteVille.__BB_OBFUSCATOR_68(false);
                break;
            default:
                MSG.__BB_OBFUSCATOR_56();
                break;
        }
    }
    #endregion
}
