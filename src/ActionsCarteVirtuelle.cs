/*
 * Runs the virtual map window: a locator overlay that finds a requested target, and a strategic
 * RTS camera that shows one sector (Territoire) at a time and follows elements on it. locstart
 * records a locate request in CRDLOC_Extract and either finishes it at once through finLOC or
 * shows the locator; finLOC checks the target, switches the sector, centres the camera on the
 * target and opens the ComCartes that were queued. afficherRawLocator fades the overlay in or out,
 * and its tween callbacks set locateMode, which several other methods check. The timer methods
 * keep tower triggers, camera speeds, the CRD marker and the sector dissolve material in step
 * while the window is open.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class ActionsCarteVirtuelle : ActionsF
{
	public FCarteVirtuellePrefab graph;
	/// <summary>
	/// Sector currently displayed; null when none is. Only afficher_secteur assigns it, and
	/// onCloseFinished clears it.
	/// </summary>
	public Territoire secteurAff;
	private Object aaa;
	/// <summary>
	/// Set by locstart when a request arrives while CRDLOC_Extract is still pending.
	/// </summary>
	private bool secondary;
	public Camera cam;
	public bool dezoomCompletActif;
	private Object ocDebug;
	/// <summary>
	/// True while the locator overlay is shown. affComplete sets it to true and desaffComplete sets
	/// it to false, so it only changes once a fade tween finishes.
	/// </summary>
	public bool locateMode = true;
	private Camera camPanorama;
	/// <summary>
	/// Warriors whose ComCarte finLOC opens once the target is found; locRaz empties the list.
	/// </summary>
	public List<LyokoGuerrier> loc_comToOpen = new List<LyokoGuerrier>();
	public RtsCamera camStrategicRTS;
	public RtsCameraMouse camStrategicRTSmouse;
	public int toursAvantFermeture = 3;
	public int toursAvantOuverture = 3;
	/// <summary>
	/// Last applied camera sensitivity level. -99 matches none of the levels 0–3, so the first
	/// updateTimers call applies the speeds.
	/// </summary>
	public int currentCamSensibility = -99;
	/// <summary>
	/// finLOC sets this to false; locRaz and afficher_secteur(null) set it back to true.
	/// </summary>
	public bool logoCanChange = true;

	public GameObject targetCrd;
	public CibleOver cibleOver;
	/// <summary>
	/// Passed to rawLocator.confirmLoc. It is true when the target, or the driver of a target
	/// vehicle, already has a ComCarte.
	/// </summary>
	bool acceleratedLoc = false;
	public bool localisation_en_cours;

	public ActionsCarteVirtuelle(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Builds the locator anchor, looks up scene objects by name and starts in locate mode with the
	/// strategy camera off. camStrategicRTS.OnEndFollow is routed to endCenter, so each finished
	/// follow hides a tower's noVirtZone. Because locateMode starts true, the final
	/// lockCamControl(true) call changes nothing.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);

		// Invisible anchor that stands in for coordinate-only targets. afficher_secteur and
		// locstart reparent it under the sector graph and set its local position from the request.
		localisateurCRD = new GameObject("localisateurCRD");
		localisateurCRD.AddComponent<LyokoElement>();
		FXtarget = GameObject.Find("FXtarget").GetComponent<TargetFX>();
		localisateurCRD.AddComponent<FollowOnClick>();

		graph = fenetreGameObject.GetComponent<FCarteVirtuellePrefab>();
		dezoomCompletActif = false;
		camPanorama = GameObject.Find("PositionCamPanorama").GetComponent<Camera>();

		graph.rawLocator.camLocator = GameScene.Instance.camLocatorLOAD;

		mask = LayerMask.GetMask("territoireVmap");

		targetCrd = GameObject.Find("TargetCRD");
		cibleOver = GameObject.Find("CibleOver").GetComponent<CibleOver>();

		targetCrd.SetActive(false);
		GameScene.Instance.strategyCam.gameObject.SetActive(false);
		cibleOver.desaff(null);

		graph.rawLocator.camLocator.GetComponent<Camera>().enabled = true;
		GameScene.Instance.camLocatorParentLOAD.GetComponent<Animator>().Play("CamLocatorLoop", -1, 0f);
		graph.rawCollider.SetActive(false);
		graph.rawLocator.gameObject.SetActive(true);
		camPanorama.enabled = false;
		camStrategicRTS = GameScene.Instance.strategyCam.GetComponent<RtsCamera>();
		camStrategicRTSmouse = GameScene.Instance.strategyCam.GetComponent<RtsCameraMouse>();
		camStrategicRTS.OnEndFollow = (t) =>
		{
			endCenter(t);
		};

		graph.rawLocator.nomTarget.text = "";
		lockCamControl(true);
	}

	/// <summary>
	/// Tween callback for the fade-in in afficherRawLocator. It hands control back to the draggable
	/// window and turns off mouse control of the camera.
	/// </summary>
	void affComplete()
	{
		locateMode = true;
		graph.rawCollider.SetActive(false);
		camStrategicRTSmouse.enabled = false;
		fGameObject.GetComponent<DragPanel>().enabled = true;
	}

	/// <summary>
	/// Tween callback for the fade-out. It is guarded because the window may be gone or disabled by
	/// the time the 0.5 s fade ends. Mouse control of the camera is only given back when the border
	/// of the map is not being dragged.
	/// </summary>
	void desaffComplete()
	{
		if (graph.isActiveAndEnabled && graph.rawLocator)
		{
			journalVideoLorrizo.executerTuto("vmap");
			locateMode = false;
			localisation_en_cours = false;
			graph.rawLocator.gameObject.SetActive(false);
			if (!OverCheck.dragBordersOfCarteV)
			{
				camStrategicRTSmouse.enabled = true;
			}
			else
			{
				camStrategicRTSmouse.enabled = false;
			}
		}
	}

	#region CRD
	public void displayCRD()
	{
		if (targetCrd.activeSelf)
		{
			targetCrd.SetActive(false);
		}
		else
		{
			targetCrd.SetActive(true);
		}
	}

	#region gestion Locator
	/// <summary>
	/// Starts a localisation. The first request is stored as the target. Later requests, made while
	/// that one is still pending, only queue the warrior for a ComCarte and refresh the
	/// acceleration flag before confirmLoc is called again. If the window is closed, a first
	/// request is dropped and the "not initialised" message is shown.
	/// </summary>
	public void locstart(CRDManager CRDv)
	{
		if (CRDLOC_Extract != null)
		{
			secondary = true;
		}
		else
		{
			secondary = false;
			acceleratedLoc = false;
			CRDLOC_Extract = CRDv;
        }

		if(IsOpen(false))
		{

            if (secondary)
			{
				if (CRDLOC_Extract.GetLyokoGuerrier() != null)
				{
					loc_comToOpen.AddMany(CRDv.GetLyokoGuerrier());
					if (CRDLOC_Extract.GetLyokoGuerrier().isVirt() && CRDLOC_Extract.GetLyokoGuerrier().GetGuide().hasComCarte())
					{
						acceleratedLoc = true;
					}
					else
					{
						acceleratedLoc = false;
					}
				}
				else if (CRDLOC_Extract.GetOverVehicle() != null)
				{
					if (CRDLOC_Extract.GetOverVehicle().isMater() && CRDLOC_Extract.GetOverVehicle().GetGuide()._currentVehiculeAction.conducteurExistant() && LyokoGuide.getByName(CRDLOC_Extract.GetOverVehicle().GetGuide()._currentVehiculeAction.getConducteur()).hasComCarte())
					{
						acceleratedLoc = true;
					}
					else
					{
						acceleratedLoc = false;
					}
				}
				else if (CRDLOC_Extract.getTour() == null && CRDLOC_Extract.GetTerritoire())
				{
					// Coordinate-only target: the anchor is placed at the target's local
					// coordinates within its sector's graph.
					localisateurCRD.transform.SetParent(CRDLOC_Extract.GetTerritoire().graph.transform);
					localisateurCRD.transform.localPosition = CRDLOC_Extract.GetXYZloc();
					graph.rawLocator.nomTarget.text = CRDLOC_Extract.GetTerritoire().getNomTraduit();
				}
				graph.rawLocator.confirmLoc(acceleratedLoc);
			}
			else
			{
				// The label on the locator is set to the warrior's name, the vehicle's name, the
				// sector name, or the sector name plus the tower's 1-based sector index. Example:
				// ID_de_secteur 2 shows as "name 3".
				if (CRDLOC_Extract.GetLyokoGuerrier() != null)
				{
					loc_comToOpen.AddMany(CRDLOC_Extract.GetLyokoGuerrier());
					graph.rawLocator.nomTarget.text = CRDLOC_Extract.GetLyokoGuerrier().nom;

					if (CRDLOC_Extract.GetLyokoGuerrier().isVirt() && CRDLOC_Extract.GetLyokoGuerrier().GetGuide().hasComCarte())
					{
						acceleratedLoc = true;
					}
					else
					{
						acceleratedLoc = false;
					}
				}
				else if (CRDLOC_Extract.GetOverVehicle() != null)
				{
					graph.rawLocator.nomTarget.text = CRDLOC_Extract.GetOverVehicle().nom;
					if (CRDLOC_Extract.GetOverVehicle().isMater())
					{
						if (CRDLOC_Extract.GetOverVehicle().GetGuide()._currentVehiculeAction.conducteurExistant())
						{
							if (LyokoGuide.getByName(CRDLOC_Extract.GetOverVehicle().GetGuide()._currentVehiculeAction.getConducteur()).hasComCarte())
							{
								acceleratedLoc = true;
							}
							else
							{
								acceleratedLoc = false;
							}
						}
						else
						{
							acceleratedLoc = false;
						}
					}
					else
					{
						acceleratedLoc = false;
					}
				}
				else if (CRDLOC_Extract.getTour() == null)
				{
					if (CRDLOC_Extract.GetTerritoire())
					{
						localisateurCRD.transform.SetParent(CRDLOC_Extract.GetTerritoire().graph.transform);
						localisateurCRD.transform.localPosition = CRDLOC_Extract.GetXYZloc();
						Debug.Log("LOCALISATION GetXYZloc: " + CRDLOC_Extract.GetXYZloc());
						graph.rawLocator.nomTarget.text = CRDLOC_Extract.GetTerritoire().getNomTraduit();
					}
				}
				else
				{
					graph.rawLocator.nomTarget.text = CRDLOC_Extract.GetTerritoire().getNomTraduit() + " " + (CRDLOC_Extract.getTour().ID_de_secteur + 1);
				}

				
				// The target's sector is already on screen and the overlay is hidden, so the
				// localisation finishes at once and without the end message.
				if (IsOpen(false) && secteurAff == CRDLOC_Extract.GetTerritoire() && secteurAff != null && !locateMode)
				{
					Debug.Log("FIN LOC");
					finLOC(false);
				}
				else
				{
					Debug.Log("no fin LOC");
                    Execution(false);
					if (!locateMode)
					{
						// Brings the overlay back so the progress of the localisation is visible.
						afficherRawLocator(true);
					}

					localisation_en_cours = true;
					graph.rawLocator.confirmLoc(acceleratedLoc);
				}
			}
		}
		else
		{
			if (!secondary)
			{
				CRDLOC_Extract = null;
			}
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}
	#endregion


	public void affichageCible(LyokoElement le)
	{
		cibleOver.SetPoint(le);
	}

	public void desaffichageCible(LyokoElement le)
	{
		cibleOver.desaff(le);
	}

	/// <summary>
	/// Ends any follow and clears the objective line.
	/// </summary>
	public void stopCentrage()
	{
		if (camStrategicRTS.IsFollowing)
		{
			camStrategicRTS.EndFollow();
			GameScene.objectiveLine.SetNull();
		}
	}

	/// <summary>
	/// Clears the objective line whenever a follow is running, but ends the follow only when g is
	/// the one being followed.
	/// </summary>
	public void stopCentrageFor(GameObject g)
	{
		if (camStrategicRTS.IsFollowing)
		{
			if (g == camStrategicRTS.FollowTarget.gameObject)
			{
				camStrategicRTS.EndFollow();
			}
			GameScene.objectiveLine.SetNull();
		}
	}

	/// <summary>
	/// Points the camera at an element and opens the ComCartes that belong to it. It does nothing
	/// while paused. The follow, sound and FX run only when gb is not already the follow target.
	/// The ComCarte step runs even when the camera was already following gb, so clicking again
	/// brings those windows to the front.
	/// </summary>
	public void centrer(LyokoElement gb)
	{
		if (!VarG.modePause)
		{
			if (camStrategicRTS.FollowTarget != gb.gameObject.transform)
			{
				GameScene.objectiveLine.SetNull();
				gb.gameObject.GetComponent<FollowOnClick>().OnMouseDown();

				// Towers get a higher look offset (10 versus 1.5). A tower activated by xana also
				// shows its noVirtZone, and endCenter hides it when the follow ends.
				if (gb.elementType == ElementTypes.Tour)
				{
					camStrategicRTS.LookAtHeightOffset = 10f;



					if (gb.gameObject.GetComponent<Tour>().IsActivatedBy("xana"))
					{
						gb.gameObject.GetComponent<Tour>().noVirtZone.AnmDisplay(true);
					}
				}
				else
				{
					camStrategicRTS.LookAtHeightOffset = 1.5f;
				}
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLyokoGuideBip);
				FXtarget.FX_at(gb);
			}

			//Comcarte opener !!
			if (gb.elementType == ElementTypes.Tour)
			{
				// For each guide inside this tower, its ComCarte is moved to the front if it has
				// one and opened otherwise. For an Overv guide this is done for each of its nested
				// guides instead.
				foreach (var item in LyokoGuide.liste)
				{
					if (item.inTour && item.id_UNIV_tourEntrable == gb.gameObject.GetComponent<Tour>().ID_universel)
					{
						if (item.lgType == LgTypes.Overv)
						{
							foreach (var nestedL in item.nestedLG)
							{
								if (nestedL.hasComCarte())
								{
									ActionsComCarte.getByID(nestedL.numero_Ca).pushFront(false);
								}
								else
								{
									ActionsComCarte.openFor(nestedL.nom, true);
								}
							}
						}
						else
						{
							if (item.hasComCarte())
							{
								ActionsComCarte.getByID(item.numero_Ca).pushFront(false);
							}
							else
							{
								ActionsComCarte.openFor(item.nom, true);
							}
						}
					}
				}
			}

			if (gb.elementType == ElementTypes.LyokoGuide)
			{
				LyokoGuide lg = gb.gameObject.GetComponent<LyokoGuide>();
				GameScene.objectiveLine.SetTarget(lg);
				// Switching Mcarte off and then on again makes it run its enable logic once more.
				lg.Mcarte.gameObject.SetActive(false);
				lg.Mcarte.gameObject.SetActive(true);

				if (lg.lgType == LgTypes.Incarne)
				{
					if (lg.hasComCarte())
					{
						ActionsComCarte.getByID(lg.numero_Ca).pushFront(false);
					}
					else
					{
						ActionsComCarte.openFor(lg.nom, true);
					}
				}

				if (lg.lgType == LgTypes.Overv)
				{
					foreach (var item in lg.nestedLG)
					{
						if (item.hasComCarte())
						{
							ActionsComCarte.getByID(item.numero_Ca).pushFront(false);
						}
						else
						{
							ActionsComCarte.openFor(item.nom, true);
						}
					}
				}
			}
		}
 	}

	public void endCenter(Transform followTransform)
	{
		if (followTransform.gameObject.GetComponent<Tour>() != null)
		{
			followTransform.gameObject.GetComponent<Tour>().noVirtZone.AnmDisplay(false);
		}
	}

	public void clicCible()
	{
	}

	#region Secteurs
	/// <summary>
	/// Does nothing while the window is closed. With state 1 and a sector shown, it turns on each
	/// tower's longDistanceTrigger only while the strategy camera is more than 200 units away and
	/// enabled.
	/// </summary>
	public override void updateTimers()
	{
		if (!IsOpen(false))
		{
			return;
		}

		if (etat == 1)
		{
			if (secteurAff != null)
			{
				foreach (Tour tour in secteurAff.listeTours)
				{
					if (GameScene.Instance.strategyCam.enabled)
					{
						if (Vector3.Distance(tour.transform.position, GameScene.Instance.strategyCam.gameObject.transform.position) > 200)
						{
							tour.longDistanceTrigger.SetActive(true);
						}
						else
						{
							tour.longDistanceTrigger.SetActive(false);
						}
					}
					else
					{
						tour.longDistanceTrigger.SetActive(false);
					}
				}
			}
		}

		// Speeds are only reapplied when the saved level differs from the last one applied and the
		// mouse component is active. Otherwise the check is repeated on a later call. A level
		// outside 0–3 leaves the speeds as they are, but it is still recorded.
		if (SavedPreferences.camSensibility.currentValue != currentCamSensibility && camStrategicRTSmouse != null && camStrategicRTSmouse.isActiveAndEnabled)
		{
			if (SavedPreferences.camSensibility.currentValue == 0)
			{
				camStrategicRTSmouse.MoveSpeed = 250f;
				camStrategicRTSmouse.PanSpeed = 250f;
				camStrategicRTSmouse.RotateSpeed = 250f;
				camStrategicRTSmouse.TiltSpeed = 250f;
				camStrategicRTSmouse.ZoomSpeed = 2000f;
			}
			else if (SavedPreferences.camSensibility.currentValue == 1)
			{
				camStrategicRTSmouse.MoveSpeed = 400f;
				camStrategicRTSmouse.PanSpeed = 400f;
				camStrategicRTSmouse.RotateSpeed = 400f;
				camStrategicRTSmouse.TiltSpeed = 400f;
				camStrategicRTSmouse.ZoomSpeed = 5000f;
			}
			else if (SavedPreferences.camSensibility.currentValue == 2)
			{
				camStrategicRTSmouse.MoveSpeed = 1000f;
				camStrategicRTSmouse.PanSpeed = 1000f;
				camStrategicRTSmouse.RotateSpeed = 1000f;
				camStrategicRTSmouse.TiltSpeed = 1000f;
				camStrategicRTSmouse.ZoomSpeed = 10000f;
			}
			else if (SavedPreferences.camSensibility.currentValue == 3)
			{
				camStrategicRTSmouse.MoveSpeed = 1400f;
				camStrategicRTSmouse.PanSpeed = 1400f;
				camStrategicRTSmouse.RotateSpeed = 1400f;
				camStrategicRTSmouse.TiltSpeed = 1400f;
				camStrategicRTSmouse.ZoomSpeed = 16000f;
			}
			currentCamSensibility = SavedPreferences.camSensibility.currentValue;
		}
	}

	public override void UpdateTimersFast()
	{
		if (!IsOpen(false))
		{
			return;
		}

		if (targetCrd.activeSelf)
		{
			// Casts a ray down from 500 units above the camera target to find the map surface.
			// Example: target at y=10 and a hit at y=-20 give a distance of 530, and 10 - 530 +
			// 500 puts the marker at -20, the surface height. When nothing is hit, the marker is
			// placed 200 units below the target.
			if (Physics.Raycast(camStrategicRTS.CameraTarget.transform.position + Vector3.up * 500, Vector3.down, out hit, 2000f, mask))
			{
				Debug.DrawLine(camStrategicRTS.CameraTarget.transform.position + Vector3.up * 500 + Vector3.down, hit.point, Color.red);
				targetCrd.transform.position =
					camStrategicRTS.CameraTarget.transform.position + Vector3.down * hit.distance
					+ Vector3.up * 500; ;
			}
			else
			{
				targetCrd.transform.position = camStrategicRTS.CameraTarget.transform.position + Vector3.down * 200;
			}
		}

		// Copies the shown sector's dissolve state into the shared material. Each property is
		// written only when its value differs. The colour is white while the sector is being
		// created and depends on the camp while it is being destroyed.
		if (secteurAff != null)
		{
			if (secteurAff.status == VirtualBuildStatus.inCreation)
			{
				if (GameScene.Instance.sectorDissolveMat.GetColor("_DissolveColor") != Color.white)
				{
					GameScene.Instance.sectorDissolveMat.SetColor("_DissolveColor", Color.white);
				}
			}
			else if (secteurAff.status == VirtualBuildStatus.inDestruction)
			{
				// The destruction colour shows who destroyed the sector: red for xana, green for
				// lorrizo, cyan for anyone else.
				if (secteurAff.lastlyDestroyedBy == Camps.xana)
				{
					if (GameScene.Instance.sectorDissolveMat.GetColor("_DissolveColor") != Color.red)
					{
						GameScene.Instance.sectorDissolveMat.SetColor("_DissolveColor", Color.red);
					}
				}
				else if (secteurAff.lastlyDestroyedBy == Camps.lorrizo)
				{
					if (GameScene.Instance.sectorDissolveMat.GetColor("_DissolveColor") != Color.green)
					{
						GameScene.Instance.sectorDissolveMat.SetColor("_DissolveColor", Color.green);
					}
				}
				else
				{
					if (GameScene.Instance.sectorDissolveMat.GetColor("_DissolveColor") != Color.cyan)
					{
						GameScene.Instance.sectorDissolveMat.SetColor("_DissolveColor", Color.cyan);
					}
				}
			}

			if ((Vector3)GameScene.Instance.sectorDissolveMat.GetVector("_Center") != secteurAff.transform.position + secteurAff.destructionCreation_LocalOrigin)
			{
				GameScene.Instance.sectorDissolveMat.SetVector("_Center", secteurAff.transform.position + secteurAff.destructionCreation_LocalOrigin);
			}
			if (GameScene.Instance.sectorDissolveMat.GetFloat("_Distance") != secteurAff.dissolveDistance)
			{
				GameScene.Instance.sectorDissolveMat.SetFloat("_Distance", secteurAff.dissolveDistance);
			}
			if (GameScene.Instance.sectorDissolveMat.GetFloat("_Interpolation") != secteurAff.dissolveInterpolation)
			{
				GameScene.Instance.sectorDissolveMat.SetFloat("_Interpolation", secteurAff.dissolveInterpolation);
			}
		}
	}

	public void updateCache(Territoire T)
	{
	}

	public void majTunnelOuverture(bool ouvrir)
	{
	}
	#endregion
	#endregion

	#region UI
	/// <summary>
	/// Turns mouse control of the camera on or off, but only outside locate mode and when a
	/// strategy camera exists.
	/// </summary>
	public void lockCamControl(bool a)
	{
		if (!locateMode && GameScene.Instance.strategyCam)
		{
			camStrategicRTSmouse.enabled = !a;
		}
	}
	#endregion
	public LayerMask mask;
	public RaycastHit hit;

	#region fonctions console
	/// <summary>
	/// Clears the pending request, the queued warriors and the coordinate readouts, and marks the
	/// localisation as no longer running.
	/// </summary>
	public void locRaz()
	{
		CRDLOC_Extract = null;
		graph.rawLocator.razLoc();

		loc_comToOpen.Clear();
		graph.rawLocator.crdX.text = "0000";
		graph.rawLocator.crdZ.text = "-0000";
		localisation_en_cours = false;
		logoCanChange = true;
    }

	/// <summary>
	/// Prints the camera target's floored local x and z and puts the CRD marker there. Example:
	/// x=12.7, z=-3.2 print as "12 -4".
	/// </summary>
	public void printCRD()
	{
		MSG.affMultiple(MSG.getWord("crd") + " " + Mathf.FloorToInt(camStrategicRTS.CameraTarget.localPosition.x) + " " + Mathf.FloorToInt(camStrategicRTS.CameraTarget.localPosition.z),MSGcolor.blue);
		targetCrd.transform.position = camStrategicRTS.CameraTarget.transform.position;
		FXtarget.FX_at(targetCrd.GetComponent<LyokoElement>());
	}
	#endregion

	/// <summary>
	/// fonctions à implementer
	/// </summary>

	#region fonctions abstraites Act
	public override void onOpenStarted()
	{
		GameScene.Instance.strategyCam.gameObject.SetActive(true);
	}

	/// <summary>
	/// Removes mouse control of the camera and drops any pending localisation before the window
	/// closes.
	/// </summary>
	public override void onCloseStarted()
	{
		lockCamControl(true);
		locRaz();
	}

	/// <summary>
	/// Hides the sector and calls afficherRawLocator(true), so the window opens again in locate
	/// mode. The strategy camera is switched off last.
	/// </summary>
	public override void onCloseFinished()
    {
		if (secteurAff)
		{
			secteurAff.affichageMer(false);
		}
		camStrategicRTS.EndFollow();
		secteurAff = null;
		afficherRawLocator(true);
		graph.rawLocator.nomTarget.text = string.Empty;
		GameScene.Instance.strategyCam.gameObject.SetActive(false);
	}

	public void majAff_lyokoG()
	{
	}
	#endregion

	/// <summary>
	/// Shows a sector. For a new non-null sector, it hides the old one's sea, ends the follow,
	/// deselects everything, moves the anchor and camera 500 units above the sector, and centres on
	/// the pending target if there is one. For null, it hides and clears the current sector.
	/// Passing the sector already shown changes nothing, except that the name is refreshed and
	/// logoCanChange is set when no sector is shown.
	/// </summary>
	private void afficher_secteur(Territoire secteur)
	{
		if (secteur != null && secteurAff != secteur)
		{
			if (secteurAff != null)
			{
				secteurAff.affichageMer(false);
			}

			camStrategicRTS.EndFollow();
			LyokoElement.DeselectAll(secteurAff);

			secteurAff = secteur;

			localisateurCRD.transform.SetParent(secteur.graph.transform);
			camStrategicRTS.lookHeight = secteur.graph.transform.position.y + 500f;
			GameScene.Instance.strategyCam.gameObject.transform.position = secteur.graph.transform.position + Vector3.up * 500;
			if (CRDLOC_Extract != null)
			{
				localisateurCRD.transform.localPosition = CRDLOC_Extract.GetXYZloc();
				centrer(localisateurCRD.GetComponent<LyokoElement>());
			}
			else
			{
				localisateurCRD.transform.localPosition = Vector3.zero;
			}
			secteurAff.affichageMer(true);
			carteVirtuelle.UpdateName();
		}
		else if (secteurAff != secteur)
		{
			secteurAff.affichageMer(false);
			secteurAff = null;
		}
		if (secteurAff == null)
		{
			carteVirtuelle.UpdateName();
			logoCanChange = true;
		}
	}






	#region nouveau Locator

	public GameObject localisateurCRD;
	public TargetFX FXtarget;

	/// <summary>
	/// The pending locate request; null when idle. locstart sets it and locRaz clears it.
	/// </summary>
	public CRDManager CRDLOC_Extract = null;

	/// <summary>
	/// Completes the pending localisation. Any of the listed cases rejects it: the locator shows an
	/// error, an anomaly runs and the request is cleared. Otherwise it hides the overlay, shows the
	/// target's sector, centres on the target and opens the queued ComCartes. CRDLOC_Extract must
	/// be non-null when it is called.
	/// </summary>
	public void finLOC(bool withEndMessage = true)
	{
		logoCanChange = false;
		if (withEndMessage)
		{
			MSG.aff("localTerm", MSGcolor.blue);
		}

		if (CRDLOC_Extract.GetTerritoire() == null
			|| (CRDLOC_Extract.GetOverVehicle() != null && !CRDLOC_Extract.GetOverVehicle().isMater())
			|| (CRDLOC_Extract.GetLyokoGuerrier() != null && !CRDLOC_Extract.GetLyokoGuerrier().isVirt())
			|| (CRDLOC_Extract.GetLyokoGuerrier() != null && CRDLOC_Extract.GetLyokoGuerrier().isInTransporteur())
			|| (CRDLOC_Extract.GetLyokoGuerrier() != null && VarG.gardienFonction.LGunderControl == CRDLOC_Extract.GetLyokoGuerrier())
			|| (CRDLOC_Extract.getTour() != null && CRDLOC_Extract.getTour().getIndispo())
			|| (CRDLOC_Extract.GetTerritoire() != null && CRDLOC_Extract.GetTerritoire().getIndispo())
			|| (CRDLOC_Extract.GetTerritoire() == VarG.carthage && !ActionsVirtualHeart.GetByMV(CRDLOC_Extract.GetTerritoire().GetMondeV()).isConnected))
		{
			graph.rawLocator.errorLoc();
			ActionsAnomalie.executionMultiple("localImpo");
			locRaz();
			graph.rawLocator.nomTarget.text = string.Empty;
			return;
		}

		afficherRawLocator(false);
		graph.rawLocator.razLoc();

		carteVirtuelle.afficher_secteur(CRDLOC_Extract.GetTerritoire());

		if (CRDLOC_Extract.GetLyokoGuerrier() != null)
		{
			// A warrior riding a vehicle is followed through the vehicle rather than through its
			// own guide.
			if (CRDLOC_Extract.GetLyokoGuerrier().GetGuide()._currentVehicule)
			{
				centrer(CRDLOC_Extract.GetLyokoGuerrier().GetGuide()._currentVehicule);
			}
			else
			{
				centrer(CRDLOC_Extract.GetLyokoGuerrier().GetGuide());
			}
		}
		else if (CRDLOC_Extract.GetOverVehicle() != null)
		{
			centrer(CRDLOC_Extract.GetOverVehicle().GetGuide());
		}
		else if (CRDLOC_Extract.getTour() != null)
		{
			centrer(CRDLOC_Extract.getTour());
		}
		else
		{
			// Coordinate target: the camera is centred on the anchor and the view height is set
			// from it. The second EndFollow ends whatever follow centrer started, so the camera
			// stays at that point instead of tracking the anchor.
			camStrategicRTS.EndFollow();
			centrer(localisateurCRD.GetComponent<LyokoElement>());
			camStrategicRTS.lookHeight = localisateurCRD.transform.position.y;
			camStrategicRTS.EndFollow();
		}

		foreach (var lg in loc_comToOpen)
		{
			if (lg != null && lg.isVirt())
			{
				ActionsComCarte.openFor(lg.nom, false);
			}
		}

		locRaz();
		graph.rawLocator.nomTarget.text = string.Empty;
	}
	#endregion

	/// <summary>
	/// true fades the overlay in: the sector is cleared, the target's sector is shown behind it,
	/// and the camera field of view is snapped to 170 then tweened to 65. false fades it out behind
	/// rawCollider with the same zoom. Each direction only acts when locateMode says the overlay is
	/// in the opposite state.
	/// </summary>
	public void afficherRawLocator(bool onOff)
	{
		if (onOff)
		{
			if (!locateMode)
			{
				afficher_secteur(null);
				if (CRDLOC_Extract != null)
				{
					carteVirtuelle.afficher_secteur(CRDLOC_Extract.GetTerritoire());
				}
				graph.rawLocator.gameObject.SetActive(true);
				graph.rawLocator.GetComponent<CanvasGroup>().DOFade(1f, 0.5f).OnComplete(affComplete);
				GameScene.Instance.strategyCam.fieldOfView = 170f;
				GameScene.Instance.strategyCam.DOFieldOfView(65f, 0.5f);
			}
		}
		else
		{
			if (carteVirtuelle.locateMode)
			{
				graph.rawCollider.SetActive(true);
				graph.rawLocator.GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(desaffComplete);
				GameScene.Instance.strategyCam.fieldOfView = 170f;
				GameScene.Instance.strategyCam.DOFieldOfView(65f, 1f);
			}
		}
	}
}
