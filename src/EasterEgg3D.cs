using UnityEngine;

public class EasterEgg3D : MonoBehaviour {
	public Animator anm;
	public MeshRenderer towerMesh;
	
	public void Start(){
		
		// Starts the vanish clip here so that a click only has to restore the speed to 1.
		anm.Play("3DimmuTowerDisappear", 0, -1);
		anm.speed = 0;//This little guy is playing constantly, only at a speed of zero.. So I'm stopping him. If you want to turn this back on just use this line to set the speed back to 1
	}

	void Update(){
	}

	public void afterDisappear(){
	}
	
	public void OnMouseDownRaycast(bool isDoubleClick = false){
		// Only runs while the enigma is still locked, so later clicks neither replay the animation
		// nor unlock again.
		if(!ActionsF.liaison.enigma_unlocked){
			anm.Play("3DimmuTowerDisappear", 0, -1);
			anm.speed = 1;

			ActionsF.liaison.UnlockEnigma();//Special case :D 
		}
	}
}
