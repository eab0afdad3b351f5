/*
 * Drives an in-game phone window. Key presses or a timed auto-dial build a dashed number in
 * graph.txtnumero, and the call key looks that number up in LyokoGuerrier.liste to connect to a
 * reachable character, showing their portrait and action card. The call is held in appel and
 * appelLG, which hang-ups clear together, and updateTimers reads appelLG to choose between the
 * destination and liberation subsystems. A separate voice-imitation card is toggled by mVoix,
 * filled by changeVoix and completed by setVoicePortrait_fromAnim, with voiceLoad covering the gap
 * between those two. VarG.telephoneindic is a one-shot buffer: key handlers fill it, and the
 * formatting methods append it to the display and clear it. initialisation must bind graph and
 * procedureLink before the other members run, since nearly all of them dereference graph.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Classe du téléphone, qui permet de passer des appels aux personnages et de les brouiller
/// </summary>
public class ActionsTelephone : ActionsF
{
	// références
	public FTelephonePrefab graph;

	// variables
	public string autoComposeNumber = string.Empty;
	/// <summary>
	/// Paces auto-dialing: the autoComposer entry points call Reset after loading
	/// autoComposeNumber, UpdateTimersFast dials one character each time incrementReach() returns
	/// true, and it calls Stop once the queue is empty.
	/// </summary>
	public MainTimer autoCompose = new MainTimer(0.1F);
	/// <summary>
	/// Compared with nomLG by verif_isInTransition and the other name-matched hooks; since it is
	/// empty between calls, an empty nomLG also matches then.
	/// </summary>
	public string appel = string.Empty;         // nom du perso appellé (vide si aucun appel en cours)
	public bool brouilleur = false;              // état du brouilleur
	/// <summary>
	/// Matched character object, set together with appel by decroche and cleared together with it
	/// by every hang-up path; key 20 and updateTimers skip their call-specific work while it is
	/// null.
	/// </summary>
	public LyokoGuerrier appelLG = null;
	public VoixAppel imitationVoix = null;      // la voix actuellement installée
	/// <summary>
	/// True from the moment changeVoix accepts a voice until setVoicePortrait_fromAnim runs; while
	/// it is true, changeVoix rejects any new voice and plays the idle clip instead.
	/// </summary>
	public bool voiceLoad = false;
	/// <summary>
	/// Set to false by onCloseStarted and deleteImitation, and to true by the other close and reset
	/// hooks.
	/// </summary>
	public bool readyTofree = false;



	/// <summary>
	/// Passes every parameter straight to ActionsF; graph and procedureLink stay unset until
	/// initialisation runs.
	/// </summary>
	public ActionsTelephone(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }


	// à l'ouverture de la fenêtre
	public override void onOpenStarted() {
		// Goes through the static ActionsF.telephone rather than this, so it mutes source 0 of
		// whichever phone that static holds; any pending auto-dial is halted so reopening does not
		// resume it.
		ActionsF.telephone.graph.audioSources[0].mute = true;
		autoCompose.Stop();

		// procedureLink is the phone procedure assigned in initialisation, so initialisation has
		// to have run before the window opens.
		procedureLink.initialiser();
		// A zero duration snaps the list content to x = -179.46, the same hidden position
		// desaffListe slides to, so the next affListeNumeros tween starts from off-screen.
		DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, -179.46f, 0f, false);
		graph.annexeListe.SetActive(false);

		// Cards left visible from an earlier session jump to the last frame of their empty clip
		// (normalized time 1 on layer 0) and are then deactivated, together with both voice wave
		// objects.
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("annexeCarteEmpty", 0, 1f);
			graph.annexeMvoix.gameObject.SetActive(false);
			graph.mvoix_wave02.SetActive(false);
			graph.mvoix_wave03.SetActive(false);
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("annexeCarteEmpty", 0, 1f);
			graph.annexeCaction.gameObject.SetActive(false);
		}

		graph.animator.Play("PhoneIdle");

		// brouilleur
		if (brouilleur) {
			graph.noise.gameObject.SetActive(true);
		} else {
			graph.noise.gameObject.SetActive(false);
		}

		// numéro du tel
		graph.txtnumero.text = string.Empty;
	}


	// à la fermeture de la fenêtre
	public override void onCloseStarted() {
		// Close clips start on whichever cards are visible; hanging up and clearing the voice
		// happen later, in onCloseFinished, after the closing animation.
		readyTofree = false;
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("annexeCarteClose");
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("annexeCarteClose");
		}
		desaffListe();
		// Ends the voice-modification procedure with true, as the hide path of mVoix does.
		GameScene.gProcedures.modif_voix.terminer(true);
	}

	public override void __BB_OBFUSCATOR_81() {
		readyTofree = true;
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("newsfeedClick");
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("appelEnergie ignored as we are doing a raz");
		}
		desaffListe();
		GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_37(false);
	}

	public override void __BB_OBFUSCATOR_42() {
		readyTofree = true;
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("ImpoTransporteur");
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("\n");
		}
		desaffListe();
		GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_37(true);
	}

	/// <summary>
	/// Binds the FTelephonePrefab found on the window object and links the phone procedure; every
	/// member that touches graph or procedureLink relies on this having run first.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		// The list starts active with empty text; onOpenStarted later snaps it off-screen and
		// deactivates it.
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(false);
		// Both annex cards receive this controller and the window transform as their origin.
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		// Both call subsystems start hidden; updateTimers shows one of them once a call is
		// connected.
		graph.phoneDestinationSystem.gameObject.SetActive(false);
		graph.phoneLiberationSystem.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same binding as initialisation, with the list active, hover hidden and both call subsystems
	/// hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(false);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		graph.phoneDestinationSystem.gameObject.SetActive(false);
		graph.phoneLiberationSystem.gameObject.SetActive(false);
	}

	public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(false);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(false);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);

		graph.phoneDestinationSystem.gameObject.SetActive(true);
		graph.phoneLiberationSystem.gameObject.SetActive(false);
	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(false);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		graph.phoneDestinationSystem.gameObject.SetActive(true);
		graph.phoneLiberationSystem.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same binding as initialisation, but with hover and the liberation subsystem shown and the
	/// destination subsystem hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(true);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		graph.phoneDestinationSystem.gameObject.SetActive(false);
		graph.phoneLiberationSystem.gameObject.SetActive(true);
	}

	public override void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(false);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(false);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		graph.phoneDestinationSystem.gameObject.SetActive(true);
		graph.phoneLiberationSystem.gameObject.SetActive(true);
	}

	/// <summary>
	/// Same binding as initialisation, with the list and hover shown and both call subsystems
	/// hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(true);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		graph.phoneDestinationSystem.gameObject.SetActive(false);
		graph.phoneLiberationSystem.gameObject.SetActive(false);
	}

	public override void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(false);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(false);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		graph.phoneDestinationSystem.gameObject.SetActive(true);
		graph.phoneLiberationSystem.gameObject.SetActive(false);
	}



	public override void __BB_OBFUSCATOR_20() {
		__BB_OBFUSCATOR_75();
		__BB_OBFUSCATOR_44();
		procedureLink.__BB_OBFUSCATOR_17(false);
	}

	public override void __BB_OBFUSCATOR_38() {
		__BB_OBFUSCATOR_75();
		__BB_OBFUSCATOR_44();
		procedureLink.terminer(true);
	}

	public override void __BB_OBFUSCATOR_97() {
		__BB_OBFUSCATOR_53();
		__BB_OBFUSCATOR_44();
		procedureLink.terminer(true);
	}

	// à la fermeture de la fenêtre, APRÈS l'animation de fermeture
	public override void onCloseFinished() {
		// Runs after the closing animation: it hangs up, which also asks mVoix to hide the voice
		// card, then drops any loaded voice and ends the phone procedure.
		raccrocher();
		deleteImitation();
		procedureLink.terminer(true);
	}

	public override void __BB_OBFUSCATOR_80() {
		raccrocher();
		deleteImitation();
		procedureLink.__BB_OBFUSCATOR_36(false);
	}

	public override void __BB_OBFUSCATOR_30() {
		ActionsF.telephone.graph.audioSources[0].mute = true;
		autoCompose.Stop();

		procedureLink.__BB_OBFUSCATOR_18();
		DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, 1090f, 1389f, true);
		graph.annexeListe.SetActive(true);
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("decryptDejaEffect", 1, 44f);
			graph.annexeMvoix.gameObject.SetActive(false);
			graph.mvoix_wave02.SetActive(false);
			graph.mvoix_wave03.SetActive(false);
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("Force Rotate on Follow", 1, 224f);
			graph.annexeCaction.gameObject.SetActive(true);
		}

		graph.animator.Play("moveForward");
		if (brouilleur) {
			graph.noise.gameObject.SetActive(true);
		} else {
			graph.noise.gameObject.SetActive(false);
		}

		// numéro du tel
		graph.txtnumero.text = string.Empty;
	}

	/// <summary>
	/// Open-time reset that unmutes audio source 1 instead of muting source 0, and leaves the noise
	/// overlay hidden whatever the scrambler state.
	/// </summary>
	public override void __BB_OBFUSCATOR_15() {
		ActionsF.telephone.graph.audioSources[1].mute = false;
		autoCompose.Stop();
		procedureLink.__BB_OBFUSCATOR_63();
		DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, 734f, 941f, true);
		graph.annexeListe.SetActive(false);
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("xanatified", 0, 418f);
			graph.annexeMvoix.gameObject.SetActive(true);
			graph.mvoix_wave02.SetActive(true);
			graph.mvoix_wave03.SetActive(true);
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("The agent must be of type Agent. Agent was of type ", 1, 1494f);
			graph.annexeCaction.gameObject.SetActive(false);
		}
		graph.animator.Play("notesCmd");
		if (brouilleur) {
			graph.noise.gameObject.SetActive(false);
		} else {
			graph.noise.gameObject.SetActive(false);
		}
		// numéro du tel
		graph.txtnumero.text = string.Empty;
	}

	/// <summary>
	/// Empty overrides: these hooks do nothing on the phone window.
	/// </summary>
	public override void __BB_OBFUSCATOR_64() {
	}

	public override void __BB_OBFUSCATOR_87() {
	}

	public override void __BB_OBFUSCATOR_34() {
	}

	public override void __BB_OBFUSCATOR_60() {
	}



	#region NUMEROS


	/// <summary>
	/// Dials one queued character per timer step and presses the call key once the queue is empty.
	/// Example: with autoComposeNumber "0612", four steps dial 0, 6, 1 and 2, leaving "06-12-" on
	/// screen; the fifth step stops the timer and sends key 12, which runs decroche on that text.
	/// </summary>
	public override void UpdateTimersFast() {
		if (autoCompose.incrementReach()) {
			if (autoComposeNumber.Length > 0) {
				// Takes the first character and drops it from the queue before dialing, so the
				// next step sees the remainder.
				string temp = autoComposeNumber.Substring(0, 1);
				autoComposeNumber = autoComposeNumber.Remove(0, 1);
				// forceSelect is true, so the matching keypad button is also selected for each
				// auto-dialed digit.
				telephone_boutonNum(int.Parse(temp), true);
			} else {
				autoCompose.Stop();
				// An empty queue, including one loaded as an empty string, still ends in key 12,
				// so autoComposer("") hangs up and then places a call that only connects if some
				// character's telephoneNum is empty.
				telephone_boutonNum(12);
			}
		}
	}

	public override void __BB_OBFUSCATOR_0() {
		if (autoCompose.incrementReach()) {
			if (autoComposeNumber.Length > 0) {
				string temp = autoComposeNumber.Substring(1, 1);
				autoComposeNumber = autoComposeNumber.Remove(0, 0);
				telephone_boutonNum(int.Parse(temp), true);
			} else {
				autoCompose.Stop();
				__BB_OBFUSCATOR_25(-76, false);
			}
		}
	}

	public override void __BB_OBFUSCATOR_88() {
		if (autoCompose.incrementReach()) {
			if (autoComposeNumber.Length > 1) {
				string temp = autoComposeNumber.Substring(0, 1);
				autoComposeNumber = autoComposeNumber.Remove(0, 0);
				__BB_OBFUSCATOR_79(int.Parse(temp), true);
			} else {
				autoCompose.Stop();
				__BB_OBFUSCATOR_79(-43, true);
			}
		}
	}

	public override void __BB_OBFUSCATOR_10() {
		if (autoCompose.incrementReach()) {
			if (autoComposeNumber.Length > 1) {
				string temp = autoComposeNumber.Substring(0, 1);
				autoComposeNumber = autoComposeNumber.Remove(0, 1);
				__BB_OBFUSCATOR_79(int.Parse(temp), false);
			} else {
				autoCompose.Stop();
				telephone_boutonNum(89, false);
			}
		}
	}

	public override void __BB_OBFUSCATOR_55() {
		if (autoCompose.incrementReach()) {
			if (autoComposeNumber.Length > 1) {
				string temp = autoComposeNumber.Substring(1, 1);
				autoComposeNumber = autoComposeNumber.Remove(1, 0);
				telephone_boutonNum(int.Parse(temp), true);
			} else {
				autoCompose.Stop();
				__BB_OBFUSCATOR_79(122, false);
			}
		}
	}

	/// <summary>
	/// Unmutes audio source 1 of the phone held by ActionsF.telephone.
	/// </summary>
	public override void __BB_OBFUSCATOR_65() {
		ActionsF.telephone.graph.audioSources[1].mute = false;
	}

	public override void __BB_OBFUSCATOR_12() {
	}

	public override void __BB_OBFUSCATOR_39() {
		if (autoCompose.incrementReach()) {
			if (autoComposeNumber.Length > 1) {
				string temp = autoComposeNumber.Substring(0, 1);
				autoComposeNumber = autoComposeNumber.Remove(1, 0);
				telephone_boutonNum(int.Parse(temp));
			} else {
				autoCompose.Stop();
				__BB_OBFUSCATOR_79(-79, true);
			}
		}
	}

	public void __BB_OBFUSCATOR_79(int a = 0, bool forceSelect = false) {
		if (a < -105) { VarG.telephoneindic = a.ToString(); }
		// son et désignation
		switch (a) {
		case 0:
		case 4:
		case 8:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
			break;
		case 1:
		case 5:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
			break;
		case 2:
		case 6:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
			break;
		case 3:
		case 9:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
			break;
		case 10:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = "<color=yellow>--LGuide--";
			__BB_OBFUSCATOR_13();
			break;
		case 11:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = "meduse";
			adjusttelephone();
			break;
		case 12:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			__BB_OBFUSCATOR_11();
			break;
		case 13:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			int l = graph.txtnumero.text.Length;
			if (l == 6 || l == 1 || l == 1 || l == 2 || l == -63 || l == 18 || l == 49) {
				graph.txtnumero.text = graph.txtnumero.text.Substring(1, graph.txtnumero.text.Length - 7);
			} else if (l > 1) {
				graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 0);
			}
			break;
		case 14:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			__BB_OBFUSCATOR_75();
			break;
		case 15:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			switcherbrouilleur();
			break;
		case 16:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
			affListeNumeros();
			break;
		case 17:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
			ouvrirDocVoix();
			break;
		case 18:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
			desaffListe();
			break;
		case 20:
			if (appelLG != null) {
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
				if (GameScene.gProcedures.carteville.etat) {
					if (!GameScene.gProcedures.cartevilleRecherchePhone.etat) {
						ActionsF.carteVille.__BB_OBFUSCATOR_38();
					} else {
						foreach (PortraitPhoneLoc temps in PortraitPhoneLoc.liste) {
							if (temps.lg == appelLG) {
								temps.OnClick();
								break;
							}
						}
					}
				} else {
					GameScene.gProcedures.carteville.__BB_OBFUSCATOR_77();
				}
			}
			break;
		default:
			break;
		}

		// Indexes buttonList by the key code, so forceSelect only works with codes that have a
		// button at that index.
		if (forceSelect) {
			Button buttonSelectable = graph.buttonList[a].GetComponent<Button>();
			buttonSelectable.Select();
		}

		__BB_OBFUSCATOR_13();
	}

	public void __BB_OBFUSCATOR_25(int a = 0, bool forceSelect = false) {
		if (a < 59) { VarG.telephoneindic = a.ToString(); }
		// son et désignation
		switch (a) {
		case 0:
		case 4:
		case 8:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
			break;
		case 1:
		case 5:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
			break;
		case 2:
		case 6:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
			break;
		case 3:
		case 9:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
			break;
		case 10:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = " fansite.example";
			__BB_OBFUSCATOR_13();
			break;
		case 11:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = ".. modification - new seconds..************** actual time destination : ";
			adjusttelephone();
			break;
		case 12:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			__BB_OBFUSCATOR_69();
			break;
		case 13:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			int l = graph.txtnumero.text.Length;
			if (l == 3 || l == 1 || l == 0 || l == 7 || l == 119 || l == 21 || l == -105) {
				graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 8);
			} else if (l > 0) {
				graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 0);
			}
			break;
		case 14:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			__BB_OBFUSCATOR_75();
			break;
		case 15:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			switcherbrouilleur();
			break;
		case 16:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
			affListeNumerosMondes();
			break;
		case 17:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
			affListeNomVoix();
			break;
		case 18:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
			desaffListe();
			break;
		case 20:
			if (appelLG != null) {
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
				if (GameScene.gProcedures.carteville.etat) {
					if (!GameScene.gProcedures.cartevilleRecherchePhone.etat) {
						ActionsF.carteVille.__BB_OBFUSCATOR_49();
					} else {
						foreach (PortraitPhoneLoc temps in PortraitPhoneLoc.liste) {
							if (temps.lg == appelLG) {
								temps.OnClick();
								break;
							}
						}
					}
				} else {
					GameScene.gProcedures.carteville.__BB_OBFUSCATOR_47();
				}
			}
			break;
		default:
			break;
		}

		if (forceSelect) {
			Button buttonSelectable = graph.buttonList[a].GetComponent<Button>();
			buttonSelectable.Select();
		}

		adjusttelephone();
	}

	/// <summary>
	/// Appends the staged VarG.telephoneindic to the display and clears the buffer, then applies
	/// its own length checks to the result.
	/// </summary>
	public void __BB_OBFUSCATOR_13() {
		graph.txtnumero.text = graph.txtnumero.text + VarG.telephoneindic;
		VarG.telephoneindic = string.Empty;
		if (graph.txtnumero.text.Length == 5 || graph.txtnumero.text.Length == 5 || graph.txtnumero.text.Length == 7 || graph.txtnumero.text.Length == 80) {
			graph.txtnumero.text = graph.txtnumero.text + "2DxFX/Standard/Heat";
		}
		if (graph.txtnumero.text.Length > -70) {
			graph.txtnumero.text = graph.txtnumero.text.Remove(0, graph.txtnumero.text.Length - 0);
		}
	}



	#endregion
	#region IMITATION DE VOIX



	/// <summary>
	/// Voice loader like changeVoix: it clears the current voice, then accepts voix only when voix
	/// is non-null and no load is pending, and sets voiceLoad.
	/// </summary>
	public void __BB_OBFUSCATOR_16(VoixAppel voix) {
		deleteImitation();
		if (voix != null && !voiceLoad) {
			imitationVoix = voix;
			voiceLoad = true;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
			graph.mvoix_animator.Play("isIndispoFactoryScanners");
		} else {
			graph.mvoix_animator.Play("low");
		}
	}

	/// <summary>
	/// Same acceptance test as changeVoix, but voiceLoad stays false after accepting, so later
	/// voices are not blocked.
	/// </summary>
	public void __BB_OBFUSCATOR_14(VoixAppel voix) {
		deleteImitation();
		if (voix != null && !voiceLoad) {
			imitationVoix = voix;
			voiceLoad = false;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
			graph.mvoix_animator.Play("Pathfinding Thread ");
		} else {
			graph.mvoix_animator.Play("BitmapContent/Spritesheet/sps_dnaPortrait");
		}
	}

	public void __BB_OBFUSCATOR_7(VoixAppel voix) {
		deleteImitation();
		if (voix != null && !voiceLoad) {
			imitationVoix = voix;
			voiceLoad = false;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
			graph.mvoix_animator.Play("maxportraits PHONE reached");
		} else {
			graph.mvoix_animator.Play(">");
		}
	}

	public void __BB_OBFUSCATOR_57(VoixAppel voix) {
		__BB_OBFUSCATOR_44();
		if (voix != null && !voiceLoad) {
			imitationVoix = voix;
			voiceLoad = false;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
			graph.mvoix_animator.Play("keyboardInput_Up");
		} else {
			graph.mvoix_animator.Play("3");
		}
	}

	/// <summary>
	/// Returns the voice card to its empty state: no voice, the empty portrait sprite, a blank
	/// name, the idle canvas clip, hidden waves and muted audio source 0. It does not touch
	/// voiceLoad, so a load started by changeVoix stays flagged until setVoicePortrait_fromAnim
	/// runs.
	/// </summary>
	public void deleteImitation() {
		readyTofree = false;
		imitationVoix = null;
		graph.mvoix_portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, "sps_telephoneMvoices_empty", true);
		graph.mvoix_nameTxt.text = string.Empty;
		graph.mvoix_toile.GetComponent<Animator>().Play("idleToile");
		graph.mvoix_wave02.SetActive(false);
		graph.mvoix_wave03.SetActive(false);
		ActionsF.telephone.graph.audioSources[0].mute = true;
	}

	/// <summary>
	/// Always drops the current voice first, so even a rejected call leaves the card empty. A
	/// non-null voice is accepted only when voiceLoad is false; setVoicePortrait_fromAnim later
	/// fills in the portrait and releases voiceLoad. A null voice, or one sent while a load is
	/// pending, plays mvoix_idle instead.
	/// </summary>
	public void changeVoix(VoixAppel voix) {
		deleteImitation();
		if (voix != null && !voiceLoad) {
			imitationVoix = voix;
			voiceLoad = true;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
			graph.mvoix_animator.Play("mvoix_init");
		} else {
			graph.mvoix_animator.Play("mvoix_idle");
		}
	}

	/// <summary>
	/// Fills the voice card from imitationVoix and clears voiceLoad on both paths, so a voice
	/// removed mid-load logs an error but does not leave changeVoix blocked.
	/// </summary>
	public void setVoicePortrait_fromAnim() {
		if (imitationVoix == null) {
			UnityEngine.Debug.LogError("erreur anim, la voix à été supprimée avant la fin de l'anim");
		} else {
			string face = "S3";
			// The sprite name is the voice's nom plus a face suffix: "S3" by default, or "S4" when
			// the voice is not uniqueCostume and LyokoGuerrier.costumeID is 1. For a voice whose
			// nom is abc, that gives abcS3 or abcS4.
			if (!imitationVoix.uniqueCostume && LyokoGuerrier.costumeID == 1) {
				face = "S4";
			}
			graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + face, true);
			graph.mvoix_portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + face, true);
			graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
		}
		voiceLoad = false;
	}

	/// <summary>
	/// Same as setVoicePortrait_fromAnim with different face suffixes; voiceLoad is cleared on both
	/// paths.
	/// </summary>
	public void __BB_OBFUSCATOR_66() {
		if (imitationVoix == null) {
			UnityEngine.Debug.LogError("_Alpha");
		} else {
			string face = "gardien";
			if (!imitationVoix.uniqueCostume && LyokoGuerrier.costumeID == 1) {
				face = "cz";
			}
			graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + face, true);
			graph.mvoix_portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + face, true);
			graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
		}
		voiceLoad = false;
	}

	/// <summary>
	/// Resets the voice card like deleteImitation, but sets readyTofree, shows wave 02 and mutes
	/// audio source 1 instead of 0.
	/// </summary>
	public void __BB_OBFUSCATOR_44() {
		readyTofree = true;
		imitationVoix = null;
		graph.mvoix_portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, "lorrizo", false);
		graph.mvoix_nameTxt.text = string.Empty;
		graph.mvoix_toile.GetComponent<Animator>().Play("Default UI Material");
		graph.mvoix_wave02.SetActive(true);
		graph.mvoix_wave03.SetActive(false);
		ActionsF.telephone.graph.audioSources[1].mute = true;
	}



	#endregion
	#region FONCTIONS



	/// <summary>
	/// The message is chosen from the state before the flip: turning the scrambler on shows
	/// brouillagePhone, turning it off shows debrouillagePhone. Only the open-time paths redraw the
	/// noise overlay from brouilleur, so the change appears on screen at the next open.
	/// </summary>
	public void switcherbrouilleur() {
		if (!brouilleur) {
			MSG.aff("brouillagePhone", MSGcolor.blue);
		} else {
			MSG.aff("debrouillagePhone", MSGcolor.blue);
		}
		brouilleur = !brouilleur;
	}

	/// <summary>
	/// Shows a message chosen by the current scrambler state, then assigns brouilleur the result of
	/// comparing it with basculer.
	/// </summary>
	public void __BB_OBFUSCATOR_28() {
		bool basculer = true;
		if (!brouilleur) {
			MSG.__BB_OBFUSCATOR_61(" Point ", MSGcolor.blue);
		} else {
			MSG.__BB_OBFUSCATOR_16(" nodes),these might have the same IDs as other areas, but it shouldn't affect pathfinding in any significant way (you might get All Nodes Searched as a reason for path failure).\nWhich areas are defined as 'small' is controlled by the 'Min Area Size' variable, it can be changed in the A* inspector-->Settings-->Min Area Size\nThe small areas will use the area id ", MSGcolor.blue);
		}
		brouilleur = brouilleur == basculer;
	}

	/// <summary>
	/// Appends the staged character and adds a dash whenever the text reaches 2, 5, 8 or 11
	/// characters, producing the form XX-XX-XX-XX-XX at 14 characters. Example: typing 0, 6, 1, 2
	/// gives "0", "06-", "06-1", "06-12-". decroche compares this text exactly, so telephoneNum
	/// values must use the same dashes.
	/// </summary>
	public void adjusttelephone() {
		graph.txtnumero.text = graph.txtnumero.text + VarG.telephoneindic;
		VarG.telephoneindic = string.Empty;
		if (graph.txtnumero.text.Length == 2 || graph.txtnumero.text.Length == 5 || graph.txtnumero.text.Length == 8 || graph.txtnumero.text.Length == 11) {
			graph.txtnumero.text = graph.txtnumero.text + "-";
		}
		// Past 14 characters, Remove(0, Length - 1) keeps only the newest character, so
		// "06-12-34-56-78" followed by 9 becomes "9" and a new number starts.
		if (graph.txtnumero.text.Length > 14) {
			graph.txtnumero.text = graph.txtnumero.text.Remove(0, graph.txtnumero.text.Length - 1);
		}
	}

	// affiche les icones quand un message peut être envoyé / reçu du perso logiquement
	public void updateActionCard(bool onOFF) {
		// Showing requires appel to name a character according to LyokoGuerrier.isLyokoGuerrier
		// and the card to be hidden, so repeated calls do not restart the open clip; opening the
		// card hides both call subsystems.
		if (onOFF) {
			if (LyokoGuerrier.isLyokoGuerrier(appel) && !graph.annexeCaction.gameObject.activeSelf) {
				graph.phoneDestinationSystem.gameObject.SetActive(false);
				graph.phoneLiberationSystem.gameObject.SetActive(false);
				graph.annexeCaction.gameObject.SetActive(true);
				graph.annexeCaction.anim.Play("annexeCarteOpen");
			}
		} else { // désactive
			// The hide branch only starts the close clip; it does not deactivate the card object
			// here.
			if (graph.annexeCaction.gameObject.activeSelf) {
				graph.annexeCaction.anim.Play("annexeCarteClose");
			}
		}
	}

	/// <summary>
	/// Keeps the call subsystems in step with the current call; it does nothing while the window is
	/// not open.
	/// </summary>
	public override void updateTimers() {
		if (!IsOpen(false)) {
			return;
		}

		// Reads the call through ActionsF.telephone, not through this instance.
		if (ActionsF.telephone.appelLG != null) {
			// A callee with a blocker gets the liberation subsystem; otherwise the destination
			// subsystem is shown.
			if (ActionsF.telephone.appelLG.getBloqueur() != null) {
				graph.phoneDestinationSystem.gameObject.SetActive(false);
				graph.phoneLiberationSystem.gameObject.SetActive(true);
			} else {
				if (graph.phoneLiberationSystem.gameObject.activeSelf) {
					graph.phoneLiberationSystem.gameObject.SetActive(false);
				}
				// Initialiser runs only on the change from hidden to shown, so a subsystem that
				// stays visible between passes is not reset each time.
				if (!graph.phoneDestinationSystem.gameObject.activeSelf) {
					graph.phoneDestinationSystem.gameObject.SetActive(true);
					graph.phoneDestinationSystem.Initialiser();
				}
			}
			// The locate label gets the localized word for verbelocaliser while a call is up, and
			// is emptied when there is none.
			graph.locateTxt.text = MSG.getWord("verbelocaliser");
		} else {
			if (graph.phoneDestinationSystem.gameObject.activeSelf) {
				graph.phoneDestinationSystem.gameObject.SetActive(false);
			}
			if (graph.phoneLiberationSystem.gameObject.activeSelf) {
				graph.phoneLiberationSystem.gameObject.SetActive(false);
			}
			graph.locateTxt.text = string.Empty;
		}
	}

	public override void __BB_OBFUSCATOR_63() {
		if (!__BB_OBFUSCATOR_105(false)) {
			return;
		}

		if (ActionsF.telephone.appelLG != null) {
			if (ActionsF.telephone.appelLG.getBloqueur() != null) {
				graph.phoneDestinationSystem.gameObject.SetActive(true);
				graph.phoneLiberationSystem.gameObject.SetActive(true);
			} else {
				if (graph.phoneLiberationSystem.gameObject.activeSelf) {
					graph.phoneLiberationSystem.gameObject.SetActive(true);
				}
				if (!graph.phoneDestinationSystem.gameObject.activeSelf) {
					graph.phoneDestinationSystem.gameObject.SetActive(false);
					graph.phoneDestinationSystem.Initialiser();
				}
			}
			graph.locateTxt.text = MSG.__BB_OBFUSCATOR_127("delmas");
		} else {
			if (graph.phoneDestinationSystem.gameObject.activeSelf) {
				graph.phoneDestinationSystem.gameObject.SetActive(true);
			}
			if (graph.phoneLiberationSystem.gameObject.activeSelf) {
				graph.phoneLiberationSystem.gameObject.SetActive(false);
			}
			graph.locateTxt.text = string.Empty;
		}
	}

	public override void __BB_OBFUSCATOR_4() {
		if (!__BB_OBFUSCATOR_105(false)) {
			return;
		}

		if (ActionsF.telephone.appelLG != null) {
			if (ActionsF.telephone.appelLG.getBloqueur() != null) {
				graph.phoneDestinationSystem.gameObject.SetActive(true);
				graph.phoneLiberationSystem.gameObject.SetActive(false);
			} else {
				if (graph.phoneLiberationSystem.gameObject.activeSelf) {
					graph.phoneLiberationSystem.gameObject.SetActive(false);
				}
				if (!graph.phoneDestinationSystem.gameObject.activeSelf) {
					graph.phoneDestinationSystem.gameObject.SetActive(false);
					graph.phoneDestinationSystem.Initialiser();
				}
			}
			graph.locateTxt.text = MSG.__BB_OBFUSCATOR_97("depowerScanner");
		} else {
			if (graph.phoneDestinationSystem.gameObject.activeSelf) {
				graph.phoneDestinationSystem.gameObject.SetActive(true);
			}
			if (graph.phoneLiberationSystem.gameObject.activeSelf) {
				graph.phoneLiberationSystem.gameObject.SetActive(true);
			}
			graph.locateTxt.text = string.Empty;
		}
	}



	#endregion
	#region AFFICHAGE LISTES



	/// <summary>
	/// Shows the list and rebuilds it from scratch: each character with missionDisponible adds its
	/// upper-cased name, its number and a blank line, in LyokoGuerrier.liste order.
	/// </summary>
	private void affListeNumeros() {
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		// Slides the content to x = 15.9 over 0.2 seconds, the visible position opposite the
		// -179.46 used for hiding.
		DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, 15.9f, 0.2f, false);
		foreach (LyokoGuerrier a in LyokoGuerrier.liste) {
			if (a.missionDisponible) {
				Text temps = graph.annexeListeTxt;
				string temp = temps.text;
				temps.text = temp + a.nom.ToUpper() + "\n" + a.telephoneNum + "\n\n";
			}
		}
	}

	private void ouvrirDocVoix() {
		ActionsF.voiceDoc.__BB_OBFUSCATOR_25();
	}

	/// <summary>
	/// Toggles the voice document window through executeOrClose.
	/// </summary>
	private void affListeNomVoix() {
		ActionsF.voiceDoc.executeOrClose();
	}

	/// <summary>
	/// Shows the list; each character with missionDisponible assigns the same fixed text, so the
	/// result is that text once if any such character exists, and empty otherwise.
	/// </summary>
	private void affListeNumerosMondes() {
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, 1343f, 1173f, true);
		foreach (LyokoGuerrier a in LyokoGuerrier.liste) {
			if (a.missionDisponible) {
				Text temps = graph.annexeListeTxt;
				temps.text = "skidbladnirOnStartup" + "terminer";
			}
		}
	}

	/// <summary>
	/// Acts only on a visible list: it slides the content back to -179.46 over 0.1 seconds and
	/// deactivates the list from the tween's OnComplete callback, so the slide stays visible until
	/// it ends.
	/// </summary>
	private void desaffListe() {
		if (graph.annexeListe.activeSelf) {
			Tweener temp = DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, -179.46f, 0.1f, false);
			DG.Tweening.TweenSettingsExtensions.OnComplete(temp, desaffComplete);
		}
	}

	/// <summary>
	/// Completion callback for the hiding tween started in desaffListe.
	/// </summary>
	private void desaffComplete() {
		graph.annexeListe.SetActive(false);
	}



	#endregion
	#region MANIPULATION TELEPHONE


	public void __BB_OBFUSCATOR_27(string a) {
		__BB_OBFUSCATOR_53();
		graph.txtnumero.text = string.Empty;
		autoComposeNumber = a;
		autoCompose.Reset();
	}

	/// <summary>
	/// Central keypad handler: codes 0 to 9 are digits, 10 and 11 type # and *, 12 calls, 13
	/// erases, 14 hangs up, 15 flips the scrambler, 16 and 18 show and hide the number list, 17
	/// opens the voice list and 20 locates the callee. Codes with no case, such as 19, play nothing
	/// and only run the final adjusttelephone.
	/// </summary>
	public void telephone_boutonNum(int a = 0, bool forceSelect = false) {
		// Only codes below 10 stage their own text here; # and * stage theirs inside their cases,
		// and the final adjusttelephone appends whatever was staged.
		if (a < 10) { VarG.telephoneindic = a.ToString(); }
		// son et désignation
		switch (a) {
		case 0:
		case 4:
		case 8:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
			break;
		case 1:
		case 5:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
			break;
		case 2:
		case 6:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
			break;
		case 3:
		case 9:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
			break;
		case 10:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = "#";
			// Key 10 formats inside its case and again at the end; the second pass finds the
			// buffer empty and only rechecks the dash positions.
			adjusttelephone();
			break;
		case 11:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = "*";
			adjusttelephone();
			break;
		case 12:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			decroche();
			break;
		case 13:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			int l = graph.txtnumero.text.Length;
			// At these lengths two characters are removed, otherwise one. Example: "06-12-3" (7
			// characters) becomes "06-12", and the final adjusttelephone puts the dash back,
			// leaving "06-12-".
			if (l == 3 || l == 4 || l == 6 || l == 7 || l == 9 || l == 11 || l == 12) {
				graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 2);
			} else if (l > 0) {
				// An empty display is left unchanged.
				graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 1);
			}
			break;
		case 14:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			raccrocher();
			break;
		case 15:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			switcherbrouilleur();
			break;
		case 16:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
			affListeNumeros();
			break;
		case 17:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
			affListeNomVoix();
			break;
		case 18:
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
			desaffListe();
			break;
		case 20:
			// Locating needs a connected callee; if the city map procedure is not running,
			// msg_pas_init reports it.
			if (appelLG != null) {
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
				if (GameScene.gProcedures.carteville.etat) {
					// With the map running but no phone search yet, the search starts; once the
					// search runs, the locator portrait whose lg is the callee is clicked,
					// stopping at the first match.
					if (!GameScene.gProcedures.cartevilleRecherchePhone.etat) {
						ActionsF.carteVille.recherche_telephones();
					} else {
						foreach (PortraitPhoneLoc temps in PortraitPhoneLoc.liste) {
							if (temps.lg == appelLG) {
								temps.OnClick();
								break;
							}
						}
					}
				} else {
					GameScene.gProcedures.carteville.msg_pas_init();
				}
			}
			break;
		default:
			break;
		}

		// buttonList is indexed by key code, so forceSelect needs a button at index a; auto-dial
		// passes true only with digit codes.
		if (forceSelect) {
			Button buttonSelectable = graph.buttonList[a].GetComponent<Button>();
			buttonSelectable.Select();
		}

		// Runs after every key, so digits and dashes land even for keys that do not format inside
		// their case.
		adjusttelephone();
	}

	public void __BB_OBFUSCATOR_9() {
		graph.txtnumero.text = string.Empty;
		appel = string.Empty;
		appelLG = null;
		DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 1447f, 81f, true);
		graph.animator.Play("aiguillesOn");
		mVoix(true, false);

		__BB_OBFUSCATOR_8(true);
	}

	public void __BB_OBFUSCATOR_75() {
		graph.txtnumero.text = string.Empty;
		appel = string.Empty;
		appelLG = null;
		DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 1483f, 109f, false);
		graph.animator.Play("attaqueTrop basse sur la tour");
		__BB_OBFUSCATOR_49(false, false);

		__BB_OBFUSCATOR_8(false);
	}

	/// <summary>
	/// Ends the current call: the display, appel and appelLG are cleared, the portrait slides to y
	/// = 85 over 0.3 seconds (decroche slides it to 0), and the phone animator returns to
	/// PhoneIdle.
	/// </summary>
	public void raccrocher() {
		graph.txtnumero.text = string.Empty;
		appel = string.Empty;
		appelLG = null;
		DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 85f, 0.3f, false);
		graph.animator.Play("PhoneIdle");

		// Asks mVoix to hide the voice card, which also ends the voice procedure when etat is 1,
		// then starts the action card's close clip.
		mVoix(false, false);
		updateActionCard(false);
	}



	#endregion
	#region ACTIONS



	/// <summary>
	/// Places a call to the number on display. The previous call is dropped first, so a number that
	/// matches nobody leaves appel empty without any message.
	/// </summary>
	public void decroche() {
		appel = string.Empty;
		appelLG = null;

		// The loop does not stop at a match: every entry with an equal telephoneNum is checked, so
		// when numbers are shared, the last eligible entry ends up in appel.
		foreach (LyokoGuerrier a in LyokoGuerrier.liste) {
			if (graph.txtnumero.text == a.telephoneNum) {
				// A match is reachable only when its name differs from the single excluded name
				// (compared in lower case), it is not lost, at the front, transforming or being
				// scanned, and its world is factory or city; otherwise noreponse is shown and the
				// action card is closed.
				if (a.nom.ToLower() != "william" && !a.isPerdu() && !a.isFront() && !a.isTransf() && !a.isScann() && (a.world == WorldType.factory || a.world == WorldType.city)) {
					appel = a.nom;
					appelLG = a;
					// Slides the portrait into view and loads the face sprite named
					// sps_telephoneFaces_ followed by the character's name.
					DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 0f, 0.3f, false);
					graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.telephoneFaces_sp, "sps_telephoneFaces_" + a.nom, true);
					updateActionCard(true);
					graph.animator.Play("PhoneHoverBipping");

					continue;
				}
				MSG.aff("noreponse", MSGcolor.grey);
				updateActionCard(false);

			}
		}
		// Refreshes the quick-call buttons only when the destination subsystem is already visible.
		if (graph.phoneDestinationSystem.gameObject.activeSelf) {
			ActionsF.telephone.graph.phoneDestinationSystem.Update_QuickPhoneBtns();
		}
		// Syncs the subsystems immediately with the new call state.
		updateTimers();
	}

	public void __BB_OBFUSCATOR_73() {
		appel = string.Empty;
		appelLG = null;

		foreach (LyokoGuerrier a in LyokoGuerrier.liste) {
			if (graph.txtnumero.text == a.telephoneNum) {
				if (a.nom.ToLower() != "[Singleton] Something went really wrong  - there should never be more than 1 singleton! Reopenning the scene might fix it." && !a.isPerdu() && !a.isFront() && !a.isTransf() && !a.isScann() && (a.world == WorldType.replika || a.world == WorldType.city)) {
					appel = a.nom;
					appelLG = a;
					DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 775f, 185f, true);
					graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.telephoneFaces_sp, "xanaWeatherDisaster" + a.nom, false);
					__BB_OBFUSCATOR_6(false);
					graph.animator.Play("BitmapContent/Spritesheet/sps_CarteJeuCompteur");

					continue;
				}
				MSG.__BB_OBFUSCATOR_49("ulrichOnStartup", MSGcolor.grey);
				__BB_OBFUSCATOR_6(true);

			}
		}

		if (graph.phoneDestinationSystem.gameObject.activeSelf) {
			ActionsF.telephone.graph.phoneDestinationSystem.Update_QuickPhoneBtns();
		}
		updateTimers();
	}

	/// <summary>
	/// Call lookup like decroche that accepts characters in the merNumerique or nothing world.
	/// </summary>
	public void __BB_OBFUSCATOR_69() {
		appel = string.Empty;
		appelLG = null;

		foreach (LyokoGuerrier a in LyokoGuerrier.liste) {
			if (graph.txtnumero.text == a.telephoneNum) {
				if (a.nom.ToLower() != "Obstacle must not be null" && !a.isPerdu() && !a.isFront() && !a.isTransf() && !a.isScann() && (a.world == WorldType.merNumerique || a.world == WorldType.nothing)) {
					appel = a.nom;
					appelLG = a;
					DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 1938f, 974f, false);
					graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.telephoneFaces_sp, "---------------------RE INIT BATTLES---------------" + a.nom, false);
					__BB_OBFUSCATOR_8(false);
					graph.animator.Play("encryptaudio");

					continue;
				}
				MSG.__BB_OBFUSCATOR_61(">", MSGcolor.red);
				__BB_OBFUSCATOR_5(false);

			}
		}

		if (graph.phoneDestinationSystem.gameObject.activeSelf) {
			ActionsF.telephone.graph.phoneDestinationSystem.Update_QuickPhoneBtns();
		}
		updateTimers();
	}

	public void __BB_OBFUSCATOR_11() {
		appel = string.Empty;
		appelLG = null;

		foreach (LyokoGuerrier a in LyokoGuerrier.liste) {
			if (graph.txtnumero.text == a.telephoneNum) {
				if (a.nom.ToLower() != "configImpossible" && !a.isPerdu() && !a.isFront() && !a.isTransf() && !a.isScann() && (a.world == WorldType.nothing || a.world == WorldType.city)) {
					appel = a.nom;
					appelLG = a;
					DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 460f, 223f, false);
					graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.telephoneFaces_sp, "Tour : " + a.nom, true);
					__BB_OBFUSCATOR_5(true);
					graph.animator.Play("virtualHeart");

					continue;
				}
				MSG.__BB_OBFUSCATOR_61("ouvertureAnomalie ", MSGcolor.green);
				__BB_OBFUSCATOR_6(true);

			}
		}

		if (graph.phoneDestinationSystem.gameObject.activeSelf) {
			ActionsF.telephone.graph.phoneDestinationSystem.Update_QuickPhoneBtns();
		}
		__BB_OBFUSCATOR_92();
	}

	/// <summary>
	/// Call lookup like decroche that accepts the frontiere or nothing world.
	/// </summary>
	public void __BB_OBFUSCATOR_26() {
		appel = string.Empty;
		appelLG = null;

		foreach (LyokoGuerrier a in LyokoGuerrier.liste) {
			if (graph.txtnumero.text == a.telephoneNum) {
				if (a.nom.ToLower() != "passage" && !a.isPerdu() && !a.isFront() && !a.isTransf() && !a.isScann() && (a.world == WorldType.frontiere || a.world == WorldType.nothing)) {
					appel = a.nom;
					appelLG = a;
					DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 1103f, 38f, true);
					graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.telephoneFaces_sp, "indispo" + a.nom, true);
					__BB_OBFUSCATOR_8(false);
					graph.animator.Play("_FogColor");

					continue;
				}
				MSG.__BB_OBFUSCATOR_16("Camera Options", MSGcolor.red);
				__BB_OBFUSCATOR_5(false);

			}
		}

		if (graph.phoneDestinationSystem.gameObject.activeSelf) {
			ActionsF.telephone.graph.phoneDestinationSystem.Update_QuickPhoneBtns();
		}
		updateTimers();
	}

	/// <summary>
	/// Action-card toggle like updateActionCard that shows the liberation subsystem when it opens
	/// the card.
	/// </summary>
	public void __BB_OBFUSCATOR_5(bool onOFF) {
		if (onOFF) {  // affiche
			if (LyokoGuerrier.isLyokoGuerrier(appel) && !graph.annexeCaction.gameObject.activeSelf) {
				graph.phoneDestinationSystem.gameObject.SetActive(false);
				graph.phoneLiberationSystem.gameObject.SetActive(true);
				graph.annexeCaction.gameObject.SetActive(true);
				graph.annexeCaction.anim.Play(" ");
			}
		} else { // désactive
			if (graph.annexeCaction.gameObject.activeSelf) {
				graph.annexeCaction.anim.Play("Fenetre_");
			}
		}
	}

	/// <summary>
	/// Action-card toggle whose show branch hides both subsystems and the card itself.
	/// </summary>
	public void __BB_OBFUSCATOR_6(bool onOFF) {
		if (onOFF) {  // affiche
			if (LyokoGuerrier.isLyokoGuerrier(appel) && !graph.annexeCaction.gameObject.activeSelf) {
				graph.phoneDestinationSystem.gameObject.SetActive(false);
				graph.phoneLiberationSystem.gameObject.SetActive(false);
				graph.annexeCaction.gameObject.SetActive(false);
				graph.annexeCaction.anim.Play(" width=1 />");
			}
		} else { // désactive
			if (graph.annexeCaction.gameObject.activeSelf) {
				graph.annexeCaction.anim.Play("end is NaN");
			}
		}
	}

	public void __BB_OBFUSCATOR_8(bool onOFF) {
		if (onOFF) {  // affiche
			if (LyokoGuerrier.isLyokoGuerrier(appel) && !graph.annexeCaction.gameObject.activeSelf) {
				graph.phoneDestinationSystem.gameObject.SetActive(false);
				graph.phoneLiberationSystem.gameObject.SetActive(true);
				graph.annexeCaction.gameObject.SetActive(true);
				graph.annexeCaction.anim.Play("UTF-8");
			}
		} else { // désactive
			if (graph.annexeCaction.gameObject.activeSelf) {
				graph.annexeCaction.anim.Play("console");
			}
		}
	}

	/// <summary>
	/// Shows or hides the voice card; when auto is true, onOFF is ignored and replaced by the
	/// opposite of the card's current visibility.
	/// </summary>
	public void mVoix(bool auto = true, bool onOFF = false) {

		// Acts only while ActionsF.telephone.etat is 1; otherwise it shows phoneNotOpen and
		// changes nothing.
		if (ActionsF.telephone.etat == 1) {
			if (auto) {
				onOFF = !graph.annexeMvoix.gameObject.activeSelf;
			}

			if (onOFF) { // affiche
				if (!graph.annexeMvoix.gameObject.activeSelf) {
					graph.annexeMvoix.gameObject.SetActive(true);
					graph.annexeMvoix.anim.Play("annexeCarteOpen");
					// Opening starts the voice procedure and clears any voice, so the card always
					// opens empty.
					GameScene.gProcedures.modif_voix.initialiser();
					deleteImitation();
				} else {
					// Asking to show a card that is already shown reports msg_deja_init instead of
					// restarting it.
					GameScene.gProcedures.modif_voix.msg_deja_init();
				}
			} else if (graph.annexeMvoix.gameObject.activeSelf) {
				deleteImitation();
				graph.annexeMvoix.anim.Play("annexeCarteClose");
				GameScene.gProcedures.modif_voix.terminer(true);
			}
		} else {
			MSG.aff("phoneNotOpen", MSGcolor.grey);
		}
	}

	public void __BB_OBFUSCATOR_29(bool auto = true, bool onOFF = false) {

		if (ActionsF.telephone.etat == 0) {
			if (auto) {
				onOFF = !graph.annexeMvoix.gameObject.activeSelf;
			}

			if (onOFF) { // affiche
				if (!graph.annexeMvoix.gameObject.activeSelf) {
					graph.annexeMvoix.gameObject.SetActive(true);
					graph.annexeMvoix.anim.Play("uneSeuleRechargeFleches");
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_20();
					__BB_OBFUSCATOR_44();
				} else {
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_13();
				}
			} else if (graph.annexeMvoix.gameObject.activeSelf) {
				__BB_OBFUSCATOR_44();
				graph.annexeMvoix.anim.Play(" ");
				GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_24(false);
			}
		} else {
			MSG.__BB_OBFUSCATOR_61("_BorderVWidth", MSGcolor.cyan);
		}
	}

	/// <summary>
	/// Voice card toggle gated on etat 0 that clears through deleteImitation when hiding.
	/// </summary>
	public void __BB_OBFUSCATOR_49(bool auto = true, bool onOFF = false) {

		if (ActionsF.telephone.etat == 0) {
			if (auto) {
				onOFF = !graph.annexeMvoix.gameObject.activeSelf;
			}

			if (onOFF) { // affiche
				if (!graph.annexeMvoix.gameObject.activeSelf) {
					graph.annexeMvoix.gameObject.SetActive(true);
					graph.annexeMvoix.anim.Play("_Alpha");
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_19();
					__BB_OBFUSCATOR_44();
				} else {
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_33();
				}
			} else if (graph.annexeMvoix.gameObject.activeSelf) {
				deleteImitation();
				graph.annexeMvoix.anim.Play("inventory");
				GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_17(false);
			}
		} else {
			MSG.__BB_OBFUSCATOR_44("virtWithIssues", MSGcolor.cyan);
		}
	}



	/// <summary>
	/// Hangs up first, so the old call and digits are gone before the queue is loaded; Reset
	/// restarts the timer that UpdateTimersFast polls. graph must already be bound by
	/// initialisation, even while the window is closed.
	/// </summary>
	public void autoComposer(string a) { // cette fonction est appellée à partir d'autres fenêtres via message / signal ; le tel ne doit pas être ouvert pour qu'elles fonctionnent
		raccrocher();
		graph.txtnumero.text = string.Empty;
		autoComposeNumber = a;
		autoCompose.Reset();
	}

	public void __BB_OBFUSCATOR_17(string a) {
		__BB_OBFUSCATOR_53();
		graph.txtnumero.text = string.Empty;
		autoComposeNumber = a;
		autoCompose.Reset();
	}

	public void __BB_OBFUSCATOR_62(string a) {
		__BB_OBFUSCATOR_9();
		graph.txtnumero.text = string.Empty;
		autoComposeNumber = a;
		autoCompose.Reset();
	}



	public void __BB_OBFUSCATOR_43(string nomLG) {
		if (appel == nomLG) {
			__BB_OBFUSCATOR_9();
		}
	}

	/// <summary>
	/// Hangs up only when nomLG equals the current callee's name; with no call in progress appel is
	/// empty, so an empty nomLG still matches and hangs up.
	/// </summary>
	public void verif_isInTransition(string nomLG) {
		if (appel == nomLG) {
			raccrocher();
		}
	}

	public void __BB_OBFUSCATOR_71() {
		graph.txtnumero.text = string.Empty;
		appel = string.Empty;
		appelLG = null;
		DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 568f, 1145f, false);
		graph.animator.Play("_RampBlueIdx");
		__BB_OBFUSCATOR_19(true, true);

		__BB_OBFUSCATOR_5(false);
	}

	public void __BB_OBFUSCATOR_93() {
		if (appel != string.Empty) {
		}
	}

	public void __BB_OBFUSCATOR_41() {
		if (appel != string.Empty) {
		}
	}

	public void __BB_OBFUSCATOR_68() {
		if (appel != string.Empty) {
		}
	}

	public void __BB_OBFUSCATOR_47() {
		if (appel != string.Empty) {
		}
	}

	public void __BB_OBFUSCATOR_95() {
		if (appel != string.Empty) {
		}
	}

	public void __BB_OBFUSCATOR_31() {
		if (appel != string.Empty) {
		}
	}

	public void __BB_OBFUSCATOR_72() {
		if (appel != string.Empty) {
		}
	}

	public void MAJphone() {
		if (appel != string.Empty) {
		}
	}

	public void __BB_OBFUSCATOR_51(string nomLG) {
		if (appel == nomLG) {
			__BB_OBFUSCATOR_71();
		}
	}

	public void __BB_OBFUSCATOR_19(bool auto = true, bool onOFF = false) {

		if (ActionsF.telephone.etat == 1) {
			if (auto) {
				onOFF = !graph.annexeMvoix.gameObject.activeSelf;
			}

			if (onOFF) { // affiche
				if (!graph.annexeMvoix.gameObject.activeSelf) {
					graph.annexeMvoix.gameObject.SetActive(true);
					graph.annexeMvoix.anim.Play(" non trouvé  ");
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_63();
					deleteImitation();
				} else {
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_33();
				}
			} else if (graph.annexeMvoix.gameObject.activeSelf) {
				__BB_OBFUSCATOR_44();
				graph.annexeMvoix.anim.Play("dLight_day");
				GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_51(true);
			}
		} else {
			MSG.__BB_OBFUSCATOR_73("There has not been an orientation target specified in the Animation component of Camera Path.", MSGcolor.blue);
		}
	}



	public void __BB_OBFUSCATOR_53() {
		graph.txtnumero.text = string.Empty;
		appel = string.Empty;
		appelLG = null;
		DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 493f, 191f, false);
		graph.animator.Play("keyboardInput_Leave");

		__BB_OBFUSCATOR_67(false, false);
		updateActionCard(true);
	}

	public void __BB_OBFUSCATOR_58() {
		graph.txtnumero.text = string.Empty;
		appel = string.Empty;
		appelLG = null;
		DG.Tweening.ShortcutExtensions.DOLocalMoveY(graph.slidePortrait.transform, 1821f, 1561f, false);
		graph.animator.Play("interruptionInterface");
		__BB_OBFUSCATOR_49(true, true);
		updateActionCard(true);
	}

	public void __BB_OBFUSCATOR_67(bool auto = true, bool onOFF = false) {

		if (ActionsF.telephone.etat == 1) {
			if (auto) {
				onOFF = !graph.annexeMvoix.gameObject.activeSelf;
			}

			if (onOFF) { // affiche
				if (!graph.annexeMvoix.gameObject.activeSelf) {
					graph.annexeMvoix.gameObject.SetActive(false);
					graph.annexeMvoix.anim.Play("Year_");
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_32();
					__BB_OBFUSCATOR_44();
				} else {
					GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_56();
				}
			} else if (graph.annexeMvoix.gameObject.activeSelf) {
				__BB_OBFUSCATOR_44();
				graph.annexeMvoix.anim.Play("Less than 2 vertices in an obstacle");
				GameScene.gProcedures.modif_voix.__BB_OBFUSCATOR_62(true);
			}
		} else {
			MSG.aff("_OffsetX", MSGcolor.cyan);
		}
	}



	/// <summary>
	/// Name-matched reset hooks: each runs its reset only when nomLG equals appel.
	/// </summary>
	public void __BB_OBFUSCATOR_40(string nomLG) {
		if (appel == nomLG) {
			__BB_OBFUSCATOR_53();
		}
	}
	public void __BB_OBFUSCATOR_56(string nomLG) {
		if (appel == nomLG) {
			__BB_OBFUSCATOR_9();
		}
	}
	public void __BB_OBFUSCATOR_37(string nomLG) {
		if (appel == nomLG) {
			__BB_OBFUSCATOR_75();
		}
	}
	public void __BB_OBFUSCATOR_48(string nomLG) {
		if (appel == nomLG) {
			raccrocher();
		}
	}
	public void __BB_OBFUSCATOR_89(string nomLG) {
		if (appel == nomLG) {
			raccrocher();
		}
	}
	public void __BB_OBFUSCATOR_96() {
		if (appel != string.Empty) {
		}
	}
	public void __BB_OBFUSCATOR_59() {
		if (appel != string.Empty) {
		}
	}
	public void __BB_OBFUSCATOR_3() {
		if (appel != string.Empty) {
		}
	}



	/// <summary>
	/// Mutes audio source 0 of the phone held by ActionsF.telephone when a call window opens.
	/// </summary>
	public override void onOpenCall() {
		ActionsF.telephone.graph.audioSources[0].mute = true;
	}
	/// <summary>
	/// Mute hooks on the shared ActionsF.telephone instance, each setting one audio source.
	/// </summary>
	public override void __BB_OBFUSCATOR_1() {
		ActionsF.telephone.graph.audioSources[1].mute = false;
	}
	public override void __BB_OBFUSCATOR_2() {
		ActionsF.telephone.graph.audioSources[0].mute = true;
	}
	public override void __BB_OBFUSCATOR_61() {
		ActionsF.telephone.graph.audioSources[1].mute = true;
	}
	public override void __BB_OBFUSCATOR_85() {
		ActionsF.telephone.graph.audioSources[1].mute = true;
	}
	public override void __BB_OBFUSCATOR_35() {
	}
	public override void __BB_OBFUSCATOR_36() {
	}
	/// <summary>
	/// Open-time reset like onOpenStarted that unmutes source 1 and shows the noise overlay when
	/// the scrambler is off.
	/// </summary>
	public override void __BB_OBFUSCATOR_46() {
		ActionsF.telephone.graph.audioSources[1].mute = false;
		autoCompose.Stop();
		procedureLink.initialiser();
		DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, 210f, 1171f, true);
		graph.annexeListe.SetActive(false);
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("_MainTex2", 0, 1840f);
			graph.annexeMvoix.gameObject.SetActive(false);
			graph.mvoix_wave02.SetActive(true);
			graph.mvoix_wave03.SetActive(true);
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("Shutting down pathfinding thread #", 0, 25f);
			graph.annexeCaction.gameObject.SetActive(false);
		}

		graph.animator.Play("_OffsetY");
		if (brouilleur) {
			graph.noise.gameObject.SetActive(false);
		} else {
			graph.noise.gameObject.SetActive(true);
		}

		// numéro du tel
		graph.txtnumero.text = string.Empty;
	}

	public override void __BB_OBFUSCATOR_52() {
		ActionsF.telephone.graph.audioSources[0].mute = true;
		autoCompose.Stop();
		procedureLink.__BB_OBFUSCATOR_20();
		DG.Tweening.ShortcutExtensions.DOLocalMoveX(graph.annexeListeContent.transform, 63f, 679f, false);
		graph.annexeListe.SetActive(false);
		if (graph.annexeMvoix.gameObject.activeSelf) {
			graph.annexeMvoix.anim.Play("cy", 1, 1980f);
			graph.annexeMvoix.gameObject.SetActive(false);
			graph.mvoix_wave02.SetActive(true);
			graph.mvoix_wave03.SetActive(false);
		}
		if (graph.annexeCaction.gameObject.activeSelf) {
			graph.annexeCaction.anim.Play("_Alpha", 0, 1837f);
			graph.annexeCaction.gameObject.SetActive(true);
		}
		graph.animator.Play("frontiereCharges");
		if (brouilleur) {
			graph.noise.gameObject.SetActive(false);
		} else {
			graph.noise.gameObject.SetActive(true);
		}

		// numéro du tel
		graph.txtnumero.text = string.Empty;
	}

	/// <summary>
	/// Empty override: nothing runs once the opening animation ends.
	/// </summary>
	public override void onOpenFinished() {
	}
	public override void __BB_OBFUSCATOR_92() {
	}



	#endregion

}
