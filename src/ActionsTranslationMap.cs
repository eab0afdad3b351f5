/*
 * Specializes the shared ActionsF window for a translation-map panel. Every override that takes an
 * FContentPrefab first runs a base setup method on it. It then caches the prefab's
 * FTranslationMapPrefab component in graph, so graph comes from whichever setup ran last. Every
 * override with a withErrorMessage parameter starts an open path when etat is Etats.nonOuvert, and
 * otherwise shows an MSG notice with empty text in blue or red. The remaining parameterless
 * overrides have empty bodies, so those hooks do nothing here.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;
using Random = UnityEngine.Random;

public class ActionsTranslationMap : ActionsF
{

    /// <summary>
    /// Stays null until a setup method runs. Unity's GetComponent also leaves it null if the given
    /// prefab lacks FTranslationMapPrefab.
    /// </summary>
    public FTranslationMapPrefab graph;

    /// <summary>
    /// The base setup runs before graph is read, so the base side is prepared even if the component
    /// lookup finds nothing.
    /// </summary>
    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    /// <summary>
    /// Because this override is empty and has no base call, any base behaviour for this hook does
    /// not run for this window.
    /// </summary>
    public override void onOpenFinished()
    {
    }

    public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_45()
    {
    }

    public override void __BB_OBFUSCATOR_46()
    {
    }

    /// <summary>
    /// It is declared virtual rather than override, which lets a subclass override it. It follows
    /// the same setup pattern as the others.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_9()
    {
    }

    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    /// <summary>
    /// Empty override with no base call, so nothing happens for this window when closing starts.
    /// </summary>
    public override void onCloseStarted()
    {
    }

    public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_12()
    {
    }

    public override void __BB_OBFUSCATOR_49()
    {
    }

    public override void __BB_OBFUSCATOR_72()
    {
    }

    public override void __BB_OBFUSCATOR_33(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_70();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_24(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_68()
    {
    }

    public override void __BB_OBFUSCATOR_31(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_70();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_99(string.Empty, MSGcolor.blue);
        }
    }

    public virtual void __BB_OBFUSCATOR_13(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            base.__BB_OBFUSCATOR_61();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    /// <summary>
    /// Declared with new, so it hides the inherited member. A call made through an ActionsF-typed
    /// reference reaches the base version, not this one.
    /// </summary>
    public new void __BB_OBFUSCATOR_27(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_23();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_24(string.Empty, MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_37()
    {
    }

    public override void __BB_OBFUSCATOR_59(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_23();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_28()
    {
    }

    /// <summary>
    /// Uses ouvrir as the open path and MSG.affDEJAouvert in blue as the notice, the same steps as
    /// Execution.
    /// </summary>
    public override void __BB_OBFUSCATOR_74(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.ouvrir();
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_65()
    {
    }

    public override void __BB_OBFUSCATOR_10()
    {
    }

    public override void __BB_OBFUSCATOR_67()
    {
    }

    public override void __BB_OBFUSCATOR_61()
    {
    }

    public override void __BB_OBFUSCATOR_38()
    {
    }

    public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_48(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_70();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_24(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_69()
    {
    }

    public override void __BB_OBFUSCATOR_60()
    {
    }

    /// <summary>
    /// Same setup pattern as the other prefab overrides, but under the base method's own name.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_57()
    {
    }

    public override void __BB_OBFUSCATOR_63(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_70();
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_42()
    {
    }

    public override void __BB_OBFUSCATOR_64(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_70();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_20()
    {
    }

    public override void __BB_OBFUSCATOR_14()
    {
    }

    public override void __BB_OBFUSCATOR_39()
    {
    }

    public override void __BB_OBFUSCATOR_3() { }

    public override void __BB_OBFUSCATOR_66()
    {
    }

    public override void __BB_OBFUSCATOR_8()
    {
    }

    public override void __BB_OBFUSCATOR_58(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_23();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_30(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_71()
    {
    }

    public override void __BB_OBFUSCATOR_41()
    {
    }

    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_30()
    {
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_34()
    {
    }

    public override void __BB_OBFUSCATOR_15() { }

    public override void __BB_OBFUSCATOR_50()
    {
    }

    public override void __BB_OBFUSCATOR_52()
    {
    }

    /// <summary>
    /// Forwards every argument to ActionsF with the same defaults as ActionsTransition, so graph is
    /// not set until a setup method runs.
    /// </summary>
    public ActionsTranslationMap(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
    }

    public override void __BB_OBFUSCATOR_26(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.__BB_OBFUSCATOR_70();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_30(string.Empty, MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_17()
    {
    }

    public override void __BB_OBFUSCATOR_56()
    {
    }

    /// <summary>
    /// Opens only while etat is nonOuvert. Calling it on a window that is already open shows just
    /// the blue affDEJAouvert notice, so a repeat call does not open the window again.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        if (this.etat == Etats.nonOuvert)
        {
            this.ouvrir();
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_36()
    {
    }

}
