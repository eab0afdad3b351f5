/*
 * Drives an encryption window's FFranzEncryptPrefab through the window events: it turns the
 * animator on or off, clears the voice source's clip and stops the voice player. onOpenCall starts
 * with the animator off and no clip, and onOpenStarted turns it back on. onCloseStarted stops the
 * voice, and onCloseFinished resets animEncryptEnded and the clip.
 */
using UnityEngine;
using DG.Tweening;

public class ActionsFranzEncrypt : ActionsF
{
	public FFranzEncryptPrefab graph;

	public bool animEncryptEnded;

	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFranzEncryptPrefab>();
	}

	public override void __BB_OBFUSCATOR_4()
	{
		((Behaviour)graph.animator).enabled = true;
		// Setting the clip to null leaves the voice source with no clip assigned until one is set
		// again.
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_8()
	{
	}

	public override void __BB_OBFUSCATOR_12()
	{
		graph.playVoice.stopVoice();
	}

	public override void onOpenFinished()
	{
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	public override void __BB_OBFUSCATOR_2()
	{
		graph.playVoice.stopVoice();
	}

	public override void onCloseFinished()
	{
		// Reset on close so the finished flag does not carry over into the next opening.
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void onOpenStarted()
	{
		((Behaviour)graph.animator).enabled = true;
	}

	public ActionsFranzEncrypt(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_10()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_15()
	{
		((Behaviour)graph.animator).enabled = false;
	}

	public override void onCloseStarted()
	{
		// The voice is stopped when closing starts, before the clip is cleared in onCloseFinished.
		graph.playVoice.stopVoice();
	}

	/// <summary>
	/// graph must be found on the window object, because the voice and animator calls all
	/// dereference it.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFranzEncryptPrefab>();
	}

	public override void __BB_OBFUSCATOR_1()
	{
		((Behaviour)graph.animator).enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_16()
	{
		((Behaviour)graph.animator).enabled = false;
	}

	public override void __BB_OBFUSCATOR_7()
	{
		((Behaviour)graph.animator).enabled = false;
	}

	public override void __BB_OBFUSCATOR_9()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	/// <summary>
	/// Starts with the animator disabled and no clip, and onOpenStarted is the method here that
	/// turns the animator back on.
	/// </summary>
	public override void onOpenCall()
	{
		((Behaviour)graph.animator).enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_3()
	{
	}
}
