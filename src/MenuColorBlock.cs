/*
 * Blocks pulse their image's alpha endlessly and register in a shared static list, through which
 * the static methods pause or resume all live blocks together.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class MenuColorBlock : MonoBehaviour {

	public Image image;
	public float maxAlpha;

	public static List<MenuColorBlock> liste = new List <MenuColorBlock> ();

	// Use this for initialization
	public void Awake () {
		image = GetComponent<Image> ();
		maxAlpha = image.color.a;
		if(!liste.Contains(this))
			liste.Add (this);
		// Random 0.1–2 s legs desynchronize blocks; SetUpdate(true) keeps fading while timeScale
		// is zero.
		image.DOFade (0.05f, Random.Range (0.1f, 2f)).SetUpdate(true).SetLoops (-1, LoopType.Yoyo);
	}

	public void StartAnim () {
		image.DOPlay();
	}

	public void StopAnim () {
		image.DOPause ();
	}

	static void CleanList () {
		// Backward loop keeps removals from skipping entries.
		for (int i = liste.Count - 1; i >= 0; i--) {
			if(liste[i]==null)
				liste.Remove (liste[i]);
		}
	}

	public static void InitBlocksAnims() {
		CleanList ();
		foreach (MenuColorBlock item in liste) {			
			item.StartAnim ();
		}
	}

	public static void StopBlocksAnims() {
		CleanList ();
		foreach (MenuColorBlock item in liste) {
			if (item != null)
				item.StopAnim ();

		}
	}
}
