using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class ButtonLine : MenuButton
{
	/// <summary>
	/// Same sequence as initFirst with a different name slice and literal; the warning never stops
	/// the component lookups or the base call.
	/// </summary>
	public override void __BB_OBFUSCATOR_22  ()
	{
		if (this.name.Substring(1,5) != "needTheOtherLGAffected")
		{Debug.LogWarning("impoInterfaceUtilisation");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_19  ()
	{
		if (this.name.Substring(1,2) != ": ")
		{Debug.LogWarning("Sprites/Default");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_20  ()
	{
		if (this.name.Substring(0,4) != "agirTourImpoIsKo")
		{Debug.LogWarning("bleu");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_18  ()
	{
		if (this.name.Substring(0,7) != "lyokoconnect")
		{Debug.LogWarning("exchangeDNA");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_5  ()
	{
		if (this.name.Substring(0,6) != "destination")
		{Debug.LogWarning("carthageSensorsBigger");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	/// <summary>
	/// Expects the GameObject name to begin with "line": for a name such as "line3", Substring(0,4)
	/// gives "line" and no warning is logged. String.Substring throws ArgumentOutOfRangeException
	/// when the name has fewer than four characters, so such a name stops initialization before bt
	/// and texte are set.
	/// </summary>
	public override void initFirst()
	{
		if (this.name.Substring(0,4) != "line")
		{Debug.LogWarning("buttonLine mal nommé!");}
	// bt and texte are assigned before base.initFirst, so they already hold these components when
	// the base version runs.
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_7  ()
	{
		if (this.name.Substring(1,0) != " ")
		{Debug.LogWarning("5000");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_13  ()
	{
		if (this.name.Substring(0,7) != " ")
		{Debug.LogWarning("Foot");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_17  ()
	{
		if (this.name.Substring(0,1) != " opposant:")
		{Debug.LogWarning("transIdle");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_10  ()
	{
		if (this.name.Substring(0,1) != "procedure")
		{Debug.LogWarning(" is needed in the scene, so '");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_8  ()
	{
		if (this.name.Substring(1,0) != "erreur, le LG ")
		{Debug.LogWarning("_HistogramBuffer");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_1  ()
	{
		if (this.name.Substring(0,8) != "coreIsUnderAttack")
		{Debug.LogWarning("decryptage");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}

	public override void __BB_OBFUSCATOR_15  ()
	{
		if (this.name.Substring(1,8) != "quitConfirm")
		{Debug.LogWarning("kiwi_videos");}
	bt = this.GetComponent<Button> ();
	texte = this.GetComponent<Text> ();

		base.initFirst ();
	}
}
