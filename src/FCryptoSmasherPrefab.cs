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
}
