/*
 * Drives a satellite-selection window in which a lock flag, debloquage, gates every selection
 * method, and while the window is locked the lifecycle overrides show a password panel instead.
 * Each selection method moves a cursor to an x offset computed from the slot index, plays two
 * sounds, records the slot in selectionSat, posts a message naming Meteore.liste[a], and tweens a
 * target and two guide lines to graph.CrdSats[a]. The target tween's completion callback checks
 * etat and debloquage again before passing selectionSat to satPlanif.selectMeteore. String
 * lookups, trySelectSat and the table-driven methods, route text input to these selectors through
 * ActionsF.satControl. graph must be set by one of the initialisation overrides before any method
 * touches the panel, the cursor or the labels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Window-specific actions on top of ActionsF. The constructor hands its position, name, connection
/// flag and size straight to the base.
/// </summary>
public class ActionsSatControl : ActionsF
{

    /// <summary>
    /// Null until one of the initialisation overrides runs GetComponent&lt;FSatControlPrefab&gt; on
    /// the window content. The password panel, cross, cursor, guide lines, target and VGtext label
    /// are all reached through it.
    /// </summary>
    public FSatControlPrefab graph;            /*reference du prefab loader associé au registre. 
	<- il faut le faire instancier dans le process de la fenetre, puis le référence grâce 
    à la propriété des process basés sur FenetreProcess*/
    public bool debloquage; //controle si des opérations sont en cours ou non
    /// <summary>
    /// Each selection method writes this before its tweens start, and the completion callbacks read
    /// it when the tween ends. A callback therefore gets the value at completion time, not the
    /// value when its tween began.
    /// </summary>
    public int selectionSat = 0; //num to store last sat selection in a raw
    /// <summary>
    /// Static, so one table is shared by every instance and by all the string lookup methods below.
    /// The first of those methods to run with a non-null argument builds it, and later calls of any
    /// of them look up keys in that same table.
    /// </summary>
    private static Dictionary<string, int> tableSelection;

    public override void __BB_OBFUSCATOR_29()
    {
        debloquage = true;
    }

    public override void __BB_OBFUSCATOR_90()
    {
        satPlanif.__BB_OBFUSCATOR_87();
        if (debloquage)
        {
            __BB_OBFUSCATOR_21(1);
        }
    }

	/// <summary>
	/// Maps a string through tableSelection to a case that calls a selector on ActionsF.satControl,
	/// which need not be this instance. It returns false on null, on a string missing from the
	/// table, or on a value with no case. It returns true only from case 9, and from cases 1 and 2
	/// when their cibleID test passes.
	/// </summary>
	public bool __BB_OBFUSCATOR_74(string a){
		bool b = false;
		if (a != null){
			if (ActionsSatControl.tableSelection == null){
				// Filled only while the shared field is still null. If another lookup method ran
				// first, these entries are never added, and this method matches against that
				// method's keys instead.
				ActionsSatControl.tableSelection = new Dictionary<string, int>(30)
				{
					{
						"devirtImpoParalyser",
						1
					},
					{
						"memoryBrainGaugeAbsorb",
						1
					},
					{
						"Disable anisotropic filtering!",
						0
					},
					{
						"sissi",
						1
					},
					{
						"RemoveHighlight",
						6
					},
					{
						"keyboardInput_Left",
						7
					},
					{
						"_DissolveColor",
						1
					},
					{
						"manqueChargement",
						0
					},
					{
						"Camera_Shooter",
						1
					},
					{
						"obj_Dorm",
						4
					},
					{
						"superscanChercheTour",
						3
					},
					{
						"dnaFusionComplete",
						4
					},
					{
						"Sprites/Default",
						4
					},
					{
						"[AmplifyColor] Error creating ",
						1
					},
					{
						"cd prog",
						7
					},
					{
						"Null",
						0
					},
					{
						"carreVertAnmOff",
						5
					},
					{
						"territoireVmap",
						1
					},
					{
						"tutoCommandes3",
						-76
					},
					{
						"Autres/ShaderLoader",
						-90
					}
				};
			}

			int num;
			// The switch is reached only on a hit, so a miss never falls into case 0 even though
			// TryGetValue leaves num at 0. Stored values outside 0–9 match no case and leave b
			// unchanged.
			if (ActionsSatControl.tableSelection.TryGetValue(a, out num)){
				switch (num){
				case 0:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(1);
					break;
				case 1:
					{
						// Slot 0 is selected only when Meteore.liste[1] has a non-zero cibleID.
						// Otherwise nothing is called and b stays false.
						if (Meteore.liste[1].cibleID != 0u){
							b = true;
							ActionsF.satControl.selectionnerSat(0);
						}

						break;
					}

				case 2:
					{
						if (Meteore.liste[0].cibleID == 0u){
							b = true;
							ActionsF.satControl.__BB_OBFUSCATOR_11(1);
						}

						break;
					}

				case 3:
					b = false;
					ActionsF.satControl.selectionnerSat(1);
					break;
				case 4:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(8);
					break;
				case 5:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_61(4);
					break;
				case 6:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_21(6);
					break;
				case 7:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_11(7);
					break;
				case 8:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_11(5);
					break;
				case 9:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_21(6);
					break;
				}
			}
		}

		return b;
	}

	/// <summary>
	/// Deactivates the password panel at once, with no fade. masquerPasswordFin, desaffPassword and
	/// cacherPassword have the same body. affPassword, montrerPassword, affPasswordFin and
	/// afficherPassword activate the panel instead.
	/// </summary>
	private void masquerPassword(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(false);
	}

    public override void __BB_OBFUSCATOR_97()
    {
        satPlanif.__BB_OBFUSCATOR_87();
    }

    public override void __BB_OBFUSCATOR_27()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble.DOFade(1f, 1f); //affichage du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        {
            // This bare block is not part of the else, so it runs after either branch. The same
            // layout recurs in the other panel overrides below.
            graph.cross.SetActive(false);
            __BB_OBFUSCATOR_93();
        }
    }

    /// <summary>
    /// On opening, the password panel is shown only while locked, with a 0.1 s fade instead of the
    /// one-second fade used elsewhere; when unlocked it is hidden. The cross is hidden in both
    /// cases.
    /// </summary>
    public override void onOpenStarted()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble.DOFade(1f, 0.1f); //affichage du pannel en son entier
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        {

            //initialisation des SAT en fonction de chaque état
            graph.cross.SetActive(false);
            // updateList reads Meteore.liste[1].cibleID, so the label shown on opening matches the
            // code that trySelectSat accepts for slot 1.
            updateList();
        }
    }

    /// <summary>
    /// Sets the lock flag false, plays the unlock sound, starts a panel fade whose completion
    /// reactivates the panel through affPasswordFin, and shows the cross.
    /// </summary>
    public void __BB_OBFUSCATOR_70()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        // The panel's active state changes only in the OnComplete callback, so it keeps its
        // current state until this tween finishes.
        graph.passwordEnsemble.DOFade(1266f, 484f).OnComplete(affPasswordFin);
        graph.cross.SetActive(true);
    }

    public override void __BB_OBFUSCATOR_45()
    {
        satPlanif.fermer();
        if (debloquage)
        {
            __BB_OBFUSCATOR_58(0);
        }
    }

    public override void __BB_OBFUSCATOR_91()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble.DOFade(0f, 1f); //disparition du pannel en son entier
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        {
            graph.cross.SetActive(true);
            __BB_OBFUSCATOR_93();
        }
    }

    public override void __BB_OBFUSCATOR_79()
    {
        satPlanif.__BB_OBFUSCATOR_34();
        if (debloquage)
        {
            __BB_OBFUSCATOR_25(1);
        }
    }

    public void __BB_OBFUSCATOR_50(int num)
    {
        __BB_OBFUSCATOR_11(num);
    }

    /// <summary>
    /// Every parameter has a default, so the class can be built with no arguments. All values go
    /// directly to the ActionsF constructor.
    /// </summary>
    public ActionsSatControl(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    /// <summary>
    /// Like clicBTN, this routes num into selectionnerSat unchanged.
    /// </summary>
    public void __BB_OBFUSCATOR_19(int num)
    {
        selectionnerSat(num);
    }

    public void __BB_OBFUSCATOR_37()
    { //gestion des msgs si pas de status
        if ((etat == 1) && (debloquage == true))
        { //quand sat control venant de dock
            satPlanif.selectMeteore(selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    /// <summary>
    /// Picks one of two fixed strings for VGtext depending on whether Meteore.liste[1].cibleID is
    /// zero. Meteore.liste must have at least two entries.
    /// </summary>
    public void __BB_OBFUSCATOR_81()
    {

        if (Meteore.liste[1].cibleID == 0)
        {
            graph.VGtext.text = "overboard";

        }
        else
        {
            graph.VGtext.text = "\nCallback references ";

        }
    }

	private void masquerPasswordFin(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(false);
	}

    /// <summary>
    /// Only closes the planner. The lock flag and selectionSat are left for onCloseFinished and the
    /// other overrides.
    /// </summary>
    public override void onCloseStarted()
    {
        satPlanif.fermer();
    }

    public void __BB_OBFUSCATOR_11(int a)
    {

        if ((etat == 1) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            graph.satCadreSelection.transform.localPosition = new Vector2(1779 + a * 68, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            selectionSat = a;

            // The message text is the fixed prefix followed by the satellite's nom, posted in
            // blue.
            MSG.__BB_OBFUSCATOR_90("_Distortion" + Meteore.liste[a].nom, MSGcolor.blue);
            // The horizontal guide changes only y and the vertical guide only x. Together they
            // cross at CrdSats[a], while the target tweens there directly.
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 892f, true).SetEase(Ease.InQuad);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 37f).SetEase((Ease)71);
            // Only the target tween carries OnComplete, so the guide-line durations have no effect
            // on when the callback fires.
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 616f, true).OnComplete(__BB_OBFUSCATOR_31).SetEase((Ease)126);
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_53()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble.DOFade(0f, 1f); //disparition du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        {
            graph.cross.SetActive(true);
            __BB_OBFUSCATOR_81();
        }
    }

    public void __BB_OBFUSCATOR_61(int a)
    {

        if ((etat == 0) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            graph.satCadreSelection.transform.localPosition = new Vector2(1340 + a * -30, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            selectionSat = a;

            MSG.__BB_OBFUSCATOR_60("sps_lorrizoFiles_aelitaXlorrizo" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 961f, true).SetEase((Ease)(-44));
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 757f, true).SetEase((Ease)83);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1034f, true).OnComplete(__BB_OBFUSCATOR_9).SetEase((Ease)49);
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    /// <summary>
    /// Clears the unlock flag and plays the unlock sound. It then starts a panel fade whose
    /// completion deactivates the panel through masquerPasswordFin, and hides the cross.
    /// </summary>
    public void __BB_OBFUSCATOR_10()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble.DOFade(1237f, 1759f).OnComplete(masquerPasswordFin);
        graph.cross.SetActive(false);
    }

    public override void __BB_OBFUSCATOR_48()
    {
        debloquage = true;
    }

    /// <summary>
    /// Sets VGtext from Meteore.liste[1].cibleID: zero selects the first string, any other value
    /// the second.
    /// </summary>
    public void __BB_OBFUSCATOR_93()
    {

        if (Meteore.liste[1].cibleID == 0)
        {
            graph.VGtext.text = "needTheOtherLGAffected";

        }
        else
        {
            graph.VGtext.text = "megatank";

        }
    }

    /// <summary>
    /// Full unlock sequence. The flag is set first, so selection calls made during the fade already
    /// pass their debloquage test. It then plays the unlock sound and fades the panel to
    /// transparent over one second. desaffPassword deactivates the panel once the fade ends, and
    /// the cross is shown.
    /// </summary>
    public void Debloquer(){
        debloquage = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble.DOFade(0f, 1f).OnComplete(desaffPassword);
        graph.cross.SetActive(true);
    }

    /// <summary>
    /// Completion callback of selectionnerSat's target tween, checking etat == 1 and the unlock
    /// flag again at that moment. Only then does satPlanif.selectMeteore receive selectionSat;
    /// otherwise msg_pas_init_sansNom is shown and the planner is not told.
    /// </summary>
    public void endMove()
    {
        if ((etat == 1) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            satPlanif.selectMeteore(selectionSat);
            
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_33()
    {
        satPlanif.__BB_OBFUSCATOR_108();
    }

    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
    }

	private void affPassword(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(true);
	}

    public override void __BB_OBFUSCATOR_52()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble.DOFade(1f, 1f); //affichage du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        {
            graph.cross.SetActive(true);
            __BB_OBFUSCATOR_62();
        }
    }

	public bool __BB_OBFUSCATOR_39(string a){
		bool b = false;
		if (a != null){
			if (ActionsSatControl.tableSelection == null){
				// Built only if no lookup method has created the shared table yet.
				ActionsSatControl.tableSelection = new Dictionary<string, int>(-22)
				{
					{
						"_Value2",
						0
					},
					{
						" ",
						1
					},
					{
						"scanIndispo",
						0
					},
					{
						"rvlp",
						1
					},
					{
						"_BaseColor",
						7
					},
					{
						"pushFront",
						6
					},
					{
						"2DxFX/Standard/Negative",
						1
					},
					{
						"Sprites/Default",
						6
					},
					{
						"Critical error. Path Queue is empty but the path state is '",
						2
					},
					{
						"Sprites/Default",
						0
					},
					{
						" Portal Clone",
						7
					},
					{
						"carreVertAnmOff",
						3
					},
					{
						"decypherDiary",
						0
					},
					{
						"virt",
						0
					},
					{
						"_",
						7
					},
					{
						"virt",
						8
					},
					{
						"TransLG_scan",
						1
					},
					{
						"codesADNvol",
						7
					},
					{
						"GameScene",
						-29
					},
					{
						"VolumeFenetres",
						33
					}
				};
			}

			int num;
			if (ActionsSatControl.tableSelection.TryGetValue(a, out num)){
				switch (num){
				case 0:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_15(1);
					break;
				case 1:
					{
						if (Meteore.liste[0].cibleID != 0u){
							b = true;
							ActionsF.satControl.__BB_OBFUSCATOR_15(0);
						}

						break;
					}

				case 2:
					{
						if (Meteore.liste[0].cibleID == 0u){
							b = true;
							ActionsF.satControl.__BB_OBFUSCATOR_21(0);
						}

						break;
					}

				case 3:
					b = true;
					ActionsF.satControl.selectionnerSat(5);
					break;
				case 4:
					b = true;
					ActionsF.satControl.selectionnerSat(0);
					break;
				case 5:
					b = true;
					ActionsF.satControl.selectionnerSat(2);
					break;
				case 6:
					b = false;
					ActionsF.satControl.selectionnerSat(1);
					break;
				case 7:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_61(3);
					break;
				case 8:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_25(5);
					break;
				case 9:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_58(8);
					break;
				}
			}
		}

		return b;
	}

	public override void __BB_OBFUSCATOR_43()
    {
        satPlanif.__BB_OBFUSCATOR_34();
    }

	public override void __BB_OBFUSCATOR_26(){
		satPlanif.__BB_OBFUSCATOR_34();
	}

    public override void __BB_OBFUSCATOR_20()
    {
        satPlanif.__BB_OBFUSCATOR_87();
    }

	/// <summary>
	/// Clears the unlock flag only; the panel and cross are left as they are, as in raz and the
	/// other one-line relock overrides.
	/// </summary>
	public override void __BB_OBFUSCATOR_14()
	{
		debloquage = false;
	}

	/// <summary>
	/// Here b starts true, so null, an unknown string or an unmatched value returns true. On a
	/// match, cases 0, 7, 8 and 9 return false. Cases 1 and 2 return true whether or not their
	/// cibleID test passes, and cases 3 to 6 return true.
	/// </summary>
	public bool __BB_OBFUSCATOR_42(string a){
		bool b = true;
		if (a != null){
			if (ActionsSatControl.tableSelection == null){
				ActionsSatControl.tableSelection = new Dictionary<string, int>(47)
				{
					{
						"{0:00}:{1:00}",
						1
					},
					{
						"Autres/MazeTargetPrefab",
						1
					},
					{
						"{0:000000}",
						0
					},
					{
						"erreur : envoyer des monstres pour attaquer la tour, et qui ne corresponde pas à des megatanks de toute façon...",
						0
					},
					{
						"newsfeedClick",
						0
					},
					{
						"_DepthOfFieldTex",
						6
					},
					{
						"carteJeuCompteur_",
						3
					},
					{
						"red_1",
						6
					},
					{
						"UnityEngine.Color",
						8
					},
					{
						"/",
						3
					},
					{
						"_2dxFX_PixelDieTXT",
						7
					},
					{
						"help",
						3
					},
					{
						"procedure",
						5
					},
					{
						"_Brightness",
						7
					},
					{
						"en",
						5
					},
					{
						"ICollection",
						7
					},
					{
						"pasAssezEnergie",
						4
					},
					{
						"prefsSaved",
						7
					},
					{
						"dunbar",
						-60
					},
					{
						"</size>",
						54
					}
				};
			}

			int num;
			if (ActionsSatControl.tableSelection.TryGetValue(a, out num)){
				switch (num){
				case 0:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_80(0);
					break;
				case 1:
					{
						if (Meteore.liste[0].cibleID != 0u){
							b = true;
							ActionsF.satControl.__BB_OBFUSCATOR_58(0);
						}

						break;
					}

				case 2:
					{
						if (Meteore.liste[1].cibleID == 0u){
							b = true;
							ActionsF.satControl.__BB_OBFUSCATOR_61(1);
						}

						break;
					}

				case 3:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_11(4);
					break;
				case 4:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_11(3);
					break;
				case 5:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_11(0);
					break;
				case 6:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_15(5);
					break;
				case 7:
					b = false;
					ActionsF.satControl.selectionnerSat(2);
					break;
				case 8:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(5);
					break;
				case 9:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_61(6);
					break;
				}
			}
		}

		return b;
	}

	public override void __BB_OBFUSCATOR_66(){
		debloquage = false;
	}

    public override void __BB_OBFUSCATOR_73()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble.DOFade(1f, 1f); //affichage du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        {
            graph.cross.SetActive(true);
            __BB_OBFUSCATOR_87();
        }
    }

    public virtual void __BB_OBFUSCATOR_32()
    {
        satPlanif.__BB_OBFUSCATOR_34();
    }

	private void desaffPassword(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(false);
	}

	private void montrerPassword(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(true);
	}

    public void __BB_OBFUSCATOR_87()
    {

        if (Meteore.liste[0].cibleID == 0)
        {
            graph.VGtext.text = "_Alpha";

        }
        else
        {
            graph.VGtext.text = "territoireVmap";

        }
    }

	public override void __BB_OBFUSCATOR_24(){
		debloquage = true;
	}

	public void __BB_OBFUSCATOR_72(int num){
		__BB_OBFUSCATOR_15(num);
	}

	/// <summary>
	/// b starts false, and the null test is stored in flag first, with the same effect as testing a
	/// directly. On a match, cases 0, 3, 6, 7 and 9 return true. Case 1 returns true only when its
	/// cibleID test passes, and case 2 returns false in every outcome.
	/// </summary>
	public bool __BB_OBFUSCATOR_28(string a){
		bool b = false;
		bool flag = a != null;
		if (flag){
			if (ActionsSatControl.tableSelection == null){
				// Built only when the shared table is still null; otherwise lookups use whichever
				// table was built first.
				ActionsSatControl.tableSelection = new Dictionary<string, int>(-68)
				{
					{
						"z",
						1
					},
					{
						"overbike",
						0
					},
					{
						"bloc",
						0
					},
					{
						"_Speed",
						0
					},
					{
						"xana",
						3
					},
					{
						"sps_AelitaPapers_studentCard",
						0
					},
					{
						"no jump point found",
						2
					},
					{
						"ZoomedMode",
						4
					},
					{
						" (Shift=Faster)",
						1
					},
					{
						"victoire",
						1
					},
					{
						"LdrColorGradingLut",
						2
					},
					{
						"odd",
						0
					},
					{
						"aucuneTourForDecrypt",
						5
					},
					{
						"Can't process NULL path (has another modifier logged an error?)",
						2
					},
					{
						"Wireframes/",
						1
					},
					{
						"http://forum.example/viewtopic.php?t=5040&postdays=0&postorder=asc&start=0&sid=00000000000000000000000000000000",
						5
					},
					{
						"overbike",
						5
					},
					{
						"_Sat",
						6
					},
					{
						"EndMoveMazeTweenReplacer",
						-58
					},
					{
						"_references.binary",
						-97
					}
				};
			}

			int num;
			if (ActionsSatControl.tableSelection.TryGetValue(a, out num)){
				switch (num){
				case 0:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_80(1);
					break;
				case 1:
					{
						if (Meteore.liste[1].cibleID != 0u){
							b = true;
							ActionsF.satControl.__BB_OBFUSCATOR_15(1);
						}

						break;
					}

				case 2:
					{
						if (Meteore.liste[1].cibleID == 0u){
							b = false;
							ActionsF.satControl.__BB_OBFUSCATOR_58(0);
						}

						break;
					}

				case 3:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_61(8);
					break;
				case 4:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_25(2);
					break;
				case 5:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_61(0);
					break;
				case 6:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_11(3);
					break;
				case 7:
					b = true;
					ActionsF.satControl.selectionnerSat(7);
					break;
				case 8:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_61(7);
					break;
				case 9:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_25(6);
					break;
				}
			}
		}

		return b;
	}

	/// <summary>
	/// Sets the slot-1 label: a zero Meteore.liste[1].cibleID shows VG747, any other value VG212.
	/// trySelectSat uses the same test to decide which of the two codes selects slot 1, so the
	/// label and the accepted code stay in step.
	/// </summary>
	public void updateList(){
		if (Meteore.liste[1].cibleID == 0){
			graph.VGtext.text = "VG747";

		}
		else{
			graph.VGtext.text = "VG212";

		}
	}

	public override void __BB_OBFUSCATOR_95(){
		debloquage = true;
	}

    public override void __BB_OBFUSCATOR_65()
    {
        satPlanif.__BB_OBFUSCATOR_87();
    }

    /// <summary>
    /// Same order as Debloquer: the flag is set true, the unlock sound plays, desaffPassword hides
    /// the panel when the fade completes, and the cross is shown. Only the fade call differs.
    /// </summary>
    public void __BB_OBFUSCATOR_1()
    {
        debloquage = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble.DOFade(904f, 1268f).OnComplete(desaffPassword);
        graph.cross.SetActive(true);
    }

	private void cacherPassword(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(false);
	}

    /// <summary>
    /// Uses base.initialisation and then caches graph, the same two steps as the plain
    /// initialisation override.
    /// </summary>
    public override void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
	}

    public void __BB_OBFUSCATOR_25(int a)
    {

        if ((etat == 0) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            graph.satCadreSelection.transform.localPosition = new Vector2(81 + a * 43, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            selectionSat = a;

            MSG.__BB_OBFUSCATOR_91("odd" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1893f, false).SetEase(Ease.InBack);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 783f).SetEase((Ease)49);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 737f, false).OnComplete(__BB_OBFUSCATOR_64).SetEase((Ease)81);
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public void __BB_OBFUSCATOR_80(int a)
    {

        if ((etat == 0) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            graph.satCadreSelection.transform.localPosition = new Vector2(1527 + a * -115, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            selectionSat = a;

            MSG.__BB_OBFUSCATOR_109("sps_AelitaPapers" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 876f, true).SetEase((Ease)(-102));
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 1181f, true).SetEase((Ease)(-53));
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1011f, false).OnComplete(__BB_OBFUSCATOR_37).SetEase((Ease)91);
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    /// <summary>
    /// Closes the planner and, while unlocked, calls selectionnerSat(0). That call still needs etat
    /// == 1; otherwise it only shows msg_pas_init_sansNom.
    /// </summary>
    public override void onCloseFinished()
    {
        satPlanif.fermer();
        if (debloquage)
        {
            selectionnerSat(0);
        }
    }

    public void __BB_OBFUSCATOR_31()
    { //gestion des msgs si pas de status
        if ((etat == 0) && (debloquage == true))
        { //quand sat control venant de dock
            satPlanif.selectMeteore(selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

	private void affPasswordFin(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(true);
	}

	private void afficherPassword(){
		((Component)this.graph.passwordEnsemble).gameObject.SetActive(true);
	}

    public void __BB_OBFUSCATOR_41(int num)
    {
        __BB_OBFUSCATOR_11(num);
    }

    public void __BB_OBFUSCATOR_58(int a)
    {

        if ((etat == 1) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            graph.satCadreSelection.transform.localPosition = new Vector2(726 + a * 34, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            selectionSat = a;

            MSG.__BB_OBFUSCATOR_103("redimensionneIndispo" + Meteore.liste[a].nom, MSGcolor.blue);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 542f, true).SetEase((Ease)(-112));
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 1996f, true).SetEase((Ease)(-66));
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 409f, true).OnComplete(__BB_OBFUSCATOR_57).SetEase((Ease)(-50));
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

	public override void __BB_OBFUSCATOR_38(){
		debloquage = false;
	}

    public void __BB_OBFUSCATOR_64()
    { //gestion des msgs si pas de status
        if ((etat == 0) && (debloquage == true))
        { //quand sat control venant de dock
            satPlanif.selectMeteore(selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

	/// <summary>
	/// b starts false. On a match, only cases 0 and 7 return true. Cases 1 and 2 set false even
	/// when their cibleID test passes, so for them the test only decides whether a selector is
	/// called.
	/// </summary>
	public bool __BB_OBFUSCATOR_17(string a){
		bool b = false;
		if (a != null){
			if (ActionsSatControl.tableSelection == null){
				ActionsSatControl.tableSelection = new Dictionary<string, int>(-35)
				{
					{
						"y",
						1
					},
					{
						" TO DO: GARAGE ATTACK",
						1
					},
					{
						"Wireframes/",
						0
					},
					{
						"CharacterMotor",
						1
					},
					{
						"\nError: ",
						1
					},
					{
						" ",
						1
					},
					{
						"v",
						5
					},
					{
						"'. Cannot deserialize Unity reference",
						6
					},
					{
						"SaveGameName is null or empty!",
						0
					},
					{
						"  lastCGIndex:",
						0
					},
					{
						"locatorTextAnm",
						5
					},
					{
						"lyoko",
						4
					},
					{
						"_Tile4RT",
						0
					},
					{
						"blue",
						0
					},
					{
						"-0000",
						6
					},
					{
						"cy",
						8
					},
					{
						"monter",
						0
					},
					{
						" ",
						6
					},
					{
						"_",
						-52
					},
					{
						"xanatificationTypes",
						-55
					}
				};
			}

			int num;
			if (ActionsSatControl.tableSelection.TryGetValue(a, out num)){
				switch (num){
				case 0:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_15(1);
					break;
				case 1:
					{
						if (Meteore.liste[0].cibleID != 0u){
							b = false;
							ActionsF.satControl.__BB_OBFUSCATOR_80(1);
						}

						break;
					}

				case 2:
					{
						if (Meteore.liste[0].cibleID == 0u){
							b = false;
							ActionsF.satControl.selectionnerSat(1);
						}

						break;
					}

				case 3:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(6);
					break;
				case 4:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_25(0);
					break;
				case 5:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_21(4);
					break;
				case 6:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_61(1);
					break;
				case 7:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_15(7);
					break;
				case 8:
					b = false;
					ActionsF.satControl.selectionnerSat(8);
					break;
				case 9:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(0);
					break;
				}
			}
		}

		return b;
	}

	public void __BB_OBFUSCATOR_21(int a){

		if ((etat == 0) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            graph.satCadreSelection.transform.localPosition = new Vector2(1184 + a * -125, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            selectionSat = a;

            MSG.__BB_OBFUSCATOR_72("_SearchTex" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1717f, false).SetEase((Ease)105);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 1070f).SetEase((Ease)53);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1473f, true).OnComplete(__BB_OBFUSCATOR_64).SetEase((Ease)(-7));
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_54()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble.DOFade(0f, 1f); //disparition du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        {
			graph.cross.SetActive(true);
            __BB_OBFUSCATOR_87();
        }
    }

	public override void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
	}

    /// <summary>
    /// Reset only relocks. selectionSat, the cursor and the panel are not touched, so the next
    /// panel override decides what is shown.
    /// </summary>
    public override void raz()
    {
        debloquage = false;
    }

    public void __BB_OBFUSCATOR_12(int num)
    {
        __BB_OBFUSCATOR_15(num);
    }

    /// <summary>
    /// When locked, it deactivates the panel and fades it out; when unlocked, it activates the
    /// panel. Then, as in onOpenStarted, the cross is hidden and updateList sets the slot-1 label.
    /// </summary>
    public override void __BB_OBFUSCATOR_18()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble.DOFade(0f, 1f); //disparition du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        {

            //initialisation des SAT en fonction de chaque état
            graph.cross.SetActive(false);
            updateList();
        }
    }

    /// <summary>
    /// Main slot selector, reached from clicBTN, trySelectSat and onCloseFinished. It acts only
    /// when etat == 1 and the window is unlocked; otherwise it shows msg_pas_init_sansNom and
    /// changes nothing. a must index both Meteore.liste and graph.CrdSats.
    /// </summary>
    public void selectionnerSat(int a)
    {

        if ((etat == 1) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            // Only x changes: -279.3 + 70 * a, so slot 0 sits at -279.3 and slot 3 at -69.3. The
            // current y is kept.
            graph.satCadreSelection.transform.localPosition = new Vector2(-279.3f + a * 70, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            // Both sounds go through PlayOneShot on the same source, so they overlap instead of
            // replacing each other.
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            // Stored before the tweens start because endMove reads it when the target tween
            // completes.
            selectionSat = a;

            MSG.affMultiple("sat selection : " + Meteore.liste[a].nom, MSGcolor.blue);
            // All three tweens last one second with OutExpo and no snapping. Only the target tween
            // carries OnComplete, so endMove fires when the target reaches CrdSats[a].
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1f, false).SetEase(Ease.OutExpo);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 1f).SetEase(Ease.OutExpo);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1f, false).OnComplete(endMove).SetEase(Ease.OutExpo);
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// Button hook: the num wired on the button is used directly as the slot index.
    /// </summary>
    public void clicBTN(int num){
        selectionnerSat(num);
    }

    public override void __BB_OBFUSCATOR_5(){
		satPlanif.__BB_OBFUSCATOR_87();
	}

    /// <summary>
    /// Accepts a satellite code, with or without a lowercase vg prefix, and selects its slot
    /// through ActionsF.satControl. It returns false when a code matched and a selection was
    /// requested, and true otherwise. A false result does not mean the cursor moved, because
    /// selectionnerSat can still refuse on etat or the lock flag.
    /// </summary>
    public bool trySelectSat(string a)
    {
        // Starts true, so any code that matches no case label returns true, null included, since a
        // null string matches none of them. The match is case-sensitive: VG212 in capitals returns
        // true and selects nothing.
        bool b = true;

        switch (a)
        {
            case "vg155":
            case "155":
                b = false;ActionsF.satControl.selectionnerSat(0);
            break;

            // 212 and 747 both map to slot 1, and Meteore.liste[1].cibleID decides which one is
            // accepted. With cibleID 0 only 747 matches; with any other value only 212 does. The
            // other code leaves b true.
            case "vg212":
            case "212":
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = false; ActionsF.satControl.selectionnerSat(1);
                }
            break;

            case "vg747":
            case "747":
                if (Meteore.liste[1].cibleID == 0)
                {
                    b = false; ActionsF.satControl.selectionnerSat(1);
                }
            break;

            case "vg653":
            case "653":
                b = false; ActionsF.satControl.selectionnerSat(2);
            break;

            case "vg299":
            case "299":
                b = false; ActionsF.satControl.selectionnerSat(3);
            break;

            case "vg120":
            case "120":
                b = false; ActionsF.satControl.selectionnerSat(4);
            break;

            case "vg203":
            case "203":
                b = false; ActionsF.satControl.selectionnerSat(5);
            break;

            case "vg404":
            case "404":
                b = false; ActionsF.satControl.selectionnerSat(6);
            break;

            case "vg506":
            case "506":
                b = false; ActionsF.satControl.selectionnerSat(7);
            break;

            case "vg809":
            case "809":
                b = false; ActionsF.satControl.selectionnerSat(8);
            break;
        }


        return b;
    }

    public override void __BB_OBFUSCATOR_55()
    {
        satPlanif.__BB_OBFUSCATOR_108();
    }

    public override void __BB_OBFUSCATOR_88()
    {
        satPlanif.__BB_OBFUSCATOR_87();
    }

    public override void __BB_OBFUSCATOR_16()
    {
        {
            if (!debloquage) //possibilité de rechute
            {
                graph.passwordEnsemble.gameObject.SetActive(true);

                graph.passwordEnsemble.DOFade(962f, 1369f); //affichage du pannel en son entier

            }
            else
            {
                graph.passwordEnsemble.gameObject.SetActive(true);
            }
            {
                graph.cross.SetActive(true);
                __BB_OBFUSCATOR_87();
            }
        }
    }

	public override void __BB_OBFUSCATOR_23(){
		debloquage = true;
	}

	public override void __BB_OBFUSCATOR_46()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble.DOFade(0f, 1f); //disparition du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        {

            //initialisation des SAT en fonction de chaque état
            graph.cross.SetActive(false);
            updateList();
        }
    }

    public void __BB_OBFUSCATOR_44(int num)
    {
        __BB_OBFUSCATOR_25(num);
    }

    public override void __BB_OBFUSCATOR_6()
    {
        satPlanif.__BB_OBFUSCATOR_34();
    }

    /// <summary>
    /// Clears the unlock flag and plays the unlock sound. It starts a fade that deactivates the
    /// panel on completion through desaffPassword, and shows the cross.
    /// </summary>
    public void __BB_OBFUSCATOR_34()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble.DOFade(1877f, 1423f).OnComplete(desaffPassword);
		graph.cross.SetActive(true);
    }

    public override void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
    }

	/// <summary>
	/// Chooses between two fixed strings for VGtext from Meteore.liste[1].cibleID; zero picks the
	/// first.
	/// </summary>
	public void __BB_OBFUSCATOR_62(){
		if (Meteore.liste[1].cibleID == 0){
			graph.VGtext.text = "isEnRoute";

		}
		else{
			graph.VGtext.text = ">>>>>>>>>>>>>>attendre encore un peu avant d\'envoyer des monstres sur la tour";

		}
	}

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
    }

    public override void __BB_OBFUSCATOR_78()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble.DOFade(0f, 1f); //disparition du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        {
			graph.cross.SetActive(true);
            __BB_OBFUSCATOR_87();
        }
    }

	public override void __BB_OBFUSCATOR_7(){
		debloquage = false;
	}

    public void __BB_OBFUSCATOR_9()
    { //gestion des msgs si pas de status
        if ((etat == 0) && (debloquage == true))
        { //quand sat control venant de dock
            satPlanif.selectMeteore(selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// Same test and effect as endMove: with etat == 1 and the window unlocked, selectionSat goes
    /// to satPlanif.selectMeteore.
    /// </summary>
    public void __BB_OBFUSCATOR_51()
    { //gestion des msgs si pas de status
        if ((etat == 1) && (debloquage == true))
        { //quand sat control venant de dock
            satPlanif.selectMeteore(selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public virtual void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
    }

    public void __BB_OBFUSCATOR_15(int a)
    {

        if ((etat == 1) && (debloquage == true))
        { //si le sat control est trouvé, et que le sat a été débloqué
            graph.satCadreSelection.transform.localPosition = new Vector2(896 + a * -79, graph.satCadreSelection.transform.localPosition.y); //changement du curseur
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);

            selectionSat = a;

            MSG.__BB_OBFUSCATOR_90("lgPerdu" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1200f).SetEase((Ease)(-61));
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 642f).SetEase((Ease)(-100));
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 220f, true).OnComplete(__BB_OBFUSCATOR_37).SetEase((Ease)90);
        }
        else
        { //asker msg si deplacement non possible
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

	public override void __BB_OBFUSCATOR_36(){
		satPlanif.__BB_OBFUSCATOR_34();
		if (debloquage){
			__BB_OBFUSCATOR_58(1);
		}
	}

	/// <summary>
	/// Chooses between two fixed strings for VGtext from Meteore.liste[0].cibleID; zero picks the
	/// first.
	/// </summary>
	public void __BB_OBFUSCATOR_77(){
		if (Meteore.liste[0].cibleID == 0){
			graph.VGtext.text = "Shaders/Ramp/SpriteColorRamp";

		}
		else{
			graph.VGtext.text = "). Are you claiming the path with the same object twice?";

		}
	}

	/// <summary>
	/// Main setup hook: base setup runs first, then graph is read from the content's
	/// FSatControlPrefab. Every method that uses graph depends on this or another setup override
	/// having run.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = ((Component)fenetreGameObject).GetComponent<FSatControlPrefab>();
	}

	/// <summary>
	/// b starts true, so null, an unknown string or an unmatched value returns true. On a match,
	/// only cases 4 and 8 set true. Cases 1 and 2 clear b only when their cibleID test passes, so
	/// they return true when it fails.
	/// </summary>
	public bool __BB_OBFUSCATOR_96(string a){
		bool b = true;
		if (a != null){
			if (ActionsSatControl.tableSelection == null){
				ActionsSatControl.tableSelection = new Dictionary<string, int>(93)
				{
					{
						"newsID",
						1
					},
					{
						"carthageTunnel_Select",
						0
					},
					{
						":",
						0
					},
					{
						"territoireVmap",
						0
					},
					{
						"2DxFX/Standard/Blood",
						1
					},
					{
						", ",
						8
					},
					{
						"fillToileReverse",
						2
					},
					{
						"/",
						4
					},
					{
						"OnPlayerStopped",
						0
					},
					{
						"W",
						6
					},
					{
						"_Alpha",
						6
					},
					{
						"icPersoAnimOff",
						3
					},
					{
						"SomeCoroutineX",
						4
					},
					{
						"cloneSelect",
						8
					},
					{
						"Use up and down arrows to change height",
						8
					},
					{
						" ",
						3
					},
					{
						" ",
						1
					},
					{
						"Sprites/Default",
						2
					},
					{
						"ColorAnim",
						77
					},
					{
						"<color=orange>Complete transition : ",
						-37
					}
				};
			}

			int num;
			if (ActionsSatControl.tableSelection.TryGetValue(a, out num)){
				switch (num){
				case 0:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_15(1);
					break;
				case 1:
					{
						if (Meteore.liste[0].cibleID != 0u){
							b = false;
							ActionsF.satControl.__BB_OBFUSCATOR_80(0);
						}

						break;
					}

				case 2:
					{
						if (Meteore.liste[0].cibleID == 0u){
							b = false;
							ActionsF.satControl.selectionnerSat(0);
						}

						break;
					}

				case 3:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_80(0);
					break;
				case 4:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_25(2);
					break;
				case 5:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_21(6);
					break;
				case 6:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_80(3);
					break;
				case 7:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(2);
					break;
				case 8:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_21(3);
					break;
				case 9:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(8);
					break;
				}
			}
		}

		return b;
	}

	public override void __BB_OBFUSCATOR_71(){
		debloquage = false;
	}

    public override void __BB_OBFUSCATOR_69()
    {
        satPlanif.__BB_OBFUSCATOR_87();
    }

	public void __BB_OBFUSCATOR_57(){
		if ((etat == 0) && (debloquage == true)){
			satPlanif.selectMeteore(selectionSat);
		}
		else{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}

	/// <summary>
	/// b starts true. On a match, cases 3 and 5 return true. Case 1 returns true in every outcome,
	/// and case 2 returns false only when its test passes. All other cases return false.
	/// </summary>
	public bool __BB_OBFUSCATOR_60(string a){
		bool b = true;
		if (a != null){
			if (ActionsSatControl.tableSelection == null){
				ActionsSatControl.tableSelection = new Dictionary<string, int>(119)
				{
					{
						"_ColorX",
						0
					},
					{
						"tourZoneVirt",
						1
					},
					{
						"pictureViewer",
						1
					},
					{
						"_Output",
						0
					},
					{
						"_Alpha",
						2
					},
					{
						"_Tile8RT",
						1
					},
					{
						"This node has already been added to the lookup structure",
						0
					},
					{
						"  lastCGIndex:",
						3
					},
					{
						"ICollection",
						5
					},
					{
						"sps_dnaPortrait_",
						8
					},
					{
						"carthageSensorsEmptyNoLoop",
						7
					},
					{
						"factory",
						5
					},
					{
						"GrainLookup",
						5
					},
					{
						"antiAliasSlider",
						4
					},
					{
						"Sprites/Default",
						2
					},
					{
						"create ",
						6
					},
					{
						"_ColorLevel",
						2
					},
					{
						"ChargeGaucheTransApparitionReverse",
						5
					},
					{
						"en",
						77
					},
					{
						"CombatScenePrefab",
						-61
					}
				};
			}

			int num;
			if (ActionsSatControl.tableSelection.TryGetValue(a, out num)){
				switch (num){
				case 0:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_21(0);
					break;
				case 1:
					{
						if (Meteore.liste[1].cibleID != 0u){
							b = true;
							ActionsF.satControl.__BB_OBFUSCATOR_25(0);
						}

						break;
					}

				case 2:
					{
						if (Meteore.liste[0].cibleID == 0u){
							b = false;
							ActionsF.satControl.__BB_OBFUSCATOR_58(0);
						}

						break;
					}

				case 3:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_21(8);
					break;
				case 4:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_15(1);
					break;
				case 5:
					b = true;
					ActionsF.satControl.__BB_OBFUSCATOR_25(6);
					break;
				case 6:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_21(2);
					break;
				case 7:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_11(5);
					break;
				case 8:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_61(7);
					break;
				case 9:
					b = false;
					ActionsF.satControl.__BB_OBFUSCATOR_58(4);
					break;
				}
			}
		}

		return b;
	}

	public void __BB_OBFUSCATOR_30()
    { //gestion des msgs si pas de status
        if ((etat == 1) && (debloquage == true))
        { //quand sat control venant de dock
            satPlanif.selectMeteore(selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public override void __BB_OBFUSCATOR_4()
    {
        if (!debloquage) //possibilité de rechute
        {
            graph.passwordEnsemble.gameObject.SetActive(false);

            graph.passwordEnsemble.DOFade(0f, 1f); //disparition du pannel en son entier

        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        {
			graph.cross.SetActive(true);
            __BB_OBFUSCATOR_77();
        }
    }

	public override void __BB_OBFUSCATOR_0(){
		satPlanif.__BB_OBFUSCATOR_34();
	}
}
