/*
 * initialisation sets the label to MSG's "loading" word plus "..." and hides the object; lancer
 * shows it again.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FiltreChargement : MonoBehaviour {
	
	public Text texte;
	
	public void initialisation(){
		texte.text = MSG.getWord ("loading")+"...";
		this.gameObject.SetActive(false);
	}
	
	public void lancer(){
		this.gameObject.SetActive(true);
	}
}
