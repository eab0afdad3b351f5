/*
 * Unity component that only holds two public references, a CarteGraph and a CarteGraphDos, which
 * Unity serializes and shows in the inspector.
 */
using UnityEngine;
using DG.Tweening;

public class CarteCombat : MonoBehaviour {

	public CarteGraph carteface;
	public CarteGraphDos cartedos;

}
