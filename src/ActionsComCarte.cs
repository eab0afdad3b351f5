/*
 * Drives the communication cards: each card wraps a window and its prefab graph, is bound by name
 * to one virtualized character, and turns button presses into combat, movement, tower, vehicle and
 * DNA actions on that character's guide. All cards share static state: the registry liste (each
 * card's numero is its index there), plus lockGlobal, mainFenetre and ordreCartesLOCK. The usual
 * sequence is: initialisation wires the graph and menus; openFor picks a card, binds it with
 * changerID, then calls Execution; updateTimerFromLG refreshes the card while etat is 1 or 2;
 * onCloseFinished empties nom so the card can be reused. verifAffichage_blocs decides whether a
 * blocking text panel covers the menus, and which menu is visible.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

[System.Serializable]
public class ActionsComCarte : ActionsF
{
	/// <summary>
	/// Prefab component assigned in initialisation; almost every method reaches the UI through it,
	/// so they need initialisation to have run first.
	/// </summary>
	public FComCartePrefab graph;

	/// <summary>
	/// Only btnaction3set writes this flag; deleteAll clears it on every registered card.
	/// </summary>
	public bool btnaction3ONOFF;

	/// <summary>
	/// Name of the character bound to this card. An empty string marks the card as free: openFor
	/// looks for such a card, and razID restores it on close.
	/// </summary>
	public string nom = string.Empty;
	/// <summary>
	/// Index of this card in liste, fixed at construction, so getByID(numero) returns this card as
	/// long as liste keeps its order.
	/// </summary>
	public int numero;

	/// <summary>
	/// Static window-organisation state shared by all cards. It is reset by initialisation and
	/// razLock and set by organiserFenetres.
	/// </summary>
	public static bool lockGlobal = false;
	public static int mainFenetre = 0;
	public static List<ActionsComCarte> liste = new List<ActionsComCarte>();
	public static List<ActionsComCarte> ordreCartesLOCK = new List<ActionsComCarte>();

	public static float menuAnimSpeed = 0.2f;

	/// <summary>
	/// Stat display created by graph.addCG in initialisation; MAJ_caracsCarte pushes PV, AP and
	/// defense mode into it.
	/// </summary>
	private CarteGraph cg;

	/// <summary>
	/// Guide of the bound character: the first non-recyclable guide with that name, found by
	/// changerID.
	/// </summary>
	public LyokoGuide guideCible;
	/// <summary>
	/// The vehicle guide when the character is driving, otherwise the same guide as guideCible.
	/// Objectives and tower actions go here so that a driver moves the vehicle; changerID and
	/// updateTimerFromLG re-derive it.
	/// </summary>
	public LyokoGuide guideCibleOrVehicle;
	/// <summary>
	/// Selects what the secondary menu lists; BTN reads it to work out what a secondary-menu index
	/// refers to.
	/// </summary>
	public SecondaryMenu chosenSMenu;

	public ActionsComCarte(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0):base(crdX,crdY,Nfenetre, LYOKOCONNECTneed,sizeX, sizeY)
	{
		// Count is read before adding, so the first card gets 0, the second 1, and so on, matching
		// its position in liste.
		numero = liste.Count;
		liste.AddMany(this);
	}
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		// The base setup runs first, because fenetreGameObject must already be in place before the
		// prefab component is read from it.
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FComCartePrefab>();

		// Every card initialisation resets the shared lock state, which discards anything
		// organiserFenetres set earlier.
		lockGlobal = false;
		ordreCartesLOCK = new List<ActionsComCarte>();
		mainFenetre = 0;

		// The back-reference is set before the menus are initialised with this card.
		graph.af = this;
		cg = graph.addCG();
		graph.menuPrincipal.initialisation(this);
		graph.menuSecondaire.initialisation(this);
		graph.menuSecondaireD.initialisation(this);
		graph.menuCarthage.initialisation(this);
		graph.avantages.text = string.Empty;
		graph.infoAttaques.gameObject.SetActive(false);
	}

	//Actions

	public static void openFor(string nomLG, bool withErrorMessage = true)
	{
		// Only names of virtualized Lyoko warriors open a card; an empty name, an unknown name or
		// a non-virtualized warrior does nothing.
		if (nomLG != string.Empty && LyokoGuerrier.isLyokoGuerrier(nomLG) && LyokoGuerrier.getByName(nomLG).isVirt())
		{
			// This name opens the hopper window instead of a card.
			if (nomLG == "franz")
			{
				ActionsF.hopperState.Execution(true);
			}
			else
			{
				// First looks for a card already bound to this name and reopens it. The fallback
				// runs inside the loop only at the last index, so it runs once, after every card
				// was compared without a match. Example: cards named "", "yumi", "" and nomLG
				// "odd" give no match at i=0 or 1; at i=2 the foreach binds the first free card,
				// numero 0. If no card is free, nothing opens. If liste is empty, nothing happens
				// at all.
				for (int i = 0; i < liste.Count; i++)
				{
					if (nomLG == getByID(i).nom)
					{
						// Binding comes before Execution so that the open callbacks, which read
						// guideCible and guideCibleOrVehicle, see this character.
						getByID(i).changerID(nomLG);
						getByID(i).Execution(withErrorMessage);
						break;
					}
					if (i == liste.Count - 1)
					{
						foreach (ActionsComCarte carte in liste)
						{
							if (carte.nom == string.Empty)
							{
								carte.changerID(nomLG);
								carte.Execution(withErrorMessage);
								break;
							}
						}
					}
				}
			}
		}
	}

	public void majImage()
	{
		// Looks up the character by nom; it is called after every rebinding and again when the
		// open animation finishes.
		graph.carteanim.setLGref(LyokoGuerrier.getByName(nom));
	}

	/// <summary>
	/// Frees the card for openFor by emptying nom and resetting the artwork; guideCible and
	/// guideCibleOrVehicle keep their last values.
	/// </summary>
	public void razID()
	{
		nom = string.Empty;
		UpdateName();
		graph.carteanim.raz();
	}

	public void bloquer()
	{
	}

	public void débloquer()
	{
	}

	public void faireSon()
	{
	}

	public void checkDevirtMortelle()
	{
		// Does nothing while the guide has no name. Aelita in normal DNA mode while the earth code
		// is required gets the devMortelle1 text in the earth-code colour. Every other case gets
		// devMortelle, with the OFF colour in normal DNA mode and the ON colour otherwise.
		if (guideCible.nom != string.Empty)
		{
			LyokoGuerrier lg = LyokoGuerrier.getByName(guideCible.nom);
			if (lg.nom == "aelita" && LyokoGuerrier.codeTerreObligatoire && lg.dna_getState() == DnaModes.normal)
			{
				graph.devirtMortelle.text = MSG.getWord("devMortelle1");
				graph.devirtMortelle.color = graph.devMortelleColorEarthCodeNeeded;
			}
			else
			{
				graph.devirtMortelle.text = MSG.getWord("devMortelle");
				if (lg.dna_getState() == DnaModes.normal)
				{
					graph.devirtMortelle.color = graph.devMortelleColorOFF;
				}
				else
				{
					graph.devirtMortelle.color = graph.devMortelleColorON;
				}
			}
		}
	}

	public override void onOpenStarted()
	{
		// The block check comes before menu selection, so a blocking panel is already in place
		// when the card appears.
		verifAffichage_blocs();
		checkDevirtMortelle();
		// Outside a tower, the maze menu is shown inside the Carthage maze and the main menu
		// elsewhere. Inside a tower, the secondary menu opens directly on the actions list.
		if (!guideCibleOrVehicle.inTour)
		{
			if (guideCibleOrVehicle.carthagePos == CarthagePos.inMaze)
			{
				graph.menuCarthage.affichage(false);
			}
			else
			{
				graph.menuPrincipal.affichage(false);
			}
			graph.menuSecondaire.desaffichage(false);
			graph.menuSecondaireD.desaffichage(false);
		}
		else
		{
			chosenSMenu = SecondaryMenu.actions;
			graph.menuPrincipal.desaffichage(false);
			graph.menuSecondaire.affichage(false);
			graph.menuSecondaireD.desaffichage(false);
		}
	}
	public override void onOpenFinished()
	{
		// Resets the annexe scale before playing its opening animation, then refreshes the
		// character art.
		graph.annexe.transform.localScale = new Vector3(1, 1, 1);
		graph.carteanim.gameObject.SetActive(true);
		graph.annexe.anim.Play("annexeCarteOpen");

		majImage();
	}
	public override void onCloseStarted()
	{
		graph.annexe.anim.Play("annexeCarteClose");
	}
	public override void onCloseFinished()
	{
		// Emptying nom at the end of the close releases the card for the next openFor.
		razID();
	}

	#region actionsPendantFenetreOuverte

	public void updateTimerFromLG()
	{
		// Periodic refresh; it runs only when a guide is bound and etat is 1 or 2.
		if (guideCible != null)
		{
			if (etat == 1 || etat == 2)
			{
				// Re-derived on every refresh because the character can mount or dismount a
				// vehicle while the card is open.
				if (guideCible.isConducteur())
				{
					guideCibleOrVehicle = guideCible._currentVehicule;
				}
				else
				{
					guideCibleOrVehicle = guideCible;
				}
				verifAffichage_blocs();
				MAJ_caracsCarte();

				graph.menuPrincipal.textUpdate();
				graph.menuSecondaire.textUpdate();
				graph.menuSecondaireD.textUpdate();
				graph.menuCarthage.textUpdate();

				// In the maze, every maze button is told the guide's next queued maze action so
				// that it can update its highlight.
				if (guideCible.carthagePos == CarthagePos.inMaze)
                {
					for (int i = 0; i < graph.mazeButtons.Count; i++)
                    {
						graph.mazeButtons[i].UpdateHighlight(guideCible.GetNextMazeAction());
					}
                }
			}
		}
	}
	#endregion

	#region ActionScomcarte

	//###############################################################
	//correspondance d'idenfication des cartes

	public static int identifier(string a)
	{
		// Linear search in liste order; with duplicate names the first card wins, and 999 is
		// returned when no card carries the name.
		foreach (ActionsComCarte act in liste)
		{
			if (a == act.nom)
			{
				return act.numero;
			}
		}
		return 999;
	}

	public void changerID(string a)
	{
		// Also renames the scene object and refreshes the art before looking up the guide.
		nom = a;
		fGameObject.name = "FComCard_" + nom;
		majImage();

		// Takes the first non-recyclable guide with a matching name. If there is none, guideCible
		// and guideCibleOrVehicle keep their previous values.
		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			if (!lg.recyclable && lg.nom == nom)
			{
				guideCible = lg;
				guideCible.maj_NumeroCAudio();
				if (guideCible.isConducteur())
				{
					guideCibleOrVehicle = guideCible._currentVehicule;
				}
				else
				{
					guideCibleOrVehicle = guideCible;
				}
				break;
			}
		}
		UpdateName();
	}

	public static ActionsComCarte getByID(int a)
	{
		// Direct index into liste; an index outside 0..Count-1 throws ArgumentOutOfRangeException.
		return liste[a];
	}
	//###############################################################

	public void affInfoVisual(string txt)
	{
		// Shows a localized message in the info area in place of the audio symbol and gauges;
		// desaffInfo swaps them back.
		graph.infoAttaques.gameObject.SetActive(true);
		graph.infoAttaques.text = MSG.getWord(txt);
		graph.symbAudioObj.SetActive(false);
		graph.comGaugesObj.SetActive(false);
	}

	public void affInfoAttaque(int idAttaque)
	{
		// In the combo submenu the index refers to the fighters of the guide's current battle, and
		// the description comes from the combo named after that fighter. Example: idAttaque 2 with
		// only 2 fighters fails the bounds check and clears the text.
		if (graph.inSecondaryMenu && chosenSMenu == SecondaryMenu.combo)
		{
			List<LyokoGuide> displayed = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(guideCibleOrVehicle, false);
			if (displayed.Count > 0 && idAttaque < displayed.Count && displayed[idAttaque].nom != null)
			{
				graph.infoAttaques.text = RefLyokoLife.Get(nom).GetComboByName(displayed[idAttaque].nom).descr;
			}
			else
			{
				graph.infoAttaques.text = string.Empty;
			}
		}
		else if (RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque] != null)
		{
			graph.infoAttaques.text = RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque];
		}
		else
		{
			graph.infoAttaques.text = string.Empty;
		}
		// The info panel replaces the audio symbol and gauges only when there is text; an empty
		// text leaves the current display unchanged.
		if (graph.infoAttaques.text != string.Empty)
		{
			graph.infoAttaques.gameObject.SetActive(true);
			graph.symbAudioObj.SetActive(false);
			graph.comGaugesObj.SetActive(false);
		}
	}

	public void jaugeAttaqueSpeciale_MAJ()
	{
	}

	public void MAJ_caracsCarte()
	{
		// Updates the stats, then the timer gauge.
		cg.maj(guideCible.PV, guideCible.AP, guideCible.ModeDefense);
		majTimerJauge();
	}

	public void majTimerJauge()
	{
		// During a battle where it is this guide's turn, the gauge shows the current battle
		// guide's timer. While waiting for its turn it shows a full 100. Outside battle it shows
		// the super-speed gauge.
		if (guideCible.en_combatEnCours)
		{
			if (!guideCible.attendsBattleTurn)
			{
				graph.carteanim.majJauge(guideCible.getCurrentBattle().currentBattleGuide.battleTimer);
			}
			else
			{
				graph.carteanim.majJauge(100f);
			}
		}
		else
		{
			graph.carteanim.majJauge(guideCible.getSuperVitesseJauge());
		}
	}

	#endregion

	public void MazeAction(MazeMoveAction mazeAction)
	{
		// Queues the maze move on the character's own guide, not on its vehicle.
		guideCible.SetMazeMove(mazeAction);
	}

	public void quitMenuSecondaire()
	{
		// Closes both secondary menus and goes back to the maze menu when in the maze; otherwise,
		// or when no guide is bound, it goes back to the main menu.
		Debug.Log("quitMenuSecondaire");
		graph.menuSecondaire.desaffichage(true);
		graph.menuSecondaireD.desaffichage(true);
		if (guideCible != null && guideCible.carthagePos == CarthagePos.inMaze)
		{
			graph.menuCarthage.affichage(true);
		}
		else
		{
			graph.menuPrincipal.affichage(true);
		}
	}

	public void BTNcross(TypeMenu typeM, TypeButtonAction buttonAction)
	{
		// Dismiss button: from the main or maze menu it drops the current objective; sendVisual
		// also closes the visual window.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardDismiss);
		if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
		{
			guideCibleOrVehicle.deleteObjectif();
		}
		switch (buttonAction)
		{
			case TypeButtonAction.sendVisual:
				ActionsF.visuelUHD.fermer();
				break;
		}
	}

	public void BTN(TypeMenu typeM, int index, TypeButtonAction buttonAction, bool isCritical)
	{
		// Central button handler. One branch handles an active combat turn (in battle and not
		// waiting); the other handles everything else, including a battle while waiting for the
		// turn.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardConfirm);
		if (guideCible.en_combatEnCours && !guideCible.attendsBattleTurn)
		{
			if (typeM == TypeMenu.principal)
			{
				// A greyed button only explains itself: greyedCharge means missing charge,
				// otherwise missing AP. The action is not run.
				if (graph.menuPrincipal.btnList[index].greyed)
				{
					if (graph.menuPrincipal.btnList[index].greyedCharge)
					{
						MSG.aff("manqueChargement", MSGcolor.grey);
					}
					else
					{
						MSG.aff("manqueAP", MSGcolor.grey);
					}
				}
				else
				{
					// The index is stored as typeCombatSelection on the combat scene, and
					// verifAffichage_blocs later uses it to name the attack. Indexes 0 and 1 open
					// the enemy target list, 2 and 3 let targetFromIA choose, 4 opens the combo
					// list and 5 opens the ally list.
					switch (index)
					{
						case 0:
							chosenSMenu = SecondaryMenu.cibleEnnemis;
							guideCible.currentCombatScene.typeCombatSelection = 0;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
							break;
						case 1:
							chosenSMenu = SecondaryMenu.cibleEnnemis;
							guideCible.currentCombatScene.typeCombatSelection = 1;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
							break;
						case 2:
							guideCible.currentCombatScene.typeCombatSelection = 2;
							guideCible.currentCombatScene.targetFromIA();
							break;
						case 3:
							guideCible.currentCombatScene.typeCombatSelection = 3;
							guideCible.currentCombatScene.targetFromIA();
							break;
						case 4:
							guideCible.currentCombatScene.typeCombatSelection = 4;
							chosenSMenu = SecondaryMenu.combo;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
							break;
						case 5:
							guideCible.currentCombatScene.typeCombatSelection = 5;
							chosenSMenu = SecondaryMenu.cibleAllies;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
							break;
						default:
							break;
					}
				}
			}
			else if (typeM == TypeMenu.secondaire)
			{
				if (graph.menuSecondaire.btnList[index].greyed)
				{
					MSG.aff("manqueAP", MSGcolor.grey);
				}
				else
				{
					// The secondary index is a position in the scene's potential target lists. The
					// combo choice also indexes the ally list, and the critical flag is dropped
					// only for plain ally targets.
					switch (chosenSMenu)
					{
						case SecondaryMenu.cibleAllies:
						case SecondaryMenu.cibleEnnemis:
							if (chosenSMenu == SecondaryMenu.cibleEnnemis)
							{
								guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialEnemyTarget[index], isCritical);
							}
							else
							{
								guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], false);
							}
							break;
						case SecondaryMenu.combo:
							guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], isCritical);
							break;
						default:
							break;
					}
				}
			}
		}
		//enTempsHorsCombat
		else
		{
			if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
			{
				// A passenger can only get off, and a driver whose vehicle has no gravity can only
				// resurface. All other menu navigation happens only in the final else.
				if (guideCible.isPassager())
				{
					switch (buttonAction)
					{
						case TypeButtonAction.descendreOverV:
							guideCible.descendre_vehicule(false);
							break;
					}
				}
				else if (guideCible.isConducteur() && !guideCibleOrVehicle.rvoController.gravity)
				{
					switch (buttonAction)
					{
						case TypeButtonAction.remonterSurface:
							guideCibleOrVehicle.remonter_surface(false);
							break;
					}
				}
				else
				{
					// The strategies button only shows an "unavailable" message, so the main menu
					// stays visible for it.
					if (typeM == TypeMenu.principal && buttonAction != TypeButtonAction.strategies)
					{
						graph.menuPrincipal.desaffichage(true);
					}
					if (typeM == TypeMenu.maze)
					{
						graph.menuCarthage.desaffichage(true);
					}

					switch (buttonAction)
					{
						case TypeButtonAction.entrerLabyrinthe:
							guideCibleOrVehicle.deleteObjectif();
							guideCibleOrVehicle.enterMaze(false);
							break;
						case TypeButtonAction.lyokoguerriers:
							chosenSMenu = SecondaryMenu.lyokowarriors;
							graph.menuSecondaire.affichage(true);
							break;
						case TypeButtonAction.monstres:
							chosenSMenu = SecondaryMenu.monsters;
							graph.menuSecondaire.affichage(true);
							break;
						case TypeButtonAction.overv:
							chosenSMenu = SecondaryMenu.overvehicules;
							graph.menuSecondaire.affichage(true);
							break;
						case TypeButtonAction.strategies:
							MSG.AffIndispoVersion();
							break;
						case TypeButtonAction.actions:
							chosenSMenu = SecondaryMenu.actions;
							graph.menuSecondaire.affichage(true);
							break;
						case TypeButtonAction.emplacements:
							chosenSMenu = SecondaryMenu.emplacement;
							graph.menuSecondaireD.affichage(true);
							break;
					}
				}
			}

			if (typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD)
			{
				switch (chosenSMenu)
				{
					case SecondaryMenu.emplacement:
						// Each Carthage destination sets both the Carthage objective and the
						// movement objective; the tower room uses the territory's first tower.
						// Outside Carthage the index selects from the territory's list of
						// locations.
						if (guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
						{
							switch (buttonAction)
							{
								case TypeButtonAction.goToTowerRoom:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_towerCarthage);
									guideCibleOrVehicle.setObjectif(guideCibleOrVehicle.GetTerritoire().listeTours[0], false);
									break;
								case TypeButtonAction.goToArena:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_arena);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_arena, false);
									break;
								case TypeButtonAction.goToGarage:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_garageSkid);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_garageSkid, false);
									break;
								case TypeButtonAction.goToDomeBridge:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_domeBridge);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_domeBridge, false);
									break;
								case TypeButtonAction.goToDomeVoid:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_domeVoid);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_domeVoid, false);
									break;
								case TypeButtonAction.goToSouthPole:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_southPole);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_southPole, false);
									break;
								case TypeButtonAction.goToTunnelMontagne:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelMontagne);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelMontagne, false);
									break;
								case TypeButtonAction.goToTunnelForet:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelForet);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelForet, false);
									break;
								case TypeButtonAction.goToTunnelDesert:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelDesert);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelDesert, false);
									break;
								case TypeButtonAction.goToTunnelBanquise:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_TunnelBanquise);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_TunnelBanquise, false);
									break;
								case TypeButtonAction.goToCore:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_core);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_core, false);
									break;
								case TypeButtonAction.goToCoreDown:
									guideCibleOrVehicle.UpdateCarthageObjective(LyokoElement.unique_coreDown);
									guideCibleOrVehicle.setObjectif(LyokoElement.unique_coreDown, false);
									break;
							}
						}
						else
						{
							guideCibleOrVehicle.setObjectif(guideCibleOrVehicle.GetTerritoire().listeEmplacements[index], false);
						}
						break;
					case SecondaryMenu.lyokowarriors:
					case SecondaryMenu.monsters:
					case SecondaryMenu.overvehicules:
						// The guide list is rebuilt when the button is clicked, and index selects
						// from it, so its order must match the order of the buttons.
						List<LyokoGuide> newDisplayedGuides;
						if (chosenSMenu == SecondaryMenu.lyokowarriors)
						{
							newDisplayedGuides = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.LyokoGuerrier, guideCible, true, null);
						}
						else if (chosenSMenu == SecondaryMenu.monsters)
						{
							newDisplayedGuides = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Monstre, guideCible, false, null);
						}
						else
						{
							newDisplayedGuides = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Overv, guideCibleOrVehicle, true, null);
						}
						// Reachability is checked on the enclosing guide (nestedIN) when there is
						// one, otherwise on the target itself. A target outside a transporter or
						// tower that is falling or has no gravity is refused. That break leaves
						// only the switch, so the menu still closes below.
						if (newDisplayedGuides[index].nestedIN != null)
						{
							if (!newDisplayedGuides[index].nestedIN.inTransporteur && !newDisplayedGuides[index].nestedIN.inTour)
							{
								if (newDisplayedGuides[index].nestedIN.T_chute.IsRunning() || !newDisplayedGuides[index].nestedIN.rvoController.gravity)
								{
									MSG.aff("targetUnreacheable", MSGcolor.grey);
									break;
								}
							}
							guideCibleOrVehicle.setObjectif(newDisplayedGuides[index], false);
						}
						else
						{
							if (!newDisplayedGuides[index].inTransporteur && !newDisplayedGuides[index].inTour)
							{
								if (newDisplayedGuides[index].T_chute.IsRunning() || !newDisplayedGuides[index].rvoController.gravity)
								{
									MSG.aff("targetUnreacheable", MSGcolor.grey);
									break;
								}
							}
							guideCibleOrVehicle.setObjectif(newDisplayedGuides[index], false);
						}
						break;
					case SecondaryMenu.actions:
						switch (buttonAction)
						{
							case TypeButtonAction.stopFollow:
								// Setting a null objective stops following.
								guideCibleOrVehicle.setObjectif(null, false);
								break;

							#region cancel operations

							case TypeButtonAction.DNA_CancelOperation:
								// DNA operations are cancelled on the warrior record, while the
								// tower cancellations below go through the guide or vehicle.
								LyokoGuerrier.getByName(guideCible.nom).dna_cancelOperations(true);
								break;

							case TypeButtonAction.retrieveData_Cancel:
							case TypeButtonAction.codeLyoko_Cancel:
							case TypeButtonAction.decypherDiaryCancel:
								guideCibleOrVehicle.cancelTowerAction();
								break;
							#endregion
							case TypeButtonAction.approachInterface:
								guideCibleOrVehicle.approcher_interface();
								break;
							case TypeButtonAction.exitInterface:
								guideCibleOrVehicle.reculer_interface(false);
								break;
							case TypeButtonAction.entrerTour:
								guideCibleOrVehicle.entrer_tour(false, true, false);
								break;
							case TypeButtonAction.sortirTour:
								guideCibleOrVehicle.sortir_tour(false, true);
								break;
							case TypeButtonAction.descendreTour:
								guideCibleOrVehicle.descendre_tour(false);
								break;
							case TypeButtonAction.monterTour:
								guideCibleOrVehicle.monter_tour(false);
								break;
							case TypeButtonAction.entrerCore:
								guideCibleOrVehicle.enterCore(false);
								break;
							case TypeButtonAction.sortirCore:
								guideCibleOrVehicle.sortirCore(false);
								break;
							case TypeButtonAction.useTunnel:
								guideCibleOrVehicle.changerTerritoire(false, true, guideCibleOrVehicle.hasTunnelProximity());
								break;
							case TypeButtonAction.changeSector:
								guideCibleOrVehicle.changerTerritoire(false, true, null);
								break;
							case TypeButtonAction.retrieveData:
								guideCible.agirTour(ActionTour.retrieveData);
								break;
							case TypeButtonAction.decypherDiary:
								guideCible.agirTour(ActionTour.decypherDiary);
								break;
							case TypeButtonAction.codeLyoko:
								guideCible.agirTour(ActionTour.codeLyoko);
								break;
							case TypeButtonAction.codeEarth:
								guideCible.agirTour(ActionTour.codeEarth);
								break;
							case TypeButtonAction.analyzeDNA:
								// The character is dismounted before the DNA analysis starts.
								guideCible.descendre_vehicule(true);
								LyokoGuerrier.getByName(guideCible.nom).dna_doAnalyze();
								break;
							case TypeButtonAction.repairDNA:
							case TypeButtonAction.repairEarthCode:
								// The character dismounts only if the repair or exchange could
								// actually be armed.
								if (LyokoGuerrier.getByName(guideCible.nom).dnaEC_trySetReadyRepairing(true))
								{
									guideCible.descendre_vehicule(true);
								}
								break;
							case TypeButtonAction.exchangeDNA:
								if (LyokoGuerrier.getByName(guideCible.nom).dna_trySetReadyExchange())
								{
									guideCible.descendre_vehicule(true);
								}
								break;
							case TypeButtonAction.monterOverbike:
								// Mounting sets the vehicle as the objective and stops the current
								// movement before mounting.
								guideCible.setObjectif(VarG.overbike.GetGuide(), false);
								guideCible.stopMove(true);
								guideCible.monter_vehicule();
								break;
							case TypeButtonAction.monterOverwing:
								guideCible.setObjectif(VarG.overwing.GetGuide(), false);
								guideCible.stopMove(true);
								guideCible.monter_vehicule();
								break;
							case TypeButtonAction.monterOverboard:
								guideCible.setObjectif(VarG.overboard.GetGuide(), false);
								guideCible.stopMove(true);
								guideCible.monter_vehicule();
								break;
							case TypeButtonAction.descendreOverV:
								guideCible.descendre_vehicule(false);
								break;
							case TypeButtonAction.sendVisual:
								ActionsF.visuelUHD.tryToOpen();
								break;
							case TypeButtonAction.selfClone:
								ActionsF.clonageLG.PreSelectAndExecute(VarG.aelita);
								break;
							case TypeButtonAction.guardianClone:
								ActionsF.clonageLG.PreSelectAndExecute(VarG.gardienFonction.LGunderControl);
								break;
							case TypeButtonAction.reloadAP:
								// The warrior is selected first, so executeOrClose acts on this
								// character.
								ActionsF.reloadLw.SetLW(guideCible.nom);
								ActionsF.reloadLw.executeOrClose();
								break;
						}
						break;
					default:
						break;
				}
				// After any secondary choice the card goes back to the main or maze menu, except
				// inside a tower, where the action menu stays open.
				if (!guideCibleOrVehicle.inTour)
				{
					quitMenuSecondaire();
				}
			}
		}
	}

	public void verifAffichage_blocs()
	{
		// Only warrior guides get a block panel. The checks form a priority chain, and the first
		// condition that holds decides the text.
		if (guideCible != null && guideCible.lgType == LgTypes.LyokoGuerrier)
		{
			graph.carteanim.MAJ_modificateur(guideCible.blocageATT);

			LyokoGuerrier currentLg = LyokoGuerrier.getByName(guideCible.nom);
			// The maze menu is hidden outside the maze, once the maze is resolved or closing, and
			// during combat.
			if (guideCible.carthagePos != CarthagePos.inMaze || guideCible.territoire.GetMaze().status == MazeStatus.resolved || guideCible.en_combatEnCours || guideCible.territoire.GetMaze().status == MazeStatus.closing)
			{
				desafficherBlocCarthage();
			}

			// Falling switches to the alert symbol with animation speed 8. Only the last else
			// branch switches back to the audio symbol at speed 1.
			if (guideCible.enChute)
			{
				afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocChute"));
				graph.symbole.GetComponent<UnityEngine.UI.Image>().sprite = graph.symbAlerte;
				graph.symbole.GetComponent<Animator>().speed = 8;
			}
			else if (currentLg.IsUnconscious())
			{
				afficherblocTXT(currentLg.getInconscientMSG());
			}
			else if (guideCible.en_combatEnCours && guideCible.isAttacking)
			{
				// Names the attack by the typeCombatSelection stored when the button was pressed
				// in BTN.
				afficherblocTXT(MSG.getWord("verbeutilise") + " " + RefLyokoLife.Get(nom).attaquesListe[guideCible.currentCombatScene.typeCombatSelection]);
			}
			else
			{
				graph.symbole.GetComponent<UnityEngine.UI.Image>().sprite = graph.symbAudio;
				graph.symbole.GetComponent<Animator>().speed = 1;

				if (guideCible.lgTransition == LgTransitions.waitInElevator)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocInElevator"));
				}
				else if (guideCible.lgTransition == LgTransitions.vehicule || guideCibleOrVehicle.isInTransition())
				{
					afficherblocTXT("...");
				}
				else if (guideCible.isRunningAway)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocRunningAway"));
				}
				else if (currentLg.attendsDevirt_mission)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocAttendsDevirt"));
				}
				else if (currentLg.isInTransporteur())
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocTransporteur"));
				}
				else if (currentLg.controleXana)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocXanaControl"));
				}
				else if (guideCible.paralysie)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocParalysie"));
				}
				else if (currentLg.dna_exchangeReady && currentLg.dna_getState() != DnaModes.exchange)
				{
					// Long activities use the reduced panel and keep the secondary menu, where BTN
					// handles the matching cancel actions.
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocWaitExchangeDNA"), true, true);
				}
				else if (currentLg.dna_repairReady)
				{
					if (currentLg.dna_isRepairing)
					{
						afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocRepairsDNA"), true, true);
					}
					else
					{
						afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocWaitForOtherLG_DNA"), true, true);
					}
				}

				else if (guideCible.isRetrievingData)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocRetrieveData"), true, true);
				}
				else if (guideCible.isEnteringCodeLyoko)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocEnterCodeLyoko"), true, true);
				}
				else if (guideCible.isDecypheringDiary)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocDecypherDiary"), true, true);
				}
				else if (currentLg.dna_getState() == DnaModes.exchange)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocExchangeDNA"), true, true);
				}
				else if (LyokoElement.carthageInterfaceUser != null && currentLg.GetGuide() == LyokoElement.carthageInterfaceUser)
				{
					afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocUtiliseInterface"), true, true);
				}
				else if (guideCible.en_combatEnCours || guideCibleOrVehicle.en_combatEnCours)
				{
					// While confused, a battle entry for this warrior with confusion turns left
					// shows the confusion text and skips the turn, smoke and freeze checks.
					bool canUseRobot = false;
					if (currentLg.dna_getState() == DnaModes.confusion)
					{
						if (guideCible.getCurrentBattle().AllBattleGuides.Exists(delegate (BattleGuide x) { return !x.recyclable && x.nom == currentLg.nom && x.startConfusionReste > 0; }))
						{
							afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocConfusion"));
							canUseRobot = true;
						}
					}
					if (!canUseRobot)
					{
						if (guideCible.attendsBattleTurn)
						{
							afficherblocTXT(guideCible.nom + " " + MSG.getWord("attenteTour"));
						}
						else if (guideCible.blocageATT == 2)//supersmoke speciale 
						{
							afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocSupersmoke"));
						}
						else if (guideCible.blocageATT == 4)
						{
							afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocGel"));
						}
						else
						{
							graph.bloc.gameObject.SetActive(false);
						}
					}
				}
				else if ((guideCible.isPassager() || guideCibleOrVehicle.isPassager()) && !guideCible.en_combatEnCours && !guideCible.attendsBattleTurn)
				{
					// The driver shown is the first user registered on the vehicle action.
					afficherblocTXT(MSG.getWord("blocPassagerSur") + " " + guideCible._currentVehicule.nom + "\n -" + MSG.getWord("blocConduitPar") + " " + guideCible._currentVehiculeAction.utilisateurListe[0], true);
				}
				else if (guideCibleOrVehicle.objectif != null && guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide && guideCibleOrVehicle.inTour)
				{
					// Following a guide inside a tower forces the actions list and shows a notice
					// instead of tower actions.
					chosenSMenu = SecondaryMenu.actions;
					afficherblocTXT(MSG.getWord("noTowerActionOnFollow"), true, true);
				}
				else
				{
					// No block applies: a panel that was showing is removed and the menu for the
					// location is restored (secondary inside a tower, main elsewhere). Otherwise,
					// in an unresolved maze out of combat, the maze menu is shown.
					if (graph.bloc.gameObject.activeSelf)
					{
						if (guideCibleOrVehicle.inTour)
						{
							graph.menuPrincipal.desaffichage(false);
							graph.menuSecondaire.affichage(false);
						}
						else
						{
							graph.menuSecondaire.desaffichage(false);
							graph.menuPrincipal.affichage(false);
						}
						graph.bloc.gameObject.SetActive(false);
					}
					else if (guideCible.territoire.GetMaze().status != MazeStatus.resolved && guideCible.carthagePos == CarthagePos.inMaze && !guideCible.en_combatEnCours)
					{
						afficherBlocCarthage();
					}
				}
			}
		}
	}
	public void DisplayMainMenuIfNoBloc()
	{
		// Returns to the main or maze menu only when no block panel is covering the card.
		if (!graph.bloc.gameObject.activeSelf)
		{
			graph.menuSecondaire.desaffichage(true);
			if (guideCible != null && guideCible.carthagePos == CarthagePos.inMaze)
			{
				graph.menuCarthage.affichage(true);
			}
			else
			{
				graph.menuPrincipal.affichage(true);
			}
		}
	}

	public void afficherBlocCarthage()
	{
		// Returns early when the maze menu or a secondary menu is already open, so repeated
		// refreshes do not replace a submenu the player has open.
		if (graph.menuCarthage.gameObject.activeSelf || graph.menuSecondaireD.gameObject.activeSelf || graph.menuSecondaire.gameObject.activeSelf)
		{
			return;
		}
		desaffInfo();
		graph.menuSecondaire.desaffichage(false);
		graph.menuSecondaireD.desaffichage(false);
		graph.menuPrincipal.desaffichage(false);
		graph.menuCarthage.affichage(false);

	}

	public void desafficherBlocCarthage()
	{
		if (graph.menuCarthage.gameObject.activeSelf)
		{
			graph.menuCarthage.desaffichage(false);
		}
	}

	/// <summary>
	/// Two panel layouts: reduced at y -61 with height 143, full at y -46 with height 172. The y
	/// check skips reassignment when the panel is already in place.
	/// </summary>
	public void afficherblocTXT(string g = "", bool reduced = false, bool keepMenuSecondaire = false)
	{
		graph.blocTXT.text = g;
		desaffInfo();
		if (reduced)
		{
			if (graph.bloc.localPosition.y != -61f)
			{
				graph.bloc.localPosition = new Vector2(-181, -61);
				graph.bloc.sizeDelta = new Vector2(209.7f, 143);
			}
		}
		else if (graph.bloc.localPosition.y != -46f)
		{
			graph.bloc.localPosition = new Vector2(-181, -46);
			graph.bloc.sizeDelta = new Vector2(209.7f, 172);
		}
		if (!graph.bloc.gameObject.activeSelf)
		{
			graph.bloc.gameObject.SetActive(true);
		}
		// A passenger keeps the main menu so that the get-off button stays usable.
		if (!guideCible.isPassager())
		{
			graph.menuPrincipal.desaffichage(false);
		}
		if (!keepMenuSecondaire)
		{
			graph.menuSecondaire.desaffichage(false);
		}
		else if (!graph.inSecondaryMenu)
		{
			graph.menuSecondaire.affichage(false);
		}
		graph.menuSecondaireD.desaffichage(false);
	}

	public void desaffInfo()
	{
		// Restores the audio symbol and gauges in place of the info text.
		graph.infoAttaques.gameObject.SetActive(false);
		graph.symbAudioObj.SetActive(true);
		graph.comGaugesObj.SetActive(true);
	}

	public void AnimpertePV()
	{
		graph.carteanim.pertePV.SetActive(true);
	}

	public void AnimperteAP()
	{
	}

	public void AnimregainPV()
	{
		graph.carteanim.regainPV.SetActive(true);
	}

	public void AnimregainAP()
	{
		graph.carteanim.regainAP.SetActive(true);
	}

	public void buttonClickedConfirm()
	{
		graph.comGauges.Play("comGaugeAnm");
	}

	public void AFFbattleMenu()
	{
		graph.menuPrincipal.affichage(false);
	}

	public void MAJchute(int milisecondeAvChute, int secondeAvChute)
	{
	}

	//##########################################################################

	//Actions bis

	public void btnaction3set(bool a)
	{
		btnaction3ONOFF = a;
	}

	public static void organiserFenetres(int new_main_fenetre = 0, bool displayMessage = false)//$
	{
		// Sets the shared lock, starts a new empty order list and records the main window index;
		// the blue message is optional.
		if (!lockGlobal)
		{
			lockGlobal = true;
		}

		ordreCartesLOCK = new List<ActionsComCarte>();

		mainFenetre = new_main_fenetre;

		if (displayMessage)
		{
			MSG.aff("rassemblementAC", MSGcolor.blue);
		}
	}

	public static void razLock()
	{
		// Restores the three static fields to the values initialisation gives them.
		lockGlobal = false;
		ordreCartesLOCK = new List<ActionsComCarte>();
		mainFenetre = 0;
	}

	public static void deleteAll()
	{
		// Clears the btnaction3 flag on every card; no card is removed from liste.
		foreach (ActionsComCarte ca in liste)
		{
			ca.btnaction3set(false);
		}
	}
}
