/*
 * Drives one scene object showing a tower's interior, reached by static methods through a stored
 * instance that play named Animator states for the interface steps. Awake must run first: it
 * stores the instance, records the particle system's starting gravity and hides the interface.
 * chuteProgsTower runs a falling effect by scrolling a material and raising particle gravity, and
 * a tween callback then has stopChute restore both. It also settles the tower the current guide
 * entered.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Analytics;


public class TowerInterior3D : MonoBehaviour
{
	/// <summary>
	/// Set in Awake. Every static method except action_codeTerre uses it unchecked.
	/// </summary>
	private static TowerInterior3D instance;
	public GameObject systemeParticules;
	public Material progs;
	/// <summary>
	/// Recorded in Awake so stopChute can undo the gravity of 2 set by chuteProgsTower.
	/// </summary>
	public static float originalGravity;
	public Animator animator;
	public GameObject interfaceObject;

	public static bool isDown = true;
	
	
	public static void initialisation(){
		instance.gameObject.SetActive(true);
	}

	// ----------------------------------------- Méthodes pour interface 3D -----------------------------------------

	public static void action_codeLyoko(){
		instance.animator.Play("TowerInterface_Recognize");
	}
	
	public static void action_codeTerre(bool reussite = true){
		// Missing instance or animator makes this a no-op.
		if(instance && instance.animator)
		{
			if(reussite)
				instance.animator.Play("TowerInterface_Disappear");
			else
				instance.animator.Play("TowerInterface_Error");
		}
	}

	public static void action_startRetrieveData(){
		instance.animator.Play("TowerInterface_RetrieveData");
	}

	public static void action_startDecyphering(){
		instance.animator.Play("TowerInterface_RetrieveData");
	}

	public static void action_stopInterfaceAction(){
		instance.animator.Play("TowerInterface_Appear");
	}

	// ------------------------- Methods used to move the Tower3DInterface when the tower moves -------------------------
	public static void SetTo(Tour _tour){
		instance.gameObject.transform.position = _tour.gameObject.transform.position;
		SetDown(true);
	}
	
	public static void SetDown(bool forced=false){
		if (!isDown || forced) {
			isDown = true;
		}
	}
	
	public static void SetUp(bool forced=false){
		if (isDown || forced) {
			isDown = false;
		}
	}
	
	// ------------------------- ----------------------------------------------------- -------------------------
	
	public static void affInterface(){
		instance.interfaceObject.SetActive(true);
		instance.animator.Play("TowerInterface_Appear");
	}
	
	/// <summary>
	/// With direct the object is hidden at once; otherwise only the Disappear state plays and the
	/// object stays active.
	/// </summary>
	public static void desaffInterface(bool direct=false){
		if (direct) {
			instance.interfaceObject.SetActive(false);
		}else{
			instance.animator.Play("TowerInterface_Disappear");
		}
	}

	public static void chuteProgsTower() {
		if (VarG.aelita.GetGuide () != null) {
			// The offset scrolls to (0, 5) over 4 seconds; on completion goBackX calls stopChute,
			// which returns it to (0, 0) in 0.1 seconds.
			instance.progs.DOOffset (new Vector2 (0f, 5f),4f).OnComplete (goBackX);
			var ps = instance.systemeParticules.GetComponent<ParticleSystem> ().main;
			ps.gravityModifier = 2f;
			Tour t = Tour.getByID (VarG.aelita.GetGuide ().id_UNIV_tourEntrable);
			// Only a tower held by "xana" is deactivated; a "lorrizo" tower just gets a message,
			// and any other value gets neither.
			if(t.activation == "xana"){
				MSG.affMultiple( VarG.aelita.GetGuide ().nom + " " + MSG.getWord("adesactiver"), MSGcolor.blue);
				if(!Application.isEditor){
					string eventName = "desactivationTour";
					Dictionary<string, object> eventData = new Dictionary<string, object>();
					// Sector is shown one-based, e.g. ID_de_secteur 0 gives "1_" plus the
					// territory's basic name.
					eventData.Add("tour_sector", (t.ID_de_secteur+1) + "_" + t.GetTerritoire ().getBasicName ());
					eventData.Add("territoire", t.GetTerritoire ().getBasicName ());
					eventData.Add("par", VarG.aelita.GetGuide().camp.ToString ());
					Analytics.CustomEvent(eventName, eventData);
				}
				t.desactiver ("lyoko");
			}else if(t.activation == "lorrizo"){
				MSG.affMultiple( VarG.aelita.GetGuide ().nom + " " + MSG.getWord("empecheXana"), MSGcolor.blue);
			}
			// Cleared whatever the tower's activation.
			VarG.aelita.GetGuide ().isEnteringCodeLyoko = false;
		}
	}

	private void Awake ()
	{
		instance = this;
		originalGravity = systemeParticules.GetComponent<ParticleSystem> ().main.gravityModifier.constant;
		// Stays hidden until affInterface.
		interfaceObject.SetActive (false);
		systemeParticules.SetActive (true);
	}
	
	private static void goBackX(){
		stopChute ();
	}

	public static void stopChute(){
		var ps = instance.systemeParticules.GetComponent<ParticleSystem> ().main;
		ps.gravityModifier = originalGravity;
		instance.progs.DOOffset (new Vector2 (0f, 0f),0.1f);
	}
}
