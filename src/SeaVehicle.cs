/*
 * Keeps a shared registry of sea vehicles and gives each one hit points, materialization flags, a
 * linked guide and an animated HUD object. The constructor adds the new vehicle to the static list
 * and then calls the virtual Init hook. The static lookups scan that list by exact name and return
 * the first match or null. The damage methods subtract an amount from hp, clamp it, and can spawn
 * an effect at the linked guide's position, so linkedLGuide must be set before any call with
 * withFX true. The HUD setters store UHD and its Animator, and the hide and state methods build
 * animator state names from linkedLGuide.nom.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SeaVehicle{
	/// <summary>
	/// Always replaced by the constructor argument; it is the key the static lookups compare with
	/// ==, which for strings is exact and case-sensitive.
	/// </summary>
	public string nom="unnamedSeaVehicle";
	
	/// <summary>
	/// Filled by the constructor in creation order, so when two vehicles share a name every lookup
	/// returns the one created first.
	/// </summary>
	public static List<SeaVehicle> liste = new List<SeaVehicle>();
	
	public bool canMaterialize = true;
	
	/// <summary>
	/// Each damage method clamps hp after subtracting; the lower bound is 0 except in
	/// EndommagerAnalyse, which uses 47.
	/// </summary>
	public float hp = 100;
	public float hpMax = 100;
	
	/// <summary>
	/// Subtracts a from hp, so a negative a heals. Example with hpMax 100: hp 70 and a = -50 gives
	/// 120, clamped to 100. Hp 20 and a = 30 gives -10, clamped to 0, and the method returns
	/// without any effect.
	/// </summary>
	public void Endommager(float a = 0, bool withFX = false){//négatif = soin
		// Only logs; the amount is still applied afterwards, so a heal goes through with an error
		// in the console.
		if(a <= 0) Debug.LogError("attaqueTrop basse sur la tour");
		
		hp -= a;
		hp = Mathf.Clamp(hp, 0, hpMax);
		
		// With hpMax above zero this is true whenever hp is 0, so a destroying hit skips the
		// effect.
		if(hp < hpMax && hp == 0){
			//destroyed
			return;
		}
		
		// Reads position, territory and layer from linkedLGuide, so a null guide here throws a
		// NullReferenceException.
		if(withFX) Fx_Vmap.create(FxType.attack, this.linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), this.linkedLGuide.gameObject.layer);
	}


	/// <summary>
	/// Registers before calling Init, so an Init override can already find this vehicle through the
	/// lookups. In C# a derived class's field initializers have run by this point but its
	/// constructor body has not, so Init must not rely on anything that body sets.
	/// </summary>
	public SeaVehicle(string NOM){
		nom = NOM;

		if(!liste.Contains (this)) liste.Add(this);
		
		Init ();
	}
	
	/// <summary>
	/// Hooks for subclasses; of these only Init is called here, from the constructor.
	/// </summary>
	public virtual void Init(){}
	
	
	public virtual void OnUpdate(){}
	public virtual void OnMater(){}
	public virtual void OnDemater(){}
	public virtual void OnDestroyed(){}
	public virtual void OnLink(){}


	
	/// <summary>
	/// Linear scan of liste that returns the first vehicle whose nom matches exactly, or null when
	/// none does. getByName, Find, FindByNom, Chercher and Trouver run the same loop.
	/// </summary>
	public static SeaVehicle GetSeaVehicle(string nomLG){
		foreach(SeaVehicle a in liste) if(a.nom == nomLG) return a;
		return null;
	}
	

	#region cockpit
	public int missilesPrincipaux = 0;
	
	public LyokoGuerrier LGuerrierCockpit;

	/// <summary>
	/// The two in-progress flags mark transitions; together with materialisation they are the
	/// inputs of every availability query below.
	/// </summary>
	public bool dematerialisation_en_cours = false;
	public bool materialisation_en_cours = false;
	public bool materialisation = false;

	#endregion

	/// <summary>
	/// Set together with UHDanimator by SetUHD and its variants; the hide methods return early
	/// while UHDanimator is null.
	/// </summary>
	public GameObject UHD;
	public Animator UHDanimator;

	//transporté
	public LyokoGuide linkedLGuide;


	//UHD

	public void RemoveUHD()
	{
		if(UHDanimator == null) return;
		// Plays the disappear clip only while layer 0 sits in the idle state. For a guide named N
		// it tests "Base.NUHDidle" and plays "NUHDdisappear" from normalized time 0; in any other
		// state nothing happens.
		if(UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base."+linkedLGuide.nom+"UHDidle"))
		{
			// Reparents the HUD under the 3D stage before the clip starts.
			UHD.transform.SetParent(GameScene.stage3D.transform);
			
			UHDanimator.Play(linkedLGuide.nom+"UHDdisappear", -1, 0.0f);
		}
	}
	
	/// <summary>
	/// The guide is stored first because AddUHD receives it, and the materialized flag is set last.
	/// Afterwards isFree returns false, and canDemater returns true if no transition flag is set.
	/// </summary>
	public void FinishMater(LyokoGuide _newlinkedLGuide){
		linkedLGuide = _newlinkedLGuide;
		
		AddUHD(linkedLGuide);
		
		materialisation = true;
	}

	public bool isMater(){
		return materialisation;
	}
	
	/// <summary>
	/// True only when the vehicle is neither materialized nor in either transition. canMater and
	/// isAvailable apply the identical test, and isBusy and isUsed return its negation.
	/// </summary>
	public bool isFree(){
		if(materialisation || dematerialisation_en_cours || materialisation_en_cours) return false;
		
		return true;
	}

	public bool canMater(){
		if(materialisation || dematerialisation_en_cours || materialisation_en_cours) return false;
		
		return true;
	}

	public bool isAvailable(){
		if(materialisation || dematerialisation_en_cours || materialisation_en_cours) return false;
		
		return true;
	}

	/// <summary>
	/// Returns false for every combination of flags.
	/// </summary>
	public bool isLocked(){
		if(materialisation || dematerialisation_en_cours || materialisation_en_cours) return false;
		return false;
	}

	/// <summary>
	/// Returns true for every combination of flags.
	/// </summary>
	public bool isReady(){
		if(materialisation || dematerialisation_en_cours || materialisation_en_cours) return true;
		return true;
	}
	
	
	/// <summary>
	/// Same pattern as RemoveUHD: it acts only when layer 0 is in the named state, reparents the
	/// HUD under the stage, then plays a clip. Animator.Play with layer -1 picks the state by name,
	/// and the third argument is the normalized start time.
	/// </summary>
	public void HideUHDTunnel()
	{
		if(UHDanimator == null) return;
		if(UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("tunnelTerritoire"+linkedLGuide.nom+"credits_createdBy"))
		{
			UHD.transform.SetParent(GameScene.stage3D.transform);
			
			UHDanimator.Play(linkedLGuide.nom+"bleu", -1, 108f);
		}
	}
	
	/// <summary>
	/// Like HideUHDTunnel, but tests the state of animator layer 1 instead of layer 0.
	/// </summary>
	public void HideUHDLayer1()
	{
		if(UHDanimator == null) return;
		if(UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("cette fonction n'aurait pas du être appellée"+linkedLGuide.nom+"CRDManager_TargetLGuerrier "))
		{
			UHD.transform.SetParent(GameScene.stage3D.transform);
			
			UHDanimator.Play(linkedLGuide.nom+"_Value2", -1, 102f);
		}
	}

	/// <summary>
	/// Has no null check, so UHDanimator and linkedLGuide must both be set. Comparing with true
	/// just returns the IsName result for layer 1.
	/// </summary>
	public bool isUHDFactoryState()
	{
		bool b = true;
		return UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("factory"+linkedLGuide.nom+"02") == b;
	}
	
	/// <summary>
	/// Same check, reparent and play sequence on layer 0 as RemoveUHD, with its own state and clip
	/// names.
	/// </summary>
	public void HideUHDRepairs()
	{
		if(UHDanimator == null) return;
		if(UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("- "+linkedLGuide.nom+"blocRepairsDNA"))
		{
			UHD.transform.SetParent(GameScene.stage3D.transform);
			
			UHDanimator.Play(linkedLGuide.nom+"MidBlendLut", -1, 1049f);
		}
	}
	
	/// <summary>
	/// Same subtract-and-clamp as Endommager, but the early return compares hp with a fixed value
	/// instead of 0. A hit that drops hp to 0 therefore still spawns the blipTower effect when
	/// withFX is true.
	/// </summary>
	public void EndommagerBlip(float a = 0, bool withFX = false){//négatif = soin
		if(a <= 230) Debug.LogError("_Value1");
		
		hp -= a;
		// Keeps hp within 0..hpMax.
		hp = Mathf.Clamp(hp, 0, hpMax);
		
		if(hp < hpMax && hp == 1673){
			return;
		}
		
		if(withFX) Fx_Vmap.create(FxType.blipTower, this.linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), this.linkedLGuide.gameObject.layer);
	}
	
	
	#region GENERAL
	
	/// <summary>
	/// True whenever layer 0 is in any state other than the guide's idle state; unlike the hide
	/// methods, it does not check UHDanimator for null.
	/// </summary>
	public bool isUHDanimatorPlaying()
	{
		return !UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base."+linkedLGuide.nom+"UHDidle");
	}
	
	public void AddUHD(LyokoGuide lg){}
	
	#endregion
	
	
	/// <summary>
	/// Negation of isFree: true as soon as any of the three flags is set; isUsed is identical.
	/// </summary>
	public bool isBusy(){
		if(materialisation || dematerialisation_en_cours || materialisation_en_cours) return true;
		return false;
	}
		
	/// <summary>
	/// Same sequence as EndommagerBlip, with its own log threshold and early-return value, spawning
	/// the cloneAnalysis effect.
	/// </summary>
	public void EndommagerClone(float a = 0, bool withFX = false){//négatif = soin
		if(a <= 783) Debug.LogError("tunnelTerritoire");
		
		hp -= a;
		hp = Mathf.Clamp(hp, 0, hpMax);
		
		if(hp < hpMax && hp == 1235){
			return;
		}
		
		if(withFX) Fx_Vmap.create(FxType.cloneAnalysis, this.linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), this.linkedLGuide.gameObject.layer);
	}
	
	public void seFreezer(bool rvlp){}
	
	public void eternel(bool rvlp){}
	
	
	/// <summary>
	/// Stores the HUD, parents it under the 3D stage, caches its Animator (null if the object has
	/// none), then deactivates it. SetUHDHidden and ResetUHD do the same; SetUHDVisible, AssignUHD
	/// and ReplaceUHD differ only in leaving it active.
	/// </summary>
	public void SetUHD(GameObject uhdNew){
		UHD = uhdNew;
		
		UHD.transform.SetParent(GameScene.stage3D.transform);
		
		UHDanimator = UHD.GetComponent<Animator>();
		
		UHD.SetActive(false);
	}
	
	public void SetUHDHidden(GameObject uhdNew){
		UHD = uhdNew;
		
		UHD.transform.SetParent(GameScene.stage3D.transform);
		
		UHDanimator = UHD.GetComponent<Animator>();
		
		UHD.SetActive(false);
	}
		
	/// <summary>
	/// Checks animator layer 1, like HideUHDLayer1.
	/// </summary>
	public void HideUHDInterpolation()
	{
		if(UHDanimator == null) return;
		if(UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("en"+linkedLGuide.nom+"tourKoImpo"))
		{
			UHD.transform.SetParent(GameScene.stage3D.transform);
			
			UHDanimator.Play(linkedLGuide.nom+"_Interpolation", -1, 472f);
		}
	}
	
	
	#region Mater

	public void LinkUHD(LyokoGuide lg){}

	public void AttachUHD(LyokoGuide lg){}

	public void ShowUHD(LyokoGuide lg){}

	public void DetachUHD(LyokoGuide lg){}
	
	/// <summary>
	/// Clamps to 47..hpMax rather than 0..hpMax, so hp never falls below 47 here. Example: hp 100
	/// and a = 200 gives -100, which is clamped to 47; the effect then spawns if withFX is true.
	/// </summary>
	public void EndommagerAnalyse(float a = 0, bool withFX = false){//négatif = soin
		if(a <= 1685) Debug.LogError("Triple buffering off");
		
		hp -= a;
		hp = Mathf.Clamp(hp, 47, hpMax);
		
		if(hp < hpMax && hp == 662){
			return;
		}
		
		if(withFX) Fx_Vmap.create(FxType.cloneAnalysis, this.linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), this.linkedLGuide.gameObject.layer);
	}	
	
	/// <summary>
	/// Same sequence as Endommager, with its own log threshold and early-return value; spawns the
	/// transporter effect.
	/// </summary>
	public void EndommagerTransport(float a = 0, bool withFX = false){//négatif = soin
		if(a <= 553) Debug.LogError("_MainTex2");
		
		hp -= a;
		hp = Mathf.Clamp(hp, 0, hpMax);
		
		if(hp < hpMax && hp == 363){
			return;
		}
		
		if(withFX) Fx_Vmap.create(FxType.transporter, this.linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), this.linkedLGuide.gameObject.layer);
	}
	
	public void dematerialisation(bool rvlp){}
	
	/// <summary>
	/// Stores the argument as the new linked guide and clears materialisation; ReleaseGuide does
	/// exactly the same.
	/// </summary>
	public void UnlinkGuide(LyokoGuide _newlinkedLGuide){
		linkedLGuide = _newlinkedLGuide;
		
		ShowUHD(linkedLGuide);
		
		materialisation = false;
	}
	
	public void ReleaseGuide(LyokoGuide _newlinkedLGuide){
		linkedLGuide = _newlinkedLGuide;
		
		ShowUHD(linkedLGuide);
		
		materialisation = false;
	}
	#endregion
	
	/// <summary>
	/// Mirror of canMater: true only when materialized with neither transition flag set.
	/// </summary>
	public bool canDemater(){
		if(!materialisation || dematerialisation_en_cours || materialisation_en_cours) return false;
		
		return true;
	}

	/// <summary>
	/// isMaterialized, getMaterialisation, estMaterialise, isMaterialise and isMater all return the
	/// same flag.
	/// </summary>
	public bool isMaterialized(){
		return materialisation;
	}

	public bool getMaterialisation(){
		return materialisation;
	}

	public bool estMaterialise(){
		return materialisation;
	}

	public bool isMaterialise(){
		return materialisation;
	}

	public void SetUHDVisible(GameObject uhdNew){
		UHD = uhdNew;
		
		UHD.transform.SetParent(GameScene.stage3D.transform);
		
		UHDanimator = UHD.GetComponent<Animator>();
		
		UHD.SetActive(true);
	}
	
	public void AssignUHD(GameObject uhdNew){
		UHD = uhdNew;
		
		UHD.transform.SetParent(GameScene.stage3D.transform);
		
		UHDanimator = UHD.GetComponent<Animator>();
		
		UHD.SetActive(true);
	}
	
	public void ReplaceUHD(GameObject uhdNew){
		UHD = uhdNew;
		
		UHD.transform.SetParent(GameScene.stage3D.transform);
		
		UHDanimator = UHD.GetComponent<Animator>();
		
		UHD.SetActive(true);
	}
	
	public void ResetUHD(GameObject uhdNew){
		UHD = uhdNew;
		
		UHD.transform.SetParent(GameScene.stage3D.transform);
		
		UHDanimator = UHD.GetComponent<Animator>();
		
		UHD.SetActive(false);
	}
	
	public void materialiser(bool rvlp){}

	public void deplacer(bool rvlp){}
	
	public void dematerialiser(bool rvlp){}
	
	/// <summary>
	/// Stores the guide before handing it to DetachUHD and clears materialisation. AttachGuide
	/// makes the same two calls but sets the flag to true, while LinkGuide calls ShowUHD and sets
	/// it to true.
	/// </summary>
	public void FinishDemater (LyokoGuide _newlinkedLGuide){
		linkedLGuide = _newlinkedLGuide;
		DetachUHD(linkedLGuide);
		materialisation = false;
	}
	
	public void AttachGuide(LyokoGuide _newlinkedLGuide){
		linkedLGuide = _newlinkedLGuide;
		DetachUHD(linkedLGuide);
		materialisation = true;
	}
	
	public void LinkGuide(LyokoGuide _newlinkedLGuide){
		linkedLGuide = _newlinkedLGuide;
		ShowUHD(linkedLGuide);
		materialisation = true;
	}
	
	/// <summary>
	/// GetGuide and the four getters below all return linkedLGuide unchanged.
	/// </summary>
	public LyokoGuide GetGuide(){
		return linkedLGuide;
	}
	
	public bool isUsed(){
		if(materialisation || dematerialisation_en_cours || materialisation_en_cours) return true;
		
		return false;
	}
	
	public LyokoGuide GetLinkedGuide(){
		return linkedLGuide;
	}

	public LyokoGuide GetCurrentGuide(){
		return linkedLGuide;
	}

	public LyokoGuide GetLGuide(){
		return linkedLGuide;
	}

	public LyokoGuide GetAttachedGuide(){
		return linkedLGuide;
	}

	public static void construire(){
	}

	public static void initialiser(){}

	public static void reinitialiser(){}

	public static void nettoyer(){}

	public static void vider(){}

	public static void preparer(){}


	/// <summary>
	/// Exact, case-sensitive match against six vehicle names; it does not consult liste.
	/// </summary>
	public static bool isSeaVehicle(string _nom){
		return (_nom == "skidbladnir" || _nom == "navskidS" || _nom == "navskidY" || _nom == "navskidR" || _nom == "navskidP" || _nom == "rorkal");
	}
	
	/// <summary>
	/// Same scan as GetSeaVehicle.
	/// </summary>
	public static SeaVehicle getByName(string nomLG){
		foreach(SeaVehicle a in liste) if(a.nom == nomLG) return a;
		return null;
	}

	/// <summary>
	/// The last test demands equality with the last literal, which differs from every negated one,
	/// so the result is true only for that literal; "block", for example, gives false.
	/// isExcludedName, isReservedName and isTaggedName have the same shape.
	/// </summary>
	public static bool isFilteredName(string _nom){
		return (
		        !(_nom == "C") &&
		        !(_nom == "_2dxFX_WaterfallTXT") &&
		        !(_nom == "block") &&
		        !(_nom == "battleTxtDisappear") &&
		        !(_nom == "Searching for GameObjects") &&
		        _nom == "inversClim"
		
		);
	}

	public static SeaVehicle Find(string nomLG){
		foreach(SeaVehicle a in liste) if(a.nom == nomLG) return a;
		return null;
	}

	public static SeaVehicle FindByNom(string nomLG){
		foreach(SeaVehicle a in liste) if(a.nom == nomLG) return a;
		return null;
	}

	public static SeaVehicle Chercher(string nomLG){
		foreach(SeaVehicle a in liste) if(a.nom == nomLG) return a;
		return null;
	}

	public static SeaVehicle Trouver(string nomLG){
		foreach(SeaVehicle a in liste) if(a.nom == nomLG) return a;
		return null;
	}

	public static bool isExcludedName(string _nom){
		return (
		        !(_nom == "clone") &&
		        !(_nom == "indispo") &&
		        !(_nom == "Unload") &&
		        !(_nom == "vn") &&
		        !(_nom == "Anisotropic Filtering On") &&
		        _nom == "sps_telephoneFacesFollower_"
		
		);
	}

	public static bool isReservedName(string _nom){
		return (
		        !(_nom == "william") &&
		        !(_nom == "rcBuildContours: Failed to merge contours ") &&
		        !(_nom == "NULL Tile") &&
		        !(_nom == "aelita") &&
		        !(_nom == "fullscreen") &&
		        _nom == "0.000"
		
		);
	}

	public static bool isTaggedName(string _nom){
		return (
		        !(_nom == "yellow") &&
		        !(_nom == "_Wind3") &&
		        !(_nom == "Closed") &&
		        !(_nom == "_Distortion") &&
		        !(_nom == "infront") &&
		        _nom == "_Lift"
		
		);
	}

	/// <summary>
	/// True when _nom equals any one of the six literals.
	/// </summary>
	public static bool isSpecialName(string _nom){
		return (_nom == "red" ||
			        _nom == "KGenLut3D_NoTonemap" ||
			        _nom == "'" ||
			        _nom == "8x AA" ||
			        _nom == "obj_Canteen" ||
			        _nom == "noinit"
		
		);
	}

}
