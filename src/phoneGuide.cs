/*
 * Each LyokoGuerrier gets a marker on the 3D city map, recorded in a static list. The marker shows
 * the character's state through a hue shift, card colour and line colour, and it tweens toward the
 * character's current city objective. createNew builds the marker from a prefab, registers it,
 * parents it under the city map plan and sets init. Only after that does Update do anything:
 * roughly once a second it shows or hides the info card, calls checkColor, and routes the marker
 * through bridge and factory detours. Static helpers look markers up by name, rescale every
 * marker, or point them all at a camera.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public enum phoneColors
{
	normal, blocked,lyoko,dead
}

public class PhoneGuide : MonoBehaviour
{
	public string nom = "";

	public LyokoGuerrier lg;

	public bool init;

	public phoneColors currentColor = phoneColors.normal;

	public Animator animator;

	/// <summary>
	/// Registry filled by createNew; get, doExists and the batch helpers all iterate it.
	/// </summary>
	public static List<PhoneGuide> liste = new List<PhoneGuide>();

	public GameObject card;

	public Image cardImage;
	public Text cardText;

	public LineRenderer lineR;
	public Transform lineTarget;

	public _2dxFX_ColorChange changeHue;

	public SpriteRenderer _spriteRenderer;

	/// <summary>
	/// Frame counter that throttles Update; work runs only when it exceeds 60, so on one frame in
	/// 61.
	/// </summary>
	public int updateNb = 0;

	/// <summary>
	/// Only empties the registry; the markers' GameObjects are left in the scene.
	/// </summary>
	public static void razAll()//PhoneGuide
	{
		liste.Clear();
	}

	/// <summary>
	/// Linear search that returns the first marker with this nom when names repeat, or null when
	/// none match.
	/// </summary>
	public static PhoneGuide get(string nomRecherche)//PhoneGuide
	{
		foreach (PhoneGuide col in liste)
		{
			if (col.nom == nomRecherche)
			{
				return col;
			}
		}
		return null;
	}

	/// <summary>
	/// Priority order is blocked, then dead (lost or world off), then the lyoko-type worlds, then
	/// normal. Each branch repaints and replays the appear animation only when the state changes,
	/// so repeated calls on an unchanged state do nothing.
	/// </summary>
	public void checkColor() //PhoneGuide
	{
		if (lg != null && gameObject.activeInHierarchy)
		{
			if (lg.getBloqueur() != null)
			{
				if (currentColor != phoneColors.blocked)
				{
					// Hue 135 with full saturation gives the orange state; the dead branch drops
					// saturation to 0 for grey.
					changeHue._HueShift = 135f;
					changeHue._Saturation = 1f;
					animator.Play("citymapPhoneAppear");
					cardImage.color = GameScene.colorParameters.portraitPhoneOrange;
					if (card.activeInHierarchy)
					{
						card.GetComponent<Animator>().Play("phoneGuideCardAlert");
					}
					lineR.material.color = GameScene.colorParameters.portraitPhoneOrange;
					currentColor = phoneColors.blocked;
				}
				return;
			}

			if (lg.isPerdu() || lg.world == WorldType.off)
			{
				if (currentColor != phoneColors.dead)
				{
					changeHue._HueShift = 0;
					changeHue._Saturation = 0;
					animator.Play("citymapPhoneAppear");
					cardImage.color = GameScene.colorParameters.portraitPhoneGrey;
					if (card.activeInHierarchy)
					{
						card.GetComponent<Animator>().Play("phoneGuideCardAlert");
					}
					lineR.material.color = GameScene.colorParameters.portraitPhoneGrey;
					currentColor = phoneColors.dead;
				}
				return;
			}

			if (lg.world == WorldType.lyoko || lg.world == WorldType.frontiere || lg.world == WorldType.replika || lg.world == WorldType.merNumerique)
			{
				if (currentColor != phoneColors.lyoko)
				{
					changeHue._HueShift = 0;
					changeHue._Saturation = 1f;
					animator.Play("citymapPhoneAppear");
					cardImage.color = GameScene.colorParameters.portraitPhoneGreen;
					lineR.material.color = GameScene.colorParameters.portraitPhoneGreen;
					if (card.activeInHierarchy)
					{
						card.GetComponent<Animator>().Play("phoneGuideCardIdle");
					}
					currentColor = phoneColors.lyoko;
				}
				return;
			}

			if (currentColor != phoneColors.normal)
			{
				changeHue._HueShift = 330f;
				changeHue._Saturation = 1f;
				animator.Play("citymapPhoneAppear");
				cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
				lineR.material.color = GameScene.colorParameters.portraitPhoneBlue;
				if (card.activeInHierarchy)
				{
					card.GetComponent<Animator>().Play("phoneGuideCardIdle");
				}
				currentColor = phoneColors.normal;
			}
		}
	}

	/// <summary>
	/// A null objective only logs an error; otherwise the marker jumps there at once and the
	/// objective counts as reached, with no tween.
	/// </summary>
	public void teleport(RealObjectif robjectif) //PhoneGuide
	{
		if (robjectif == null)
		{
			Debug.LogError("objectif not found");
		}
		else
		{
			lg.objectifLastReached = robjectif;
			transform.localPosition = robjectif.transform.localPosition;
			Debug.Log("endTeleport to " + robjectif.nom);
		}
	}

	void Update()
	{
		// Nothing happens during a restart, before scene init ends, while paused, or before
		// createNew has set init.
		if (RAZ.restarting == false && GameScene.initEnd == true && VarG.modePause == false && lg != null && init)
		{
			updateNb++;
			if (updateNb > 60)
			{
				updateNb = 0;

				// Only the marker selected as locOnPhone shows its card and line. It is drawn at
				// sorting order 51, one above the others at 50. The line runs from the marker's
				// origin to lineTarget.
				if (CityMapObjects.Instance.locOnPhone == this)
				{
					if (lineR.gameObject.activeSelf == false)
					{
						card.SetActive(true);
						_spriteRenderer.sortingOrder = 51;
						lineR.gameObject.SetActive(true);
						if (lineR.gameObject.activeSelf)
						{
							lineR.SetPosition(0, Vector3.zero);
							lineR.SetPosition(1, lineTarget.transform.localPosition);
						}
					}
				}
				else
				{
					if (lineR.gameObject.activeSelf == true)
					{
						_spriteRenderer.sortingOrder = 50;
						card.SetActive(false);
						lineR.gameObject.SetActive(false);
					}
				}

				checkColor();

				if (lg.world == WorldType.city && lg.objectif != null)
				{
					if (lg.objectif != lg.objectifLastReached)
					{
						// The card shows the generic city label until the current objective has
						// been reached, then the reached objective's translated name.
						cardText.text = "<" + MSG.getName("obj_city") + ">";
					}
					else
					{
						cardText.text = "<" + lg.objectifLastReached.nomTraduit + ">";
					}

					// Objectives inside the factory are routed through the bridge and then the
					// factory as alternate objectives. For example, after reaching obj_bridge the
					// factory is requested with the flag true, and from anywhere else the bridge
					// is requested.
					if (lg.objectif.inUsine)
					{
						if (lg.objectifLastReached.nom == "obj_bridge" && (lg.objectifAlternatif == null || lg.objectifAlternatif.nom != "obj_factory"))
						{
							lg.setObjectif(RealObjectif.getByName("obj_factory"), true);
						}

						if (lg.objectifLastReached.nom != "obj_bridge" && lg.objectifLastReached.nom != "obj_factory" && lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
						{
							lg.setObjectif(RealObjectif.getByName("obj_bridge"), true);
						}
					}
					else
					if (lg.objectif.nom != "obj_bridge" && lg.objectif.nom != "obj_factory" && lg.objectifLastReached.name == "obj_factory" && lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
					{
						lg.setObjectif(RealObjectif.getByName("obj_bridge"), true);
					}

					if (lg.objectifAlternatif != null)
					{
						if (lg.objectifLastReached != lg.objectif)
						{
							Debug.Log("objectif " + lg.objectif.name + " / objectifAlternatif " + lg.objectifAlternatif.name);
							transform.DOKill();
							// DOKill stops the previous tween so moves don't stack. SetSpeedBased
							// makes 0.1 a speed rather than a duration, so each tick restarts a
							// constant-speed move toward the target.
							transform.DOMove(lg.objectifAlternatif.transform.position, 0.1f, false).SetSpeedBased();
							// Arrival is only checked on throttled ticks, so reaching the point is
							// noticed on the next tick inside 0.005 units.
							if (Vector3.Distance(lg.objectifAlternatif.transform.position, transform.position) <= 0.005f)
							{
								Debug.Log(lg.nom + " objectifAlternatifAtteint: " + lg.objectifAlternatif.nom);

								lg.objectifLastReached = lg.objectifAlternatif;
								// The main objective is saved before the alternate is cleared,
								// then set again with the flag false so the route continues to it.
								RealObjectif obj = lg.objectif;
								Debug.Log("objectifAlternatif To NULL");
								if (lg.objectifAlternatif.nom == "obj_factory")
								{
									lg.GetInFactoryMap();
								}
								lg.objectifAlternatif = null;
								lg.setObjectif(obj, false);
								Debug.Log(lg.nom + "lg.objectif: " + lg.objectif.nom);
							}
						}
					}
					else
					{
						if (lg.objectifLastReached != lg.objectif)
						{
							Debug.Log("pas d'objectif alternatif ---> objectif " + lg.objectif.name);
							transform.DOKill();
							transform.DOMove(lg.objectif.transform.position, 0.1f, false).SetSpeedBased();

							if (Vector3.Distance(lg.objectif.transform.position, transform.position) <= 0.005f)
							{
								Debug.Log(lg.nom + " objectifAtteint");

								lg.objectifLastReached = lg.objectif;
								if (lg.objectif.nom == "obj_factory")
								{
									lg.GetInFactoryMap();
								}
							}
						}
					}
				}
				else
				{
					// Outside the city or with no objective, the card shows the factory label.
					// Unless VarG.isFl is set, the marker snaps to the factory destination.
					cardText.text = "<" + MSG.getName("obj_factory") + ">";
					if (!(bool)VarG.isFl)
					{
						transform.localPosition = CityMapObjects.getDestination("obj_factory").transform.localPosition;
					}
				}
			}
		}
	}

	/// <summary>
	/// Resets to the blue normal state with the card and line hidden. Setting updateNb to 60 makes
	/// the first eligible Update tick run its work immediately (60 becomes 61).
	/// </summary>
	void OnEnable()
	{
		changeHue._HueShift = 330f;
		changeHue._Saturation = 1f;
		cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
		lineR.material.color = GameScene.colorParameters.portraitPhoneBlue;
		currentColor = phoneColors.normal;
		_spriteRenderer.sortingOrder = 50;
		card.SetActive(false);
		lineR.gameObject.SetActive(false);
		updateNb = 60;
	}

	public static void reduireAll()//PhoneGuide
	{
		// Tweens every registered marker's scale to 0.005 on all axes over one second.
		foreach (PhoneGuide col in liste) DG.Tweening.ShortcutExtensions.DOScale(col.gameObject.transform, 0.005f, 1f);
	}

	public static PhoneGuide createNew(string NOM, LyokoGuerrier lguerrier)//PhoneGuide
	{
		GameObject go = Instantiate(Resources.Load("Autres/PhoneGuidePrefab")) as GameObject;
		PhoneGuide script = go.GetComponent<PhoneGuide>();
		script.nom = NOM;
		script.name = "phoneGuide " + script.nom;
		// The marker is kept inactive while it is wired up. Activating it at the end runs
		// OnEnable, which applies the normal-state visuals.
		script.gameObject.SetActive(false);
		script.transform.SetParent(RealWorldStage.instance.gameObject.transform);
		script.lg = lguerrier;
		if (!liste.Contains(script)) liste.Add(script);
		script.GetComponent<FaceCam>().CamLink = CityMapObjects.Instance.freeCamLoc;
		script.lg.objectifLastReached = RealObjectif.getByName("obj_Factory");
		script.transform.SetParent(GameScene.cityMap3D.GetComponent<CityMapObjects>().planTr);
		script.card.SetActive(false);
		script.gameObject.SetActive(true);
		script.lineR.gameObject.SetActive(false);
		script.cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
		// sharedMaterial changes the material asset shared by every renderer that uses it, not
		// just this marker's instance.
		script.lineR.sharedMaterial.color = GameScene.colorParameters.portraitPhoneBlue;
		script.init = true;
		return script;
	}

	public static void setFacingCam(Camera cam)//PhoneGuide
	{
		foreach (PhoneGuide col in liste) col.GetComponent<FaceCam>().CamLink = cam;
	}

	public static bool doExists(string nomRecherche)//PhoneGuide
	{
		foreach (PhoneGuide col in liste)
		{
			// An empty search name never matches, even if a marker has an empty nom.
			if (col.nom == nomRecherche && nomRecherche != string.Empty) return true;
		}
		return false;
	}

	public static void agrandirAll()//PhoneGuide
	{
		// Counterpart of reduireAll: tweens every marker's scale to 0.07 over one second.
		foreach (PhoneGuide col in liste) DG.Tweening.ShortcutExtensions.DOScale(col.gameObject.transform, 0.07f, 1f);
	}
}
