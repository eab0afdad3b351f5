using System;
using UnityEngine;

/// <summary>
/// First-person control of the player in the real world: the mapped keys walk the body through
/// its CharacterController, the mouse turns the body (left/right) and the player camera (up/down).
/// The keys are the saved bindings (PlayerPrefs keyboardInput_*), read when the walk is switched on
/// and again by UpdateControlStrings whenever they change; the Leave key (toucheQuitter) takes the
/// player between the desk and the room (GameScene).
/// </summary>
public class CustomFpsController : MonoBehaviour
{
	public static KeyCode toucheHaut = KeyCode.W;
	public static KeyCode toucheBas = KeyCode.S;
	public static KeyCode toucheGauche = KeyCode.A;
	public static KeyCode toucheDroite = KeyCode.D;
	public static KeyCode toucheQuitter = KeyCode.Tab;

	public float vitesse = 5f;
	public float sensibilite = 2f;

	private CharacterController controleur;
	private float inclinaison;

	public static void UpdateControlStrings()
	{
		toucheHaut = lireTouche("keyboardInput_Up", toucheHaut);
		toucheBas = lireTouche("keyboardInput_Down", toucheBas);
		toucheGauche = lireTouche("keyboardInput_Left", toucheGauche);
		toucheDroite = lireTouche("keyboardInput_Right", toucheDroite);
		toucheQuitter = lireTouche("keyboardInput_Leave", toucheQuitter);
	}

	/// <summary>
	/// A binding that names no key (or none saved yet) keeps the current key.
	/// </summary>
	static KeyCode lireTouche(string cle, KeyCode actuelle)
	{
		KeyCode touche;
		return Enum.TryParse(PlayerPrefs.GetString(cle), true, out touche) ? touche : actuelle;
	}

	void Awake()
	{
		controleur = GetComponent<CharacterController>();
	}

	// The game writes its default keys after the scene has woken, so the bindings are read here.
	void OnEnable()
	{
		UpdateControlStrings();
	}

	void Update()
	{
		Vector3 direction = Vector3.zero;
		if (Input.GetKey(toucheHaut)) direction += transform.forward;
		if (Input.GetKey(toucheBas)) direction -= transform.forward;
		if (Input.GetKey(toucheDroite)) direction += transform.right;
		if (Input.GetKey(toucheGauche)) direction -= transform.right;
		// Seated, the controller is off and the body does not walk.
		if (controleur.enabled)
		{
			controleur.SimpleMove(direction.normalized * vitesse);
		}

		transform.Rotate(0f, Input.GetAxis("Mouse X") * sensibilite, 0f);
		inclinaison = Mathf.Clamp(inclinaison - Input.GetAxis("Mouse Y") * sensibilite, -80f, 80f);
		RealWorldStage.instance.playerCamera.transform.localRotation = Quaternion.Euler(inclinaison, 0f, 0f);
	}

	/// <summary>
	/// Turns the body to corps and the camera to tete (Euler angles), and looking goes on from
	/// there.
	/// </summary>
	public void ForceRotationTo(Vector3 corps, Vector3 tete)
	{
		transform.rotation = Quaternion.Euler(corps);
		inclinaison = tete.x;
		RealWorldStage.instance.playerCamera.transform.localRotation = Quaternion.Euler(tete);
	}
}
