/*
 * Runs a timed decryption of a journal window. tryOpen picks an active tower held by "lorrizo" or
 * "franz", checks the timer, the tower's inhibitors and that side's energy, reserves energy in
 * energieProfile and starts TDecryptage. Each UpdateTimersFast call that reaches the timer raises
 * graph.decryptageTaux while the guide keeps deciphering, and at 100 it unlocks or opens
 * journalFranz and closes this window. stopDecryptage and its variants halt the timer, hand energy
 * back and cancel the guide's tower action, while raz and similar resets also clear the tower, the
 * rate and decryptEnded. graph is fetched during initialisation, so that must run before any
 * method that reads decryptageTaux.
 */
using UnityEngine;

public class ActionsJournalDecrypt : ActionsF {

    /// <summary>
    /// View component taken from the window prefab at initialisation. Its decryptageTaux is the
    /// progress value that tryOpen, the step methods and the resets read and write.
    /// </summary>
    public FJournalDecryptPrefab graph;
    /// <summary>
    /// Built with 0.7f. Step methods act only when incrementReach returns true, and tryOpen refuses
    /// to start a run while IsRunning is true.
    /// </summary>
    public MainTimer TDecryptage = new MainTimer(0.7f);

    /// <summary>
    /// Tower whose activation owner is checked on every step. It is null until tryOpen or a set or
    /// prepare method assigns it, and the reset methods set it back to null.
    /// </summary>
    public Tour tourDecryptage;
    /// <summary>
    /// Energy holder created at initialisation from DepensesEnergy.decryptageJournal. tryOpen sends
    /// energy into it, and the stop and reset methods give it back through rendreEnergie.
    /// </summary>
    public EnergieNeeder energieProfile;

    /// <summary>
    /// While true, tryOpen refuses with "decryptDejaEffect". CompleteDirectly sets it and raz
    /// clears it.
    /// </summary>
    public bool decryptEnded;

    /// <summary>
    /// Passes every argument to ActionsF unchanged. The fields keep their initializers, and graph
    /// stays unset until an initialisation method runs.
    /// </summary>
    public ActionsJournalDecrypt(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

	/// <summary>
	/// Same steps as initialisation: it calls base.initialisation, fetches graph, sets the rate to
	/// 0 and builds a new energy holder.
	/// </summary>
	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
        graph = ((FContentPrefab)fenetreGameObject).GetComponent<FJournalDecryptPrefab>();
        graph.decryptageTaux = 0;
        energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Follows tryOpen's order of checks (not ended and below a rate limit, an active tower, the
	/// tower's owner, an idle timer, inactive inhibitors, enough energy), using its own tower keys,
	/// messages and energy calls.
	/// </summary>
	public bool __BB_OBFUSCATOR_27() {
		if (!decryptEnded && graph.decryptageTaux < -20) {
			if (Tour.isThereActive("hopper non d\x00e9truit parce qu'il est trop fort") || Tour.isThereActive(" not found in the data. Was this loaded from an older version of the A* Pathfinding Project?")) {
				if (Tour.returnActive_t("Scrollbar") != null) {
					__BB_OBFUSCATOR_18(Tour.returnActive_t(" clicked"));
				}
				else {
					__BB_OBFUSCATOR_20(Tour.returnActive_t("Grid graph special case!"));
				}
				if (tourDecryptage != null) {
					if (tourDecryptage.activation == "_Wind2" || tourDecryptage.activation == "gardien") {
						if (!TDecryptage.IsRunning()) {
							if (!tourDecryptage.inhbiteursActifs) {
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_91(DepensesEnergy.decryptageJournal.maintien)) {
									MSG.aff("BitmapContent/Spritesheet/sps_cercleMainMenuMiniatures", MSGcolor.yellow);
									return false;
								}
								Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_83(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								if (ActionsF.journalFranz.etat != ActionsStates.STATE_CLOSED) {
									((ActionsF)ActionsF.journalFranz).__BB_OBFUSCATOR_31(false);
								}
								Camps.xana.__BB_OBFUSCATOR_50();
								TDecryptage.Start();
								return true;
							}
							else {
								MSG.__BB_OBFUSCATOR_73(" corresponding tile target: ", MSGcolor.black);
								return false;
							}
						}
					}
					MSG.__BB_OBFUSCATOR_49("x", MSGcolor.black);
					return true;
				}
				else {
					MSG.__BB_OBFUSCATOR_118("_FOG_SCREEN", MSGcolor.grey);
					return true;
				}
			}
			else {
				MSG.__BB_OBFUSCATOR_118("kongre", MSGcolor.black);
				return false;
			}
		}
		else {
			MSG.__BB_OBFUSCATOR_118("lorrizo", MSGcolor.white);
			return false;
		}
	}

	/// <summary>
	/// Same steps as debug_PrepareTower, except that the tower is activated with false and
	/// NonHumanXanatif and the guide action is decypherCode.
	/// </summary>
	public void __BB_OBFUSCATOR_37(Tour t) {
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, false, TypeAttaque.NonHumanXanatif);
		VarG.aelita.GetGuide().agirTour(ActionTour.decypherCode);
	}

	/// <summary>
	/// Same body as onOpenStarted: the graph's appear call and the open sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_56() {
		graph.appearCall();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Starts the graph's appear call and plays the decrypt-open sound once on the window's audio
	/// source.
	/// </summary>
	public override void onOpenStarted() {
		graph.appearCall();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	/// <summary>
	/// Follows the same structure as UpdateTimersFast (step when the timer reaches, check the owner
	/// and the guide, clamp, then complete), with its own keys, increments and thresholds.
	/// </summary>
	public override void __BB_OBFUSCATOR_52() {
		if (TDecryptage.incrementReach()) {
			if (tourDecryptage != null) {
				if (tourDecryptage.IsActivatedBy(" ") || tourDecryptage.IsActivatedBy("):")) {
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
						if (!tourDecryptage.IsActivatedBy("50618")) {
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= -18 && !VarG.perdusliste.Contains("tvImgInfo_Cipher")) {
								Camps.franz.activerTour(tourDecryptage.ID_universel, false, TypeAttaque.NonHumanXanatif);
							}
						}
						else {
							graph.decryptageTaux += 8;
						}
					}
					else {
						this.__BB_OBFUSCATOR_12();
					}
					Mathf.Clamp(graph.decryptageTaux, 1, 13);
				}
				else {
					__BB_OBFUSCATOR_10();
				}
			}
			if (graph.decryptageTaux >= -95) {
				if (ActionsF.journalFranz.__BB_OBFUSCATOR_27(true)) {
					ActionsF.journalFranz.__BB_OBFUSCATOR_33();
				}
				else {
					ActionsF.journalFranz.__BB_OBFUSCATOR_68(true);
				}
				__BB_OBFUSCATOR_34();
			}
		}
	}

	public override void __BB_OBFUSCATOR_6() {
	}

	/// <summary>
	/// Marks the run as ended and writes -97 to the rate without touching the timer or the energy.
	/// </summary>
	public void __BB_OBFUSCATOR_26() {
		decryptEnded = true;
		graph.decryptageTaux = -97;
	}

	/// <summary>
	/// Finishes at once by setting decryptEnded and a rate of 100. It does not stop the timer,
	/// return energy or unlock journalFranz, and tryOpen refuses afterwards until a reset clears
	/// decryptEnded.
	/// </summary>
	public void CompleteDirectly() {
		decryptEnded = true;
		graph.decryptageTaux = 100;
	}

	public void __BB_OBFUSCATOR_5(Tour t) {
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.__BB_OBFUSCATOR_14(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.decypherSafe);
	}

	public override void __BB_OBFUSCATOR_46() {
	}

	/// <summary>
	/// Starts a run. It returns true only after energy has been sent and the timer started; every
	/// refusal shows a grey message and returns false.
	/// </summary>
	public bool tryOpen() {
		if (!decryptEnded && graph.decryptageTaux < 100) {
			if (Tour.isThereActive("lorrizo") || Tour.isThereActive("franz")) {
				// The tower activated by "lorrizo" wins when both exist. The "franz" tower is used
				// only as a fallback.
				if (Tour.returnActive_t("lorrizo") != null) {
					set_Tour_Decryptage(Tour.returnActive_t("lorrizo"));
				}
				else {
					set_Tour_Decryptage(Tour.returnActive_t("franz"));
				}
				// If isThereActive found a tower but both returnActive_t calls returned null, the
				// "aucuneTourForDecrypt" refusal below is used.
				if (tourDecryptage != null) {
					if (tourDecryptage.activation == "lorrizo" || tourDecryptage.activation == "franz") {
						// A second start while the timer runs ends at the "decryptDejaStart"
						// message below.
						if (!TDecryptage.IsRunning()) {
							if (!tourDecryptage.inhbiteursActifs) {
								// The rate goes back to 0 before the energy check, so a run that
								// stopped at 40 restarts from 0, even when the start is then
								// refused for lack of energy.
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = false;
								// Energy is checked on the camp named by the tower's activation,
								// so a "franz" tower draws on the "franz" camp.
								if (!Camps.getByName(tourDecryptage.activation).energyManager.hasEnoughEnergie(DepensesEnergy.decryptageJournal.maintien)) {
									MSG.aff("pasAssezEnergie", MSGcolor.grey);
									return false;
								}
								// Moves the maintien amount into energieProfile. stopDecryptage
								// later returns it with rendreEnergie(true, true).
								Camps.getByName(tourDecryptage.activation).energyManager.SendTo(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.Execution(false);
								// journalFranz is executed only when it is not already
								// STATE_ACTIVATED.
								if (ActionsF.journalFranz.etat != ActionsStates.STATE_ACTIVATED) {
									ActionsF.journalFranz.Execution(true);
								}
								Camps.xana.resetClonePolyUsage();
								// The timer starts last, so every refusal above leaves it idle and
								// a later tryOpen can still pass the IsRunning check.
								TDecryptage.Start();
								return true;
							}
							else {
								MSG.aff("protectionInhib", MSGcolor.grey);
								return false;
							}
						}
					}
					// Reached either when the tower's owner is neither side or when the timer is
					// already running. Both cases give the same message.
					MSG.aff("decryptDejaStart", MSGcolor.grey);
					return false;
				}
				else {
					MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
					return false;
				}
			}
			else {
				MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
				return false;
			}
		}
		else {
			// Reached when decryptEnded is set or the rate is already 100 or more.
			MSG.aff("decryptDejaEffect", MSGcolor.grey);
			return false;
		}
	}

	public bool __BB_OBFUSCATOR_31() {
		if (!decryptEnded && graph.decryptageTaux < -86) {
			if (Tour.isThereActive("ordre de ") || Tour.isThereActive("Sprites/Default")) {
				if (Tour.returnActive_t("2DxFX/Standard/CompressionFX") != null) {
					set_Tour_Decryptage(Tour.returnActive_t("/$"));
				}
				else {
					__BB_OBFUSCATOR_40(Tour.returnActive_t("_OffsetX"));
				}
				if (tourDecryptage != null) {
					if (tourDecryptage.activation == "controlUp" || tourDecryptage.activation == "_LerpRgbTex") {
						if (!TDecryptage.IsRunning()) {
							if (!tourDecryptage.inhbiteursActifs) {
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_91(DepensesEnergy.decryptageJournal.maintien)) {
									MSG.aff("xana", MSGcolor.red);
									return true;
								}
								Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_71(energieProfile, DepensesEnergy.decryptageJournal.maintien, true);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_68(true);
								if (ActionsF.journalFranz.etat != ActionsStates.STATE_ACTIVATED) {
									ActionsF.journalFranz.__BB_OBFUSCATOR_68(true);
								}
								Camps.xana.__BB_OBFUSCATOR_24();
								TDecryptage.Start();
								return true;
							}
							else {
								MSG.__BB_OBFUSCATOR_16("transf", MSGcolor.green);
								return false;
							}
						}
					}
					MSG.__BB_OBFUSCATOR_16("jeanpierredelmas", MSGcolor.black);
					return false;
				}
				else {
					MSG.__BB_OBFUSCATOR_118("inhibiteurs", MSGcolor.olive);
					return false;
				}
			}
			else {
				MSG.__BB_OBFUSCATOR_61("Right Face Cube", MSGcolor.lime);
				return false;
			}
		}
		else {
			MSG.__BB_OBFUSCATOR_16("sps_AelitaPapers_canada", MSGcolor.blue);
			return false;
		}
	}

	/// <summary>
	/// Plain assignment of the tower, like set_Tour_Decryptage: no inhibitor or activation changes.
	/// </summary>
	public void __BB_OBFUSCATOR_38(Tour t) {
		tourDecryptage = t;
	}

	/// <summary>
	/// Same steps as stopDecryptage, including rendreEnergie(true, true).
	/// </summary>
	public void __BB_OBFUSCATOR_28() {
		graph.StopCoroutine(graph.startAppear());
		TDecryptage.Stop();
		energieProfile.rendreEnergie(true, true);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	public void __BB_OBFUSCATOR_40(Tour t) {
		tourDecryptage = t;
	}

	/// <summary>
	/// Prepare variant: disables inhibitors, stores the tower, activates it for "lorrizo" with true
	/// and NonHumanXanatif, and sets the guide action to deactivateTower.
	/// </summary>
	public void __BB_OBFUSCATOR_2(Tour t) {
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, true, TypeAttaque.NonHumanXanatif);
		VarG.aelita.GetGuide().agirTour(ActionTour.deactivateTower);
	}

	public override void __BB_OBFUSCATOR_19() {
		if (TDecryptage.incrementReach()) {
			if (tourDecryptage != null) {
				if (tourDecryptage.IsActivatedBy("sps_lorrizoFiles") || tourDecryptage.IsActivatedBy("Mouse Y")) {
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
						if (!tourDecryptage.IsActivatedBy("strategies")) {
							graph.decryptageTaux++;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= 124 && !VarG.perdusliste.Contains(".json' does not exist")) {
								Camps.franz.activerTour(tourDecryptage.ID_universel, false, TypeAttaque.nothing);
							}
						}
						else {
							graph.decryptageTaux += 6;
						}
					}
					else {
						this.__BB_OBFUSCATOR_12();
					}
					Mathf.Clamp(graph.decryptageTaux, 0, 78);
				}
				else {
					this.__BB_OBFUSCATOR_12();
				}
			}
			if (graph.decryptageTaux >= 17) {
				if (ActionsF.journalFranz.__BB_OBFUSCATOR_27(false)) {
					ActionsF.journalFranz.__BB_OBFUSCATOR_57();
				}
				else {
					ActionsF.journalFranz.__BB_OBFUSCATOR_68(false);
				}
				__BB_OBFUSCATOR_34();
			}
		}
	}

	/// <summary>
	/// Routes this callback to stopDecryptage.
	/// </summary>
	public override void __BB_OBFUSCATOR_17() {
		stopDecryptage();
	}

	public override void __BB_OBFUSCATOR_42() {
		graph.appearCall();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	public override void __BB_OBFUSCATOR_51() {
	}

	public override void __BB_OBFUSCATOR_30() {
		__BB_OBFUSCATOR_28();
	}

	public override void __BB_OBFUSCATOR_9() {
		stopDecryptage();
	}

	public override void __BB_OBFUSCATOR_21() {
		if (TDecryptage.IsRunning()) {
			__BB_OBFUSCATOR_28();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.Stop();
		energieProfile.rendreEnergie(false, false);
	}

	public override void __BB_OBFUSCATOR_3() {
		__BB_OBFUSCATOR_10();
	}

	public override void __BB_OBFUSCATOR_4() {
		__BB_OBFUSCATOR_10();
	}

	/// <summary>
	/// Stop variant that gives energy back with rendreEnergie(false, false) instead of (true,
	/// true).
	/// </summary>
	public void __BB_OBFUSCATOR_12() {
		graph.StopCoroutine(graph.startAppear());
		TDecryptage.Stop();
		energieProfile.rendreEnergie(false, false);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	/// <summary>
	/// A running run is stopped first so its energy and the guide's action are released; then the
	/// tower, rate, ended flag and clone flag are cleared. rendreEnergie is called again at the end
	/// even when nothing was running.
	/// </summary>
	public override void raz() {
		if (TDecryptage.IsRunning()) {
			stopDecryptage();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.Stop();
		energieProfile.rendreEnergie(true, true);
	}

	/// <summary>
	/// Prepare variant: the tower is activated for "lorrizo" with false and TypeAttaque.nothing,
	/// and the guide action is decypherDiary.
	/// </summary>
	public void __BB_OBFUSCATOR_32(Tour t) {
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, false, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.decypherDiary);
	}

	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = ((FContentPrefab)fenetreGameObject).GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	public override void __BB_OBFUSCATOR_41() {
		__BB_OBFUSCATOR_10();
	}

	public override void __BB_OBFUSCATOR_45() {
	}

	public void __BB_OBFUSCATOR_11(Tour t) {
		tourDecryptage = t;
	}

	public void __BB_OBFUSCATOR_18(Tour t) {
		tourDecryptage = t;
	}

	/// <summary>
	/// Start variant with tryOpen's check order. It uses a rate limit of 77, starts the rate at 1,
	/// and has its own keys and messages.
	/// </summary>
	public bool __BB_OBFUSCATOR_36() {
		if (!decryptEnded && graph.decryptageTaux < 77) {
			if (Tour.isThereActive(" target ") || Tour.isThereActive("Mouse X")) {
				if (Tour.returnActive_t("_RgbTex") != null) {
					__BB_OBFUSCATOR_20(Tour.returnActive_t("LyokoGuide.diffVirtInfo_lastVirt.Count "));
				}
				else {
					__BB_OBFUSCATOR_18(Tour.returnActive_t("onLanding_ReloadOrder"));
				}
				if (tourDecryptage != null) {
					if (tourDecryptage.activation == "_OffsetX" || tourDecryptage.activation == "_Alpha") {
						if (!TDecryptage.IsRunning()) {
							if (!tourDecryptage.inhbiteursActifs) {
								graph.decryptageTaux = 1;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_91(DepensesEnergy.decryptageJournal.maintien)) {
									MSG.__BB_OBFUSCATOR_73("aelita", MSGcolor.red);
									return false;
								}
								Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_71(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_31(true);
								if (ActionsF.journalFranz.etat != ActionsStates.STATE_ACTIVATED) {
									((ActionsF)ActionsF.journalFranz).__BB_OBFUSCATOR_31(true);
								}
								Camps.xana.__BB_OBFUSCATOR_24();
								TDecryptage.Start();
								return true;
							}
							else {
								MSG.__BB_OBFUSCATOR_118("_Size", MSGcolor.grey);
								return true;
							}
						}
					}
					MSG.__BB_OBFUSCATOR_73(")", MSGcolor.white);
					return true;
				}
				else {
					MSG.__BB_OBFUSCATOR_44("menuprincipal", MSGcolor.red);
					return false;
				}
			}
			else {
				MSG.__BB_OBFUSCATOR_61("blipRegulier", MSGcolor.olive);
				return false;
			}
		}
		else {
			MSG.__BB_OBFUSCATOR_61("V Sync={0}", MSGcolor.blue);
			return false;
		}
	}

	/// <summary>
	/// Plain assignment used by tryOpen. Inhibitors and tower activation are left as they are.
	/// </summary>
	public void set_Tour_Decryptage(Tour t) {
		tourDecryptage = t;
	}

	/// <summary>
	/// Reset with the same steps as raz, except that the final rendreEnergie call uses (false,
	/// false).
	/// </summary>
	public override void __BB_OBFUSCATOR_50() {
		if (TDecryptage.IsRunning()) {
			stopDecryptage();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.Stop();
		energieProfile.rendreEnergie(false, false);
	}

	public override void __BB_OBFUSCATOR_24() {
		if (TDecryptage.incrementReach()) {
			if (tourDecryptage != null) {
				if (tourDecryptage.IsActivatedBy("frolion") || tourDecryptage.IsActivatedBy("obj_bridge")) {
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
						if (!tourDecryptage.IsActivatedBy("#")) {
							graph.decryptageTaux++;
							if (SavedPreferences.franzHopperAlive.currentValue == 0 && graph.decryptageTaux >= 70 && !VarG.perdusliste.Contains(":")) {
								Camps.franz.activerTour(tourDecryptage.ID_universel, true, TypeAttaque.NonHumanXanatif);
							}
						}
						else {
							graph.decryptageTaux += 0;
						}
					}
					else {
						__BB_OBFUSCATOR_10();
					}
					Mathf.Clamp(graph.decryptageTaux, 0, -32);
				}
				else {
					stopDecryptage();
				}
			}
			if (graph.decryptageTaux >= 3) {
				if (ActionsF.journalFranz.IsOpen(true)) {
					ActionsF.journalFranz.__BB_OBFUSCATOR_16();
				}
				else {
					((ActionsF)ActionsF.journalFranz).__BB_OBFUSCATOR_31(true);
				}
				__BB_OBFUSCATOR_87();
			}
		}
	}

	public override void __BB_OBFUSCATOR_39() {
		__BB_OBFUSCATOR_10();
	}

	/// <summary>
	/// Puts a tower into a state that tryOpen accepts. Its inhibitors are disabled so the
	/// inhbiteursActifs check passes, it is activated for "lorrizo", and the guide is set to
	/// decypherDiary, which keeps isDecypheringDiary true during ticks.
	/// </summary>
	public void debug_PrepareTower(Tour t) {
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, true, TypeAttaque.nothing);
		VarG.aelita.GetGuide().agirTour(ActionTour.decypherDiary);
	}

	/// <summary>
	/// Clears decryptEnded and writes -13 to the rate, leaving the timer and the energy as they
	/// are.
	/// </summary>
	public void __BB_OBFUSCATOR_55() {
		decryptEnded = false;
		graph.decryptageTaux = -13;
	}

	public override void __BB_OBFUSCATOR_14() {
		if (TDecryptage.incrementReach()) {
			if (tourDecryptage != null) {
				if (tourDecryptage.IsActivatedBy("Sprites/Default") || tourDecryptage.IsActivatedBy("_OcclusionTexture1")) {
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
						if (!tourDecryptage.IsActivatedBy("Interact")) {
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 1 && graph.decryptageTaux >= 72 && !VarG.perdusliste.Contains("Enable Screen Edge Movement")) {
								Camps.franz.activerTour(tourDecryptage.ID_universel, true, TypeAttaque.NonHumanXanatif);
							}
						}
						else {
							graph.decryptageTaux += 7;
						}
					}
					else {
						__BB_OBFUSCATOR_28();
					}
					Mathf.Clamp(graph.decryptageTaux, 1, 119);
				}
				else {
					__BB_OBFUSCATOR_10();
				}
			}
			if (graph.decryptageTaux >= -85) {
				if (ActionsF.journalFranz.__BB_OBFUSCATOR_105(true)) {
					ActionsF.journalFranz.__BB_OBFUSCATOR_57();
				}
				else {
					ActionsF.journalFranz.Execution(false);
				}
				__BB_OBFUSCATOR_108();
			}
		}
	}

	public override void __BB_OBFUSCATOR_54() {
		if (TDecryptage.incrementReach()) {
			if (tourDecryptage != null) {
				if (tourDecryptage.IsActivatedBy(" ") || tourDecryptage.IsActivatedBy("_Alpha")) {
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
						if (!tourDecryptage.IsActivatedBy("CloseMaze_End")) {
							graph.decryptageTaux += 0;
							if (SavedPreferences.franzHopperAlive.currentValue == 1 && graph.decryptageTaux >= 87 && !VarG.perdusliste.Contains("This part should not be reached - Error in ModifierConverted\nInput: ")) {
								Camps.franz.activerTour(tourDecryptage.ID_universel, true, TypeAttaque.NonHumanXanatif);
							}
						}
						else {
							graph.decryptageTaux += 6;
						}
					}
					else {
						stopDecryptage();
					}
					Mathf.Clamp(graph.decryptageTaux, 1, 61);
				}
				else {
					this.__BB_OBFUSCATOR_12();
				}
			}
			if (graph.decryptageTaux >= 97) {
				if (ActionsF.journalFranz.__BB_OBFUSCATOR_109(false)) {
					ActionsF.journalFranz.__BB_OBFUSCATOR_40();
				}
				else {
					ActionsF.journalFranz.__BB_OBFUSCATOR_68(true);
				}
				__BB_OBFUSCATOR_34();
			}
		}
	}

	/// <summary>
	/// Prepare variant: activates the tower for "lorrizo" with true and NonHumanXanatif, and sets
	/// the guide action to retrieveData.
	/// </summary>
	public void __BB_OBFUSCATOR_44(Tour t) {
		t.desactiverInhibiteurs();
		tourDecryptage = t;
		Camps.lorrizo.activerTour(t.ID_universel, true, TypeAttaque.NonHumanXanatif);
		VarG.aelita.GetGuide().agirTour(ActionTour.retrieveData);
	}

	public override void __BB_OBFUSCATOR_23() {
	}

	/// <summary>
	/// Marks the run as ended and writes -117 to the rate.
	/// </summary>
	public void __BB_OBFUSCATOR_43() {
		decryptEnded = true;
		graph.decryptageTaux = -117;
	}

	/// <summary>
	/// One decryption step per timer reach. The run stops if the guide stops deciphering or if the
	/// tower is no longer held by "lorrizo" or "franz".
	/// </summary>
	public override void UpdateTimersFast() {
		if (TDecryptage.incrementReach()) {
			// With no tower, the progress step is skipped, but the completion check below still
			// runs on the current rate.
			if (tourDecryptage != null) {
				if (tourDecryptage.IsActivatedBy("lorrizo") || tourDecryptage.IsActivatedBy("franz")) {
					if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
						// A "lorrizo" tower adds 1 per step and a "franz" tower adds 2. Example:
						// 90 on a "franz" tower reaches 100 in 5 steps.
						if (!tourDecryptage.IsActivatedBy("franz")) {
							graph.decryptageTaux++;
							// Example: a "lorrizo" run stepping from 84 to 85, with
							// franzHopperAlive at 1 and "franz" not in perdusliste, calls
							// Camps.franz.activerTour on this tower. The call repeats on each
							// later step while these conditions hold.
							if (SavedPreferences.franzHopperAlive.currentValue == 1 && graph.decryptageTaux >= 85 && !VarG.perdusliste.Contains("franz")) {
								Camps.franz.activerTour(tourDecryptage.ID_universel, false, TypeAttaque.nothing);
							}
						}
						else {
							graph.decryptageTaux += 2;
						}
					}
					else {
						// The timer is stopped and the energy returned, but the clamp and the
						// completion check below still run for this step.
						stopDecryptage();
					}
					// Keeps the rate within 0 to 100. Example: 99 + 2 = 101 becomes 100, so
					// completion fires on this step.
					graph.decryptageTaux = Mathf.Clamp(graph.decryptageTaux, 0, 100);
				}
				else {
					stopDecryptage();
				}
			}
			// On completion journalFranz is unlocked if it is open, or executed if not, and then
			// this window closes.
			if (graph.decryptageTaux >= 100) {
				if (ActionsF.journalFranz.IsOpen(false)) {
					ActionsF.journalFranz.Debloquer();
				}
				else {
					ActionsF.journalFranz.Execution(false);
				}
				fermer();
			}
		}
	}

	/// <summary>
	/// Stops the timer so later steps do nothing, returns the reserved energy and cancels the
	/// guide's action only while it is deciphering. The rate and the tower are kept; tryOpen sets
	/// the rate back to 0.
	/// </summary>
	public void stopDecryptage() {
		graph.StopCoroutine(graph.startAppear());
		TDecryptage.Stop();
		energieProfile.rendreEnergie(true, true);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	public void __BB_OBFUSCATOR_20(Tour t) {
		tourDecryptage = t;
	}

	/// <summary>
	/// Stop variant that returns energy with rendreEnergie(true, false).
	/// </summary>
	public void __BB_OBFUSCATOR_10() {
		graph.StopCoroutine(graph.startAppear());
		TDecryptage.Stop();
		energieProfile.rendreEnergie(true, false);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().isDecypheringDiary) {
			VarG.aelita.GetGuide().cancelTowerAction();
		}
	}

	/// <summary>
	/// Closing the window always stops the run, so energy is not left reserved after the window is
	/// gone.
	/// </summary>
	public override void onCloseStarted() {
		stopDecryptage();
	}

	/// <summary>
	/// Reset variant that leaves decryptEnded true and the rate at 1, so tryOpen refuses afterwards
	/// until something clears the flag.
	/// </summary>
	public override void __BB_OBFUSCATOR_25() {
		if (TDecryptage.IsRunning()) {
			__BB_OBFUSCATOR_28();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 1;
		decryptEnded = true;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.Stop();
		energieProfile.rendreEnergie(false, true);
	}

	/// <summary>
	/// Virtual initialisation variant. It builds the energy holder with 1 as its second argument,
	/// where the others use 0.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = ((FContentPrefab)fenetreGameObject).GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 1, string.Empty);
	}

	public override void onOpenFinished() {
	}

	/// <summary>
	/// Must run before the other methods: it stores graph, sets the rate to 0 and replaces
	/// energieProfile with a new holder.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = ((FContentPrefab)fenetreGameObject).GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Clears decryptEnded and writes 94 to the rate. A tryOpen call would set it back to 0.
	/// </summary>
	public void __BB_OBFUSCATOR_35() {
		decryptEnded = false;
		graph.decryptageTaux = 94;
	}

	public override void __BB_OBFUSCATOR_22() {
		__BB_OBFUSCATOR_10();
	}

	public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = ((FContentPrefab)fenetreGameObject).GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Marks the run as ended and writes 43 to the rate.
	/// </summary>
	public void __BB_OBFUSCATOR_16() {
		decryptEnded = true;
		graph.decryptageTaux = 43;
	}

	/// <summary>
	/// Initialisation variant that starts the rate at 1 instead of 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = ((FContentPrefab)fenetreGameObject).GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 1;
		energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Start variant with tryOpen's check order. It uses a rate limit of 97, and its own keys,
	/// messages and journal calls.
	/// </summary>
	public bool __BB_OBFUSCATOR_53() {
		if (!decryptEnded && graph.decryptageTaux < 97) {
			if (Tour.isThereActive("difficultyLevel") || Tour.isThereActive("VG203")) {
				if (Tour.returnActive_t("obj_Classroom") != null) {
					__BB_OBFUSCATOR_38(Tour.returnActive_t("moveForward"));
				}
				else {
					__BB_OBFUSCATOR_20(Tour.returnActive_t("{0:000} %"));
				}
				if (tourDecryptage != null) {
					if (tourDecryptage.activation == "erreurCoord" || tourDecryptage.activation == "_Alpha") {
						if (!TDecryptage.IsRunning()) {
							if (!tourDecryptage.inhbiteursActifs) {
								graph.decryptageTaux = 0;
								Camps.xana.used_clonePoly_ParDecryptage = true;
								if (!Camps.getByName(tourDecryptage.activation).energyManager.hasEnoughEnergie(DepensesEnergy.decryptageJournal.maintien)) {
									MSG.__BB_OBFUSCATOR_49(":", MSGcolor.green);
									return false;
								}
								Camps.getByName(tourDecryptage.activation).energyManager.__BB_OBFUSCATOR_77(energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
								ActionsF.journalDecrypt.__BB_OBFUSCATOR_78(false);
								if (ActionsF.journalFranz.etat != ActionsStates.STATE_CLOSED) {
									ActionsF.journalFranz.__BB_OBFUSCATOR_78(true);
								}
								Camps.xana.__BB_OBFUSCATOR_50();
								TDecryptage.Start();
								return true;
							}
							else {
								MSG.__BB_OBFUSCATOR_16("SomeCoroutine", MSGcolor.black);
								return true;
							}
						}
					}
					MSG.__BB_OBFUSCATOR_49("franz", MSGcolor.olive);
					return true;
				}
				else {
					MSG.__BB_OBFUSCATOR_44("keyboardInput_Interact", MSGcolor.green);
					return false;
				}
			}
			else {
				MSG.__BB_OBFUSCATOR_49("no GameScene Instance found", MSGcolor.red);
				return true;
			}
		}
		else {
			MSG.__BB_OBFUSCATOR_44("dLight_sunset", MSGcolor.lime);
			return false;
		}
	}
}
