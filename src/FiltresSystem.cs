using UnityEngine;
using UnityEngine.SceneManagement;

public class FiltresSystem : MonoBehaviour {
	
	// Variables générales
	
	public static FiltresSystem instance;

	public FiltreTransition _fTransition;
	public GameObject _fTransitionRoom;
	public FiltreChargement _fChargement;
	public FiltreWaitTime _fWaitTime;
	public GameObject _fScreenshot;

	public Scene lastLoadedScene;
	
	// Use this for initialization
	void Awake (){
		// A copy from a reloaded scene destroys itself so only the first instance survives.
		if (instance) {
			Destroy (gameObject);
			return;
		}
		instance = this;
		// Keeps the overlays alive across scene loads.
		DontDestroyOnLoad (this);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
