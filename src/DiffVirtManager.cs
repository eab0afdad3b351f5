using UnityEngine;
using System;
using UnityEngine.UI;
using DG.Tweening;

public class DiffVirtManager  {

    /**
	 * Mise à jour des timers de la procédure DIFFVIRT :
	 *  	- décompte principal, puis scan successif des cartes ouvertes, puis virtualisation différée
	 */
	public static void UpdateTimersFast() {
		// Both timers check for an unexpected devirtualisation on each tick, and either one
		// cancels the whole procedure.
		if ( T_diffVirtConfirm.incrementReach() ) {									// timer interne : 1 sec
			if (LyokoGuerrierUtilities.isThereInDevirt() ) {
				Debug.Log( "DIFFVIRT ANNULATION - devirt inattendue") ;
				annulationError();
			}
			else {
				if ( VarG.isFl || LyokoGuide. diffVirtInfo_lastVirt.Count > 0 ) {
					// lastScanIndex advances by one per one-second tick, so cards are checked in
					// list order, one per tick, starting at index 0. A card that is closed or a
					// transition card is skipped but still uses up its tick.
					ActionsCarteScann scanner = ActionsCarteScann.listeScan [0 + lastScanIndex] ;	// this index corresponds to the card name and not the LG card reset order index; i.e. 1st card is at index 0
					if (!scanner.isTransitionCard && scanner.IsOpen (false)) {
						scanner.LGselect.scanner ();								// scan them
						scanner.scanner ();
						waitEndScanToVirt = true ;
					}
					// The tick that handles index 3 stops the timer, so only the first four
					// entries of listeScan are ever checked.
					if ( lastScanIndex == 3 ) T_diffVirtConfirm.Stop() ;			// 4 cartes
					lastScanIndex++ ;
				} else {
					Debug.Log( "LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide. diffVirtInfo_lastVirt.Count) ;
					MSG.aff( MSG.getWord("indispo") + ": " + MSG.getWord("diffVirtNoRef"), MSGcolor.grey ) ;
					raz();
				}
			}
		}
		if ( T_diffVirt.incrementReach()) {										// timer : décompte principal
			if ( LyokoGuerrierUtilities.isThereInDevirt() ) {
				Debug.Log( "DIFFVIRT ANNULATION - devirt inattendue") ;
				annulationError();
			}
			else {
				// The countdown ends only when all three components of graph.timer are zero at the
				// same time.
				if ( graph.timer.z + graph.timer.y + graph.timer.x == 0 ) {			// décompte terminé
					T_diffVirt.Stop() ;												// n'a plus lieu d'être
					// The index must go back to 0 before T_diffVirtConfirm starts, or the card
					// scan would begin partway through the list.
					lastScanIndex = 0 ;
					// At the end of the countdown, endAll gets true as its first argument. raz
					// passes false there.
					graph.endAll( true, true ) ;

					MSG.aff( "upVcalibrage", MSGcolor.blue ) ;
					BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot( BanqueSonore.Instance.sonDiffVirtEnd ) ;
					T_diffVirtConfirm.Start();

				} else { 
					graph.decrement() ;
				}

			}
		}
		// This flag is set only after at least one card has started scanning. This block runs on
		// every call, not just on timer ticks.
		if ( waitEndScanToVirt ) {
			int cards = 0, openedCardsCount = 0 ;
			foreach ( ActionsCarteScann scanner in ActionsCarteScann.listeScan ) {		// Verif fin des scans de la part du scan mannager et passage aux actions LG diffvirt
				if ( !scanner.isTransitionCard ) {
					if (scanner.IsOpen(false)) {
						cards++;
						if ( scanner.scanEnded ) openedCardsCount++ ;
					}
				}
			}
			// Virtualisation waits until every open non-transition card reports scanEnded. One
			// card still scanning holds the whole group back.
			if ( openedCardsCount == cards ) {
				T_diffVirtConfirm.Stop () ;
				waitEndScanToVirt = false ;

				if ( VarG.isFl ) {
					for ( int i = VarG.scannliste.Count - 1 ;i >= 0 ;i--) {
						string scannerName = VarG.scannliste [i] ;
						Scanner.getScannerByName( scannerName ).vider() ;
						EndGameStats.nbVirt++ ;
					}
					ActionsF.transition.majScanJauges();
					ActionsAnomalie.executionMultiple( "virt" ) ;					// action d'anomalie simulée
				}
				else {
					// The last entry in diffVirtInfo_lastVirt is the reference. When isFl is
					// false, addLG and the scan tick both require the list to be non-empty before
					// this point.
					LyokoGuide lga = LyokoGuide.diffVirtInfo_lastVirt [ LyokoGuide.diffVirtInfo_lastVirt.Count - 1 ] ; // dernier LG de référence
					if ( lga ) {
						for ( int i = VarG.scannliste.Count - 1 ;i >= 0 ;i--) {
							string scannerName = VarG.scannliste [i] ;
							Scanner.getScannerByName( scannerName ).vider() ;
							GameScene.gVirtData.SetAll_FromLG( lga ) ;
							if ( LyokoGuerrier.getByName( lga.nom ).CanBeDiffVirtTarget() ) {
								// A reference in carthage places the character at the fixed
								// carthage arena position instead of the reference's own
								// coordinates.
								if ( lga.GetTerritoire() == VarG.carthage ) LyokoGuide.create( scannerName, CRDManager.c( "carthage", "arena"), 0, true ) ;
								else LyokoGuide.create( scannerName, CRDManager.c( lga ), 0, true ) ;				// chargement du crd dans le LG patient
								EndGameStats.nbVirt++ ;
							} else {
								// If the reference character cannot be a diff-virt target, each
								// character is placed at random in the reference's territory. No
								// virtualisation is counted here.
								ActionsF.transition.randomVirt( lga.GetTerritoire(), scannerName, true ) ;			// repop aléatoire dans le terr de la lga
							}
						}
						ActionsF.transition.majScanJauges();
					} else {
						// With no usable reference, every character in the scanner list is put in
						// front with the erreurCrdVirt reason.
						ActionsAnomalie.executionMultiple( "virt" ) ;
						for ( int i = 0 ; i < VarG.scannliste.Count ; i++) {
							LyokoGuerrier.getByName( VarG.scannliste [i] ).SetInFront( true, "erreurCrdVirt" ) ;
						}
					}
				}
				ActionsF.transition.audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonVirtDiffered ) ;

				raz() ;																// clean
			}
		}
	}

	public static MainTimer T_diffVirt = new MainTimer( 0 ) ;						// timer du décompte principal
	public static MainTimer T_diffVirtConfirm = new MainTimer( 1 ) ;				// timer de lancement des scans, une carte par tick
	public static Countdown graph ;													// instance de l'élément de tempo pour les procédures DEVIRT
	public static bool waitEndScanToVirt = false ;									// attente de la fin des scans avant virtualisation
	private static int lastScanIndex = 0 ;	


	// appel fonction
	public static void initialisation( FTransitionPrefab loadedGraph ) {
		graph = loadedGraph.CRB ;
	}


	/**
	 * Fixation d'une durée de latence autre que le timer par défaut
	 *  	- appel timer principal
	 * @param[in] sec - durée du décompte en secondes
	 */
	public static void setTimer( int sec ) {
		if ( GameScene.gProcedures.diffvirt.isActivated() || ( ActionsF.transition.IsOpen(false) && ActionsF.transition.caseAffichee == 7 ) ) {
			if ( ! GameScene.gProcedures.diffvirt.isActivated() ) GameScene.gProcedures.diffvirt.initialiser() ;

			// The duration is locked once the countdown is running.
			if ( ! T_diffVirt.IsRunning() ) {												// en opé pas de modif possible
				if ( sec >= 10 && sec <= 180 ) {											// entre 10 et 180 sec
					graph.SetTimer( sec, false, ActionsF.transition ) ;											// assignation timer principal
					if ( sec != 0 ) ActionsF.transition.audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonConfirmSector ) ;
				} else {
					MSG.affMultiple( MSG.getWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.getWord("secondes"), MSGcolor.blue ) ;
				}
			}
		}
		else GameScene.gProcedures.diffvirt.msg_pas_init() ;								// not init
	}




	// appel bouton GO
	public static void call() {
		// This returns at once if a diff-virt is already active, so an active procedure is never
		// reset from here.
		if ( GameScene.gProcedures.diffvirt.isActivated() ) return ;						// pas déjà DEVIRT/VIRT en cours

		if ( ActionsF.connexionLyoko.etatConnexion ) {										// SINON MESSAGE INDISPO
			// Any timers and the countdown display left from a previous run are cleared before the
			// new procedure starts.
			raz() ;
			if ( GameScene.gProcedures.virt.isActivated() ) MSG.affMultiple( MSG.getWord("indispo") + ": " 
																			+ MSG.getWord("virt") + " " + MSG.getWord("procedure") + " " + MSG.getWord("init"), MSGcolor.blue ) ;									
			else {
				GameScene.gProcedures.diffvirt.initialiser() ; 								// procédure DEVIRT à "activée"
				// Card 7 is the diff-virt case. When the window is closed, the case is forced for
				// when it opens.
				if ( ActionsF.transition.IsOpen(false) ) { ActionsF.transition.casevirt ( 7, false ) ; }	// fenêtre, case à cocher
				else { ActionsF.transition.setForceCaseVirt_OnOpening( 7 ) ; ActionsF.transition.Execution(false);}
			}
		} else MSG.affMultiple( MSG.getWord("indispo") + ": " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue ) ;
	}


	/**
	 * Ajout d'un gladiateur pour la procédure DEVIRT
	 * @param[in] LGnom - gladiateur à rajouter à la procédure DEVIRT
	 */
	public static void addLG( string LGnom ) {
		if ( GameScene.gProcedures.diffvirt.isActivated() || ( ActionsF.transition.IsOpen(false) && ActionsF.transition.caseAffichee == 7 ) ) {	// procédure en cours ou fenêtre ouverte sur la case DEVIRT
			if ( ! GameScene.gProcedures.diffvirt.isActivated() ) 	GameScene.gProcedures.diffvirt.initialiser() ;							// init de la procédure si pas déjà en route

			if ( ! ( VarG.isFl ) && LyokoGuide. diffVirtInfo_lastVirt.Count <= 0 ) {	// pas de LG de référence
				Debug.Log( "LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide. diffVirtInfo_lastVirt.Count) ;
				MSG.affMultiple( MSG.getWord("indispo") + ": " + MSG.getWord("diffVirtNoRef"), MSGcolor.grey ) ;
				return ;
			}

			LyokoGuerrier lg = LyokoGuerrier.getByName( LGnom ) ;						// les tests sur le LG
			if ( lg.isTransf() || lg.isScann() || lg.isVirt() || lg.isFront() || lg.isInScanner() || ! lg.isDisponible(true) )
				ActionsAnomalie.executionMultiple( LGnom, MSG.getWord("indispo") ) ;
			else {
				// A character whose time until the next virtualisation is 6 hours or more is
				// refused.
				if ( lg.GetSpanTime_TillNextVirt().TotalHours >= 6) 							// cannot revirt within 6h
					ActionsAnomalie.executionMultiple( lg.nom + " : " + MSG.getWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, lg.GetSpanTime_TillNextVirt() ) ;
				else {
					if ( lg.setInScanAndCheck() ) {										// ok les conditions sont remplies
						// The character goes onto the first closed non-transition card. If every
						// card is open, the character is neither loaded nor added to
						// transfertliste.
						foreach ( ActionsCarteScann scanner in ActionsCarteScann.listeScan ) {	// chargement d'un LG sur la première card disponible
							if ( !scanner.isTransitionCard ) {							// passage de la carte sur IN
								if ( !scanner.IsOpen (false) )	{
									scanner.Execution(true) ;							// case DEVIRT
									scanner.ChargeVirt( lg ) ;							// ecrit param ds la carte
									VarG.transfertliste.Add( LGnom ) ;					// LG transfered
									break ;
								}
							}
						}
						ActionsF.transition.majScanJauges();
					}
				}
			}
		} else GameScene.gProcedures.diffvirt.msg_pas_init() ;
	}


	/**
	 * RAZ - Fermeture - Stop - etc.
	 */
	public static void raz() {
		// Stopping both timers first ensures no further tick runs against a procedure that is
		// being torn down.
		T_diffVirt.Stop();
		T_diffVirtConfirm.Stop();
		graph.endAll( false, true ) ;										// doesn't hide the image
		waitEndScanToVirt = false;

		if ( GameScene.gProcedures.diffvirt.isActivated() ) {				// procédure en cours : reset
			ActionsF.carteScannDiffer0.fermer() ;
			ActionsF.carteScannDiffer1.fermer() ;
			ActionsF.carteScannDiffer2.fermer() ;
			GameScene.gProcedures.diffvirt.terminer( true ) ;				// procédure DEVIRT à terminée
			Scanner.viderEnScan() ;
			RAZ.transferts() ;
			if ( ActionsF.transition.autoCloseVirtDevirt)
				ActionsF.transition.fermer();
		}
	}


	/**
	 * Lancement du décompte de la procédure DIFFVIRT
	 */
	public static void executer() {
		if ( GameScene.gProcedures.diffvirt.isActivated() ) {

			if ( ! T_diffVirt.IsRunning() ) {               // en opé pas de modif possible
				// timer.x counts minutes and timer.y counts seconds. For example, x=2 and y=30
				// gives 150 s, which is accepted. x=3 and y=1 gives 181 s, which is refused.
				if ( graph.timer.y + graph.timer.x * 60 >= 10 && graph.timer.y + graph.timer.x * 60 <= 180 ) { // entre 10 et 180 sec
					T_diffVirt.Start() ;			// graphe initialisé avec le dernier timer chargé par défaut

					graph.startTimerAnm() ;

				}
				else MSG.affMultiple( MSG.getWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.getWord("secondes"), MSGcolor.blue ) ;

			}
		} else GameScene.gProcedures.diffvirt.msg_pas_init() ;  // not init
	}


	/**
	 * Annulation de la procédure DIFFVIRT
	 * @return void
	 */
	public static void annulationError(){
		// An anomaly with no text, no info and a zero time span is raised before the reset.
		ActionsAnomalie.executionMultiple(string.Empty, AnomalieInfo.None, default(System.TimeSpan));
		raz() ;
	}

}
