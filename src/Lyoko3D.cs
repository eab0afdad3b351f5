/*
 * Colours the carthage mesh blue in the scene named "GameScene" and orange in any other scene,
 * shows or hides five region objects according to VarG availability flags, and drives a reboot
 * sphere. Part 1 activates the sphere, and part 2 then plays its outward animation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lyoko3D : MonoBehaviour {

	private static Color32 blue = new Color32 ( 0, 54, 99, 255 ); //  on peut en créer, la couleur
	private static Color32 orange = new Color32 ( 206, 165, 121, 255 ); // orange

	public GameObject carthage;
	public GameObject montagne;
	public GameObject desert;
	public GameObject foret;
	public GameObject banquise;
	public GameObject rebootSphere;



	private void Awake ( ) {
		if ( SceneManager.GetActiveScene ( ).name == "GameScene" ) {
			// Reading .material gives this renderer its own material copy, so the colour change
			// does not alter the shared asset.
			carthage.GetComponent<MeshRenderer> ( ).material.SetColor ( "_BaseColor" , blue );
		} else {
			Debug.Log ( carthage.GetComponent<MeshRenderer> ( ).material.GetColor ( "_BaseColor" ) );
			carthage.GetComponent<MeshRenderer> ( ).material.SetColor ( "_BaseColor" , orange );
		}
	}

	public void rebootSphere_PlayPart2( ) {
		rebootSphere.GetComponent<Animator> ( ).Play ( "rebootWaveSphericalOut" );
	}

	public void maj( ) {
		// Each region is active exactly when its getIndispo returns false.
		carthage.SetActive ( !VarG.carthage.getIndispo ( ) );
		montagne.SetActive ( !VarG.montagne.getIndispo ( ) );
		desert.SetActive ( !VarG.desert.getIndispo ( ) );
		foret.SetActive ( !VarG.foret.getIndispo ( ) );
		banquise.SetActive ( !VarG.banquise.getIndispo ( ) );
	}

	public void rebootSphere_PlayPart1( ) {
		rebootSphere.SetActive ( true );
	}
}
