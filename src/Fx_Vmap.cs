/*
 * Pools effect objects by FxType in a static list. create picks a Resources prefab path per type
 * and raises some positions. It then reuses the first pooled instance of that type that is
 * recyclable, or instantiates and registers a new one. Launch parents the instance under the
 * territory graph, sets its position and layer, restarts its animation and may play its sound.
 * EndAnim hides it and returns it to the pool, razAll does so for every live instance, and Update
 * fades the audio with camera distance.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;



public class Fx_Vmap : MonoBehaviour {


	public FxType fxType;
	public bool recyclable = true;
	public string animName;

	
	public AudioSource ad;
	private Territoire territoire;

	// Passage en Recyclage des FX 
	
	private static List<Fx_Vmap> liste = new List<Fx_Vmap>();


	void Start(){
		// Instances already placed in a scene stay out of the pool until EndAnim marks them
		// reusable.
		recyclable = false;
		if(VarG.dbg){
			if(animName != string.Empty){
				GetComponent<Animator>().Play (animName,-1,0);
			}
			if(ad){
				ad.PlayOneShot(ad.clip);
			}
		}
	}


	public void SetColor(Color32 _color)
	{
		gameObject.GetComponent<MeshRenderer>().material.SetColor("Tint Color", _color);
	}


	public void SetRotation(Quaternion _rotation)
	{
		transform.rotation = _rotation;
	}


	//########## RecyclablesFX
	public static Fx_Vmap create(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID)
	{
		string path = string.Empty;
		switch (_fxType){
			case FxType.transporter :
				path = "FX/Fx_Transporter_Prefab";
			break;
			case FxType.mantaBirth:
				path = "FX/Fx_MantaBirth_Prefab";
			break;
			case FxType.chuteColumn:
				path = "FX/Fx_ChuteColumn_Prefab";
			break;

			case FxType.cloneAnalysis:
				path = "FX/Fx_CloneAnalysis_Prefab";
			break;

			case FxType.blipTower:
				path = "FX/Fx_BlipTower_Prefab";
			break;
			case FxType.attack:
				// The attack effect is raised by 1 unit and the tower effects by 21, in the
				// territory graph's local space.
				_localCRD = _localCRD + new Vector3(0,1,0);
				path = "FX/Fx_Attack_Prefab";

			break;
			case FxType.towerAttacked:
				_localCRD = _localCRD + new Vector3(0,21,0);
				path = "FX/Fx_TowerAttacked_Prefab";
			break;
			case FxType.towerRegen:
				_localCRD = _localCRD + new Vector3(0,21,0);
				path = "FX/Fx_TowerRgen_Prefab";
				break;



		}

		foreach(Fx_Vmap _fr in liste){
			if(_fr != null && _fr.recyclable &&  _fr.fxType == _fxType){
				_fr.Launch(_fxType, _localCRD, _territoire ,_layerID);
				return _fr;
			}
		}
		
		// With no free instance of this type, a fresh prefab copy is loaded; an FxType without a
		// case keeps the empty path.
		GameObject go = Instantiate (Resources.Load (path)) as GameObject;
		go.GetComponent<Fx_Vmap>().Launch (_fxType, _localCRD, _territoire, _layerID);
		liste.Add (go.GetComponent<Fx_Vmap>());
		return go.GetComponent<Fx_Vmap>();
	}

	
	private void Launch(FxType _fxType, Vector3 CRD_V3 , Territoire _territoire , int layerID)
	{
		// on desactive l'enregistrement pour ce FX
		this.recyclable = false;
		fxType = _fxType;
		territoire = _territoire;
		
		gameObject.SetActive(true);
		
		// Parenting comes before localPosition so that CRD_V3 is read relative to the territory
		// graph.
		this.gameObject.transform.parent = territoire.graph.transform;
		this.gameObject.transform.localPosition = CRD_V3;


		
		// Set layer
		this.gameObject.layer = layerID;

		if(animName != string.Empty){
			GetComponent<Animator>().Play (animName,-1,0);
		}


		// SOUND
		if(ActionsF.carteVirtuelle.isVisible() && ActionsF.carteVirtuelle.secteurAff == territoire && GameScene.initEnd && !VarG.modePause && ad){
			ad.Play();
		}

	}


	/// <summary>
	/// Hides the object and makes it available to the next create call of the same type.
	/// </summary>
	public void EndAnim()
	{
		gameObject.SetActive(false);
		recyclable = true;
	}


	public static void razAll()
	{
		foreach(Fx_Vmap _fr in liste){
			if(_fr != null){
				_fr.EndAnim();
			}
		}
	}


	void Update () {

		if(!ad)return;

		float fDist = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
		
		if( fDist < 500)
		{
			// Example: at 250 units the volume is 1 - 0.5 - 0.1 = 0.4; at 500 units or more it is
			// 0.
			ad.volume = ((1 -(fDist/500))-0.1f);//remap
		}else
		{
			ad.volume = 0;
		}
	}


}
