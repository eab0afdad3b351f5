/*
 * Drives a RawImage that shows a warrior preview: it sets the image's material and tint, and
 * toggles two camera objects plus the pl component of a TransLG. One of the CallInit methods must
 * run first. Each one finds the TransLG and both camera objects by name, caches the Animator and
 * the model's MeshFilter and MeshRenderer, then applies a mode with no warrior. Every mode method
 * shares the same tint step, keyed on whether the warrior is virt, front or neither. The modes
 * differ only in how that result sets the two cameras and pl. A missing camera object only logs a
 * warning, but a missing TransLG throws.
 */
using UnityEngine;
using UnityEngine.UI;


public class ScannChoiceLG : MonoBehaviour {
	/// <summary>
	/// Tint for a virt warrior, and for a front warrior whose frontier profile has effacementActif
	/// off.
	/// </summary>
	public Color32 virtCompleteColor;
	/// <summary>
	/// Used only for a front warrior whose frontiereProfil.effacementActif is set.
	/// </summary>
	public Color32 frontiereColor;
	/// <summary>
	/// Assigned to the RawImage whenever the warrior is virt or front; otherwise the material is
	/// cleared to null.
	/// </summary>
	public Material virtCompleteMaterial;
	/// <summary>
	/// Null when Find located nothing, in which case every mode logs a warning and skips it.
	/// </summary>
	[HideInInspector]
	public GameObject RTCam_LG_virtComplete;
	/// <summary>
	/// SetModeVirtOnlyComplete, SetModeNeverComplete, SetModeComplete and setMode set this opposite
	/// to the complete camera; the other three modes set both alike.
	/// </summary>
	[HideInInspector]
	public GameObject RTCam_LG_virt;
	/// <summary>
	/// Every mode method dereferences transLG.pl, so a mode called before any CallInit method
	/// throws.
	/// </summary>
	[HideInInspector]
	public TransLG transLG;
	[HideInInspector]
	public MeshFilter meshFilter;
	[HideInInspector]
	public MeshRenderer meshRenderer;
	[HideInInspector]
	public Animator transLG_anim;

	/// <summary>
	/// Only a front warrior turns isVirt off. A virt warrior, a null lg or a warrior in neither
	/// state leaves it true, which shows the complete camera, hides the virt camera and disables
	/// pl.
	/// </summary>
	public void SetModeVirtOnlyComplete(LyokoGuerrier lg = null){
		bool isVirt = true;
		// Virt is tested before front, so a warrior reporting both takes the virt branch.
		if(lg != null && lg.isVirt()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			isVirt = true;
		}else if(lg != null && lg.isFront()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			// With effacementActif on, the frontier tint replaces the virt tint; the material is
			// the same either way.
			if(lg.frontiereProfil.effacementActif){
				GetComponent<RawImage>().color = frontiereColor;
			}else{
				GetComponent<RawImage>().color = virtCompleteColor;
			}
			isVirt = false;
		}else{
			// No warrior, or one neither virt nor front, clears the material and resets the tint
			// to plain white.
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		// Unity's overloaded ! also treats a destroyed object as missing, so this branch covers
		// both cases.
		if(!RTCam_LG_virt){
			Debug.LogWarning("lgToSurface.count ");
		}else{
			RTCam_LG_virt.SetActive(!isVirt);
		}
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("/QualitySettings.ini");
		}else{
			RTCam_LG_virtComplete.SetActive(isVirt);
		}

		transLG.pl.enabled = !isVirt;
	}

	/// <summary>
	/// Every branch leaves isVirt false, so the virt camera is shown, the complete camera is hidden
	/// and pl is enabled whatever lg is; only the tint depends on lg.
	/// </summary>
	public void SetModeNeverComplete(LyokoGuerrier lg = null){
		bool isVirt = false;
		if(lg != null && lg.isVirt()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			isVirt = false;
		}else if(lg != null && lg.isFront()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if(lg.frontiereProfil.effacementActif){
				GetComponent<RawImage>().color = frontiereColor;
			}else{
				GetComponent<RawImage>().color = virtCompleteColor;
			}
			isVirt = false;
		}else{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("graph");
		}else{
			RTCam_LG_virt.SetActive(!isVirt);
		}
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning(":");
		}else{
			RTCam_LG_virtComplete.SetActive(isVirt);
		}
		
		transLG.pl.enabled = !isVirt;
	}

	/// <summary>
	/// GameObject.Find returns null when no active object has the name, and the chained
	/// GetComponent then throws. With no warrior, setMode shows the virt camera and enables pl.
	/// </summary>
	public void CallInitCity(){
		transLG = GameObject.Find(")").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		// Either camera lookup may yield null; the mode methods then warn instead of toggling.
		RTCam_LG_virtComplete = GameObject.Find("obj_city");
		RTCam_LG_virt = GameObject.Find("OnOpenDoorStarted");
		setMode();
	}

	/// <summary>
	/// Follows the same lookup sequence and ends in SetModeMatched, so with no warrior both cameras
	/// are hidden and pl is enabled.
	/// </summary>
	public void CallInitMeduse(){
		transLG = GameObject.Find("lyoko").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		RTCam_LG_virtComplete = GameObject.Find("meduse");
		RTCam_LG_virt = GameObject.Find("adnRedAnim");
		SetModeMatched();
	}

	/// <summary>
	/// isVirt2 is true in every branch, so both cameras are always shown and pl is disabled. For
	/// example, a null lg gives SetActive(true == true) on the virt camera and SetActive(true) on
	/// the complete one.
	/// </summary>
	public void SetModeAlwaysComplete(LyokoGuerrier lg = null){
		bool isVirt1 = true;
		bool isVirt2 = true;

		if(lg != null && lg.isVirt()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			isVirt2 = true;
		}else if(lg != null && lg.isFront()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if(lg.frontiereProfil.effacementActif){
				GetComponent<RawImage>().color = frontiereColor;
			}else{
				GetComponent<RawImage>().color = virtCompleteColor;
			}
			isVirt2 = true;
		}else{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("QuadTree Nodes do not have support for adding manual connections");
		}else{
			RTCam_LG_virt.SetActive(isVirt2 == isVirt1);
		}
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("xana");
		}else{
			RTCam_LG_virtComplete.SetActive(isVirt2);
		}
		
		transLG.pl.enabled = !isVirt2;
	}

	/// <summary>
	/// Gives the same outcome as setMode. A virt or front warrior shows the complete camera, hides
	/// the virt one and disables pl, and no warrior gives the reverse.
	/// </summary>
	public void SetModeComplete(LyokoGuerrier lg = null){
		bool isVirt = false;
		if(lg != null && lg.isVirt()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			isVirt = true;
		}else if(lg != null && lg.isFront()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if(lg.frontiereProfil.effacementActif){
				GetComponent<RawImage>().color = frontiereColor;
			}else{
				GetComponent<RawImage>().color = virtCompleteColor;
			}
			isVirt = true;
		}else{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("Sprites/Default");
		}else{
			RTCam_LG_virt.SetActive(!isVirt);
		}
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("monter");
		}else{
			RTCam_LG_virtComplete.SetActive(isVirt);
		}
		
		transLG.pl.enabled = !isVirt;
	}

	/// <summary>
	/// Both cameras follow isVirt2, because comparing it with isVirt1, which is always true, just
	/// yields isVirt2. A front lg gives true, so both cameras show and pl is disabled; a null lg
	/// gives false, so both hide and pl is enabled.
	/// </summary>
	public void SetModeMatched(LyokoGuerrier lg = null){
		bool isVirt1 = true;
		bool isVirt2 = false;
		if(lg != null && lg.isVirt()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			isVirt2 = true;
		}else if(lg != null && lg.isFront()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if(lg.frontiereProfil.effacementActif){
				GetComponent<RawImage>().color = frontiereColor;
			}else{
				GetComponent<RawImage>().color = virtCompleteColor;
			}
			isVirt2 = true;
		}else{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("\nPath Number ");
		}else{
			RTCam_LG_virt.SetActive(isVirt2 == isVirt1);
		}
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("nom");
		}else{
			RTCam_LG_virtComplete.SetActive(isVirt2);
		}
		
		transLG.pl.enabled = !isVirt2;
	}

	/// <summary>
	/// CallInit and CallInitCity use this as their default. A virt or front warrior shows the
	/// complete camera and disables pl; anything else shows the virt camera and enables pl.
	/// </summary>
	public void setMode(LyokoGuerrier lg = null){
		bool isVirt = false;

		if(lg != null && lg.isVirt()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			isVirt = true;
		}else if(lg != null && lg.isFront()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if(lg.frontiereProfil.effacementActif){
				GetComponent<RawImage>().color = frontiereColor;
			}else{
				GetComponent<RawImage>().color = virtCompleteColor;
			}
			isVirt = true;
		}else{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("RT cam LG virt non trouvée!");
		}else{
			RTCam_LG_virt.SetActive(!isVirt);
		}
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("RT cam LG virt Complete non trouvée!");
		}else{
			RTCam_LG_virtComplete.SetActive(isVirt);
		}

		transLG.pl.enabled = !isVirt;
	}

	/// <summary>
	/// Ends in SetModeVirtOnlyComplete, which with no warrior keeps isVirt at its default true, so
	/// the complete camera shows and pl is disabled.
	/// </summary>
	public void CallInitAlternate(){
		transLG = GameObject.Find(" / devirt manuelle : ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		RTCam_LG_virtComplete = GameObject.Find("_Size");
		RTCam_LG_virt = GameObject.Find("o");
		SetModeVirtOnlyComplete();
	}

	/// <summary>
	/// Looks up the same chain of objects as the other init methods, then applies setMode with no
	/// warrior.
	/// </summary>
	public void CallInit(){
		transLG = GameObject.Find("transLG").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		RTCam_LG_virtComplete = GameObject.Find("RTCam_LG_virtComplete");
		RTCam_LG_virt = GameObject.Find("RTCam_LG_virt");
		setMode();
	}

	/// <summary>
	/// Here pl follows the complete camera, while every other mode sets it opposite to that camera.
	/// Only a virt warrior sets isVirt2. A front lg therefore hides both cameras and disables pl,
	/// while a virt lg shows both and enables pl.
	/// </summary>
	public void SetModeMatchedLight(LyokoGuerrier lg = null){
		bool isVirt1 = true;
		bool isVirt2 = false;

		if(lg != null && lg.isVirt()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			isVirt2 = true;
		}else if(lg != null && lg.isFront()){
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if(lg.frontiereProfil.effacementActif){
				GetComponent<RawImage>().color = frontiereColor;
			}else{
				GetComponent<RawImage>().color = virtCompleteColor;
			}
			isVirt2 = false;
		}else{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("overwing");
		}else{
			// isVirt2 == isVirt1 reduces to isVirt2, since isVirt1 is never changed from true.
			RTCam_LG_virt.SetActive(isVirt2 == isVirt1);
		}
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("2DxFX/Standard/Blur");
		}else{
			RTCam_LG_virtComplete.SetActive(isVirt2);
		}
		
		transLG.pl.enabled = isVirt2 == isVirt1;
	}
}
