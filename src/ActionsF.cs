/*
 * Keeps a static registry of window controllers and drives each one's window through opening,
 * closing and a staged reopen after a reboot. The class has a single constructor, so every
 * instance, of any subclass, appends itself to liste. The static fields near the end are
 * initialised in textual order, so the entries declared there are registered in that order the
 * first time the class is used. createAll then builds one Fenetre per registered entry from the
 * stored constructor values, and most instance methods forward to that Fenetre. Opening runs
 * through Execution, then suiteExecution, then Fenetre.ouvrir, and is gated by VarG.isFl with
 * isFlEnabled, by the connection requirement and by etat.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class ActionsF
{
	public static class ContientHologrammeClient
	{
		public const int NONE = 0;
	}

	/// <summary>
	/// Arguments are only stored here. createAll passes them to Fenetre.Init later, so no window
	/// exists when this returns. An entry named "xanat" sets firstLoadReady. xanaTerrestre, the
	/// last static field, uses that name, so the flag rises once the static registrations above it
	/// have run.
	/// </summary>
	public ActionsF(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	{
		this.reset_crdX = crdX;
		this.reset_crdY = crdY;
		this.reset_Nfenetre = Nfenetre;
		this.reset_LYOKOCONNECTneed = LYOKOCONNECTneed;
		this.reset_sizeX = sizeX;
		this.reset_sizeY = sizeY;
		// Position in liste matters. closeAll_FromRvlp skips index 0, GetByID indexes by position,
		// and createAll and the reboot reopen queue both follow this order.
		liste.AddMany(new ActionsF[]
		{
			this
		});
		if (Nfenetre == "xanat")
		{
			ActionsF.firstLoadReady = true;
		}
	}

	/// <summary>
	/// Starts the timer that reboot_reOpenUpdate polls. The queues filled by closeAllByReboot are
	/// only drained while it runs, so closeAllByReboot has to come first.
	/// </summary>
	public static void openAllByReboot()
	{
		ActionsF.T_reOpenAll.Start();
	}

	/// <summary>
	/// Calls Reset on the reopen timer only; both reopen queues keep their contents.
	/// </summary>
	public static void razTimerReOpen()
	{
		ActionsF.T_reOpenAll.Reset();
	}

	/// <summary>
	/// Must be called repeatedly. Each time the timer reports a reached increment, one entry is
	/// reopened: plain windows first, then com cards, and the tick after both queues are empty
	/// stops the timer. Example with two windows and one card queued: ticks one and two reopen the
	/// windows, tick three opens the card, and tick four stops the timer.
	/// </summary>
	public static void reboot_reOpenUpdate()
	{
		if (ActionsF.T_reOpenAll.incrementReach())
		{
			if (ActionsF.reopenOnReboot.Count >= 1)
			{
				// Takes from the front, so windows reopen in the order closeAllByReboot recorded
				// them, which is their order in liste. ouvrir skips Execution's checks.
				ActionsF.reopenOnReboot[0].ouvrir();
				ActionsF.reopenOnReboot.RemoveAt(0);
			}
			else
			{
				ActionsF.reopenOnReboot.Clear();
				if (ActionsF.reopenOnReboot_comCards.Count >= 1)
				{
					// Cards are reopened by the stored nom through ActionsComCarte.openFor rather
					// than by reference, which is why closeAllByReboot records names for them.
					ActionsComCarte.openFor(ActionsF.reopenOnReboot_comCards[0], true);
					ActionsF.reopenOnReboot_comCards.RemoveAt(0);
				}
				else
				{
					ActionsF.reopenOnReboot_comCards.Clear();
					// Once stopped, anything queued later is only drained after another
					// openAllByReboot.
					ActionsF.T_reOpenAll.Stop();
				}
			}
		}
		// This runs on every call, not only on a tick, so the reboot entry is asked to come to the
		// front for as long as it is visible.
		if (ActionsF.reboot.isVisible())
		{
			ActionsF.reboot.pushFront(false);
		}
	}

	/// <summary>
	/// Records each entry for which IsOpen(false) is true, meaning etat 1 or 2, and then closes it.
	/// reopenOnReboot is cleared at the start. reopenOnReboot_comCards is emptied only by
	/// reboot_reOpenUpdate.
	/// </summary>
	public static void closeAllByReboot()
	{
		ActionsF.reopenOnReboot.Clear();
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			if (actionsF.IsOpen(false))
			{
				// Com cards go into the name queue because reboot_reOpenUpdate reopens them
				// through ActionsComCarte.openFor.
				if (actionsF is ActionsComCarte)
				{
					ActionsComCarte actionsComCarte = (ActionsComCarte)actionsF;
					ActionsF.reopenOnReboot_comCards.Add(actionsComCarte.nom);
				}
				else
				{
					if (actionsF is ActionsCarteScann)
					{
						ActionsCarteScann actionsCarteScann = (ActionsCarteScann)actionsF;
						// Scan cards with isTransitionCard set are closed but not queued, so they
						// stay closed after the reboot.
						if (!actionsCarteScann.isTransitionCard)
						{
							ActionsF.reopenOnReboot.Add(actionsF);
						}
					}
					else
					{
						ActionsF.reopenOnReboot.Add(actionsF);
					}
				}
				// Every entry that was open is closed here, whether it was queued or not.
				actionsF.fermer();
			}
		}
	}

	/// <summary>
	/// Starts at index 1, so the first registered window is never removed. That is anomalie0,
	/// because it is declared first. Debug, kadikeon, terminal and clock windows are also kept.
	/// Nothing is removed while VarG.ModeMission is set. The maze managers, registered after
	/// createAll, have no window.
	/// </summary>
	public static void closeAll_FromRvlp()
	{
		for (int i = 1; i < ActionsF.liste.Count; i++)
		{
			if (!(ActionsF.liste[i] is ActionsDebug || ActionsF.liste[i] is ActionsKadikeon || ActionsF.liste[i] is ActionsTerminal || ActionsF.liste[i] is ActionsHorloge))
			{
				if (!VarG.ModeMission)
				{
					// The null-conditional skips any entry whose fenetre was never built by
					// createAll.
					ActionsF.liste[i].fenetre?.suppression(true);
				}
			}
		}
		// kadikeon and terminal are kept by the loop above. Each is maximized with manual set to
		// true if it is minimized, and this runs even while VarG.ModeMission is set.
		bool minimized = ActionsF.kadikeon.fenetre.minimized;
		if (minimized)
		{
			ActionsF.kadikeon.maximiser(true);
		}
		if (ActionsF.terminal.fenetre.minimized)
		{
			ActionsF.terminal.maximiser(true);
		}
	}

	/// <summary>
	/// Calls fermer on every entry with needLyokoConnect set, open or not. terminal is excluded by
	/// reference. needLyokoConnect is only copied in by createAll, so before createAll this closes
	/// nothing.
	/// </summary>
	public static void closeByLyokoDeconnexion()
	{
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			if (actionsF != ActionsF.terminal && actionsF.needLyokoConnect)
			{
				actionsF.fermer();
			}
		}
	}

	/// <summary>
	/// Runs Execution(true) on every entry in liste order. Entries already open each show the
	/// already-open message through suiteExecution. Entries that need a connection each print
	/// connexionLyokoNeeded while it is down.
	/// </summary>
	public static void executeAll()
	{
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			actionsF.Execution(true);
		}
	}

	/// <summary>
	/// The window that a terminal command names (its translated name, lower case); a closed one
	/// when several share the name.
	/// </summary>
	public static ActionsF GetByCommand(string cmd)
	{
		// Trace with three matches whose etat is 1, 0 and 0: the first match sets result, the
		// second replaces it because result.etat is 1, and the third is skipped because
		// result.etat is now 0. The second is returned. With no closed match the last match wins,
		// and with no match the result is null. The comparison is exact, so cmd must already be
		// lower case.
		ActionsF result = null;
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			if (MSG.getWName(actionsF.reset_Nfenetre).ToLower() == cmd && (result == null || result.etat != 0u))
			{
				result = actionsF;
			}
		}
		return result;
	}

	public static ActionsF GetByID(int a)
	{
		// Plain index into liste in registration order. An index outside 0 to Count-1 throws
		// ArgumentOutOfRangeException.
		return ActionsF.liste[a];
	}

	/// <summary>
	/// Entries without a window (the maze managers, registered after createAll) have no audioSourceFenetre.
	/// </summary>
	public static void freezeSounds(bool onOFF)
	{
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			// true pauses each window's AudioSource and false unpauses it. Unity's UnPause resumes
			// a paused source from where it stopped.
			if (onOFF)
			{
				actionsF.audioSourceFenetre?.Pause();
			}
			else
			{
				actionsF.audioSourceFenetre?.UnPause();
			}
		}
	}

	/// <summary>
	/// With isFlEnabled cleared everywhere, Execution ignores every entry while VarG.isFl is true.
	/// Nothing in this class sets the flag back to true, so each entry that must still open has to
	/// be re-enabled explicitly.
	/// </summary>
	public static void SetAllFlashBackFalse()
	{
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			actionsF.isFlEnabled = false;
		}
	}

	/// <summary>
	/// Calls fermer on every entry with no state check and no reopen bookkeeping, unlike
	/// closeAllByReboot. Every entry's fenetre is dereferenced, so createAll must have run.
	/// </summary>
	public static void closeAll()
	{
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			actionsF.fermer();
		}
	}

	/// <summary>
	/// This accessor and the wrappers below read or forward to fenetre, which only createAll
	/// assigns. Called earlier, they throw NullReferenceException.
	/// </summary>
	public GameObject GetBarreHaute()
	{
		return this.fenetre.barreh;
	}

	public GameObject GetBarreBasse()
	{
		return this.fenetre.barreb;
	}

	public void maximiser(bool manual = true)
	{
		this.fenetre.maximiser(manual);
	}

	public void minimiser(bool manual = true)
	{
		this.fenetre.minimiser(manual);
	}

	public void fermer()
	{
		this.fenetre.fermer();
	}

	public void bhd_btn02()
	{
		this.fenetre.bhd_btn02();
	}

	public void reduireTaille(bool manual = true)
	{
		this.fenetre.ReduireTaille(manual);
	}

	public void agrandirTaille(bool manual = true)
	{
		this.fenetre.AgrandirTaille(manual);
	}

	public void changerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
	{
		this.fenetre.changerTailleOriginelle(width, height, directChange, beforeOpening);
	}

	/// <summary>
	/// Forwards the same way as changerTailleOriginelle just above.
	/// </summary>
	public void __BB_OBFUSCATOR_3(float width, float height, bool directChange = true, bool beforeOpening = false)
	{
		this.fenetre.changerTailleOriginelle(width, height, directChange, beforeOpening);
	}

	public void UpdateName()
	{
		this.fenetre.UpdateName(true);
	}

	/// <summary>
	/// Opens the window directly with ouvrir(false), skipping the isFl, connection and etat checks
	/// that Execution and suiteExecution apply. reboot_reOpenUpdate uses this path.
	/// </summary>
	public void ouvrir()
	{
		this.fenetre.ouvrir(false);
	}

	public bool isTailleReduite()
	{
		return this.fenetre.tailleReduite;
	}

	public bool isMinimized()
	{
		return this.fenetre.minimized;
	}

	/// <summary>
	/// Reads the content's visible flag, which hide and unhide drive through RendreInvisible and
	/// RendreVisible. hideComplete and unhideComplete work on the GameObject's active state
	/// instead.
	/// </summary>
	public bool isVisible()
	{
		return this.fenetre.content.visible;
	}

	public EventTrigger GetEventTrigger()
	{
		return this.fenetre.GetComponent<EventTrigger>();
	}

	public void repositionner(Vector2 av)
	{
		// localPosition is relative to the window's parent. The Vector2 converts implicitly to a
		// Vector3 with z set to 0.
		this.fenetre.gameObject.transform.localPosition = av;
	}

	public void rotate90()
	{
		// Sets the rotation to exactly 90 degrees about z rather than adding 90, so repeated calls
		// leave it unchanged.
		this.fenetre.gameObject.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
	}

	public void hideComplete()
	{
		this.fenetre.gameObject.SetActive(false);
	}

	public void unhideComplete()
	{
		this.fenetre.gameObject.SetActive(true);
	}

	public void hide()
	{
		this.fenetre.content.RendreInvisible();
	}

	public void unhide()
	{
		this.fenetre.content.RendreVisible();
	}

	/// <summary>
	/// Works as a toggle. etat 1 closes; otherwise Execution runs, so etat 0 opens if the checks
	/// pass. etat 2 is not fully open, so it reaches suiteExecution and shows the already-open
	/// message instead of closing.
	/// </summary>
	public void executeOrClose()
	{
		if (this.etat == 1u)
		{
			this.fermer();
		}
		else
		{
			this.Execution(true);
		}
	}

	public void setSiblingTo(int a)
	{
		this.fenetre.setSiblingTo(a);
	}

	public void KillWindowTweenCarthage()
	{
		// DOKill(false) kills the tweens without completing them. A running tween therefore cannot
		// jump to its end value and overwrite the sizes set below.
		this.fenetre.content.gameObject.transform.GetComponent<RectTransform>().DOKill(false);
		this.fenetre.content.gameObject.transform.GetComponent<RectTransform>().transform.DOKill(false);
		this.fenetre.GetComponent<RectTransform>().DOKill(false);
		// openHauteur and openLargeur receive the same 200 by 350 that the content sizeDelta gets,
		// while the window's own sizeDelta gets a height of 0.
		this.fenetre.openHauteur = 200f;
		this.fenetre.openLargeur = 350f;
		this.fenetre.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(350f, 200f);
		this.fenetre.GetComponent<RectTransform>().sizeDelta = new Vector2(350f, 0f);
	}

	/// <summary>
	/// Second stage of opening, reached after Execution's checks. Only etat 0 opens the window. Any
	/// other etat leaves the window as it is; when withErrorMessage is true it shows the
	/// already-open message with the window's nf and calls procedureLink.msg_deja_init if a
	/// procedure is linked. With withErrorMessage false, an open entry gets no reaction at all.
	/// </summary>
	public virtual void suiteExecution(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			this.fenetre.ouvrir(withErrorMessage);
		}
		else
		{
			if (withErrorMessage)
			{
				MSG.affDEJAouvert(this.fenetre.nf, MSGcolor.blue);
				if (this.procedureLink != null)
				{
					this.procedureLink.msg_deja_init();
				}
			}
		}
	}

	/// <summary>
	/// Returns silently while VarG.isFl is true and this entry's isFlEnabled is false. Otherwise an
	/// entry that needs the connection opens only while connexionLyoko.etatConnexion is true, and
	/// prints connexionLyokoNeeded when messages are wanted. Example: isFl true with isFlEnabled
	/// true passes, and isFl false always passes the first gate.
	/// </summary>
	public virtual void Execution(bool withErrorMessage = true)
	{
		if (!(VarG.isFl && !this.isFlEnabled))
		{
			if (this.needLyokoConnect)
			{
				if (ActionsF.connexionLyoko.etatConnexion)
				{
					this.suiteExecution(withErrorMessage);
				}
				else
				{
					if (withErrorMessage)
					{
						MSG.aff("connexionLyokoNeeded", MSGcolor.grey);
					}
				}
			}
			else
			{
				this.suiteExecution(withErrorMessage);
			}
		}
	}

	/// <summary>
	/// These lifecycle hooks have empty bodies here, so an entry that does not override them does
	/// nothing at that point. openF_start, preparerOuverture and onOpenInstantCall route to
	/// onOpenCall. hideF_end and forcerFermeture route to onCloseStarted.
	/// </summary>
	public virtual void onOpenCall()
	{
	}

	public virtual void onOpenStarted()
	{
	}

	public virtual void onOpenFinished()
	{
	}

	public virtual void onCloseStarted()
	{
	}

	public virtual void onCloseFinished()
	{
	}

	/// <summary>
	/// Returns false unless a subclass overrides it.
	/// </summary>
	public virtual bool AskForEnergy()
	{
		return false;
	}

	public virtual void OnCompleteScannerIndiv()
	{
	}

	/// <summary>
	/// Links the content back to this entry by setting logicAction. Because this method is virtual,
	/// init, initialiserContenu and lierContenu reach any override through it.
	/// </summary>
	public virtual void initialisation(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	/// <summary>
	/// With callFromWindow true the base version does nothing, so only calls from elsewhere reach
	/// fenetre.pushFront. reboot_reOpenUpdate passes false.
	/// </summary>
	public virtual void pushFront(bool callFromWindow = false)
	{
		if (!callFromWindow)
		{
			this.fenetre.pushFront();
		}
	}

	public virtual void raz()
	{
	}

	/// <summary>
	/// Returns the window's content, an FContentPrefab, not fGameObject. In the methods below that
	/// take a parameter named fenetreGameObject, that parameter hides this property.
	/// </summary>
	public FContentPrefab fenetreGameObject
	{
		get
		{
			return this.fenetre.content;
		}
	}

	/// <summary>
	/// Open, Close, Fermer and validerChoix are plain aliases. Open goes through ouvrir, so it also
	/// skips Execution's checks.
	/// </summary>
	public void Open()
	{
		this.ouvrir();
	}

	public void Close()
	{
		this.fermer();
	}

	public void Fermer()
	{
		this.fermer();
	}

	public void validerChoix()
	{
		this.fermer();
	}

	/// <summary>
	/// Minimizes with manual set to true.
	/// </summary>
	public void reduire()
	{
		this.minimiser(true);
	}

	public bool IsFocused(bool completely = false)
	{
		// True only when GameScene.focusOn is this very entry, by reference.
		return GameScene.focusOn == this;
	}

	/// <summary>
	/// IsOpenD, ContentDisplayable and peutMinimiser all return IsOpen's answer for the same
	/// argument.
	/// </summary>
	public bool IsOpenD(bool completely = false)
	{
		return this.IsOpen(completely);
	}

	public bool ContentDisplayable(bool completely = false)
	{
		return this.IsOpen(completely);
	}

	public bool peutMinimiser(bool completely = false)
	{
		return this.IsOpen(completely);
	}

	public void init(FContentPrefab fenetreGameObject)
	{
		this.initialisation(fenetreGameObject);
	}

	public void initialiserContenu(FContentPrefab fenetreGameObject)
	{
		this.initialisation(fenetreGameObject);
	}

	public void lierContenu(FContentPrefab fenetreGameObject)
	{
		this.initialisation(fenetreGameObject);
	}

	/// <summary>
	/// Sets logicAction directly and bypasses any override of initialisation. The same holds for
	/// each non-virtual setter from here down to lierFenetre and for both two-argument openEnv
	/// variants.
	/// </summary>
	public void initialisationBase(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void initialisationAffichageBase(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void setVariablesFromGameObject(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void chargerContenu(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void chargerFenetre(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void rattacherFenetre(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void attacherFenetre(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void lierFenetre(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public void openEnv(FContentPrefab fenetreGameObject, bool withErrorMessage)
	{
		fenetreGameObject.logicAction = this;
	}

	public void openEnvNow(FContentPrefab fenetreGameObject, bool withErrorMessage)
	{
		fenetreGameObject.logicAction = this;
	}

	public void hideF_end()
	{
		this.onCloseStarted();
	}

	public void forcerFermeture()
	{
		this.onCloseStarted();
	}

	/// <summary>
	/// showF and onClosed both call onCloseFinished.
	/// </summary>
	public void showF()
	{
		this.onCloseFinished();
	}

	public void onClosed()
	{
		this.onCloseFinished();
	}

	public void openF_start()
	{
		this.onOpenCall();
	}

	public void preparerOuverture()
	{
		this.onOpenCall();
	}

	public void onOpenInstantCall()
	{
		this.onOpenCall();
	}

	/// <summary>
	/// Each reset-named method from here through razChgt calls raz in the base class. Overriding
	/// raz alone therefore changes all of them, unless a subclass also overrides one of them
	/// directly.
	/// </summary>
	public virtual void raz_virt()
	{
		this.raz();
	}

	public virtual void reinit()
	{
		this.raz();
	}

	public virtual void razNoInput()
	{
		this.raz();
	}

	public virtual void razDonnees()
	{
		this.raz();
	}

	public virtual void stop()
	{
		this.raz();
	}

	public virtual void raz_in()
	{
		this.raz();
	}

	public virtual void razSoftNoPause()
	{
		this.raz();
	}

	public virtual void razLight()
	{
		this.raz();
	}

	public virtual void clear()
	{
		this.raz();
	}

	public virtual void restore()
	{
		this.raz();
	}

	public virtual void razPartiel()
	{
		this.raz();
	}

	public virtual void razSoft()
	{
		this.raz();
	}

	public virtual void razSilent()
	{
		this.raz();
	}

	public virtual void razEtat()
	{
		this.raz();
	}

	public virtual void razAffichage()
	{
		this.raz();
	}

	public virtual void raz_out()
	{
		this.raz();
	}

	public virtual void razPause()
	{
		this.raz();
	}

	/// <summary>
	/// This parameterless init is a reset alias. It is unrelated to init(FContentPrefab), which
	/// links the content.
	/// </summary>
	public virtual void init()
	{
		this.raz();
	}

	public virtual void shutdown()
	{
		this.raz();
	}

	public virtual void reset()
	{
		this.raz();
	}

	public virtual void razActionAuto()
	{
		this.raz();
	}

	public virtual void abort()
	{
		this.raz();
	}

	public virtual void raz_off()
	{
		this.raz();
	}

	public virtual void razVar()
	{
		this.raz();
	}

	public virtual void razInit()
	{
		this.raz();
	}

	public virtual void razComplet()
	{
		this.raz();
	}

	public virtual void razChgt()
	{
		this.raz();
	}

	public virtual void actualiser()
	{
	}

	public virtual void AfficheMoisPrecedent()
	{
	}

	public virtual void AfficheMoisPrecedentHC()
	{
	}

	public virtual void AfficheMoisSuivant()
	{
	}

	public virtual void AfficheMoisSuivantHC()
	{
	}

	public virtual void AjouteEvenementSurMois()
	{
	}

	public virtual void AjouteEvenementSurMoisHC()
	{
	}

	public virtual void SupprimeEvenements()
	{
	}

	public virtual void SupprimeEvenementsHC()
	{
	}

	public virtual void updateTimers()
	{
	}

	public virtual void UpdateTimersFast()
	{
	}

	public virtual void anim_et_audioEnd()
	{
	}

	public virtual void anim_et_audioEnd_Activ()
	{
	}

	public virtual void anim_et_audioOpen()
	{
	}

	public virtual void anim_et_audioOpen_Activ()
	{
	}

	public virtual void anim_et_audioStart()
	{
	}

	public virtual void anim_et_audioStart_Activ()
	{
	}

	/// <summary>
	/// Returns false unless overridden. The getCondition_ methods below also default to false.
	/// </summary>
	public virtual bool canActivate()
	{
		return false;
	}

	public virtual void closeEnv()
	{
	}

	public virtual void closeEnvCompletement()
	{
	}

	public virtual void closeEnvNow()
	{
	}

	public virtual void closeEnvSkip()
	{
	}

	public virtual void createBloc()
	{
	}

	public virtual void displayManual()
	{
	}

	public virtual void fermenture()
	{
	}

	public virtual void FirstStart()
	{
	}

	public virtual void gestionClavier()
	{
	}

	public virtual void gestionClavierAlt()
	{
	}

	public virtual bool getCondition_garderOuvert()
	{
		return false;
	}

	public virtual bool getCondition_maintien()
	{
		return false;
	}

	public virtual bool getCondition_ouvrir_Energie()
	{
		return false;
	}

	public virtual bool getCondition_pasEteindre()
	{
		return false;
	}

	public virtual void hideUpperButton()
	{
	}

	/// <summary>
	/// These virtual setters only link logicAction in the base class. An override that does not
	/// call the base version leaves logicAction unset by that call.
	/// </summary>
	public virtual void initialisationAffichage(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void initialisationContenu(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void initialisationFocus(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void initialisationVeille(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void isPertinentBuffer()
	{
	}

	public virtual void majFenetre()
	{
	}

	public virtual void onAction()
	{
	}

	public virtual void onBlur()
	{
	}

	public virtual void onCancel()
	{
	}

	public virtual void onClear()
	{
	}

	public virtual void onCloseDone()
	{
	}

	public virtual void onDeselect()
	{
	}

	public virtual void onEventStack()
	{
	}

	public virtual void onEventStack2()
	{
	}

	public virtual void onEventStack3()
	{
	}

	public virtual void onEventStackALT()
	{
	}

	public virtual void onEventStackALT2()
	{
	}

	public virtual void onEventStackALT3()
	{
	}

	public virtual void onEventStackALT4()
	{
	}

	public virtual void onFocus()
	{
	}

	public virtual void onFocusLost()
	{
	}

	public virtual void OnForceClose()
	{
	}

	public virtual void onHide()
	{
	}

	public virtual void onIdle()
	{
	}

	public virtual void onkeyStack(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onkeyStack2(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onkeyStack3(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onkeyStack4(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onkeyStackALT(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onkeyStackALT2(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onkeyStackALT3(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onkeyStackALT4(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void onLock()
	{
	}

	public virtual void onMaximizeStarted()
	{
	}

	public virtual void onMinimize()
	{
	}

	public virtual void onOpenStart()
	{
	}

	public virtual void onOpenStartALT()
	{
	}

	public virtual void onOpenStartALT2()
	{
	}

	public virtual void onOpenStartALT3()
	{
	}

	public virtual void onOpenStartALT4()
	{
	}

	public virtual void onPause()
	{
	}

	public virtual void onRefresh()
	{
	}

	public virtual void onReset()
	{
	}

	public virtual void onRestore()
	{
	}

	public virtual void onRestoreStarted()
	{
	}

	public virtual void onResume()
	{
	}

	public virtual void onSelect()
	{
	}

	public virtual void onShow()
	{
	}

	public virtual void onSleep()
	{
	}

	public virtual void onStop()
	{
	}

	public virtual void onSync()
	{
	}

	public virtual void Onto()
	{
	}

	public virtual void onToggle()
	{
	}

	public virtual void onUnFocus()
	{
	}

	public virtual void onUnlock()
	{
	}

	public virtual void onValidate()
	{
	}

	public virtual void onWake()
	{
	}

	/// <summary>
	/// Separate from the non-virtual two-argument openEnv above. Both only set logicAction here.
	/// </summary>
	public virtual void openEnv(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void openEnvNow(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void openVerification(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void postInitialisation(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void preInitialisation(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void quitter()
	{
	}

	public virtual void radixComToken_back()
	{
	}

	public virtual void radixComToken_createfenetre()
	{
	}

	public virtual void radixComToken_raise()
	{
	}

	public virtual void radixComToken_showfenetre()
	{
	}

	public virtual void reconnexion(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void reinitialisation(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void sendSM()
	{
	}

	public virtual void textMaj()
	{
	}

	public virtual void __BB_OBFUSCATOR_0()
	{
	}

	public virtual void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_1()
	{
	}

	public virtual void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	/// <summary>
	/// A call with no arguments binds to the parameterless overload, not this one, because C#
	/// prefers the candidate that needs no default values. The bool must be passed to reach
	/// suiteExecution. This path skips Execution's isFl and connection checks, and the same holds
	/// for the other bool overloads below that forward to suiteExecution.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_1(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_2()
	{
	}

	public virtual void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_2(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_3()
	{
	}

	public virtual void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_4()
	{
	}

	public virtual void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_4(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_5()
	{
	}

	public virtual void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_5(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_6()
	{
	}

	public virtual void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_6(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_7()
	{
	}

	public virtual void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_8()
	{
	}

	public virtual void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_8(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_9()
	{
	}

	public virtual void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_9(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_10()
	{
	}

	public virtual void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_11()
	{
	}

	public virtual void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_11(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_12()
	{
	}

	public virtual void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_12(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_14()
	{
	}

	public virtual void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_14(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_15()
	{
	}

	public virtual void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_15(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_16()
	{
	}

	public virtual void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_16(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_17()
	{
	}

	public virtual void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_18()
	{
	}

	public virtual void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_18(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_19()
	{
	}

	public virtual void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_20()
	{
	}

	public virtual void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_20(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_21()
	{
	}

	public virtual void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_21(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_22()
	{
	}

	public virtual void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	/// <summary>
	/// Opens directly through fenetre.ouvrir(false), like ouvrir, with no etat, isFl or connection
	/// check.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_23()
	{
		this.fenetre.ouvrir(false);
	}

	public virtual void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_23(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_24()
	{
	}

	public virtual void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_25()
	{
	}

	public virtual void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_25(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_26()
	{
	}

	public virtual void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_26(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_27()
	{
	}

	public virtual void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	/// <summary>
	/// Returns IsOpen(verif). A call with no argument binds to the parameterless void overload
	/// instead.
	/// </summary>
	public bool __BB_OBFUSCATOR_27(bool verif = false)
	{
		return this.IsOpen(verif);
	}

	public virtual void __BB_OBFUSCATOR_28()
	{
	}

	public virtual void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	/// <summary>
	/// Forwards to pushFront. A call with no argument binds to the parameterless overload instead.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_28(bool callFromWindow = false)
	{
		this.pushFront(callFromWindow);
	}

	public virtual void __BB_OBFUSCATOR_29()
	{
	}

	public virtual void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_30()
	{
	}

	public virtual void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_30(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_31()
	{
	}

	public virtual void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_31(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_33()
	{
	}

	public virtual void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_33(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	/// <summary>
	/// Closes through fenetre.fermer, the same as fermer.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_34()
	{
		this.fenetre.fermer();
	}

	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_34(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_35()
	{
	}

	public virtual void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_36()
	{
	}

	public virtual void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_37()
	{
	}

	public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_38()
	{
	}

	public virtual void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_38(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_39()
	{
	}

	public virtual void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_40()
	{
	}

	public virtual void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_40(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_41()
	{
	}

	public virtual void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_42()
	{
	}

	public virtual void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_43()
	{
	}

	public virtual void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_43(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_44()
	{
	}

	public virtual void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_44(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_45()
	{
	}

	public virtual void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_45(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_46()
	{
	}

	public virtual void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_47()
	{
	}

	public virtual void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_48()
	{
	}

	public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_48(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_49()
	{
	}

	public virtual void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_49(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_50()
	{
	}

	public virtual void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_51()
	{
	}

	public virtual void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_51(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_52()
	{
	}

	public virtual void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_52(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_53()
	{
	}

	public virtual void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_53(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_54()
	{
	}

	public virtual void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_54(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_55()
	{
	}

	public virtual void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_56()
	{
	}

	public virtual void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_57()
	{
	}

	public virtual void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_57(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_58()
	{
	}

	public virtual void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_58(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_59()
	{
	}

	public virtual void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_59(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_60()
	{
	}

	public virtual void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_60(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_61()
	{
		// Opens directly, the same as ouvrir, with no checks.
		this.fenetre.ouvrir(false);
	}

	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_62()
	{
	}

	public virtual void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_62(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_63()
	{
	}

	public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_63(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_64()
	{
	}

	public virtual void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_64(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_65()
	{
	}

	public virtual void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_66()
	{
	}

	public virtual void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_67()
	{
	}

	public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_67(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_68()
	{
	}

	public virtual void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_68(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_69()
	{
	}

	public virtual void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_69(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_70()
	{
		// Opens directly, the same as ouvrir, with no checks.
		this.fenetre.ouvrir(false);
	}

	public virtual void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_71()
	{
	}

	public virtual void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_71(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_72()
	{
	}

	public virtual void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_73()
	{
	}

	public virtual void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_74()
	{
	}

	public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_74(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_75()
	{
	}

	public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_75(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_76()
	{
	}

	public virtual void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_78()
	{
	}

	/// <summary>
	/// Unlike the other bool overloads, this one is not virtual and goes through Execution, so the
	/// isFl and connection checks apply.
	/// </summary>
	public void __BB_OBFUSCATOR_78(bool withErrorMessage = true)
	{
		this.Execution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_79()
	{
	}

	public virtual void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_79(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_80()
	{
	}

	public virtual void __BB_OBFUSCATOR_80(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_80(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_81()
	{
	}

	public virtual void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_82()
	{
	}

	public virtual void __BB_OBFUSCATOR_82(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_82(bool callFromWindow = false)
	{
		// Forwards to pushFront. A call with no argument binds to the parameterless overload
		// instead.
		this.pushFront(callFromWindow);
	}

	public virtual void __BB_OBFUSCATOR_83()
	{
	}

	public virtual void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_84()
	{
	}

	public virtual void __BB_OBFUSCATOR_84(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_85()
	{
	}

	public virtual void __BB_OBFUSCATOR_85(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_86()
	{
	}

	public virtual void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_87()
	{
		// Closes through fenetre.fermer, the same as fermer.
		this.fenetre.fermer();
	}

	public virtual void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
	}

	public virtual void __BB_OBFUSCATOR_88(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_88(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_89()
	{
	}

	public virtual void __BB_OBFUSCATOR_89(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_90()
	{
	}

	public virtual void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_91()
	{
	}

	public virtual void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_92()
	{
	}

	public virtual void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_93()
	{
	}

	public virtual void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_93(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_94()
	{
	}

	public virtual void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_95()
	{
	}

	public virtual void __BB_OBFUSCATOR_95(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_95(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_96()
	{
	}

	public virtual void __BB_OBFUSCATOR_96(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_97()
	{
	}

	public virtual void __BB_OBFUSCATOR_97(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_98()
	{
	}

	public virtual void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_98(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_99()
	{
	}

	public virtual void __BB_OBFUSCATOR_99(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_99(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_100()
	{
	}

	public virtual void __BB_OBFUSCATOR_100(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_100(bool withErrorMessage = true)
	{
		this.suiteExecution(withErrorMessage);
	}

	public virtual void __BB_OBFUSCATOR_101()
	{
	}

	public virtual void __BB_OBFUSCATOR_101(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_102()
	{
	}

	public virtual void __BB_OBFUSCATOR_104()
	{
	}

	public virtual void __BB_OBFUSCATOR_104(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_105()
	{
	}

	public virtual void __BB_OBFUSCATOR_105(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public bool __BB_OBFUSCATOR_105(bool verif = false)
	{
		// Returns IsOpen(verif). A call with no argument binds to the parameterless overload.
		return this.IsOpen(verif);
	}

	public bool __BB_OBFUSCATOR_106(bool verif = false)
	{
		// Returns IsOpen(verif), the same as the overload just above.
		return this.IsOpen(verif);
	}

	public virtual void __BB_OBFUSCATOR_106()
	{
	}

	public virtual void __BB_OBFUSCATOR_106(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_107()
	{
	}

	public virtual void __BB_OBFUSCATOR_107(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void __BB_OBFUSCATOR_108()
	{
	}

	public virtual void __BB_OBFUSCATOR_108(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public bool __BB_OBFUSCATOR_109(bool verif = false)
	{
		// Returns IsOpen(verif), the same as the two IsOpen forwarders above.
		return this.IsOpen(verif);
	}

	public virtual void __BB_OBFUSCATOR_109()
	{
	}

	public virtual void __BB_OBFUSCATOR_109(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	/// <summary>
	/// etat 1 counts as open in both modes. etat 2 counts only when completely is false. Any other
	/// value, 0 included, is closed. Example: etat 2 gives true for IsOpen(false) and false for
	/// IsOpen(true).
	/// </summary>
	public bool IsOpen(bool completely = false)
	{
		bool flag = completely;
		bool result;
		if (flag)
		{
			if (this.etat == 1u)
			{
				result = true;
			}
			else
			{
				result = false;
			}
		}
		else
		{
			if (this.etat == 1u || this.etat == 2u)
			{
				result = true;
			}
			else
			{
				result = false;
			}
		}
		return result;
	}

	public static void instancierF(GameObject f, string _nomPrefab, float _crdX, float _crdY, string _nom, bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	{
	}

	/// <summary>
	/// Builds one window per registered entry in liste order and resets etape and etat to 0.
	/// needLyokoConnect and audioSourceFenetre are only set here, so Execution's connection check
	/// and freezeSounds depend on this having run. allCreated is lowered first and raised again
	/// when the loop reaches the "xanat" entry.
	/// </summary>
	public static void createAll(bool fromRestart = false)
	{
		ActionsF.allCreated = false;
		foreach (ActionsF actionsF in ActionsF.liste)
		{
			actionsF.etape = 0;
			actionsF.etat = 0u;
			// Loads the Autres/Fenetre prefab from Resources and instantiates it. Each call
			// replaces the fGameObject and fenetre references of every entry.
			actionsF.fGameObject = (UnityEngine.Object.Instantiate(Resources.Load("Autres/Fenetre")) as GameObject);
			actionsF.fenetre = actionsF.fGameObject.GetComponent<Fenetre>();
			// Init receives this entry together with the stored constructor values, so a later
			// createAll rebuilds the same layout.
			actionsF.fenetre.Init(actionsF, actionsF.reset_crdX, actionsF.reset_crdY, actionsF.reset_Nfenetre, actionsF.reset_LYOKOCONNECTneed, actionsF.reset_sizeX, actionsF.reset_sizeY);
			// Deactivated right after Init, so each window starts inactive until something opens
			// it.
			actionsF.fGameObject.SetActive(false);
			actionsF.needLyokoConnect = actionsF.reset_LYOKOCONNECTneed;
			actionsF.audioSourceFenetre = actionsF.fenetre.audioSourceFenetre;
			// xanaTerrestre, the last static field, carries this name, so both flags rise once
			// every static entry before it has a window.
			if (actionsF.reset_Nfenetre == "xanat")
			{
				ActionsF.allActionsLoaded = true;
				ActionsF.allCreated = true;
			}
		}
	}

	/// <summary>
	/// Set by createAll when the "xanat" entry is built; nothing in this class resets it.
	/// </summary>
	public static bool allActionsLoaded = false;

	/// <summary>
	/// Set by the constructor of the entry named "xanat".
	/// </summary>
	public static bool firstLoadReady = false;

	public static bool firstLoadConfirmed = false;

	public static bool allCreated = false;

	/// <summary>
	/// Registry of every instance in construction order. It is declared above the static window
	/// fields so its initializer runs first; placed below them, the constructor would add to a null
	/// list.
	/// </summary>
	private static List<ActionsF> liste = new List<ActionsF>();

	/// <summary>
	/// Starts true. Execution ignores this entry only when this is false and VarG.isFl is true.
	/// </summary>
	public bool isFlEnabled = true;

	/// <summary>
	/// Started by openAllByReboot, reset by razTimerReOpen and stopped by reboot_reOpenUpdate once
	/// both queues are empty. Each reached increment reopens one entry.
	/// </summary>
	private static MainTimer T_reOpenAll = new MainTimer(0.5f);

	/// <summary>
	/// Windows closed by closeAllByReboot, held by reference and reopened front first.
	/// </summary>
	private static List<ActionsF> reopenOnReboot = new List<ActionsF>();

	/// <summary>
	/// Com cards closed by closeAllByReboot, held by nom and reopened through
	/// ActionsComCarte.openFor.
	/// </summary>
	private static List<string> reopenOnReboot_comCards = new List<string>();

	/// <summary>
	/// Each initializer from here on registers its entry, so the declaration order below is the
	/// order of liste, createAll and the reboot reopen queue. The first two arguments become crdX
	/// and crdY for Fenetre.Init.
	/// </summary>
	public static ActionsAnomalie anomalie0 = new ActionsAnomalie(0f, 0f, "anomaly", false, 0, 0);

	public static ActionsAnomalie anomalie1 = new ActionsAnomalie(0f, 0f, "anomaly", false, 0, 0);

	public static ActionsAnomalie anomalie2 = new ActionsAnomalie(0f, 0f, "anomaly", false, 0, 0);

	public static ActionsAnomalie anomalie3 = new ActionsAnomalie(0f, 0f, "anomaly", false, 0, 0);

	public static ActionsAnomalie anomalie4 = new ActionsAnomalie(0f, 0f, "anomaly", false, 0, 0);

	public static ActionsAnomalie anomalie5 = new ActionsAnomalie(0f, 0f, "anomaly", false, 0, 0);

	/// <summary>
	/// The ten picture viewers share the name "pictureViewer". Each starts 5 units further along
	/// both axes than the previous one, from -20 up to 25. Among them, GetByCommand returns the
	/// first closed one.
	/// </summary>
	public static ActionsPictureViewer pictureViewer0 = new ActionsPictureViewer(-20f, -20f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer1 = new ActionsPictureViewer(-15f, -15f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer2 = new ActionsPictureViewer(-10f, -10f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer3 = new ActionsPictureViewer(-5f, -5f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer4 = new ActionsPictureViewer(0f, 0f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer5 = new ActionsPictureViewer(5f, 5f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer6 = new ActionsPictureViewer(10f, 10f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer7 = new ActionsPictureViewer(15f, 15f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer8 = new ActionsPictureViewer(20f, 20f, "pictureViewer", false, 0, 0);

	public static ActionsPictureViewer pictureViewer9 = new ActionsPictureViewer(25f, 25f, "pictureViewer", false, 0, 0);

	public static ActionsFirewall firewall = new ActionsFirewall(40f, 55f, "firewall", false, 0, 0);

	public static ActionsCarteScann carteScannTrans = new ActionsCarteScann(200f, 0f, "scancard", false, 0, 0);

	public static ActionsCarteScann carteScannDiffer0 = new ActionsCarteScann(100f, 60f, "diffvirt", true, 0, 0);

	public static ActionsCarteScann carteScannDiffer1 = new ActionsCarteScann(340f, -20f, "diffvirt", true, 0, 0);

	public static ActionsCarteScann carteScannDiffer2 = new ActionsCarteScann(580f, -100f, "diffvirt", true, 0, 0);

	public static ActionsCarteScann carteDevirt0 = new ActionsCarteScann(-200f, 150f, "devirt", true, 0, 0);

	public static ActionsCarteScann carteDevirt1 = new ActionsCarteScann(0f, 100f, "devirt", true, 0, 0);

	public static ActionsCarteScann carteDevirt2 = new ActionsCarteScann(200f, 70f, "devirt", true, 0, 0);

	public static ActionsCamUsine camerasUsine = new ActionsCamUsine(50f, 50f, "cam", false, 0, 0);

	public static ActionsCarteVirtuelle carteVirtuelle = new ActionsCarteVirtuelle(0f, 0f, "virtualmap", true, 0, 0);

	public static ActionsCarteVille carteVille = new ActionsCarteVille(-100f, -100f, "citymap", false, 0, 0);

	public static ActionsClimSc climSc = new ActionsClimSc(0f, 0f, "climsc", false, 0, 0);

	public static ActionsClonageLG clonageLG = new ActionsClonageLG(-200f, 80f, "cloneae", true, 0, 0);

	public static ActionsCombat combat0 = new ActionsCombat(100f, 90f, "combat", true, 0, 0);

	public static ActionsCombat combat1 = new ActionsCombat(110f, 100f, "combat", true, 0, 0);

	public static ActionsCombat combat2 = new ActionsCombat(120f, 110f, "combat", true, 0, 0);

	public static ActionsCombat combat3 = new ActionsCombat(130f, 120f, "combat", true, 0, 0);

	public static ActionsCombat combat4 = new ActionsCombat(140f, 130f, "combat", true, 0, 0);

	/// <summary>
	/// All five com cards are created with LYOKOCONNECTneed true, so closeByLyokoDeconnexion closes
	/// them.
	/// </summary>
	public static ActionsComCarte comCarte0 = new ActionsComCarte(-600f, 180f, "com", true, 0, 0);

	public static ActionsComCarte comCarte1 = new ActionsComCarte(-635f, 200f, "com", true, 0, 0);

	public static ActionsComCarte comCarte2 = new ActionsComCarte(-640f, 220f, "com", true, 0, 0);

	public static ActionsComCarte comCarte3 = new ActionsComCarte(-645f, 240f, "com", true, 0, 0);

	public static ActionsComCarte comCarte4 = new ActionsComCarte(-650f, 260f, "com", true, 0, 0);

	/// <summary>
	/// Excluded by reference from closeByLyokoDeconnexion and kept by closeAll_FromRvlp, which also
	/// maximizes it when it is minimized.
	/// </summary>
	public static ActionsTerminal terminal = new ActionsTerminal(500f, 200f, "console", false, 0, 0);

	/// <summary>
	/// Its etatConnexion gates Execution for every entry created with LYOKOCONNECTneed true. It is
	/// itself created with false, so its own opening is not gated by that check.
	/// </summary>
	public static ActionsConnexionLyoko connexionLyoko = new ActionsConnexionLyoko(200f, -54f, "lyokoconnect", false, 0, 0);

	public static ActionsConsoleCode consoleCode = new ActionsConsoleCode(-150f, -50f, "consolecode", false, 0, 0);

	public static ActionsCreationLyoko creationLyoko = new ActionsCreationLyoko(183f, 43f, "lyokocreate", true, 0, 0);

	public static ActionsCryptoSmasher cryptoSmasher = new ActionsCryptoSmasher(90f, 90f, "cryptosmasher", false, 0, 0);

	public static ActionsDebug debug = new ActionsDebug(41f, -29f, "debug", false, 0, 0);

	public static ActionsEnergieStat energieStat = new ActionsEnergieStat(-200f, 50f, "statsenergy", false, 0, 0);

	public static ActionsEnergieTransfert energieTransfert = new ActionsEnergieTransfert(200f, 150f, "transfenergy", true, 0, 0);

	public static ActionsReloadLw reloadLw = new ActionsReloadLw(70f, 50f, "reloadLw", true, 0, 0);

	public static ActionsJeremification jeremification = new ActionsJeremification(25f, 30f, "jeremification", true, 0, 0);

	public static ActionsHelp help = new ActionsHelp(20f, -50f, "help", false, 0, 0);

	public static ActionsKiwi kiwi = new ActionsKiwi(-20f, -50f, "kiwi", false, 0, 0);

	public static ActionsFranzEncrypt hopperEncrypt = new ActionsFranzEncrypt(80f, 50f, "encryptaudio", false, 0, 0);

	public static ActionsFranzState hopperState = new ActionsFranzState(70f, 70f, "franzStatus", false, 0, 0);

	public static ActionsHorloge horloge = new ActionsHorloge(490f, -300f, "horloge", false, 0, 0);

	public static ActionsInhibiteurs inhibiteurs = new ActionsInhibiteurs(200f, 20f, "inhibitors", true, 0, 0);

	public static ActionsJournalDecrypt journalDecrypt = new ActionsJournalDecrypt(20f, 50f, "journaldecrypt", false, 0, 0);

	public static ActionsJournalFranz journalFranz = new ActionsJournalFranz(20f, 50f, "journalFranz", false, 0, 0);

	public static ActionsFichiersLorrizo fichiersLorrizo = new ActionsFichiersLorrizo(50f, 60f, "fichiersLorrizo", false, 0, 0);

	public static ActionsJournalVideoFranz journalVideoFranz = new ActionsJournalVideoFranz(20f, 50f, "journalVideoFranz", false, 0, 0);

	public static ActionsJournalVideoLorrizo journalVideoLorrizo = new ActionsJournalVideoLorrizo(-220f, 120f, "journalVideoLorrizo", false, 0, 0);

	public static ActionsKadikeon kadikeon = new ActionsKadikeon(-400f, -300f, "kadikeon", false, 0, 0);

	public static ActionsLegend legend = new ActionsLegend(0f, 0f, "legend", false, 0, 0);

	public static ActionsLecteurCD lecteurCD = new ActionsLecteurCD(70f, 70f, "cdplayer", true, 0, 0);

	public static ActionsLiaison liaison = new ActionsLiaison(0f, 0f, "immusroom", false, 0, 0);

	public static ActionsMatAelita matAelita = new ActionsMatAelita(20f, 20f, "mataelita", true, 0, 0);

	public static ActionsResolve resolve0 = new ActionsResolve(0f, 0f, "resolve", false, 0, 0);

	public static ActionsResolve resolve1 = new ActionsResolve(0f, 0f, "resolve", false, 0, 0);

	public static ActionsResolve resolve2 = new ActionsResolve(0f, 0f, "resolve", false, 0, 0);

	public static ActionsResolve resolve3 = new ActionsResolve(0f, 0f, "resolve", false, 0, 0);

	public static ActionsResolve resolve4 = new ActionsResolve(0f, 0f, "resolve", false, 0, 0);

	public static ActionsResolve resolve5 = new ActionsResolve(0f, 0f, "resolve", false, 0, 0);

	public static ActionsReseauElec reseauElectrique = new ActionsReseauElec(50f, -90f, "reseauelec", false, 0, 0);

	public static ActionsMarabounta marabounta = new ActionsMarabounta(20f, 60f, "marabounta", true, 0, 0);

	public static ActionsMemoireLG memoireLG = new ActionsMemoireLG(66f, 38f, "memoirelg", true, 0, 0);

	public static ActionsElevator elevator = new ActionsElevator(65f, 90f, "elevatorlock", false, 0, 0);

	public static ActionsOvervehicule overbike = new ActionsOvervehicule(-500f, -100f, "overbike", true, 0, 0);

	public static ActionsOvervehicule overboard = new ActionsOvervehicule(-550f, -150f, "overboard", true, 0, 0);

	public static ActionsOvervehicule overwing = new ActionsOvervehicule(-600f, -250f, "overwing", true, 0, 0);

	public static ActionsRvlp rvlp = new ActionsRvlp(50f, 50f, "rvlp", false, 0, 0);

	/// <summary>
	/// reboot_reOpenUpdate pushes this entry to the front while it is visible. If it is open when
	/// closeAllByReboot runs, it is queued and closed like any other entry.
	/// </summary>
	public static ActionsReboot reboot = new ActionsReboot(100f, 80f, "reboot", false, 0, 0);

	/// <summary>
	/// Both individual scanners share the name "scannerindiv" and the same position, so
	/// GetByCommand returns the first closed one.
	/// </summary>
	public static ActionsScannerIndiv scannerIndivClonage = new ActionsScannerIndiv(100f, 200f, "scannerindiv", true, 0, 0);

	public static ActionsScannerIndiv scannerIndivMarabounta = new ActionsScannerIndiv(100f, 200f, "scannerindiv", true, 0, 0);

	public static ActionsScanners scanners = new ActionsScanners(-100f, -150f, "scanners", false, 0, 0);

	public static ActionsSatControl satControl = new ActionsSatControl(100f, 0f, "satcontrol", false, 0, 0);

	public static ActionsSatPlanif satPlanif = new ActionsSatPlanif(100f, 0f, "satplanif", false, 0, 0);

	public static ActionsConnexionWeb web = new ActionsConnexionWeb(100f, 0f, "connexionWeb", false, 0, 0);

	public static ActionsSatWeb satWeb = new ActionsSatWeb(100f, 0f, "satweb", false, 0, 0);

	public static ActionsSuperscan superscan = new ActionsSuperscan(20f, 100f, "superscan", true, 0, 0);

	public static ActionsTelephone telephone = new ActionsTelephone(20f, -10f, "telephone", false, 0, 0);

	public static ActionsTelevision television = new ActionsTelevision(30f, 0f, "tv", false, 0, 0);

	public static ActionsTransition transition = new ActionsTransition(-200f, 0f, "transition", true, 0, 0);

	public static ActionsTransporteur transporteur = new ActionsTransporteur(66f, 38f, "transporter", true, 0, 0);

	public static ActionsCarthageDataFlux carthageDataFlux = new ActionsCarthageDataFlux(45f, 67f, "carthageDataFlux", true, 0, 0);

	public static ActionsCarthageCountdown carthageCountdown = new ActionsCarthageCountdown(-100f, 100f, "carthageCountdown", true, 0, 0);

	public static ActionsCarthageSensors carthageSensors = new ActionsCarthageSensors(0f, 0f, "carthageSensors", true, 0, 0);

	public static ActionsCarthageTunnel carthageTunnel = new ActionsCarthageTunnel(0f, 0f, "carthageTunnel", true, 0, 0);

	public static ActionsCarthageCoreStatus carthageCoreStatus = new ActionsCarthageCoreStatus(0f, 0f, "carthageCoreStatus", true, 0, 0);

	public static ActionsVirtualBuilder virtualBuilder = new ActionsVirtualBuilder(0f, 0f, "virtualBuilder", true, 0, 0);

	public static ActionsVirtualHeart virtualHeart0 = new ActionsVirtualHeart(600f, -20f, "virtualHeart", true, 0, 0);

	public static ActionsVirtualHeart virtualHeart1 = new ActionsVirtualHeart(600f, -25f, "virtualHeart", true, 0, 0);

	public static ActionsVirtualHeart virtualHeart2 = new ActionsVirtualHeart(600f, -25f, "virtualHeart", true, 0, 0);

	public static ActionsVirtualHeart virtualHeart3 = new ActionsVirtualHeart(600f, -25f, "virtualHeart", true, 0, 0);

	public static ActionsVirtualHeart virtualHeart4 = new ActionsVirtualHeart(600f, -25f, "virtualHeart", true, 0, 0);

	public static ActionsDigitalSeaSensors digitalSeaSensors = new ActionsDigitalSeaSensors(-100f, 100f, "digitalSeaSensors", true, 0, 0);

	public static ActionsSkidEmbarquement skidEmbarquement = new ActionsSkidEmbarquement(240f, 310f, "skidEnergyze", false, 0, 0);

	public static ActionsSkidCreation skidCreation = new ActionsSkidCreation(230f, 250f, "skidCreation", false, 0, 0);

	public static ActionsSkidControl skidControl = new ActionsSkidControl(200f, 250f, "skidControl", false, 0, 0);

	public static ActionsTranslationMap translationMap = new ActionsTranslationMap(0f, 0f, "translationMap", true, 0, 0);

	public static ActionsReplikaMap replikaMap = new ActionsReplikaMap(0f, 0f, "replikaMap", true, 0, 0);

	public static ActionsReplikaFactory replikaFactory = new ActionsReplikaFactory(0f, 0f, "replikaFactory", true, 0, 0);

	public static ActionsHyperscan hyperscan = new ActionsHyperscan(0f, 0f, "hyperscan", false, 0, 0);

	public static ActionsMultiscan multiscan = new ActionsMultiscan(0f, 0f, "multiscan", false, 0, 0);

	public static ActionsChat chat = new ActionsChat(0f, 0f, "chat", false, 0, 0);

	public static ActionsVoiceDoc voiceDoc = new ActionsVoiceDoc(-150f, 20f, "voicelegend", false, 0, 0);

	public static ActionsVisuelUHD visuelUHD = new ActionsVisuelUHD(0f, 0f, "visuelAelita", true, 0, 0);

	public static ActionsXanaCode xanaCode = new ActionsXanaCode(82f, 52f, "xanac", true, 0, 0);

	/// <summary>
	/// Kept as the last static field. Its name "xanat" is what sets firstLoadReady in the
	/// constructor and allCreated and allActionsLoaded in createAll.
	/// </summary>
	public static ActionsXanaTerrestre xanaTerrestre = new ActionsXanaTerrestre(298f, 211f, "xanat", true, 0, 0);

	/// <summary>
	/// 0 is closed, and suiteExecution opens only from 0. 1 is fully open, and 2 counts as open
	/// only for IsOpen(false). createAll resets it to 0, and nothing in this class writes 1 or 2.
	/// </summary>
	public uint etat;

	public int etape;

	public bool indispo;

	/// <summary>
	/// Optional. When set, suiteExecution calls its msg_deja_init after the already-open message.
	/// </summary>
	public Procedure procedureLink;

	/// <summary>
	/// Turned into the command name through MSG.getWName in GetByCommand and passed to Fenetre.Init
	/// by createAll.
	/// </summary>
	private string reset_Nfenetre = string.Empty;

	/// <summary>
	/// Null until createAll. It is private and assigned nowhere else in this class.
	/// </summary>
	private Fenetre fenetre;

	public GameObject fGameObject;

	/// <summary>
	/// Stays false until createAll copies reset_LYOKOCONNECTneed into it.
	/// </summary>
	private bool needLyokoConnect;

	/// <summary>
	/// Copied from fenetre in createAll; freezeSounds guards it with a null check.
	/// </summary>
	public AudioSource audioSourceFenetre;

	/// <summary>
	/// Constructor arguments are kept so that every createAll call rebuilds the window from the
	/// same position, name, connection need and size.
	/// </summary>
	private float reset_crdX;

	private float reset_crdY;

	private bool reset_LYOKOCONNECTneed;

	private int reset_sizeX;

	private int reset_sizeY;
}
