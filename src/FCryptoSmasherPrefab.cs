using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Code breaker window: the digits being computed, the 3D crypto model and its two animators.
/// </summary>
public class FCryptoSmasherPrefab : FContentPrefab
{
	public List<Image> listeChiffres;
	public GameObject crypto3D;
	public Animator animCrypto;
	public Animator animTexte;

	/// <summary>
	/// Puts the crypto model back to its idle state, as it is after a finished computation.
	/// </summary>
	public void init()
	{
		animCrypto.Play("cryptoIdle", -1, 0f);
	}

	/// <summary>
	/// The target's button: 1 the satellite control, 2 the inhibitors.
	/// </summary>
	public void callConfigurer(int a)
	{
		ActionsF.cryptoSmasher.configurer(a);
	}

	public void callTryValidateDirect(string code)
	{
		ActionsF.cryptoSmasher.tryValidateDirect(code);
	}
}
