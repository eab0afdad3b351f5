/*
 * Runs the per-tick behaviour of a guide unit and handles its tower actions. UpdateTimer works in
 * a fixed order: it sets the movement flag and regenerates PV, then handles gravity, falling and
 * the Carthage maze. Next it detects a nearby tower, makes timed attacks on a tower, the core or
 * the Skidbladnir, and updates the proximity list, which can start or join a battle. It then runs
 * the harassment timer, devirtualizes units that drop below the sea, and steers the objective
 * across territories and Carthage zones. agirTour carries out a tower command on the tower stored
 * in id_UNIV_tourEntrable, and mazeToArena tweens the unit from the maze into the arena.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using Pathfinding;
using System.Linq;
using Pathfinding.RVO;

public partial class LyokoGuide : LyokoElement {

	/// <summary>
	/// The maze branches can return early (running away to the arena, closing radius, falling
	/// through the closing maze), which skips every later step for that call, including harassment,
	/// the sea check and objective handling.
	/// </summary>
	public void UpdateTimer () {
		
		
		// In any of these states the unit never counts as moving. Otherwise a transition or any
		// nonzero RVO velocity counts as movement.
		if(enChute || enCreationDestruction || recyclable || enDestruction || inTransporteur || 
			lgTransition == LgTransitions.waitInElevator || inSkidbladnir || inTour || (nestedIN != null && nestedIN.lgType == LgTypes.Overv)) {
			enDeplacement = false;
		} else {
			enDeplacement = isInTransition() || rvoController.velocity != Vector3.zero;
			// When the RVO controller is disabled, for example while a tween drives the transform,
			// any displacement from latestPosition counts as movement; latestPosition is not
			// updated here.
			if(!enDeplacement && !rvoController.enabled && !isInTransition()) {
				enDeplacement = Vector3.Distance(latestPosition, transform.position) != 0;
			}
		}


		
		if(nestedIN != null) {
			insideTunnel = nestedIN.insideTunnel;
		}

		// Steps inside this block are skipped while the unit is being created or destroyed or is
		// recyclable. The harassment, sea and objective steps after it still run.
		if(!enCreationDestruction && !recyclable && !enDestruction) {
			
			
			
			// regainPV

			if(T_regainPV.incrementReach()) {
				// Difficulty 2 gets no regeneration. Level 0 adds 5 per timer tick up to 100, and
				// every other level up to 50. Example: 97 at level 0 becomes 102 and is clamped to
				// 100; 48 at level 1 becomes 50. A value already above the cap (80 at level 1)
				// stays unchanged.
				if(DifficultyManager.level != 2) {

					switch(DifficultyManager.level) {
					case 0://ignare
						// la vie est régénérée jusqu'à atteindre 100
						if(PV < 100) {
							PV+=5;
							if(hasComCarte()) {
								ActionsComCarte.getByID(numero_Ca).AnimregainPV();
							}
							if(PV > 100) {
								PV = 100;
							}
						}
						break;
					default:
						// la vie est régénérée jusqu'à atteindre 50
						if(PV < 50) {
							PV+=5;
							if(hasComCarte()) {
								ActionsComCarte.getByID(numero_Ca).AnimregainPV();
							}
							if(PV > 50) {
								PV = 50;
							}
						}
						break;
					}
				}
			}


			if(lgType == LgTypes.Overv) {
				// Gravity is turned off only when both ground-distance readings return 99999; any
				// other reading turns it back on.
				if(GetDistanceFromGround() == 99999 && rvoController.distanceSolDoubleCheck == 99999) {
					rvoController.gravity = false;
				} else {
					rvoController.gravity = true;
				}
			}
			

			// A fall is confirmed when the double-checked ground distance exceeds 3 while gravity
			// is on, the unit is not transitioning and vol is off. It is cancelled when the ground
			// is within 0.2. Between these values the fall state is left as it is.
			if(rvoController.distanceSolDoubleCheck > 3f && rvoController.gravity 
				&& !isInTransition() && !rvoController.vol) {
				confirmerChute();
			} else if(!enCreationDestruction && GetDistanceFromGround() < 0.2f) {
				annulerChute();
			}
			
			// SUPER-VITESSE
			if(lgType == LgTypes.Aelita && T_SuperVitesse.incrementReach()) {
				upSuperVitesseValues();
			}
			
			
			// Walks backwards so that removing an entry does not shift the indices still to be
			// visited.
			if(listeEntitiesProx.Count > 0) {
				for(int i = listeEntitiesProx.Count - 1; i >= 0; i--) {
					if(listeEntitiesProx[i] != null && listeEntitiesProx[i].recyclable) {
						listeEntitiesProx.Remove(listeEntitiesProx[i]);
					}
				}
			}
			
			// Gestion des simpleSmooth
			simpleSmoothModifier.enabled = !(GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inMaze);
			// Inside the Carthage maze the unit gets a tiny radius, and gravity is off unless it
			// is already falling. Elsewhere the radius goes back to 1.1, and gravity is forced on
			// only for a nested unit.
			if(GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inMaze) {
				rvoController.radius = 0.05f;
				if(!enChute) {
					rvoController.gravity = false;
				}
			} else {
				AI.turningSpeed = 10f;
				rvoController.radius = 1.1f;
				if(nestedIN != null) {
					rvoController.gravity = true;
				}
			}

			autoSet_EndReachDistance();
			
			// LE MAZE COMMENCE ICI

			if(GetTerritoire() == VarG.carthage) {
				// Refreshes carthagePos before the maze checks below read it.
				CheckCarthagePos();
				// Only lgType value 0 reacts to special tiles. Maze movement is stopped and
				// running tweens are killed without being completed.
				if((int)lgType == 0 && carthagePos == CarthagePos.inMaze  && GetTerritoire().GetMaze().CallIfSpecialTileClose(transform.position)) {
					debugLyokoGuide("collide with specialTile");
					currentMazeMoveAction = MazeMoveAction.stop;
					transform.DOKill(false);
					mazeDirection = Vector3.zero;
				}
				
				// A unit running away that comes within 15 units of the arena is placed in the
				// arena with vol on, and the rest of this tick is abandoned.
				if(isRunningAway && Vector3.Distance(transform.position, unique_arena.transform.position) < 15) {
					carthagePos = CarthagePos.inArena;
					rvoController.vol = true;
					isRunningAway = false;
					return;
				}

				if(carthagePos == CarthagePos.inMaze && VarG.carthage.GetMaze().status == MazeStatus.closing) {
					int maskVmap = LayerMask.GetMask(new string[] {"terrainSurvol", "cryptoCube", "territoireVmap"});
					if(mazeClosingRadius.gameObject.activeSelf) { 
						// The closing radius is the x scale of mazeClosingRadius, compared with
						// the distance to the arena. Example: at scale 40, a unit 45 units away is
						// devirtualized.
						if(Mathf.Abs(mazeClosingRadius.transform.localScale.x) < Mathf.Abs(Vector3.Distance(transform.position, unique_arena.transform.position))) {

							Debug.Log(nom + " dévirtualisé par le radius du MAZE en fermeture");
							// lgType 0 goes through devirtR, every other type through
							// devirtualiser.
							if((int)lgType == 0) {
								devirtR(false, false, false);
							} else {
								devirtualiser(false);
							}
							return;
						}
						
					}

					RaycastHit hitChute;

					// Five downward rays are cast: from the centre, and offset by a third of
					// tileDistance back, forward, left and right. The unit is devirtualized only
					// if all five miss, so standing at a tile edge still counts as supported.
					// Example: with tileDistance 9 the offsets are 3 units.
					if(!Physics.Raycast(transform.position + Vector3.up, Vector3.down, out hitChute, 
						Mathf.Infinity, maskVmap)) {
						if(!Physics.Raycast(transform.position + Vector3.up + Vector3.back*(tileDistance/3), Vector3.down, out hitChute, 
							Mathf.Infinity, maskVmap)) {
							if(!Physics.Raycast(transform.position + Vector3.up + Vector3.forward*(tileDistance/3), Vector3.down, out hitChute, 
								Mathf.Infinity, maskVmap)) {
								if(!Physics.Raycast(transform.position + Vector3.up + Vector3.left*(tileDistance/3), Vector3.down, out hitChute, 
									Mathf.Infinity, maskVmap)) {
									if(!Physics.Raycast(transform.position + Vector3.up + Vector3.right*(tileDistance/3), Vector3.down, out hitChute, 
										Mathf.Infinity, maskVmap)) {

										Debug.Log(nom + " dévirtualisé par la chute dans le MAZE en fermeture");
										if((int)lgType == 0) {
											devirtR(false, false, false);
										} else {
											devirtualiser(false);
										}
										return;
									}
								}
							}
						}
					}


				}


			}

			// During a tourUp transition or upTour, an already set tower id is kept as the target
			// instead of being searched again.
			bool hastarget = false;

			if(lgTransition == LgTransitions.tourUp || upTour) {
				hastarget = !(id_UNIV_tourEntrable == -1);
			}
			


			if(!hastarget) {
				// Takes the first tower in listeTours order that lies within 30 units, not
				// necessarily the closest one.
				foreach(Tour tToCheck in GetTerritoire().listeTours) {
					if(Vector3.Distance(transform.position, tToCheck.transform.position) < 30f) {
						id_UNIV_tourEntrable = tToCheck.ID_universel;

						saveIDtourTemp = id_UNIV_tourEntrable;

						hastarget = true;
						break;
					}
				}
			}
			
			// With no tower in range, both ids fall back to -1.
			if(!hastarget) {
				id_UNIV_tourEntrable = -1;
				saveIDtourTemp = -1;
			}
			
			// Nested guides share the container's enterable tower.
			foreach(LyokoGuide lg in nestedLG) {
				lg.id_UNIV_tourEntrable = id_UNIV_tourEntrable;
			}

			// On each timer tick, the attack stops if the order changed or the tower is KO or
			// activated by either side. Otherwise the tower takes ATT*2.5 when it is nearby and is
			// the enterable one; for example ATT 4 deals 10.
			if(T_AttaquerTour.incrementReach()) {

				// Short-circuit evaluation means Tour.getByID is not reached when the saved order
				// is not attackTower.
				if(savedOrderType != Order.attackTower || Tour.getByID(attaquerTourIDuniv).isKo() 
					|| Tour.getByID(attaquerTourIDuniv).IsActivatedBy("lyoko") || Tour.getByID(attaquerTourIDuniv).IsActivatedBy("xana")) {

					stopAttaqueTour();
					
				} else {
					if(!enChute) {
						if(!en_combatEnCours) {
							if(hasTowerProximity()) {
								if(attaquerTourIDuniv == id_UNIV_tourEntrable) {
									if(nestedIN == null) {
										Fx_Vmap.create(FxType.attack, this.transform.localPosition, GetTerritoire(), gameObject.layer);
									}
									Tour.getByID(attaquerTourIDuniv).endommager((ATT*2.5f), true);
								}
							}
						}
					}
				}
				
			}

			if(T_AttaquerCoeur.incrementReach()) {

				// The core attack stops once the order changes or the core total is 0 or less.
				// Damage is plain ATT, dealt only within 15 units of unique_core.
				if(savedOrderType != Order.attackCore || ActionsF.carthageCoreStatus.graph.getTotal() <= 0) {
					stopAttaqueCoeur();
				} else {
					if(!enChute && !en_combatEnCours && hasCarthageElementProximity(unique_core, 15)) {
						if(nestedIN == null) {
							Fx_Vmap.create(FxType.attack, this.transform.localPosition, GetTerritoire(), gameObject.layer);
						}
						GetTerritoire().GetMondeV().core.DoDamage(ATT, true);
					} else {
						Debug.Log(nom + " should attack core but is too far or is falling or is fighting");
					}
				}
			}

			if(T_AttaquerSkid.incrementReach()) {

				// The Skidbladnir attack continues only while savedOrderType is Order.attackCore
				// and isMater() returns true. It deals ATT*2.5 when hasSkidProximity() is true.
				if(savedOrderType != Order.attackCore || !Skidbladnir.Instance.isMater()) {
					stopAttaqueSkid();
					
				} else {
					if(!enChute) {
						if(!en_combatEnCours) {
							if(hasSkidProximity()) {
								if(nestedIN == null) {
									Fx_Vmap.create(FxType.attack, this.transform.localPosition, GetTerritoire(), gameObject.layer);
								}
								Skidbladnir.Instance.Endommager((ATT*2.5f), true);
							}
						}
					}
				}
				
			}
					
			// The proximity scan runs for non-nested units, vehicles and xana units, and never
			// while the unit is in a transporteur.
			if(nestedIN == null || isVehicule() || camp == Camps.xana) {
				if(!inTransporteur) {
					bool trueHasTowerProx = false;
					
					for(int i = 0; i < liste.Count; i++) {
						LyokoGuide lg = liste[i];
						if(lg != null && this != lg && !lg.recyclable && lg.GetTerritoire() == GetTerritoire()) {

							// The range is 13, widened to 25 in the core room, on the dome bridge
							// and in the dome void.
							int distMax = 13;
							if(carthagePos == CarthagePos.inCoreRoom || carthagePos == CarthagePos.onDomeBridge || carthagePos == CarthagePos.inDomeVoid) {
								distMax = 25;
							}
					
							// An entity is added only when it is strictly closer than distMax and
							// removed only when strictly farther. One exactly at distMax stays
							// listed but is never added.
							if(!listeEntitiesProx.Contains(lg)) {
								if(Vector3.Distance(transform.position, lg.transform.position) < distMax) {
									listeEntitiesProx.Add(lg);
								}
							}
					
							if(listeEntitiesProx.Contains(lg)) {
								if(Vector3.Distance(transform.position, lg.transform.position) <= distMax) {

									// A non-xana unit meeting a free xana unit collides with it,
									// unless it already stands inside an active battle zone, whose
									// radius is taken from the zone's x scale.
									if(camp != Camps.xana && lg.camp == Camps.xana && 
										!en_combatEnCours && lg.nestedIN == null && !inTour) {
										bool isSafe = true;
										foreach(ActionsCombat ac in ActionsCombat.liste) {
											if(!ac.recyclable) {
												if(Vector3.Distance(transform.position, ac.graph.battleZone.transform.position) < ac.graph.battleZone.transform.localScale.x) {
													isSafe = false;
													break;
												}
											}
										}
										if(isSafe) {
											// Marks that a collision started this tick, which
											// blocks joining an existing battle below.
											trueHasTowerProx = true;
											collideWithMonster(lg);
										}
									}
								} else if(Vector3.Distance(transform.position, lg.transform.position) > distMax) {
									listeEntitiesProx.Remove(lg);
								}
							}
						} else {
							// Null entries, the unit itself, recyclable units and units in other
							// territories are dropped from the proximity list.
							listeEntitiesProx.Remove(lg);
						}
					}

					
					// With no new collision, the unit joins the first active battle whose zone
					// contains it, as long as canBattle allows it.
					if(!trueHasTowerProx && !en_combatEnCours && !inTour) {
						if(!isInTransition() && !enChute && nestedIN == null && carthageInterfaceUser != this) {

							bool canBattle = false;
							// A unit riding a vehicle depends on that vehicle not being in a tower
							// or transition. A vehicle with passengers depends on its first
							// passenger not fighting. Any other unit can join, except one named
							// "gardien".
							if(_currentVehicule) {
								canBattle = !_currentVehicule.inTour && !_currentVehicule.isInTransition();
							} else if(isVehicule() && nestedLG.Count > 0) {
								canBattle = !nestedLG[0].en_combatEnCours;
							} else {
								canBattle = true;
							}

							canBattle = canBattle && nom != "gardien";

							if(canBattle) {
								foreach(ActionsCombat ac in ActionsCombat.liste) {
									if(!ac.recyclable) {
										if(Vector3.Distance(transform.position, ac.graph.battleZone.transform.position) < ac.graph.battleZone.transform.localScale.x) {
											ac.graph.combatScene.addBattleGuide(this, true);
											break;
										}
									}
								}
							}
						}
					}

					
				}
			}
		}


		// T_Harcelement
		if(camp == Camps.xana && !en_combatEnCours && nestedIN == null && !inTransporteur) {
			// While the conditions hold, the timer is restarted on every tick it has not yet
			// reached and fires checkHarcelement when it reaches. It is stopped as soon as the
			// conditions fail.
			if(T_Harcelement.incrementReach()) {
				checkHarcelement();
			} else {
				T_Harcelement.Start();
			}
		} else {
			T_Harcelement.Stop();
		}


		// *** // GESTION DE L'AFFICHAGE DE FX-BLIP-DETECTION-CHUTE
		if(T_chute.IsRunning() && (int)lgType == 0 && fx_BlipChute != null) {

			RaycastHit hitDist;

			// The fall blip is shown only for lgType 0 while falling, when a 200-long ray cast
			// from 50 units above hits neither layer. The unit named "franz" never shows it.
			if(nom == "franz" || Physics.Raycast(this.gameObject.transform.localPosition + Vector3.up*50, Vector3.down, out hitDist, 200, 
				LayerMask.GetMask(new string[] {"territoireVmap", "terrainFix"}))) {

				if(fx_BlipChute.activeSelf) {
					fx_BlipChute.SetActive(false);
				}
			} else {

				if(!fx_BlipChute.activeSelf) {
					fx_BlipChute.SetActive(true);
				}
			}
		}
		
		if(T_chute.IsRunning() || lgType == LgTypes.Overv) {
			// Runs below the territory's sea level, either while falling or at any time for Overv
			// units.
			if(transform.localPosition.y < GetTerritoire().mer.transform.localPosition.y) {

				// Instead of devirtualizing "aelita", this path hides her map markers, freezes the
				// map icon, turns vol on and stops the fall, lifts her 2 units and starts franz's
				// delayed appearance. It applies only when franz is alive in preferences, not
				// virtualized and not lost.
				if(nom == "aelita" && SavedPreferences.franzHopperAlive.currentValue == 1 && !VarG.franz.isVirt() && !VarG.perdusliste.Contains("franz")) {
					Fx_Vmap.create(FxType.chuteColumn, this.transform.localPosition, GetTerritoire(), gameObject.layer);

					if(isSelected()) {
						ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
					}

					Mpoint_spriteRenderer.enabled = false;
					Mcarte._spriteRenderer.enabled = false;
					lineR.enabled = false;

					McarteSYMB.GetComponent<SpriteRenderer>().enabled = false;

					Mcarte.updatePos = false;
					Mcarte.LateUpdate();

					rvoController.gravity = false;
					rvoController.vol = true;

					T_chute.Stop();
					fx_BlipChute.SetActive(false);

					transform.localPosition += Vector3.up*2;

					VarG.franzFonction.CallDelayedAppearance();

					if(hasComCarte()) {
						ActionsComCarte.getByID(numero_Ca).fermer();
					}

				} else {

					// Any other unit is devirtualized with a fall column effect; lgType 0 goes
					// through devirtR.
					rvoController.gravity = false;

					Debug.Log("lyokoGuide > dévirtualisation par Chute" + gameObject.layer);
					Fx_Vmap.create(FxType.chuteColumn, this.transform.localPosition, GetTerritoire(), gameObject.layer);
					if((int)lgType == 0) {
						devirtR(true, false, false);
					} else {
						devirtualiser(false);
					}
				}
				
			}
		}

		// Clears an objective that points at a recycled guide before the objective handling reads
		// it.
		if(objectif != null && objectif.elementType == ElementTypes.LyokoGuide && ((LyokoGuide)objectif).recyclable) {
			objectif = null;
		}
		
		// *** RESET OBJECTIFS
		
		if(!en_combatEnCours && objectif != null 
			&& nestedIN == null
			) {
				
			if(objectif.elementType == ElementTypes.LyokoGuide) {	// cible est un lgGuide
				LyokoGuide lgObjectif = ((LyokoGuide)objectif).GetComponent<LyokoGuide>();
				
				if(!lgObjectif.enDestruction && !lgObjectif.recyclable) {
					// Both units are in territories with tType 0 but in different ones. The route
					// goes through tower 0 or tower 9, whichever has a passage name matching the
					// target's territory; otherwise the objective is dropped. Reaching the second
					// check needs at least ten entries in listeTours.
					if((int)GetTerritoire().tType == 0 && lgObjectif.GetTerritoire() != GetTerritoire() 
						&& (int)lgObjectif.GetTerritoire().tType == 0) {

						if(!objectifAlternatif) {
							if(GetTerritoire().listeTours[0].getPassageNom() == lgObjectif.GetTerritoire().getBasicName()) {
								setObjectif(GetTerritoire().listeTours[0], true);
							} else if(GetTerritoire().listeTours[9].getPassageNom() == lgObjectif.GetTerritoire().getBasicName()) {
								setObjectif(GetTerritoire().listeTours[9], true);
							} else {
								deleteObjectif();
							}
						}
						
					} else {
						// In the same territory, or in any pair that is not tType 0, an alternate
						// objective is dropped.
						if(objectifAlternatif) {
							deleteObjectifAlternatif(true);
						}
					}
					

					if(lgType != LgTypes.Monstre) {

						if(!enCreationDestruction) {

							// A unit in a tower stays there only if its target is inside the same
							// tower of the same territory; otherwise it leaves.
							if(inTour && !objectifAlternatif) {

								if(lgObjectif.GetTerritoire() == GetTerritoire() && lgObjectif.GetParentIfNested().inTour && lgObjectif.id_UNIV_tourEntrable == id_UNIV_tourEntrable) {
									// NE RIEN FAIRE ///

								} else {
									sortir_tour(false, false);
									Debug.Log("objectif " + objectif.nom);
								}
							}
							
							
							// If the target is inside the tower next to this unit, the unit stops
							// and enters it.
							if(lgObjectif.GetTerritoire() == GetTerritoire() && lgObjectif.inTour && !inTour 
								&& lgObjectif.id_UNIV_tourEntrable == id_UNIV_tourEntrable && !isInTransition()) {
								stopMove(false);
								entrer_tour(false, false, false);
							}
						}
					}
						
					if(lgObjectif.GetTerritoire() == GetTerritoire() && GetTerritoire() == VarG.carthage && lgTransition == LgTransitions.territoire
						&& !enCreationDestruction) {

						// A nested target is followed through its container.
						if(lgObjectif.nestedIN) {
							lgObjectif = lgObjectif.nestedIN;
						}

						bool coreHandled = false;
						// The south pole leads into the core when the target is in the core room.
						// Only flying units and vehicles enter, but coreHandled is set in every
						// case, so the exit check below is skipped on the same tick.
						if((lgObjectif.lgTransition == LgTransitions.coreRoom && lgObjectif.carthagePos == CarthagePos.inDomeVoid)
							|| (lgObjectif.carthagePos == CarthagePos.inCoreRoom)) {
							if(carthagePos != CarthagePos.inCoreRoom && hasCarthageElementProximity(unique_southPole, 0) && 
								lgTransition == LgTransitions.territoire) {
								if(rvoController.vol || isVehicule()) {
									enterCore(false);
								}
								coreHandled = true;
							}
						}
						// From the core room, coreDown leads out when the target is in the dome
						// void.
						if(!coreHandled && ((lgObjectif.lgTransition == LgTransitions.coreRoom && lgObjectif.carthagePos == CarthagePos.inCoreRoom) ||
							         (lgObjectif.carthagePos == CarthagePos.inDomeVoid))) {
							if(carthagePos != CarthagePos.inDomeVoid) {
							if(hasCarthageElementProximity(unique_coreDown, 0) && lgTransition == LgTransitions.territoire ) {
								if(rvoController.vol || isVehicule()) {
									sortirCore(false);
								}
							}
							}
						}
						

						if(lgType != LgTypes.Monstre) {
							bool mazeEntered = false;
							// Entering the maze sets mazeEntered, which prevents mazeToArena from
							// running on the same tick.
							if(lgObjectif.lgTransition == LgTransitions.maze || lgObjectif.carthagePos == CarthagePos.inMaze) {
								if(carthagePos != CarthagePos.inMaze) {
									enterMaze(false);
									mazeEntered = true;
								}
							}

							if(!mazeEntered && (lgObjectif.lgTransition == LgTransitions.toArena || lgObjectif.carthagePos == CarthagePos.inArena)) {
								// The move from the maze to the arena starts only within 8 units
								// of the arena.
								if(carthagePos != CarthagePos.inArena && Vector3.Distance(transform.position, unique_arena.transform.position) < 8) {
									mazeToArena();
								}
							}

							// In the same zone, the unit copies the target's elevator wait and
							// Carthage objective.
							if(lgObjectif.carthagePos == carthagePos && lgObjectif.waitForElevator) {
								waitForElevator = lgObjectif.waitForElevator;
								carthageObjective = lgObjectif.carthageObjective;
							}
						}

						
						
						// In the dome void, the alternate objective becomes the tunnel near the
						// target's container.
						if(lgObjectif.GetParentIfNested().lgTransition == LgTransitions.toTunnel ||
							lgObjectif.GetParentIfNested().lgTransition == LgTransitions.territoire) {
							if(carthagePos == CarthagePos.inDomeVoid) {
								setObjectif(lgObjectif.GetParentIfNested().hasTunnelProximity(), true);
								Debug.Log("SET ALTERNATIVE OBJECTIVE for follower on following into tunnel");
							}
						}
						
						
						
						// When the zones differ and neither the target nor this unit is in the
						// dome void or on the bridge, the alternate objective becomes that zone's
						// element.
						if(lgObjectif.carthagePos != carthagePos && lgObjectif.carthagePos != CarthagePos.onDomeBridge 
							&& lgObjectif.carthagePos != CarthagePos.inDomeVoid && carthagePos != CarthagePos.inDomeVoid) {
							if(lgObjectif.carthagePos == CarthagePos.inArena) {
								setObjectif(unique_arena, true);
							}
							
							if(lgObjectif.carthagePos == CarthagePos.inTowerRoom) {
								setObjectif(unique_towerCarthage, true);
							}
							
							if(lgObjectif.carthagePos == CarthagePos.inGarageSkid) {
								setObjectif(unique_garageSkid, true);
							}
						}
						
						if(lgObjectif.objectif == unique_domeBridge && carthagePos != CarthagePos.inDomeVoid
							&& carthagePos != CarthagePos.inCoreRoom) {
							UpdateCarthageObjective(unique_domeBridge);
						}
					}
					
				} else {
					// A destroyed or recyclable target is dropped by non-monsters. Monsters keep
					// it until the recyclable check above clears it.
					if(lgType != LgTypes.Monstre) {
						deleteObjectif();
					}
				}
				
				
				
				if(objectifAlternatif != null && lgType != LgTypes.Monstre && !enCreationDestruction) {
					if(objectifAlternatif.elementType == ElementTypes.Tour) {
						Tour tourTargetAlternative = ((Tour)objectifAlternatif).GetComponent<Tour>();
						// When the tower is reached, a unit already inside it changes territory
						// and clears the alternate objective. Otherwise it first enters the tower,
						// so the territory change happens on a later tick.
						if(AI.TargetReached || (inTour && tourTargetAlternative.ID_universel == id_UNIV_tourEntrable)) {
							Debug.Log(nom + " targetReached " + objectif.nom);
							Debug.Log(nom + " targetAlternatifReached " + objectifAlternatif.nom);
							if(!isInTransition()) {
								if(inTour) {
									changerTerritoire(false, false, null);
									deleteObjectifAlternatif(true);
								} else {
									stopMove(false);
									entrer_tour(false, false, false);
								}
							}
						}
					}
					
					if(objectifAlternatif.elementType == ElementTypes.TunnelBanquise ||
					   objectifAlternatif.elementType == ElementTypes.TunnelDesert ||
					   objectifAlternatif.elementType == ElementTypes.TunnelMontagne ||
					   objectifAlternatif.elementType == ElementTypes.TunnelForet) {
						// A unit moves through a tunnel only once the path is done, this tunnel is
						// the closest one, the unit is not already in a tunnel and the tunnel is
						// open.
						if(AI.TargetReached && hasTunnelProximity() == ((CarthageTunnelElement)objectifAlternatif).GetComponent<CarthageTunnelElement>() && !isInTransition() && 
						   insideTunnel == null && ((CarthageTunnelElement)objectifAlternatif).GetComponent<CarthageTunnelElement>().isOpen) {
							changerTerritoire(false, false, ((CarthageTunnelElement)objectifAlternatif).GetComponent<CarthageTunnelElement>());
							deleteObjectifAlternatif(true);
						}
					}
				}
				
			} else if(objectif == unique_core && !isInTransition()) {
				// A unit heading for the core is routed through the south pole, and that detour is
				// cleared once the unit is in the core room.
				if(objectifAlternatif == null && (carthagePos != CarthagePos.inCoreRoom)) {
					setObjectif(unique_southPole, true);
				} else if(objectifAlternatif == unique_southPole && carthagePos == CarthagePos.inCoreRoom) {
					deleteObjectifAlternatif(true);
				}
			}



			

			// Reaching the south pole enters the core, and reaching coreDown runs sortirCore,
			// while the objective is the core and the unit is outside the core room.
			if(hasCarthageElementProximity(unique_southPole, 0) && 
				objectif == unique_core && carthagePos != CarthagePos.inCoreRoom && !isInTransition()) {
				enterCore(false);
			}
			
			if(hasCarthageElementProximity(unique_coreDown, 0) && 
				objectif == unique_core && carthagePos != CarthagePos.inCoreRoom && !isInTransition()) {
				sortirCore(false);
			}
		}
		
		
		
		// Keeps the Carthage objective matched to the target's zone, except while the target is in
		// the dome void.
		if(!en_combatEnCours && objectif != null && objectif.elementType == ElementTypes.LyokoGuide) {
			LyokoGuide lgObjectif = ((LyokoGuide)objectif).GetComponent<LyokoGuide>();
			if(lgObjectif.GetTerritoire() == GetTerritoire() && GetTerritoire() == VarG.carthage) {
				
				if(lgObjectif.carthagePos != CarthagePos.inDomeVoid) {
					if(lgObjectif.carthagePos == CarthagePos.inArena && carthagePos != CarthagePos.inArena) {
						UpdateCarthageObjective(unique_arena);
					}
					
					if(lgObjectif.carthagePos == CarthagePos.inCoreRoom && carthagePos != CarthagePos.inCoreRoom) {
						UpdateCarthageObjective(unique_core);
					}
					
					if(lgObjectif.carthagePos == CarthagePos.inGarageSkid && carthagePos != CarthagePos.inGarageSkid) {
						UpdateCarthageObjective(unique_garageSkid);
					}
					
					if(lgObjectif.carthagePos == CarthagePos.inTowerRoom && carthagePos != CarthagePos.inTowerRoom) {
						UpdateCarthageObjective(unique_towerCarthage);
					}
				}
				
			}
		}

	}


	/// <summary>
	/// Acts on the tower stored in id_UNIV_tourEntrable; a KO tower only shows a message. Each
	/// branch that starts an action clears the other mode flags, so at most one of
	/// isDecypheringDiary, isRetrievingData and isEnteringCodeLyoko ends up set.
	/// </summary>
	public void agirTour(ActionTour code) {

			Tour tour = Tour.getByID(id_UNIV_tourEntrable);
			if(tour.isKo()) {
				MSG.aff("agirTourImpoIsKo", MSGcolor.blue);
			} else {
				switch(code) {
					case ActionTour.decypherDiary:
						// The flags change only when the diary actually opens.
						if(ActionsF.journalDecrypt.tryOpen()) {
							isDecypheringDiary = true;
							isRetrievingData = false;
							isEnteringCodeLyoko = false;
							TowerInterior3D.action_startDecyphering();
						}
						return;
					case ActionTour.retrieveData:	

						Debug.Log("willRetrieveData");
					isRetrievingData = true;
					isDecypheringDiary = false;
					isEnteringCodeLyoko = false;
					TowerInterior3D.action_startRetrieveData();
					// Starts the transition only when its state is not already 1.
					if(ActionsF.transition.etat != 1) {
						ActionsF.transition.Execution(true);
					}
					
					return;
					case ActionTour.codeEarth:

					isRetrievingData = false;
					isEnteringCodeLyoko = false;
					isDecypheringDiary = false;
					// Only a "lyoko" activation launches matAelita. The other three named
					// activations show the unavailable message, and any other value does nothing.
					if(tour.activation == "lyoko") {	// #MODEA# passage CODE TERRE

						ActionsF.matAelita.lancer();
						
					} else if(tour.activation == "xana") {
						MSG.affMultiple(MSG.getWord("indispo") + ":"+MSG.getWord("tour")+" "+MSG.getWord("activ"), MSGcolor.blue);
						TowerInterior3D.action_codeTerre(false);
					} else if(tour.activation == "lorrizo") {
						MSG.affMultiple(MSG.getWord("indispo") + ":"+MSG.getWord("tour")+" "+MSG.getWord("activ"), MSGcolor.blue);
						TowerInterior3D.action_codeTerre(false);
					} else if(tour.activation == "franz") {
						MSG.affMultiple(MSG.getWord("indispo") + ":"+MSG.getWord("tour")+" "+MSG.getWord("activ"), MSGcolor.blue);
						TowerInterior3D.action_codeTerre(false);
					}
										
					return;
					case ActionTour.codeLyoko:
						
						// A repeated codeLyoko command while one is already in progress is
						// ignored.
						if(!isEnteringCodeLyoko) {
						isRetrievingData = false;
						isDecypheringDiary = false;
						isEnteringCodeLyoko = true;
						TowerInterior3D.action_codeLyoko();
					}
					
					return;

					case ActionTour.destroySector:
						// Destruction needs the global permission and a territory Id of 3 or less,
						// and the unit then leaves the tower.
						if(LyokoGuerrier.detruireTerritoirePossible) {
							if(GetTerritoire().Id <= 3) {
								isRetrievingData = false;
								isDecypheringDiary = false;
								isEnteringCodeLyoko = false;
								tour.GetTerritoire().Detruire(false, tour, null);
								sortir_tour(false, false);
							}
						}
					return;
				}
			}
	}

	/// <summary>
	/// Does nothing during a transition. The RVO controller is disabled so that a 2-second tween
	/// can move the unit to the arena, and endMazeMode(inArena) finishes the move.
	/// </summary>
	void mazeToArena() {
		if(isInTransition()) {
			return;
		}

		lgTransition = LgTransitions.toArena;
		
		Debug.Log(nom + " mazeToArena");

		EnableRvoController(false);
		rvoController.vol = true;

		setObjectif(unique_arena, false);
				
		UpdateCarthageObjective(unique_arena);
		
		transform.DOMove(unique_arena.transform.position, 2f)
			.OnComplete(()=>{
				endMazeMode(CarthagePos.inArena);
			}
		);
	}
}
