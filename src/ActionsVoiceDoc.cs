using UnityEngine;

public class ActionsVoiceDoc : ActionsF
{
    /// <summary>
    /// Holds the cached FVoiceDocPrefab. Each setup method below reassigns it. GetComponent yields
    /// null when the window object carries no such component, so graph can be null after any of
    /// them.
    /// </summary>
    public FVoiceDocPrefab graph;


    /// <summary>
    /// The base call is non-virtual, so it runs the ActionsF version of initialisation, not this
    /// class's override further down. The component is then looked up through the inherited
    /// fenetreGameObject field rather than the parameter. That lookup sees whatever the field holds
    /// once the base call returns.
    /// </summary>
    public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Unlike most overloads, this one takes the component from the parameter. graph therefore
    /// follows the passed window even if the inherited field points elsewhere after the base call.
    /// base reaches ActionsF here, so the call does not recurse into this method.
    /// </summary>
    public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// All six arguments go to ActionsF unchanged. Called with none, the window gets position and
    /// size 0, the name "unnamed" and false for LYOKOCONNECTneed. graph stays unset until a setup
    /// method runs.
    /// </summary>
    public ActionsVoiceDoc(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
      : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }

    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FVoiceDocPrefab>();
    }
}
