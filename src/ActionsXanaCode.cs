/*
 * Ties a window's ActionsF behaviour to its FXanaCodePrefab component and answers the inherited
 * parameterless callbacks with one of three reactions. Setup overloads that take an FContentPrefab
 * delegate to an ActionsF method, cache the component in graph, then hand this instance to a
 * method on that component. Each parameterless override does one of three things. It plays a named
 * state on graph.anm followed by GameScene.animCamGresillement. Or it plays
 * BanqueSonore.Instance.sonXanaCode through the inherited audioSourceFenetre. Or it calls
 * Camps.xana.DoAttack. The animation reactions dereference graph, so a setup overload must have
 * run before them.
 */
using UnityEngine;

public class ActionsXanaCode : ActionsF
{
    /// <summary>
    /// This is set by every setup overload. The animation methods reach the Animator through
    /// graph.anm and fail while graph is null.
    /// </summary>
    public FXanaCodePrefab graph;
    public int secteurType;

    /// <summary>
    /// In this animation reaction, the named state starts on graph.anm, and then
    /// GameScene.animCamGresillement runs as a separate scene-level effect. Every animation method
    /// below repeats this pair with a different state name.
    /// </summary>
    public override void __BB_OBFUSCATOR_0()
    {
        this.graph.anm.Play("sps_AelitaPapers_carteVitale");
        GameScene.animCamGresillement();
    }

    /// <summary>
    /// In this sound reaction, PlayOneShot layers the clip over anything already playing on
    /// audioSourceFenetre instead of replacing it. Several of these callbacks firing close together
    /// therefore stack their sounds.
    /// </summary>
    public override void __BB_OBFUSCATOR_50()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_4()
    {
        this.graph.anm.Play("indispo");
        GameScene.animCamGresillement();
    }

    /// <summary>
    /// The base call runs first. The component is then fetched through the inherited
    /// fenetreGameObject field, and this instance is passed to it. That last step goes through
    /// graph, so it fails when the window object has no FXanaCodePrefab.
    /// </summary>
    public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_82((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_23()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    /// <summary>
    /// Of the named lifecycle hooks, onOpenStarted animates with the xanaCodeAnm state,
    /// onOpenFinished plays the clip and onCloseFinished calls DoAttack.
    /// </summary>
    public override void onOpenStarted()
    {
        this.graph.anm.Play("xanaCodeAnm");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_64()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_110((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_20()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    /// <summary>
    /// This attack reaction forwards straight to Camps.xana.DoAttack with no argument, so nothing
    /// about this window reaches the call.
    /// </summary>
    public override void __BB_OBFUSCATOR_31()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_59()
    {
        Camps.xana.DoAttack();
    }

    public override void onOpenFinished()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    /// <summary>
    /// This is declared virtual, not override, so a call through an ActionsF reference never
    /// reaches it. It only plays the clip.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_32()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_42()
    {
        Camps.xana.DoAttack();
    }

    /// <summary>
    /// Unlike the numbered setup overloads, this reads the component from the parameter rather than
    /// the inherited field. It registers through setAction, which takes this instance without the
    /// ActionsF cast.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.setAction(this);
    }

    public override void __BB_OBFUSCATOR_22()
    {
        this.graph.anm.Play("elevator2D_locking");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_9()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_106((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_45()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_54()
    {
        this.graph.anm.Play(" ");
        GameScene.animCamGresillement();
    }

    /// <summary>
    /// The close hook answers with an attack, where the open hooks answer with an animation and a
    /// sound.
    /// </summary>
    public override void onCloseFinished()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_3()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    /// <summary>
    /// The component method is called only after graph is reassigned, so it always targets the
    /// component on the window object the base call left in place.
    /// </summary>
    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_83((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_30()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_112((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_5()
    {
        this.graph.anm.Play("aelita");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_19()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_65()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_29()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_106((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_43()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_40()
    {
        this.graph.anm.Play("rouge");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_15()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_50((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_95((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_47((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_62()
    {
        Camps.xana.DoAttack();
    }

    /// <summary>
    /// This is another attack reaction; these callbacks differ only in name and all make the
    /// identical DoAttack call.
    /// </summary>
    public override void __BB_OBFUSCATOR_39()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_69()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_51()
    {
        this.graph.anm.Play("lorrizo");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_57()
    {
        this.graph.anm.Play("Tint Color");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_21()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_66()
    {
        this.graph.anm.Play("veryhigh");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_47()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_58()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_52()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_17()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_63((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_8()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_37()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_16()
    {
        this.graph.anm.Play("Default UI Material");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_18()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_122((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_99((ActionsF)this);
    }

    public override void __BB_OBFUSCATOR_48()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_68()
    {
        Camps.xana.DoAttack();
    }

    public override void __BB_OBFUSCATOR_35()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_25()
    {
        this.graph.anm.Play("...");
        GameScene.animCamGresillement();
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = ((Component)((ActionsF)this).fenetreGameObject).GetComponent<FXanaCodePrefab>();
        this.graph.__BB_OBFUSCATOR_29((ActionsF)this);
    }

    /// <summary>
    /// This sound reaction uses the same clip and audio source as every other sound reaction in
    /// this class.
    /// </summary>
    public override void __BB_OBFUSCATOR_44()
    {
        ((ActionsF)this).audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void __BB_OBFUSCATOR_71()
    {
        this.graph.anm.Play("rcBuildContours: Failed to find merge points for ");
        GameScene.animCamGresillement();
    }

    /// <summary>
    /// All six arguments go to ActionsF unchanged. graph starts as null and secteurType as 0 until
    /// something assigns them.
    /// </summary>
    public ActionsXanaCode(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
      : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }
}
