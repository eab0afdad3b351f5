/*
 * Switches the city map between a fixed camera rig and a free camera, and finds objectives by
 * name. freeCamON copies the fixed rig's pose onto the free rig and swaps which rig is active.
 * freeCamOFF tweens the free camera back to that pose, then calls continuer to restore the fixed
 * rig and run the caller's callback. While locOnPhone is set, Update steers the free camera toward
 * it.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class CityMapObjects : MonoBehaviour
{
	public delegate void afficher_Zoom();

	public static CityMapObjects Instance;

	public GameObject powerPlantWarning;

	public Transform planTr;

	public PhoneGuide locOnPhone;

	public Transform cameraLoc;

	public Transform cameraPivot;

	public Camera freeCamLoc;

	public GameObject freeCamPivot;

	public Transform locTransformSave;

	public Vector3 offsetCamLock = new Vector3(0f, 1.2f, 0.7f);

	private void Awake()
	{
		// The last instance to wake becomes the static Instance used by other code.
		CityMapObjects.Instance = this;
		this.freeCamLoc.gameObject.SetActive(value: false);
		this.freeCamPivot.gameObject.SetActive(value: false);
	}

	private void Update()
	{
		if (this.locOnPhone != null)
		{
			// The target is the guide position minus offsetCamLock; a guide at (5,0,5) gives
			// (5,-1.2,4.3). New tweens start every frame.
			this.freeCamLoc.gameObject.transform.DOMove(this.locOnPhone.transform.position - this.offsetCamLock, 2f, snapping: false);
			this.freeCamLoc.gameObject.transform.DORotate(new Vector3(300f, 0f, 0f), 2f, RotateMode.Fast);
		}
	}

	public void continuer(afficher_Zoom theDelegate)
	{
		PortraitPhoneLoc.razLocPhone();
		this.freeCamLoc.gameObject.SetActive(value: false);
		this.freeCamPivot.gameObject.SetActive(value: false);
		this.cameraLoc.gameObject.SetActive(value: true);
		this.cameraPivot.gameObject.SetActive(value: true);
		if (theDelegate != null)
		{
			theDelegate();
		}
	}

	public void freeCamON()
	{
		// The fixed camera is handed to PhoneGuide before it is deactivated, then replaced by the
		// free camera at the end.
		PhoneGuide.setFacingCam(CityMapObjects.Instance.cameraLoc.gameObject.GetComponent<Camera>());
		this.freeCamLoc.gameObject.SetActive(value: true);
		this.freeCamPivot.gameObject.SetActive(value: true);
		// This holds a reference to the fixed camera's Transform, not a snapshot.
		this.locTransformSave = this.cameraLoc.gameObject.transform;
		this.freeCamPivot.gameObject.transform.position = this.cameraPivot.position;
		this.freeCamPivot.gameObject.transform.rotation = this.cameraPivot.rotation;
		this.freeCamPivot.gameObject.transform.localScale = this.cameraPivot.localScale;
		this.freeCamLoc.gameObject.transform.localPosition = this.cameraLoc.localPosition;
		this.freeCamLoc.gameObject.transform.localRotation = this.cameraLoc.localRotation;
		this.freeCamLoc.gameObject.transform.localScale = this.cameraLoc.localScale;
		this.cameraLoc.gameObject.SetActive(value: false);
		this.cameraPivot.gameObject.SetActive(value: false);
		PhoneGuide.setFacingCam(CityMapObjects.Instance.freeCamLoc);
	}

	public void freeCamOFF(afficher_Zoom theDelegate)
	{
		PortraitPhoneLoc.razLocPhone();
		if (this.freeCamLoc.isActiveAndEnabled)
		{
			// Killing running tweens, including those Update starts, stops them from fighting the
			// return move.
			DG.Tweening.ShortcutExtensions.DOKill(this.freeCamLoc.gameObject.transform);
			this.freeCamLoc.gameObject.transform.DOLocalMove(this.locTransformSave.localPosition, 1f, snapping: false);
			this.freeCamLoc.gameObject.transform.DORotate(this.locTransformSave.localRotation.eulerAngles, 1f, RotateMode.Fast).OnComplete(() => this.continuer(theDelegate));
		}
		else
		{
			this.continuer(theDelegate);
		}
	}

	public static RealObjectif getDestination(string nomObjectif)
	{
		foreach (RealObjectif item in RealObjectif.liste)
		{
			// The match ignores case and returns the first hit; a null name throws.
			if (item.nom.ToLower() == nomObjectif.ToLower())
			{
				return item;
			}
		}
		return null;
	}
}
