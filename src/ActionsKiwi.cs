/*
 * Runs a help window whose handlers mostly forward to static ButtonHelp members or play a bark
 * sound. Its setup entry points call one of the base setup steps and then cache the FKiwiPrefab
 * component in graph. ButtonHelp is initialised when the window starts opening, and the bark plays
 * once opening finishes. Many parameterless overrides play the bark through the audio source of
 * the static ActionsF.kiwi instead of this instance's own source. That static reference must
 * therefore be set before any of them runs.
 */
using DG.Tweening;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using Image = UnityEngine.UI.Image;


public class ActionsKiwi : ActionsF
{

    //Constructeur de la classe

    public FKiwiPrefab graph;

    /// <summary>
    /// Passes all arguments straight to ActionsF, with the same defaults as the other window
    /// classes: origin position, the name "unnamed", no connection requirement and zero size.
    /// </summary>
    public ActionsKiwi
        
    (
        
        float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",
        
        //Complement optionel
        bool LYOKOCONNECTneed = false , int sizeX = 0 , int sizeY = 0

    ) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY){}
    //Constructeur de la classe fin

    public bool init = false;
        /// <summary>
        /// The base setup runs before the lookup so inherited state is ready. If the prefab lacks
        /// FKiwiPrefab, GetComponent returns null and graph stays null.
        /// </summary>
        public override void initialisation(FContentPrefab fenetreGameObject) { base.initialisation(fenetreGameObject); graph = fenetreGameObject.GetComponent<FKiwiPrefab>(); }
        /// <summary>
        /// The next six overrides have bodies identical to initialisation, so any of them gives the
        /// same graph and base state.
        /// </summary>
        public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject) { base.initialisation(fenetreGameObject); graph = fenetreGameObject.GetComponent<FKiwiPrefab>(); }
        public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject) { base.initialisation(fenetreGameObject); graph = fenetreGameObject.GetComponent<FKiwiPrefab>(); }
        public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject) { base.initialisation(fenetreGameObject); graph = fenetreGameObject.GetComponent<FKiwiPrefab>(); }
        public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject) { base.initialisation(fenetreGameObject); graph = fenetreGameObject.GetComponent<FKiwiPrefab>(); }
        public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject) { base.initialisation(fenetreGameObject); graph = fenetreGameObject.GetComponent<FKiwiPrefab>(); }
        public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject) { base.initialisation(fenetreGameObject); graph = fenetreGameObject.GetComponent<FKiwiPrefab>(); }
        /// <summary>
        /// Runs when the window begins opening, which is before onOpenFinished plays the bark. The
        /// ButtonHelp forwarders below are meant to run after this has set ButtonHelp up.
        /// </summary>
        public override void onOpenStarted() { ButtonHelp.initialisation(); }


        /// <summary>
        /// Two overrides with different names forward to the same ButtonHelp member. The same
        /// pattern repeats below for _45, _1, _9 and _2.
        /// </summary>
        public override void __BB_OBFUSCATOR_53() { ButtonHelp.__BB_OBFUSCATOR_56(); }
    public override void __BB_OBFUSCATOR_40() { ButtonHelp.__BB_OBFUSCATOR_56(); }


    public override void __BB_OBFUSCATOR_5() { ButtonHelp.__BB_OBFUSCATOR_27(); }


    public override void __BB_OBFUSCATOR_9() { ButtonHelp.__BB_OBFUSCATOR_45(); }
    public override void __BB_OBFUSCATOR_45() { ButtonHelp.__BB_OBFUSCATOR_45(); }
    public override void __BB_OBFUSCATOR_79() { ButtonHelp.__BB_OBFUSCATOR_0(); }


    /// <summary>
    /// Plays through ActionsF.kiwi rather than this object's own audioSourceFenetre. If this
    /// instance is not the one stored there, the sound comes from the other window's source.
    /// </summary>
    public override void __BB_OBFUSCATOR_14() { ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark); }
    public override void __BB_OBFUSCATOR_26() { ButtonHelp.__BB_OBFUSCATOR_1(); }
    public override void __BB_OBFUSCATOR_29() { ButtonHelp.__BB_OBFUSCATOR_1(); }

    public override void __BB_OBFUSCATOR_30() { ButtonHelp.__BB_OBFUSCATOR_14(); }


    /// <summary>
    /// Public page counter that starts at 1. It is not read or changed inside this class's shown
    /// members.
    /// </summary>
    public int pageActuelle = 1;


    public override void __BB_OBFUSCATOR_36() { ButtonHelp.__BB_OBFUSCATOR_9(); }
    public override void __BB_OBFUSCATOR_4() { ButtonHelp.__BB_OBFUSCATOR_9(); }


    public override void __BB_OBFUSCATOR_2() { ButtonHelp.__BB_OBFUSCATOR_50(); }

    public override void __BB_OBFUSCATOR_23() { ButtonHelp.__BB_OBFUSCATOR_2(); }
    public override void __BB_OBFUSCATOR_25() { ButtonHelp.__BB_OBFUSCATOR_2(); }


    public override void __BB_OBFUSCATOR_22() { ButtonHelp.__BB_OBFUSCATOR_21(); }

    public override void __BB_OBFUSCATOR_28() { ButtonHelp.__BB_OBFUSCATOR_77(); }
    public virtual void __BB_OBFUSCATOR_77() { ButtonHelp.__BB_OBFUSCATOR_79(); }

    public override void __BB_OBFUSCATOR_37() { ButtonHelp.__BB_OBFUSCATOR_32(); }
    /// <summary>
    /// Also a new virtual member, forwarding to the ButtonHelp member with the same name.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_32() { ButtonHelp.__BB_OBFUSCATOR_32(); }


    //Sons


    public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_44(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_20(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject){base.__BB_OBFUSCATOR_65(fenetreGameObject);graph = fenetreGameObject.GetComponent<FKiwiPrefab>();}

    /// <summary>
    /// A new virtual member that plays the same bark clip as the overrides below.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_13()
    {
        ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
    }
    /// <summary>
    /// Each one-line override in this block plays the same bark clip. PlayOneShot does not stop
    /// clips already playing on that source, so rapid repeated calls overlap instead of restarting
    /// the sound.
    /// </summary>
    public override void __BB_OBFUSCATOR_43(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_10(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_48(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_42(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_70(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_20(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_24(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_50(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_52(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_61(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_64(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_66(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_78(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_80(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_27(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_16(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_1(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_51(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_35(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}
    public override void __BB_OBFUSCATOR_46(){ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);}

    /// <summary>
    /// Barks once the opening transition completes. Because onOpenStarted has already run,
    /// ButtonHelp is set up by the time the sound plays.
    /// </summary>
    public override void onOpenFinished()
    {
        ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
    }
}
