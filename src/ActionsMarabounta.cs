using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ActionsMarabounta : ActionsF
{

    /// <summary>
    /// Holds the component from the last FContentPrefab passed to any method below. It is null
    /// until one of them runs, and becomes null if that object has no FMarabountaPrefab, since
    /// GetComponent returns null when the component is missing.
    /// </summary>
    public FMarabountaPrefab graph;

    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        // The component is looked up again on every call, so passing a different prefab later
        // repoints graph at that prefab's component.
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        // Here the base step is ActionsF's full initialisation, the same routine that the
        // initialisation override below forwards to.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    /// <summary>
    /// Every parameter has a default, so the object can be built with no arguments. They pass to
    /// ActionsF unchanged, and graph stays null until one of the methods runs.
    /// </summary>
    public ActionsMarabounta(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    /// <summary>
    /// This is declared virtual rather than override, so it adds a new member in this class. A call
    /// through an ActionsF-typed reference does not reach it; only ActionsMarabounta or subclass
    /// references do.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    /// <summary>
    /// Like the method above, this is virtual rather than override, so only callers typed as
    /// ActionsMarabounta or a subclass reach it. Its base step is initialisation.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    /// <summary>
    /// Many methods here call base.initialisation rather than this override, so logic added here
    /// would not run for them.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

    /// <summary>
    /// If the two lines were swapped in any method here, the base routine would run with graph
    /// already pointing at the new prefab's component.
    /// </summary>
    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
    }

}
