/*
 * Runs one slide-in menu of command buttons for the guide selected on the map. initialisation
 * stores the ActionsComCarte link and resets every button, affichage slides and fills the panel
 * in, desaffichage slides it out and deactivates it, and textUpdate rebuilds the labels, actions
 * and grey states from the current game state. typeM decides which layout textUpdate builds:
 * combat attacks and targets, the principal command list, or the secondary lists of warriors,
 * monsters, vehicles, actions and destinations. Buttons are filled by position in btnList, so each
 * layout depends on the list's order and length. initialisation must run before any other call,
 * because every method reads acc.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MenuCom : MonoBehaviour
{
	/// <summary>
	/// Menu kind. It chooses the layout textUpdate builds and the hidden side set in
	/// initialisation. It also decides whether showing the menu marks acc.graph as being inside a
	/// secondary menu.
	/// </summary>
	public TypeMenu typeM;
	/// <summary>
	/// Buttons are addressed by index, so slot positions carry meaning. In the principal combat
	/// layout, slots 0 to 5 pair with attack costs. The principal command layout writes up to index
	/// 5, so it needs at least six entries.
	/// </summary>
	public List<BtnCom> btnList = new List<BtnCom>();
	[HideInInspector]
	public Vector2 baseCRD,moveCRD;
	/// <summary>
	/// Gates clicks. Input is off from initialisation and from the start of closing, and comes back
	/// only when the opening slide ends, or at once when the menu is shown without animation.
	/// </summary>
	public CanvasGroup cg;

	/// <summary>
	/// Set once in initialisation. Every other method dereferences it, so calling them earlier
	/// throws.
	/// </summary>
	private ActionsComCarte acc;

	/// <summary>
	/// Shows the menu: it hides the info panel, sets the secondary-menu flag, restarts the opening
	/// tweens, resets every button to hidden and unnamed, then lets textUpdate rebuild them.
	/// </summary>
	public void affichage(bool withAnim = true){
		acc.desaffInfo();
		gameObject.SetActive(true);
		// Only principal and maze menus count as primary. Any other typeM marks the graph as
		// inside a secondary menu, which OnMouseExit and OnMouseUp read.
		if(typeM == TypeMenu.principal || typeM == TypeMenu.maze){acc.graph.inSecondaryMenu = false;}else{acc.graph.inSecondaryMenu = true;}
		// Killing running tweens first stops a pending close tween from finishing later and
		// calling setDisable on a menu that was just reopened.
		GetComponent<RectTransform>().DOKill();
		GetComponent<Image>().DOKill();
		if (withAnim) {
			// Snapping to baseCRD makes the slide start from the hidden spot even when a close was
			// cut off halfway. Interaction stays as initialisation or desaffichage left it, off,
			// until setInteractable runs on completion.
			GetComponent<RectTransform>().anchoredPosition = baseCRD;
			GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
			GetComponent<RectTransform>().DOAnchorPos(moveCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(setInteractable);
		} else {
			// Without animation the panel jumps straight to its final fill and position and
			// accepts input at once.
			GetComponent<Image>().fillAmount = 1f;
			GetComponent<RectTransform>().anchoredPosition = moveCRD;
			cg.interactable = true;
			cg.blocksRaycasts = true;
		}
		// Buttons are hidden here but their inner btn object is re-enabled, so textUpdate decides
		// which ones become visible.
		foreach (BtnCom bt in btnList) {
			bt.setName(string.Empty,false);
			bt.gameObject.SetActive(false);
			bt.btn.SetActive(true);
		}
		// Runs after the reset so the labels reflect the state at the moment of opening.
		textUpdate();
	}

	/// <summary>
	/// Completion callback of the opening slide.
	/// </summary>
	private void setInteractable(){
		cg.interactable = true;
		cg.blocksRaycasts = true;
	}

	/// <summary>
	/// Hides the menu. If the object is already inactive nothing happens, so a second call does
	/// nothing.
	/// </summary>
	public void desaffichage(bool withAnim = true){
		if(gameObject.activeSelf){
			// Input is cut before the close animation starts, so buttons can't be clicked while
			// the panel slides away.
			cg.interactable = false;
			cg.blocksRaycasts = false;
			foreach (BtnCom bt in btnList) {
				bt.setName(string.Empty,false);
				bt.gameObject.SetActive(false);
				bt.btn.SetActive(false);
				// Clearing buttonAction as well as the label means a hidden button carries no
				// leftover action into the next opening.
				bt.buttonAction = TypeButtonAction.nothing;
			}
			if (withAnim) {
				// The object stays active while the tween runs, and setDisable deactivates it when
				// the slide back to baseCRD completes.
				gameObject.SetActive(true);
				GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
				GetComponent<RectTransform>().DOAnchorPos(baseCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(setDisable);
			} else {
				// Instant close: the fill is emptied and the object deactivated immediately.
				GetComponent<Image>().fillAmount = 0f;
				gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Public so it can serve as a tween OnComplete callback. Once the object is deactivated,
	/// textUpdate returns without work, because it checks isActiveAndEnabled.
	/// </summary>
	public void setDisable(){
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Must run once before any other call. It stores the shared ActionsComCarte, starts the menu
	/// non-interactive and resets each button with an empty name and no action. It then picks the
	/// hidden spot, x = -212 for principal and maze menus and x = 209 for the others, with the
	/// shown position at the origin.
	/// </summary>
	public void initialisation(ActionsComCarte ACC){
		cg.interactable = false;
		cg.blocksRaycasts = false;
		acc = ACC;
		foreach (BtnCom bt in btnList) {
			bt.init(acc,typeM,string.Empty,false,false,TypeButtonAction.nothing);
		}
		if(typeM == TypeMenu.principal || typeM == TypeMenu.maze){baseCRD = new Vector2(-212,0);}else{baseCRD = new Vector2(209,0);}
		moveCRD = new Vector2(0,0);
	}

	/// <summary>
	/// Turns the slot at index into the follow-warriors button. The label shows the target's
	/// translated name, with the extra flag set, only when the guide or vehicle is already heading
	/// for a guide of warrior type. Otherwise it falls back to the generic word.
	/// </summary>
	public void AddBtn_FollowLyokoWarriors(int index){
		btnList[index].buttonAction = TypeButtonAction.lyokoguerriers;
		if(acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide){
			LyokoGuide lg = (LyokoGuide)acc.guideCibleOrVehicle.objectif;
			if(lg.lgType == LgTypes.LyokoGuerrier){
				btnList[index].setName(lg.nomTraduit,true,false);
			}else{
				btnList[index].setName(MSG.getWord("lyokoguerriers"),false);
			}
		}else{
			btnList[index].setName(MSG.getWord("lyokoguerriers"),false);
		}
	}

	/// <summary>
	/// Rebuilds the labels, actions, grey states and visibility of the buttons from acc's selected
	/// guide. Nothing happens while the menu is inactive or when no guide with a non-empty name is
	/// selected. A guide in a fight whose battle turn is not pending gets the combat layouts; any
	/// other guide gets the map layouts.
	/// </summary>
	public void textUpdate(){
		if(!isActiveAndEnabled){return;}
		if(acc.guideCible != null && acc.guideCible.nom != string.Empty && isActiveAndEnabled){
			if(acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn){
				// Attack names for this guide. Slot i shows lA[i], so slots beyond the list are
				// left untouched.
				List<string> lA = RefLyokoLife.Get(acc.guideCible.nom).attaquesListe;
				if(typeM == TypeMenu.principal){
					// The extra action button that acc controls is enabled only once the
					// special-attack gauge reaches 100.
					if(LyokoGuerrier.getByName(acc.guideCible.nom).jaugeAttaqueSpeciale >= 100){
						acc.btnaction3set(true);
					}else{
						acc.btnaction3set(false);
					}
					for(int i=0; i< btnList.Count;i++){
						if(i<lA.Count){
							bool noEnoughGauge = false;
							int cost = 0;
							int gaugeStatus = 0;
							bool needGauge = false;
							// The slot index picks the cost. Slots 0 and 1 are plain attacks. Slot
							// 2 costs one per fighter returned for the battle with the true flag.
							// Slots 3 to 5 also need their matching chargementAtkSCS gauge at 100.
							switch(i){
							case 0:
								cost = DifficultyManager.getDifficultyAtk().getAPcost_atkNormale();
								break;
							case 1:
								cost = DifficultyManager.getDifficultyAtk().getAPcost_atkPuissante();
								break;
							case 2:
								cost = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCibleOrVehicle,true).Count;
								break;
							case 3:
								cost = DifficultyManager.getDifficultyAtk().getAPcost_atkSpeciale();
								gaugeStatus = acc.guideCible.chargementAtkSCS[0];
								needGauge = true;
								break;
							case 4:
								cost = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
								gaugeStatus = acc.guideCible.chargementAtkSCS[1];
								needGauge = true;
								break;
							case 5:
								cost = DifficultyManager.getDifficultyAtk().getAPcost_atkSacrifice();
								gaugeStatus = acc.guideCible.chargementAtkSCS[2];
								needGauge = true;
								break;
							}
							// A button is marked short when AP is below its cost or, for gauge
							// slots, the gauge is under 100. Example: AP 3 against cost 4 marks
							// it, and AP 5 against cost 4 with a gauge of 80 on slot 3 also marks
							// it.
							if(acc.guideCible.AP < cost || (needGauge && gaugeStatus < 100)){
								noEnoughGauge = true;
							}
							// The cost suffix is shown only for positive costs. A name X with cost
							// 2 reads "X (2)", while a zero cost from an empty fighter list shows
							// just "X".
							if(cost > 0){
								btnList[i].setName(lA[i]+" ("+cost+")",false,noEnoughGauge,gaugeStatus);
							}else{
								btnList[i].setName(lA[i],false,noEnoughGauge,gaugeStatus);
							}
							if(!btnList[i].gameObject.activeSelf){
								btnList[i].gameObject.SetActive(true);
							}
						}
					}
				}else if(typeM == TypeMenu.secondaire){
					// Combo list: one button per fighter from the battle taken with the false
					// flag. Each is labelled with the selected guide and the partner, plus the
					// combo cost.
					if(acc.chosenSMenu == SecondaryMenu.combo)
					{
						List<LyokoGuide> lLG = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCibleOrVehicle,false);
						for(int i=0; i< btnList.Count;i++){
							if(i< lLG.Count){
								if(!btnList[i].gameObject.activeSelf){
									btnList[i].gameObject.SetActive(true);
								}
								int cost = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
								bool noEnoughGauge = false;
								// The short mark is set only when both the selected guide and that
								// partner have less AP than the cost.
								if(acc.guideCible.AP < cost && lLG[i].AP < cost){
									noEnoughGauge = true;
								}
								btnList[i].setName(acc.guideCible.nomTraduit+" + "+lLG[i].nomTraduit+" ("+cost+")",false,noEnoughGauge,true);
							}else{
								// Slots with no fighter are cleared and hidden, so a shrinking
								// list leaves no old entries behind.
								if(btnList[i].gameObject.activeSelf){
									btnList[i].setName(string.Empty,false);
									btnList[i].gameObject.SetActive(false);
								}
							}
						}
					}

					// Target lists: enemies use the true flag and allies the false flag, both
					// taken from the selected guide. The last setName argument differs between the
					// two.
					if(acc.chosenSMenu == SecondaryMenu.cibleAllies || acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
					{
						List<LyokoGuide> lLG;
						if(acc.chosenSMenu == SecondaryMenu.cibleEnnemis){
							lLG = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCible,true);
						}else{
							lLG = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCible,false);
						}
						for(int i=0; i< btnList.Count;i++){
							if(i< lLG.Count){
								if(!btnList[i].gameObject.activeSelf){
									btnList[i].gameObject.SetActive(true);
								}
								if(acc.chosenSMenu == SecondaryMenu.cibleEnnemis){
									btnList[i].setName(lLG[i].nomTraduit,false,false,true);
								}else{
									btnList[i].setName(lLG[i].nomTraduit,false,false,false);
								}
							}else{
								if(btnList[i].gameObject.activeSelf){
									btnList[i].setName(string.Empty,false);
									btnList[i].gameObject.SetActive(false);
								}
							}
						}
					}
				}
			}else{
				// Maze menu: slot 0 follows warriors and slot 1 opens actions.
				if(typeM == TypeMenu.maze){
					AddBtn_FollowLyokoWarriors(0);
					btnList[1].buttonAction = TypeButtonAction.actions;
					btnList[1].setName(MSG.getWord("actions"),false);
				}
				if(typeM == TypeMenu.principal){
					// A passenger, or a driver of a vehicle without gravity, gets a single button
					// in slot 0 and every other slot is hidden.
					if(acc.guideCible.isPassager()){
						btnList[0].init(acc,typeM,MSG.getWord("descendre")+" "+acc.guideCible._currentVehicule.nomTraduit,false,false,TypeButtonAction.descendreOverV);
						for(int i=1; i< btnList.Count;i++){
							if(btnList[i].gameObject.activeSelf){
								btnList[i].gameObject.SetActive(false);
							}
						}
					}else if(acc.guideCible.isConducteur() && !acc.guideCibleOrVehicle.rvoController.gravity){
						btnList[0].init(acc,typeM,MSG.getWord("backUpVehicle"),false,false,TypeButtonAction.remonterSurface);
						for(int i=1; i< btnList.Count;i++){
							if(btnList[i].gameObject.activeSelf){
								btnList[i].gameObject.SetActive(false);
							}
						}
					}else{
						// Standard principal layout, written by a running slot counter: 0 maze or
						// locations, 1 follow warriors, 2 monsters, 3 vehicles, 4 strategies, 5
						// actions. In an arena with an unresolved maze, slots 2 and 3 are skipped
						// and stay as affichage reset them.
						int i = 0;
						// Entering the maze is offered in the arena until the maze is resolved,
						// and the button is greyed while the maze status is closing.
						if(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inArena && acc.guideCibleOrVehicle.territoire.GetMaze().status != MazeStatus.resolved){
							btnList[i].buttonAction = TypeButtonAction.entrerLabyrinthe;
							btnList[i].setName(MSG.getWord("entrerL"),false);
							btnList[i].setGrey(acc.guideCibleOrVehicle.GetTerritoire().GetMaze().status == MazeStatus.closing);
						}else{
							btnList[i].buttonAction = TypeButtonAction.emplacements;
							if(acc.guideCibleOrVehicle.objectif != null){
								// When the current objective is one of these fixed places, the
								// locations button shows its name with the extra flag instead of
								// the generic word.
								if(acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.Arena || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.Core || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.DomeBridge || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.DomeVoid || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.SouthPole || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.GarageSkid || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.TunnelForet || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.TunnelMontagne || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.TunnelDesert || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.TunnelBanquise || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.CoreDown){
									btnList[i].setName(acc.guideCibleOrVehicle.objectif.nomTraduit,true);
								}else if(acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.Tour || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.Limite){
									// Towers and limits are marked blocked only inside carthage,
									// from the core room or the dome void.
									bool blocked = false;
									if(acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage){
										blocked = (acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid);
									}
									btnList[i].setName(acc.guideCibleOrVehicle.objectif.nomTraduit,true,blocked);
								}else{
									btnList[i].setName(MSG.getWord("emplacements"),false);
								}
							}else{
								btnList[i].setName(MSG.getWord("emplacements"),false);
							}
						}
						i++;
						AddBtn_FollowLyokoWarriors(i);
						i++;
						// This is the negation of the slot 0 maze condition, so monsters and
						// vehicles appear exactly when the maze entry does not.
						if(acc.guideCibleOrVehicle.carthagePos != CarthagePos.inArena || acc.guideCibleOrVehicle.territoire.GetMaze().status == MazeStatus.resolved){
							btnList[i].buttonAction = TypeButtonAction.monstres;
							// Like the follow button, the monsters and vehicles buttons show the
							// objective's name when the guide is already heading for a guide of
							// that type.
							if(acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide){
								LyokoGuide lg = (LyokoGuide)acc.guideCibleOrVehicle.objectif;
								if(lg.lgType == LgTypes.Monstre){
									btnList[i].setName(lg.nomTraduit,true);
								}else{
									btnList[i].setName(MSG.getWord("monstres"),false);
								}
							}else{
								btnList[i].setName(MSG.getWord("monstres"),false);
							}
							i++;
							btnList[i].buttonAction = TypeButtonAction.overv;
							if(acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide){
								LyokoGuide lg = (LyokoGuide)acc.guideCibleOrVehicle.objectif;
								if(lg.lgType == LgTypes.Overv){
									btnList[i].setName(lg.nomTraduit,true);
								}else{
									btnList[i].setName(MSG.getWord("overvehicule"),false);
								}
							}else{
								btnList[i].setName(MSG.getWord("overvehicule"),false);
							}
							i++;
						}else{
							// Two increments keep strategies and actions at their fixed slots 4
							// and 5.
							i++;
							i++;
						}
						btnList[i].buttonAction = TypeButtonAction.strategies;
						btnList[i].setName(MSG.getWord("strategies"),false);
						i++;
						btnList[i].buttonAction = TypeButtonAction.actions;
						btnList[i].setName(MSG.getWord("actions"),false);
						i++;
					}
				}else if(typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD){
					// i tracks the next free slot for the secondary lists. The loop at the end
					// clears and hides every slot from i onward.
					int i = 0;
					if(typeM == TypeMenu.secondaire){
						if(acc.chosenSMenu == SecondaryMenu.lyokowarriors || acc.chosenSMenu == SecondaryMenu.monsters || acc.chosenSMenu == SecondaryMenu.overvehicules){
							List<LyokoGuide> lLG;
							if(acc.chosenSMenu == SecondaryMenu.lyokowarriors){
								// Warriors and vehicles pass the true flag and monsters pass
								// false. The vehicles list is measured from guideCibleOrVehicle
								// rather than the guide.
								lLG = LyokoGuideUtilities.GetAllLgIn(acc.guideCibleOrVehicle.GetTerritoire(),LgTypes.LyokoGuerrier,acc.guideCible,true);
							}else if(acc.chosenSMenu == SecondaryMenu.monsters){
								lLG = LyokoGuideUtilities.GetAllLgIn(acc.guideCibleOrVehicle.GetTerritoire(),LgTypes.Monstre,acc.guideCible,false);
							}else{
								lLG = LyokoGuideUtilities.GetAllLgIn(acc.guideCibleOrVehicle.GetTerritoire(),LgTypes.Overv,acc.guideCibleOrVehicle,true);
							}
							i = 0;
							// This loop leaves i at btnList.Count, so the final clearing loop does
							// not run for these lists.
							for(; i < btnList.Count; i++){
								if(i < lLG.Count){
									if(!btnList[i].gameObject.activeSelf){
										btnList[i].gameObject.SetActive(true);
									}
									// In carthage, blocked only ever switches on. lgCheck is
									// lLG[i].nestedIN when that is set, so that element's position
									// is the one tested.
									bool blocked = false;
									if(acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage){
										LyokoGuide lgCheck = lLG[i];
										if(lLG[i].nestedIN != null){
											lgCheck = lLG[i].nestedIN;
										}
										// This test is separate from the chain below: from the
										// core room with a vehicle, anything also in the core room
										// is blocked.
										if(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom && acc.guideCible._currentVehicule != null && lgCheck.carthagePos == CarthagePos.inCoreRoom){
											blocked = true;
										}
										// In the chain, the first match decides. Blocked cases
										// are: both in the maze; the target in the key room or an
										// elevator transition; the viewer outside the dome void,
										// dome bridge and core room group while the target is
										// inside it; or the viewer inside that group while the
										// target is outside it.
										if(lgCheck.carthagePos == CarthagePos.inMaze && acc.guideCibleOrVehicle.carthagePos == CarthagePos.inMaze ){
											blocked = true;
										}else if( lgCheck.carthagePos == CarthagePos.inKeyRoom || lgCheck.lgTransition == LgTransitions.waitInElevator || lgCheck.lgTransition == LgTransitions.inOutElevator){
											blocked = true;
										}else if(!(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || acc.guideCibleOrVehicle.carthagePos == CarthagePos.onDomeBridge || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom)){
											if(lgCheck.carthagePos == CarthagePos.inDomeVoid || lgCheck.carthagePos == CarthagePos.onDomeBridge || lgCheck.carthagePos == CarthagePos.inCoreRoom){
												blocked = true;
											}
										}else if(!(lgCheck.carthagePos == CarthagePos.inDomeVoid || lgCheck.carthagePos == CarthagePos.onDomeBridge || lgCheck.carthagePos == CarthagePos.inCoreRoom)){
											blocked = true;
										}
									}
									// A guide currently under the guardian's control is blocked in
									// any territory.
									if(VarG.gardienFonction.LGunderControl != null && VarG.gardienFonction.LGunderControl.nom == lLG[i].nom){
										blocked = true;
									}
									btnList[i].setName(lLG[i].nomTraduit,false,blocked);
									btnList[i].setGrey(blocked);
								}
							}
						}
						// Actions list. While an operation is running, only its cancel button is
						// shown, in slot 0. The other slots are hidden and i ends at
						// btnList.Count.
						if(acc.chosenSMenu == SecondaryMenu.actions){
							LyokoGuerrier lg = LyokoGuerrier.getByName(acc.guideCible.nom);
							// Exchange takes the label when both are ready. Both branches send the
							// same cancel action; only the label differs.
							if(lg.dna_repairReady || lg.dna_exchangeReady){
								if(lg.dna_exchangeReady){
									btnList[i].init(acc,typeM,MSG.getWord("cancelExchange"),false,false,TypeButtonAction.DNA_CancelOperation);
								}else{
									btnList[i].init(acc,typeM,MSG.getWord("cancelCorrection"),false,false,TypeButtonAction.DNA_CancelOperation);
								}
								i = 1;
								for(; i < btnList.Count; i++){
									if(btnList[i].gameObject.activeSelf){
										btnList[i].gameObject.SetActive(false);
									}
								}
							}else if(acc.guideCible.isRetrievingData && acc.guideCibleOrVehicle != LyokoElement.carthageInterfaceUser){
								btnList[i].init(acc,typeM,MSG.getWord("stopRetrieveData"),false,false,TypeButtonAction.retrieveData_Cancel);
								i = 1;
								for(; i < btnList.Count; i++){
									if(btnList[i].gameObject.activeSelf){
										btnList[i].gameObject.SetActive(false);
									}
								}
							}else if(acc.guideCible.isDecypheringDiary){
								btnList[i].init(acc,typeM,MSG.getWord("stopDecryptDiary"),false,false,TypeButtonAction.decypherDiaryCancel);
								i = 1;
								for(; i < btnList.Count; i++){
									if(btnList[i].gameObject.activeSelf){
										btnList[i].gameObject.SetActive(false);
									}
								}
							}else{
								// Vehicles close enough to board. The list is read only in the
								// branch outside a tower below.
								List<LyokoGuide> lLG = LyokoGuideUtilities.GetAllLgProx(acc.guideCibleOrVehicle,LgTypes.Overv);
								// Nothing is offered while the element is in transition, so i
								// stays 0 and the final loop hides every slot.
								if(!acc.guideCibleOrVehicle.isInTransition()){
									if(acc.guideCibleOrVehicle.inTour){
										// At the top of a tower the layout is: go down; the two
										// code buttons for one named guide; and the data, diary
										// and sector options only when the tower's passage flag is
										// set.
										if(acc.guideCibleOrVehicle.upTour){
											btnList[i].init(acc,typeM,MSG.getWord("descendreT"),false,false,TypeButtonAction.descendreTour);
											i++;
											if(acc.guideCibleOrVehicle.inTour && acc.guideCible.nom == "aelita"){
												btnList[i].init(acc,typeM,MSG.getWord("codeLyoko"),false,false,TypeButtonAction.codeLyoko);
												i++;
												btnList[i].init(acc,typeM,MSG.getWord("codeEarth"),false,false,TypeButtonAction.codeEarth);
												i++;
											}
											if(Tour.getByID(acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage){
												btnList[i].init(acc,typeM,MSG.getWord("retrieveData"),acc.guideCible.isRetrievingData,false,TypeButtonAction.retrieveData);
												i++;
												if(acc.guideCibleOrVehicle.inTour && acc.guideCible.nom == "aelita"){
													btnList[i].init(acc,typeM,MSG.getWord("decypherDiary"),acc.guideCible.isDecypheringDiary,false,TypeButtonAction.decypherDiary);
													i++;
												}
												if(GameScene.destroySectorAvailable){
													btnList[i].init(acc,typeM,MSG.getWord("destroySector"),false,false,TypeButtonAction.destroySector);
													i++;
												}
											}
										}else if(acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide){
											btnList[i].init(acc,typeM,MSG.getWord("stopFollow2")+" "+acc.guideCibleOrVehicle.objectif.nomTraduit,false,false,TypeButtonAction.stopFollow);
											i++;
										}else{
											// Tower ground floor. blocked greys climbing and the
											// DNA actions for an overvehicle or for a guide riding
											// one. Leaving the tower is not greyed here.
											bool blocked = false;
											if(acc.guideCibleOrVehicle.lgType == LgTypes.Overv || acc.guideCible._currentVehicule != null){
												blocked = true;
											}
											btnList[i].init(acc,typeM,MSG.getWord("sortirT"),false,false,TypeButtonAction.sortirTour);
											i++;
											btnList[i].init(acc,typeM,MSG.getWord("monterT"),false,false,TypeButtonAction.monterTour);
											btnList[i].setGrey(blocked);
											i++;
											if(Tour.getByID(acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage){
												btnList[i].init(acc,typeM,MSG.getWord("changeS"),false,false,TypeButtonAction.changeSector);
												i++;
											}
											btnList[i].init(acc,typeM,MSG.getWord("exchangeDNA"),false,false,TypeButtonAction.exchangeDNA);
											btnList[i].setGrey(blocked);
											i++;
											// DNA buttons: analysis comes first. Once the DNA is
											// analyzed, a repair is offered for the fusion,
											// confusion or melange states, and a separate
											// earth-code repair for its own state.
											if(!lg.dna_analyzed){
												btnList[i].init(acc,typeM,MSG.getWord("analyzeDNA"),false,false,TypeButtonAction.analyzeDNA);
												btnList[i].setGrey(blocked);
												i++;
											}else{
												if(lg.dna_getState() == DnaModes.fusion || lg.dna_getState() == DnaModes.confusion || lg.dna_getState() == DnaModes.melange){
													btnList[i].init(acc,typeM,MSG.getWord("repairDNA"),false,false,TypeButtonAction.repairDNA);
													i++;
												}
												if(lg.dna_getState() == DnaModes.bugEarthCode){
													btnList[i].init(acc,typeM,MSG.getWord("repairEarthCode"),false,false,TypeButtonAction.repairEarthCode);
													i++;
												}
											}
										}
									}else{
										// Outside a tower, each option adds a button only when its
										// place condition holds, so slot positions vary with the
										// situation.
										if(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom){
											btnList[i].init(acc,typeM,MSG.getWord("sortirC"),false,false,TypeButtonAction.sortirCore);
											// Leaving the core is greyed unless this element is a
											// vehicle.
											btnList[i].setGrey(!acc.guideCibleOrVehicle.isVehicule());
											i++;
										}
										if(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid && acc.guideCibleOrVehicle.hasCarthageElementProximity(LyokoElement.unique_southPole)){
											btnList[i].init(acc,typeM,MSG.getWord("entrerC"),false,false,TypeButtonAction.entrerCore);
											i++;
										}
										if(acc.guideCibleOrVehicle.hasTowerProximity()){
											btnList[i].init(acc,typeM,MSG.getWord("entrerT"),false,false,TypeButtonAction.entrerTour);
											i++;
										}
										if(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid){
											if(acc.guideCibleOrVehicle.hasTunnelProximity() != null){
												btnList[i].init(acc,typeM,MSG.getWord("useTunnel"),false,false,TypeButtonAction.useTunnel);
												// Shown near any tunnel, but greyed unless that
												// tunnel is open.
												btnList[i].setGrey(!acc.guideCibleOrVehicle.hasTunnelProximity().isOpen);
												i++;
											}
										}
										// The interface user gets a stop button. Anyone else near
										// the interface gets a use button, greyed while another
										// element holds it.
										if(acc.guideCibleOrVehicle == LyokoElement.carthageInterfaceUser){
											btnList[i].init(acc,typeM,MSG.getWord("stopInterface"),false,false,TypeButtonAction.exitInterface);
											i++;
										}else if(acc.guideCibleOrVehicle.hasInterfaceProximity()){
											btnList[i].init(acc,typeM,MSG.getWord("useInterface"),false,false,TypeButtonAction.approachInterface);
											btnList[i].setGrey(LyokoElement.carthageInterfaceUser != null);
											i++;
										}
										if(acc.guideCible._currentVehicule){
											btnList[i].init(acc,typeM,MSG.getWord("descendre")+" "+acc.guideCible._currentVehicule.nomTraduit,false,false,TypeButtonAction.descendreOverV);
											i++;
										}else{
											// Up to three nearby vehicles, in list order, each
											// become a boarding button. A name that matches none
											// of the three known kinds adds nothing and uses no
											// slot. Example: a list of overwing followed by
											// another name yields one button at the current i.
											TypeButtonAction type = TypeButtonAction.nothing;
											if(lLG.Count >= 1){
												if(lLG[0].nom.ToLower() == "overbike"){
													type = TypeButtonAction.monterOverbike;
												}else if(lLG[0].nom.ToLower() == "overwing"){
													type = TypeButtonAction.monterOverwing;
												}else if(lLG[0].nom.ToLower() == "overboard"){
													type = TypeButtonAction.monterOverboard;
												}
												if(type != TypeButtonAction.nothing){
													btnList[i].init(acc,typeM,MSG.getWord("monter")+" "+lLG[0].nomTraduit,false,false,type);
													i++;
												}
											}
											type = TypeButtonAction.nothing;
											if(lLG.Count >= 2){
												if(lLG[1].nom.ToLower() == "overbike"){
													type = TypeButtonAction.monterOverbike;
												}else if(lLG[1].nom.ToLower() == "overwing"){
													type = TypeButtonAction.monterOverwing;
												}else if(lLG[1].nom.ToLower() == "overboard"){
													type = TypeButtonAction.monterOverboard;
												}
												if(type != TypeButtonAction.nothing){
													btnList[i].init(acc,typeM,MSG.getWord("monter")+" "+lLG[1].nomTraduit,false,false,type);
													i++;
												}
											}
											type = TypeButtonAction.nothing;
											if(lLG.Count >= 3){
												if(lLG[2].nom.ToLower() == "overbike"){
													type = TypeButtonAction.monterOverbike;
												}else if(lLG[2].nom.ToLower() == "overwing"){
													type = TypeButtonAction.monterOverwing;
												}else if(lLG[2].nom.ToLower() == "overboard"){
													type = TypeButtonAction.monterOverboard;
												}
												if(type != TypeButtonAction.nothing){
													btnList[i].init(acc,typeM,MSG.getWord("monter")+" "+lLG[2].nomTraduit,false,false,type);
													i++;
												}
											}
										}
										// These extra buttons appear only for the guide with this
										// exact nom.
										if(acc.guideCible.nom == "aelita"){
											btnList[i].init(acc,typeM,MSG.getWord("envoyerVisuel"),false,false,TypeButtonAction.sendVisual);
											i++;
											btnList[i].init(acc,typeM,MSG.getWord("cloneDoCreate"),false,false,TypeButtonAction.selfClone);
											// Self-cloning is greyed while a clone exists, in
											// carthage, in a tower or during a transition.
											btnList[i].setGrey(ActionsF.clonageLG.cloneStatus != CloneTypes.nothing || acc.guideCibleOrVehicle.territoire == VarG.carthage || acc.guideCibleOrVehicle.inTour || acc.guideCibleOrVehicle.isInTransition());
											i++;
											// The guardian clone needs a guide under control and
											// an existing guardian in the same territory as this
											// element. None of the conditions that grey the
											// self-clone button may hold.
											if(VarG.gardienFonction.LGunderControl != null && LyokoGuide.getByName("gardien") != null && !(VarG.gardienFonction.LGunderControl != null && acc.guideCibleOrVehicle.GetTerritoire() != LyokoGuide.getByName("gardien").GetTerritoire()) && !(ActionsF.clonageLG.cloneStatus != CloneTypes.nothing || acc.guideCibleOrVehicle.territoire == VarG.carthage || acc.guideCibleOrVehicle.inTour || acc.guideCibleOrVehicle.isInTransition())){
												btnList[i].init(acc,typeM,MSG.getWord("cloneForGuardian"),false,false,TypeButtonAction.guardianClone);
												i++;
											}
										}
										if(acc.guideCible.nom == "odd"){
											btnList[i].init(acc,typeM,MSG.getWord("reloadAP"),false,false,TypeButtonAction.reloadAP);
											i++;
										}
									}
								}
							}
						}
					}
					// Destination list. In carthage after its maze is resolved, a fixed list is
					// written in order; elsewhere slot i shows location i of the territory.
					if(typeM == TypeMenu.secondaireD && acc.chosenSMenu == SecondaryMenu.emplacement){
						if(acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage && acc.guideCibleOrVehicle.territoire.GetMaze().status == MazeStatus.resolved){
							if(!btnList[i].gameObject.activeSelf){
								btnList[i].gameObject.SetActive(true);
							}
							// Greying rules: the arena, tower room and garage are closed from the
							// dome void or core room, and the dome bridge only from the core room.
							// The void, tunnels and south pole also need a vehicle. Both core
							// entries require being in the core room, and core also requires not
							// being a vehicle.
							btnList[i].init(acc,typeM,MSG.getWord("arena"),false,false,TypeButtonAction.goToArena);
							btnList[i].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							if(!btnList[i].gameObject.activeSelf){
								btnList[i].gameObject.SetActive(true);
							}
							btnList[i].init(acc,typeM,acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].nomTraduit,false,false,TypeButtonAction.goToTowerRoom);
							// The tower room gauge colour follows which of three named actors has
							// activated the territory's first tower, tested in this order, with
							// cyan when none has.
							if(acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy("lorrizo")){
								btnList[i].setColorGauge_Green();
							}else if(acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy("xana")){
								btnList[i].setColorGauge_Red();
							}else if(acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy("franz")){
								btnList[i].setColorGauge_White();
							}else{
								btnList[i].setColorGauge_Cyan();
							}
							btnList[i].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							if(VarG.garageSkidStatus == VirtualBuildStatus.created){
								btnList[i].init(acc,typeM,MSG.getWord("garageSkid"),false,false,TypeButtonAction.goToGarage);
								btnList[i].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
								i++;
							}
							btnList[i].init(acc,typeM,MSG.getWord("domeBridge"),false,false,TypeButtonAction.goToDomeBridge);
							btnList[i].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("domeVoid"),false,false,TypeButtonAction.goToDomeVoid);
							btnList[i].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("tunnelTerritoire")+" - "+VarG.montagne.getNomTraduit(),false,false,TypeButtonAction.goToTunnelMontagne);
							btnList[i].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("tunnelTerritoire")+" - "+VarG.foret.getNomTraduit(),false,false,TypeButtonAction.goToTunnelForet);
							btnList[i].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("tunnelTerritoire")+" - "+VarG.desert.getNomTraduit(),false,false,TypeButtonAction.goToTunnelDesert);
							btnList[i].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("tunnelTerritoire")+" - "+VarG.banquise.getNomTraduit(),false,false,TypeButtonAction.goToTunnelBanquise);
							btnList[i].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("poleSud"),false,false,TypeButtonAction.goToSouthPole);
							btnList[i].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("core"),false,false,TypeButtonAction.goToCore);
							btnList[i].setGrey(!(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom) || acc.guideCibleOrVehicle.isVehicule());
							i++;
							btnList[i].init(acc,typeM,MSG.getWord("coreDown"),false,false,TypeButtonAction.goToCoreDown);
							btnList[i].setGrey(!(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom));
							i++;
							// The last button is kept as "actions" and the others in between are
							// cleared. The actions button is written at the last index.
							for(int y = i; y < btnList.Count; y++){
								if(btnList.Count - y == 1){
									btnList[y].gameObject.SetActive(true);
									btnList[y].buttonAction = TypeButtonAction.actions;
									btnList[y].setName(MSG.getWord("actions"),false);
								}else{
									btnList[y].buttonAction = TypeButtonAction.nothing;
									btnList[y].setName(string.Empty,false);
									btnList[y].gameObject.SetActive(false);
								}
							}
							// This skips the general clearing loop, which would otherwise hide the
							// actions button.
							i = btnList.Count;
						}else{
							i = 0;
							for(; i < btnList.Count; i++){
								// Slot i mirrors location i. Tower locations get a gauge colour by
								// activator, as the tower room does above, and other places get
								// the normal colour. This loop also leaves i at btnList.Count.
								if(i < acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements.Count){
									if(!btnList[i].gameObject.activeSelf){
										btnList[i].gameObject.SetActive(true);
									}
									btnList[i].setName(acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[i].nomTraduit,false);
									if(acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[i].elementType == ElementTypes.Tour){
										if(acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[i].GetComponent<Tour>().IsActivatedBy("lorrizo")){
											btnList[i].setColorGauge_Green();
										}else if(acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[i].GetComponent<Tour>().IsActivatedBy("xana")){
											btnList[i].setColorGauge_Red();
										}else if(acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[i].GetComponent<Tour>().IsActivatedBy("franz")){
											btnList[i].setColorGauge_White();
										}else{
											btnList[i].setColorGauge_Cyan();
										}
									}else{
										btnList[i].setColorNormal();
									}
								}
							}
						}	
					}
					// Clears and hides every slot the branches above did not fill.
					for (int y = i; y < btnList.Count; y++) {
						btnList[y].buttonAction = TypeButtonAction.nothing;
						btnList[y].setName(string.Empty,false);
						btnList[y].gameObject.SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Leaving the menu area closes a secondary menu, except inside a tower or for the carthage
	/// interface user.
	/// </summary>
	public void OnMouseExit(){
		if(acc.graph.inSecondaryMenu && !acc.guideCibleOrVehicle.inTour && acc.guideCible != LyokoElement.carthageInterfaceUser){acc.quitMenuSecondaire();}
	}

	/// <summary>
	/// Releasing the mouse also closes a secondary menu, with only the tower exception.
	/// </summary>
	public void OnMouseUp(){
		if(acc.graph.inSecondaryMenu && !acc.guideCibleOrVehicle.inTour){acc.quitMenuSecondaire();}
	}
}
