/*
 * Swaps a character's displayed model by name and costume number. When a skinned container is set,
 * SetLyokoModel replaces its children with a prefab loaded from Resources at the path
 * GetSkinnedMeshPrefab builds; otherwise it puts a merged static mesh from RefLyokoLife on one of
 * two mesh filters.
 */
using UnityEngine;
using UnityEngine.UI;

public class LG_3dSwap : MonoBehaviour {

	public MeshFilter LGModel_mf;
	public MeshRenderer LGModel_mr;

	public MeshFilter LGModel2_mf;
	public MeshRenderer LGModel2_mr;

	public GameObject LGModel_skinnedContainer;

	public GameObject SetLyokoModel(
		string LGname, 
		int costumeID = 4,
		int meshNum = 1,
		bool isEarth = false,
		RuntimeAnimatorController controller = null,
		bool isWireframe = false
	){
		RefLyokoLife lg = RefLyokoLife.Get (LGname);
		MeshFilter lg_mf = LGModel_mf;
		MeshRenderer lg_mr = LGModel_mr;
		Debug.Log ("SETTING "+LGname+" costumeID: " + costumeID + " isEarth: " + isEarth);



		if (LGModel_skinnedContainer != null) { //when skinned mesh is imported as a container prefab

			// Destroy is deferred to frame end, so the layer loop below still visits these old
			// children.
			foreach (Transform child in LGModel_skinnedContainer.transform) { //clean up half done
				Destroy (child.gameObject);
			}
			GameObject prefab=(GameObject)Instantiate(
				GetSkinnedMeshPrefab(LGname,costumeID,isEarth),
				LGModel_skinnedContainer.transform
			);
			foreach (Transform child in LGModel_skinnedContainer.transform) {
				child.gameObject.layer = LGModel_skinnedContainer.layer;
				// Only children and grandchildren get the container's layer; deeper objects keep
				// their own.
				foreach (Transform child2 in child) {
					child2.gameObject.layer = LGModel_skinnedContainer.layer;
				}
			}
			if (controller!=null)
				prefab.GetComponentInChildren<Animator>().runtimeAnimatorController = controller;

			return prefab;

		}
		// non skinned mesh imported Lyoko GameLayer Life models

		if (meshNum==1) {
			lg_mf = LGModel_mf;
			lg_mf.mesh=null;	
		}
		if (meshNum==2) {
			lg_mf = LGModel2_mf;
			lg_mf.mesh=null;
		}

		// Costume IDs other than 3 or 4 leave the mesh cleared when meshNum is 1 or 2.
		if (lg_mf!=null) {
			if (costumeID == 4) { // Season 4
				lg_mf.mesh = lg.model_S4_merged;
			}else { // Season 3
				if (costumeID == 3) { // Season 3
					lg_mf.mesh = lg.model_S3_merged;
				}
			}
			// For example "Aelita" with costume 3 loads "Wireframes/aelita_S3_Wireframe". The
			// texture always goes on LGModel_mr, even when meshNum is 2.
			if (isWireframe)
				lg_mr.material.mainTexture = Resources.Load(
					"Wireframes/"+
					LGname.ToLower()+
					"_S"+costumeID+"_Wireframe"
					) as Texture;

		}

		// The static mesh path has no new object to return, so callers get null.
		return null;

	}

	public GameObject GetSkinnedMeshPrefab (string LGname = "", int costumeID = 4,bool isEarth=false) {
		string whatEverThisThingIs="Lyoko";
		if (isEarth) {
			whatEverThisThingIs = "Earth";
		}
		// For example "Aelita", 4, false gives "SkinnedMeshPrefabs/aelita_S4_Lyoko".
		return (GameObject)Resources.Load (
			"SkinnedMeshPrefabs/"+
			LGname.ToLower () +
            "_S" + costumeID +
            "_" + whatEverThisThingIs 
			);
	}

	public void SetMaterCodeModel (int costumeID = 4)
	{
		// Any costume ID other than 3 uses the Season 4 model.
		if (costumeID == 3) { // Season 3
			LGModel_mf.mesh = RefLyokoLife.Get ("aelita").model_S3_merged;
			LGModel_mr.material.mainTexture = GameScene.Instance.materCodeSeason3_tex;
		} else { // Season 4
			LGModel_mf.mesh = RefLyokoLife.Get ("aelita").model_S4_merged;
			LGModel_mr.material.mainTexture = GameScene.Instance.materCodeSeason4_tex;
		}
	}

	public void SetShadowMode (UnityEngine.Rendering.ShadowCastingMode ss)
	{
		// This finds active skinned renderers on this object and its children.
		SkinnedMeshRenderer[] renderers = GetComponentsInChildren<SkinnedMeshRenderer>();
		foreach (SkinnedMeshRenderer r in renderers)
		{
			r.shadowCastingMode = ss;
		}
	}
}
