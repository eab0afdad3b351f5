/*
 * Runs one window that resizes a scrollable content rectangle with DOTween and passes window
 * events on to the shared GameScene.gProcedures.spiraleWeb object. The setup overrides fetch the
 * window's FSatWebPrefab component into graph, and the resize methods all tween
 * graph.contentToScroll, so a setup call has to run before any resize. positionID is the only
 * state this class keeps. Hook overrides here set it to 0 or 1, and the guarded methods read it
 * together with the inherited etat before they open or call ActionsF.satControl, step spiraleWeb
 * and then close or hand off. When etat does not match, a guarded method calls
 * msg_pas_init_sansNom instead.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Adds only the content component and a step value to ActionsF; the window's behaviour comes from
/// overriding the base hooks and from the public guarded methods below.
/// </summary>
public class ActionsSatWeb : ActionsF {

    /// <summary>
    /// Assigned from the window game object by initialisation and by each of the other setup
    /// overrides. It stays null until one of them runs, which is why every tweening method depends
    /// on setup having happened first.
    /// </summary>
    public FSatWebPrefab graph;
    public int positionID;

    /// <summary>
    /// The defaults give a window at (0,0) named "unnamed", with no LYOKOCONNECT requirement and a
    /// size of 0 by 0. Every argument goes to ActionsF unchanged, and the body adds nothing.
    /// </summary>
    public ActionsSatWeb(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Overridden with an empty body, so this window adds nothing to this hook.
    /// </summary>
    public override void __BB_OBFUSCATOR_1()
    {
    }

    public override void __BB_OBFUSCATOR_2()
    {
    }

    public override void __BB_OBFUSCATOR_3()
    {
        // Clears the step before spiraleWeb is called, so guarded methods that wait for positionID
        // 1 no longer pass.
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_25(false);
    }

    public override void __BB_OBFUSCATOR_4()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_48(true);
    }

    public void __BB_OBFUSCATOR_5()
    {
        // Two gates. etat must be 1, otherwise msg_pas_init_sansNom is called. If etat is 1 but
        // positionID is anything other than 1, the call does nothing at all.
        if (etat == 1)
        {
            if (positionID == 1)
            {
                // satControl is reached through ActionsF as a static member, so every ActionsF
                // window shares it. It is opened before spiraleWeb is stepped and before this
                // window closes.
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_62(false);
                // fermer comes last, after both the satControl and spiraleWeb calls have been
                // made.
                fermer();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_6()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_78(true);
    }

    public override void __BB_OBFUSCATOR_0()
    {
        // Tweens sizeDelta toward 284 by 59 over 841 seconds. Without snapping, the size passes
        // through fractional values on the way. positionID is reset at once and does not wait for
        // the tween to finish.
        graph.contentToScroll.DOSizeDelta(new Vector2(284f, 59f), 841f);
        positionID = 0;
    }

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
    {
        // Base setup runs first, and graph is fetched only after it. The tween then starts from
        // whatever size the content already has.
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1210f, 452f), 1512F);
    }

    public override void __BB_OBFUSCATOR_9() {
        // Restarts spiraleWeb. onOpenFinished makes the same call.
        GameScene.gProcedures.spiraleWeb.initialiser(); 
    }
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // Same order as the other setup overrides: base first, then the component lookup.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        // A zero-length tween to 0 by 0, so the content starts collapsed before anything grows it.
        graph.contentToScroll.DOSizeDelta(new Vector2(0f, 0f), 0f);
    }
    public override void onOpenStarted()
    {
        // Stops any tween still running on the content, such as ScrollAutoDown's 1.5-second
        // growth. Without this, the old tween would keep resizing the content after the reset
        // below.
        graph.contentToScroll.DOKill();
        graph.contentToScroll.DOSizeDelta(new Vector2(0f, 0f), 0f);
        // Each opening starts from step 0, so no guarded method can pass until a hook sets the
        // step again.
        positionID = 0;
    }
    public override void onOpenFinished()
    {
        // spiraleWeb starts only after the open animation is done, not when it starts.
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    /// <summary>
    /// Nothing happens at close start; all cleanup waits for onCloseFinished.
    /// </summary>
    public override void onCloseStarted() {

    }
    public override void onCloseFinished()
    {
        positionID = 0;
        // Resetting the step and stopping spiraleWeb after the close means a reopened window
        // starts fresh. onOpenStarted resets the step again anyway.
        GameScene.gProcedures.spiraleWeb.stopper(true);
    }

    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        // This variant calls base.initialisation itself, not a numbered base hook, and then
        // repeats the component lookup.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        // The third argument turns on snapping, so the size moves in whole units until it reaches
        // 1409 by 329.
        graph.contentToScroll.DOSizeDelta(new Vector2(1409f, 329f), 1317f,true);
    }
    public override void __BB_OBFUSCATOR_11()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_8();
    }

    public override void __BB_OBFUSCATOR_12()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_20();
    }

    public virtual void __BB_OBFUSCATOR_13()
    {
        // Declared virtual, unlike the overrides around it, so subclasses can replace this resize
        // and reset.
        graph.contentToScroll.DOSizeDelta(new Vector2(1362f, 1325f), 543F);
        positionID = 0;
    }

    public override void __BB_OBFUSCATOR_14()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_71();
    }

    public override void __BB_OBFUSCATOR_15()
    {
        // Snapped tween to 936 by 472. It also sets the step to 1, unlike most resize methods,
        // which reset it to 0.
        graph.contentToScroll.DOSizeDelta(new Vector2(936f, 472f), 1551F,true);
        positionID = 1;
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(507f, 1908f), 839F,true);
    }
    public void __BB_OBFUSCATOR_17() {
        if (etat == 0) {
            if (positionID == 1) {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_70();
                // Casting satControl to ActionsF means the member is looked up on ActionsF's
                // declaration. spiraleWeb is stepped only after that call.
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_65(true);
                __BB_OBFUSCATOR_108();
            }
        }
        else {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public override void __BB_OBFUSCATOR_18()
    {
    }

    public void __BB_OBFUSCATOR_19()
    {
        if (etat == 1)
        {
            // Needs a step of 8, which no method in this class assigns, so another writer of the
            // public positionID has to set it.
            if (positionID == 8)
            {
                ActionsF.satControl.__BB_OBFUSCATOR_61();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_24(true);
                base.__BB_OBFUSCATOR_34();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_20()
    {
        // Snapped tween to 67 by 553 over 1363 seconds, with an immediate step reset.
        graph.contentToScroll.DOSizeDelta(new Vector2(67F, 553F), 1363F,true);
        positionID = 0;
    }

    public override void __BB_OBFUSCATOR_21()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_61(false);
    }

    public override void __BB_OBFUSCATOR_22()
    {
        graph.contentToScroll.DOSizeDelta(new Vector2(1270F, 1455F), 1788F);
        positionID = 0;
    }

    public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(50F, 51F), 250F,true);
    }

    public override void __BB_OBFUSCATOR_24()
    {
    }
    public void __BB_OBFUSCATOR_25()
    {
        // etat 0 and step 3 are both required. A matching etat with any other step is ignored.
        if (etat == 0)
        {
            if (positionID == 3)
            {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_23();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_36(true);
                // Closes with fermer, after satControl and spiraleWeb.
                fermer();
            }
        }

        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void ouvrirControleSatellite()
    {
        // etat 1 and step 2. This is the one guarded method here whose name is readable, and it
        // finishes spiraleWeb with terminer(true) before closing.
        if (etat == 1)
        {
            if (positionID == 2)
            {
                // ouvrir on the shared satControl runs before terminer, so the control window is
                // already opening while spiraleWeb finishes.
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.terminer(true);
                fermer();
            }
        }

        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }

    }

    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(223f, 53f), 1979F);
    }

    public void __BB_OBFUSCATOR_29()
    {
        if (etat == 1)
        {
            if (positionID == 8)
            {
                ActionsF.satControl.__BB_OBFUSCATOR_61();
                // terminer(false) here, while ouvrirControleSatellite passes true.
                GameScene.gProcedures.spiraleWeb.terminer(false);
                base.__BB_OBFUSCATOR_87();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_31()
    {
        graph.contentToScroll.DOSizeDelta(new Vector2(318f, 850f), 534F);
        // Plain tween to 318 by 850, and the step is set to 1.
        positionID = 1;
    }

    public virtual void __BB_OBFUSCATOR_32()
    {
        graph.contentToScroll.DOSizeDelta(new Vector2(521F, 804F), 764F, true);
        positionID = 1;
    }

    public void __BB_OBFUSCATOR_33()
    {
        // etat 0 and step 7. Any other etat calls msg_pas_init_sansNom.
        if(etat == 0)
        {
            if (positionID == 7)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_26(true);
                base.__BB_OBFUSCATOR_34();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    
    public override void __BB_OBFUSCATOR_34()
    {
        // Overrides the base hook that several guarded methods reach through base.; here it tweens
        // to 1422 by 1374 and resets the step.
        graph.contentToScroll.DOSizeDelta(new Vector2(1422F, 1374F), 648F);
        positionID = 0;
    }

    public override void __BB_OBFUSCATOR_36()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_78(false);
    }
    
    public void __BB_OBFUSCATOR_37()
    {
        if(etat == 0)
        {
            if (positionID == 8)
            {
                ActionsF.satControl.__BB_OBFUSCATOR_61();
                GameScene.gProcedures.spiraleWeb.terminer(false);
                fermer();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    
    public void __BB_OBFUSCATOR_38()
    {
        // Resize only; positionID is left unchanged.
        graph.contentToScroll.DOSizeDelta(new Vector2(1784f, 651f), 1002F,true);
    }

    public override void __BB_OBFUSCATOR_39()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_70(false);
    }

    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1121F, 1675F), 648F,true);
    }
    public void __BB_OBFUSCATOR_41()
    {
        if (etat == 0)
        {
            if (positionID == 7)
            {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_70();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_73(false);
                base.__BB_OBFUSCATOR_34();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void __BB_OBFUSCATOR_42()
    {
        if (etat == 0)
        {
            if (positionID == 3)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_36(false);
                base.__BB_OBFUSCATOR_34();
            }
        }

        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public override void __BB_OBFUSCATOR_43()
    {
    }

    public void __BB_OBFUSCATOR_45()
    {
        if (etat == 0)
        {
            if (positionID == 4)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_73(false);
                base.__BB_OBFUSCATOR_87();
            }
        }

        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void __BB_OBFUSCATOR_46()
    {
        // Resize only, to 406 by 517, and the step is left as it was.
        graph.contentToScroll.DOSizeDelta(new Vector2(406F, 517F), 826F);
    }
    public override void __BB_OBFUSCATOR_47()
    {
        // Snapped tween to 913 by 1622, with the step reset to 0.
        graph.contentToScroll.DOSizeDelta(new Vector2(913F, 1622F), 589F,true);
        positionID = 0;
    }
    public override void __BB_OBFUSCATOR_48(){}
    public void __BB_OBFUSCATOR_49()
    {
        // Resize only, snapped, to 1539 by 432.
        graph.contentToScroll.DOSizeDelta(new Vector2(1539F, 432F), 443F,true);
    }

    public override void __BB_OBFUSCATOR_50(){}
    public void __BB_OBFUSCATOR_51()
    {
        if (etat == 1)
        {
            if (positionID == 4)
            {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_70();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_51(true);
                base.__BB_OBFUSCATOR_34();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public override void __BB_OBFUSCATOR_52(){}
    public override void __BB_OBFUSCATOR_53()
    {
        // A wide, short target of 1888 by 213 over 1262 seconds, with an immediate step reset.
        graph.contentToScroll.DOSizeDelta(new Vector2(1888f, 213f), 1262F);
        positionID = 0;
    }
    public void __BB_OBFUSCATOR_54()
    {
        if(etat == 0)
        {
            // etat 0 and step 2. ouvrirControleSatellite uses step 2 with etat 1 instead.
            if (positionID == 2)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_36(true);
                __BB_OBFUSCATOR_108();
            }
        }

        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }

    }
    public override void __BB_OBFUSCATOR_55()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_8();
    }

    public override void __BB_OBFUSCATOR_56()
    {
        // A 42-second tween to 264 by 65, and the step is set to 1.
        graph.contentToScroll.DOSizeDelta(new Vector2(264f, 65f), 42F);
        positionID = 1;
    }
    public override void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(276f, 1148f), 759F,true);
    }

    public override void __BB_OBFUSCATOR_58(){}
    public void __BB_OBFUSCATOR_59()
    {
        // Resize only, to 444 by 1444 over 1813 seconds.
        graph.contentToScroll.DOSizeDelta(new Vector2(444F, 1444F), 1813F);
    }

    public override void __BB_OBFUSCATOR_61()
    {
        // Snapped tween to 89 by 821 over 350 seconds, with the step reset.
        graph.contentToScroll.DOSizeDelta(new Vector2(89F, 821F), 350F,true);
        positionID = 0;
    }
    public void __BB_OBFUSCATOR_62()
    {
        // Resize only, to 1955 by 58, and the step is untouched.
        graph.contentToScroll.DOSizeDelta(new Vector2(1955f, 58f), 1790F);
    }

    public override void __BB_OBFUSCATOR_63()
    {
        // Snapped tween to 1822 by 203; the step becomes 1.
        graph.contentToScroll.DOSizeDelta(new Vector2(1822F, 203f), 1723F,true);
        positionID = 1;
    }
    public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(256f, 451f), 282F);
    }

    public override void __BB_OBFUSCATOR_65()
    {
    }

    public override void __BB_OBFUSCATOR_66()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(false);
    }
    public override void __BB_OBFUSCATOR_67()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(false);
    }
    public override void __BB_OBFUSCATOR_68() {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_61(true);
    }
    public override void __BB_OBFUSCATOR_69()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_8();
    }

    public override void __BB_OBFUSCATOR_70()
    {
        // The shortest tween in the class at 16 seconds, snapped, to 1380 by 1619.
        graph.contentToScroll.DOSizeDelta(new Vector2(1380F, 1619F), 16F,true);
        positionID = 0;
    }

    public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1160f, 292f), 1343F);
    }

    public override void __BB_OBFUSCATOR_73() {
    }

    public override void __BB_OBFUSCATOR_75()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_32();
    }
    public virtual void __BB_OBFUSCATOR_77()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_48(false);
    }
    public void __BB_OBFUSCATOR_78()
    {
        graph.contentToScroll.DOSizeDelta(new Vector2(40f, 343f), 349F);
    }
    public override void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1987F, 1796F), 383F);
    }

    public override void __BB_OBFUSCATOR_80()
    {
    }

    public override void __BB_OBFUSCATOR_81()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_20();
    }
    public override void __BB_OBFUSCATOR_82()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(false);
    }
    public override void __BB_OBFUSCATOR_83(){}
    public override void __BB_OBFUSCATOR_84(){
        // Tall, narrow target of 40 by 529 over 1923 seconds; the step becomes 1.
        graph.contentToScroll.DOSizeDelta(new Vector2(40f, 529f), 1923F);
        positionID = 1;
    }

    public void __BB_OBFUSCATOR_85()
    {
        graph.contentToScroll.DOSizeDelta(new Vector2(1405f, 1657f), 739F,true);
    }
    public override void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1262f, 542f), 244F,true);
    }

    public override void __BB_OBFUSCATOR_87()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_78(true);
    }
    public override void __BB_OBFUSCATOR_88()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_70(false);
    }

    public void __BB_OBFUSCATOR_89()
    {
        if (etat == 1)
        {
            if (positionID == 7)
            {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_23();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_73(true);
                __BB_OBFUSCATOR_108();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public override void __BB_OBFUSCATOR_90()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_61(true);
    }

    public override void __BB_OBFUSCATOR_91()
    {
        positionID = 0;
        // Same two steps as onCloseFinished: reset the step, then stop spiraleWeb with true.
        GameScene.gProcedures.spiraleWeb.stopper(true);
    }

    public void __BB_OBFUSCATOR_92()
    {
        // A 22-second tween to 151 by 1331, and the step is unchanged.
        graph.contentToScroll.DOSizeDelta(new Vector2(151f, 1331f), 22F);
    }

    public void __BB_OBFUSCATOR_93(){
        if (etat == 0)
        {
            if (positionID == 1)
            {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_70();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_24(true);
                __BB_OBFUSCATOR_108();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_94()
    {
    }

    public override void __BB_OBFUSCATOR_95()
    {
    }

    public override void __BB_OBFUSCATOR_96()
    {
        // Snapped tween to 1594 by 254; the step becomes 1.
        graph.contentToScroll.DOSizeDelta(new Vector2(1594f, 254f), 1646F,true);
        positionID = 1;
    }

    public override void __BB_OBFUSCATOR_97()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_32();
    }

    public override void __BB_OBFUSCATOR_98()
    {
        // An 83-second tween to 1028 by 1380; the step becomes 1.
        graph.contentToScroll.DOSizeDelta(new Vector2(1028f, 1380f), 83F);
        positionID = 1;
    }
    public override void __BB_OBFUSCATOR_99(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1772f, 1393f), 959F);
    }

    public override void __BB_OBFUSCATOR_100(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1427F, 1795F), 326F);
    }

    public override void __BB_OBFUSCATOR_101()
    {
    }

    public override void __BB_OBFUSCATOR_102()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_16(true);
    }

    public virtual void __BB_OBFUSCATOR_103()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(false);
    }

    public override void __BB_OBFUSCATOR_104()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_32();
    }
    public void __BB_OBFUSCATOR_105()
    {
        // Resize only, snapped, to 68 by 1341.
        graph.contentToScroll.DOSizeDelta(new Vector2(68f, 1341f), 687F,true);
    }

    public override void __BB_OBFUSCATOR_107()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_63();
    }

    public override void __BB_OBFUSCATOR_109(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(1609f, 1239f), 1815F,true);
    }

    public virtual void __BB_OBFUSCATOR_110()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_20();
    }

    public virtual void __BB_OBFUSCATOR_111()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_18();
    }

    public virtual void __BB_OBFUSCATOR_112()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_25(false);
    }

    public void __BB_OBFUSCATOR_114()
    {
        if (etat == 1)
        {
            // etat 1 and step 0, which is the step every reset leaves behind.
            if (positionID == 0)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_26(false);
                __BB_OBFUSCATOR_108();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public void __BB_OBFUSCATOR_115()
    {
        // Resize only, to 1350 by 1589.
        graph.contentToScroll.DOSizeDelta(new Vector2(1350f, 1589f), 905F);
    }

    public void __BB_OBFUSCATOR_116()
    {
        // Resize only, to 645 by 1944 over 296 seconds.
        graph.contentToScroll.DOSizeDelta(new Vector2(645f, 1944f), 296F);
    }

    public virtual void __BB_OBFUSCATOR_117()
    {
    }

    public void __BB_OBFUSCATOR_118()
    {
        // Resize only, snapped, to 1649 by 967.
        graph.contentToScroll.DOSizeDelta(new Vector2(1649F, 967F), 229F,true);
    }

    public virtual void __BB_OBFUSCATOR_119()
    {
        positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_25(false);
    }

    public void __BB_OBFUSCATOR_120()
    {
        // Resize only, snapped, to 410 by 661 over 661 seconds.
        graph.contentToScroll.DOSizeDelta(new Vector2(410f, 661f), 661F,true);
    }

    public void __BB_OBFUSCATOR_121()
    {
        // Resize only, snapped, to 471 by 489.
        graph.contentToScroll.DOSizeDelta(new Vector2(471f, 489f), 1035F, true);
    }

    public virtual void __BB_OBFUSCATOR_122(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        graph.contentToScroll.DOSizeDelta(new Vector2(502f, 1793f), 1527F);
    }

    public virtual void __BB_OBFUSCATOR_123()
    {
        // Snapped tween to 863 by 516 over 156 seconds, with the step reset.
        graph.contentToScroll.DOSizeDelta(new Vector2(863F, 516f), 156F,true);
        positionID = 0;
    }

    public virtual void __BB_OBFUSCATOR_124()
    {
        // Snapped tween to 1302 by 1838, with the step reset.
        graph.contentToScroll.DOSizeDelta(new Vector2(1302f, 1838f), 689F,true);
        positionID = 0;
    }

    public void __BB_OBFUSCATOR_126()
    {
        if (etat == 1)
        {
            // etat 1 and step 6, which no method in this class assigns.
            if (positionID == 6)
            {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_70();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_26(true);
                __BB_OBFUSCATOR_108();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public virtual void __BB_OBFUSCATOR_127()
    {
    }

    public virtual void __BB_OBFUSCATOR_128()
    {
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_19();
    }

    public void __BB_OBFUSCATOR_129()
    {
        if (etat == 0)
        {
            if (positionID == 4)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_24(true);
                __BB_OBFUSCATOR_108();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public void __BB_OBFUSCATOR_131()
    {
        if (etat == 1)
        {
            if (positionID == 0)
            {
                ((ActionsF)ActionsF.satControl).__BB_OBFUSCATOR_23();
                GameScene.gProcedures.spiraleWeb.terminer(true);
                base.__BB_OBFUSCATOR_87();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public void ScrollAutoDown()
    {
        // Grows the content to a height of 2100 over 1.5 seconds. The target width is 0, so the
        // content also collapses horizontally. onOpenStarted's DOKill cancels this tween if it is
        // still running when the window reopens.
        graph.contentToScroll.DOSizeDelta(new Vector2(0f, 2100f), 1.5f);
    }
}
