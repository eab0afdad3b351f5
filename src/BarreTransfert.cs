/*
 * A static controller for a sliding transfer bar whose panel moves with DOTween and which runs a
 * looping deal of five character cards. Each click of deplacementbarretransf starts a one-second
 * slide, and the slide's completion runs verif, which either marks the bar as raised and clears
 * transfers or resets everything through raz. transferer works only while the bar is raised: it
 * checks the named character, fills the cards and starts card 0. callNextCard then chains the
 * following cards while looping is true, and carteIsOnTopTransf freezes every card when the
 * searched character's card comes up. initialisation must run first, because it sets graph and gg
 * and nearly every other method dereferences them.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BarreTransfert : object
{
	
	/// <summary>
	/// Set by initialisation from the scene object named "BarreTransfert"; it holds the cards, the
	/// frame and the audio source used below.
	/// </summary>
	public static Barretransfgraph graph;

	
	/// <summary>
	/// The character chosen in transferer; carteIsOnTopTransf compares each card's LGref to it, and
	/// both raz and the closing slide set it back to null.
	/// </summary>
	public static LyokoGuerrier LGrecherche;

	
	/// <summary>
	/// Blocks a second slide while a tween is still running; verif and raz clear it.
	/// </summary>
	public static bool isMoving;

	
	/// <summary>
	/// True while the bar sits in its raised position; verif sets it after the opening slide and
	/// raz clears it.
	/// </summary>
	public static bool moved;

	
	/// <summary>
	/// Refilled with the same five graph cards by both initialisation and transferer, so an index
	/// is always a position in that fixed order.
	/// </summary>
	public static List<CarteGraph> cartes;

	
	private static RectTransform gg;

	
	/// <summary>
	/// acn and aco are created lazily on first use and then reused; both wrap verif.
	/// </summary>
	private static TweenCallback acn;

	
	private static TweenCallback aco;

	
	/// <summary>
	/// Only written and logged in this class; raz sets it back to 0.
	/// </summary>
	private static int lastCardIndexOnTop;

	
	/// <summary>
	/// Enables the callNextCard chain; verif sets it after the opening slide and
	/// deplacementbarretransf clears it when closing.
	/// </summary>
	public static bool looping;

	
	static BarreTransfert()
	{
		BarreTransfert.isMoving = false;
		BarreTransfert.moved = false;
		BarreTransfert.cartes = new List<CarteGraph>();
		BarreTransfert.lastCardIndexOnTop = 0;
		BarreTransfert.looping = false;
	}

	
	public static void transfbtn4()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
		ActionsF.connexionLyoko.executeOrClose();
	}

	
	/// <summary>
	/// Flips ActionsAnomalie.activation and reports the new state in blue.
	/// </summary>
	public static void transfbtn2()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
		if (ActionsAnomalie.activation)
		{
			ActionsAnomalie.activation = false;
			MSG.affMultiple(MSG.getWord("fAnomalieDesactiv"), MSGcolor.blue);
		}
		else
		{
			ActionsAnomalie.activation = true;
			MSG.affMultiple(MSG.getWord("fAnomalieActiv"), MSGcolor.blue);
		}
	}

	
	public static void deplacementbarretransf()
	{
		// Nothing moves until the Lyoko connection is established; the player only gets a grey
		// message.
		if (!ActionsF.connexionLyoko.etatConnexion)
		{
			MSG.affMultiple(MSG.getWord("indispo") + " " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("noinit"), MSGcolor.grey);
		}
		else if (!VarG.isFl && !BarreTransfert.isMoving)
		{
			// Set before the tween starts, so clicks during the one-second slide are ignored until
			// verif clears the flag.
			BarreTransfert.isMoving = true;
			BarreTransfert.graph.pushFront();
			// moved true means the bar is raised, so this branch cancels the search and slides the
			// bar back to (0,0).
			if (BarreTransfert.moved)
			{
				GameScene.gProcedures.transf.initialiser();
				Scanner.openAll();
				BarreTransfert.LGrecherche = null;
				BarreTransfert.looping = false;
				foreach (CarteGraph carteGraph in BarreTransfert.cartes)
				{
					// Restores the speed in case carteIsOnTopTransf set it to 0.
					carteGraph.anim.speed = 1f;
				}
				if (BarreTransfert.graph.cadreTransf.activeSelf)
				{
					BarreTransfert.graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfReverse", -1, 0f);
					BarreTransfert.graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfEnd);
				}
				BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideOut);
				Tweener tweener = BarreTransfert.gg.DOAnchorPos(new Vector2(0f, 0f), 1f, true);
				if (BarreTransfert.acn == null)
				{
					BarreTransfert.acn = new TweenCallback(BarreTransfert.verif);
				}
				tweener.OnComplete(BarreTransfert.acn).SetEase(Ease.InOutSine);
			}
			else
			{
				BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideIn);
				// The opening slide moves the panel 200 units up; verif then sees moved as false
				// and marks the bar raised.
				Tweener tweener2 = BarreTransfert.gg.DOAnchorPos(new Vector2(0f, 200f), 1f, true);
				if (BarreTransfert.aco == null)
				{
					BarreTransfert.aco = new TweenCallback(BarreTransfert.verif);
				}
				tweener2.OnComplete(BarreTransfert.aco).SetEase(Ease.InOutSine);
			}
		}
	}

	
	/// <summary>
	/// Handles a card that has reached the top: for the searched character it plays the confirm
	/// state on animator layer 1, freezes every card and plays the lost sound or the final sound;
	/// any other card just plays its end animation.
	/// </summary>
	public static void carteIsOnTopTransf(CarteGraph cg = null)
	{
		if (cg.LGref != null && cg.LGref == BarreTransfert.LGrecherche)
		{
			Debug.Log(string.Concat(new object[]
			{
				"LGrecherche:",
				BarreTransfert.LGrecherche.nom,
				"  thisCGindex:",
				cg.indexInBarreTransf,
				"  lastCGIndex:",
				BarreTransfert.lastCardIndexOnTop
			}));
			BarreTransfert.graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);
			cg.anim.Play("carteGraph_distributeEnd", -1, 0f);
			foreach (CarteGraph carteGraph in BarreTransfert.cartes)
			{
				// Speed 0 holds every card where it is; deplacementbarretransf, raz and the second
				// branch of transferer set it back to 1.
				carteGraph.anim.speed = 0f;
			}
			BarreTransfert.lastCardIndexOnTop = cg.indexInBarreTransf;
			if (cg.LGref.isPerdu())
			{
				BarreTransfert.graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixLost);
			}
			else
			{
				BarreTransfert.graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixFin);
			}
		}
		else
		{
			cg.anim.Play("carteGraph_distributeEnd", -1, 0f);
		}
	}

	
	/// <summary>
	/// Does nothing if the panel is already active. With direct the panel just appears; otherwise
	/// it snaps to x = -1300 with a zero-length tween, then slides to x = 0 and fades from alpha 0
	/// to 1, both over one second.
	/// </summary>
	public static void affichage(bool direct = false)
	{
		if (!BarreTransfert.graph.gameObject.activeSelf)
		{
			BarreTransfert.graph.gameObject.SetActive(true);
			if (!direct)
			{
				BarreTransfert.gg.DOAnchorPos(new Vector2(-1300f, 0f), 0f, false);
				BarreTransfert.graph.GetComponent<CanvasGroup>().alpha = 0f;
				BarreTransfert.gg.DOAnchorPos(new Vector2(0f, 0f), 1f, false).SetEase(Ease.InOutSine);
				BarreTransfert.graph.GetComponent<CanvasGroup>().DOFade(1f, 1f).SetEase(Ease.InOutSine);
			}
		}
	}

	
	/// <summary>
	/// Runs as the completion of both slides and tells them apart by moved, which is still
	/// unchanged at this point.
	/// </summary>
	private static void verif()
	{
		BarreTransfert.isMoving = false;
		if (BarreTransfert.moved)
		{
			BarreTransfert.raz(false);
			GameScene.gProcedures.transf.terminer(true);
			MSG.affMultiple(MSG.getWord("transfsave"), MSGcolor.blue);
		}
		else
		{
			// The opening slide has finished: the bar now counts as raised and the card chain may
			// loop.
			BarreTransfert.moved = true;
			BarreTransfert.looping = true;
			Debug.Log("transferList et scanList CLEARED");
			RAZ.transferts();
		}
	}

	
	public static void transfbtn1()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
		// Opening requires transition.etat 0, but closing (moved true) is always allowed, so a
		// raised bar can still be lowered.
		if (ActionsF.transition.etat == 0u || BarreTransfert.moved)
		{
			BarreTransfert.deplacementbarretransf();
		}
		else
		{
			MSG.affMultiple(MSG.getWord("fTransitionOpen") + "- " + MSG.getWord("procTransfImpo"), MSGcolor.grey);
		}
	}

	
	/// <summary>
	/// Entry point for choosing a character. Checks run in order and the first failure shows its
	/// message and stops; the time check runs before setInTransf, so a 6-hour refusal leaves the
	/// transfer state untouched.
	/// </summary>
	public static void transferer(string nomperso)
	{
		// Until the bar is raised, the only result is the not-initialised message.
		if (BarreTransfert.moved)
		{
			BarreTransfert.LGrecherche = LyokoGuerrier.getByName(nomperso);
			// Only lost or available characters go on; anything else returns without a message.
			if (BarreTransfert.LGrecherche.isPerdu() || BarreTransfert.LGrecherche.isDisponible(true))
			{
				if (BarreTransfert.LGrecherche.isVirt())
				{
					MSG.affMultiple(MSG.getWord("transfimpo") + " : " + BarreTransfert.LGrecherche.nom + " " + MSG.getWord("deja") + " " + MSG.getWord("virtV"), MSGcolor.grey);
				}
				else if (!BarreTransfert.LGrecherche.isInDevirt())
				{
					if (BarreTransfert.LGrecherche.isTransf())
					{
						MSG.affMultiple(MSG.getWord("transfimpo") + " : " + BarreTransfert.LGrecherche.nom + " " + MSG.getWord("deja") + " " + MSG.getWord("transferV"), MSGcolor.grey);
					}
					else if (BarreTransfert.LGrecherche.isFront())
					{
						MSG.affMultiple(MSG.getWord("transfimpo") + " : " + BarreTransfert.LGrecherche.nom + " " + MSG.getWord("bloqueEntreMonde"), MSGcolor.grey);
					}
					else if (BarreTransfert.LGrecherche.GetSpanTime_TillNextVirt().TotalHours >= 6)
					{
						ActionsAnomalie.executionMultiple(BarreTransfert.LGrecherche.nom + " : " + MSG.getWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, BarreTransfert.LGrecherche.GetSpanTime_TillNextVirt());
					}
					else if (!BarreTransfert.LGrecherche.setInTransf())
					{
						MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("indispo"), MSGcolor.grey);
					}
					else
					{
						BarreTransfert.cartes.Clear();
						ListExtenstions.AddMany<CarteGraph>(BarreTransfert.cartes, new CarteGraph[]
						{
							BarreTransfert.graph.cartetransf1,
							BarreTransfert.graph.cartetransf2,
							BarreTransfert.graph.cartetransf3,
							BarreTransfert.graph.cartetransf4,
							BarreTransfert.graph.cartetransf5
						});
						int num = 0;
						// Fills cards in list order, one per character with missionDisponible. For
						// example, if only the first and third characters qualify, cards[0] gets
						// the first and cards[1] the third, and the other cards are not touched
						// here.
						foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
						{
							if (lyokoGuerrier.missionDisponible)
							{
								BarreTransfert.cartes[num].setLGref(lyokoGuerrier);
								BarreTransfert.cartes[num].setToGrey(lyokoGuerrier.isPerdu());
								BarreTransfert.cartes[num].indexInBarreTransf = num;
								// These three names get their card reset right after being
								// assigned.
								if (lyokoGuerrier.nom == "william" || lyokoGuerrier.nom == "lorrizo" || lyokoGuerrier.nom == "franz")
								{
									BarreTransfert.cartes[num].raz();
								}
								num++;
							}
						}
						ActionsF.telephone.verif_isInTransition(BarreTransfert.LGrecherche.nom);
						VarG.arretdefilement = BarreTransfert.LGrecherche.nom;
						// On the first search btca is inactive. The frame start animation plays,
						// every card is set to the end of its deal clip (normalized time 1) and
						// hidden, and only card 0 starts; callNextCard brings in the rest.
						if (!BarreTransfert.graph.btca.activeInHierarchy)
						{
							BarreTransfert.graph.btca.SetActive(true);
							BarreTransfert.graph.cadreTransf.SetActive(true);
							BarreTransfert.graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfStart", -1, 0f);
							BarreTransfert.graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfDebut);
							foreach (CarteGraph carteGraph in BarreTransfert.cartes)
							{
								carteGraph.anim.Play("carteGraph_distribute", -1, 1f);
								carteGraph.gameObject.SetActive(false);
								carteGraph.GetComponent<CanvasGroup>().alpha = 0f;
							}
							BarreTransfert.cartes[0].gameObject.SetActive(true);
							BarreTransfert.cartes[0].anim.Play("carteGraph_distributeDelayed", -1, 0f);
						}
						else
						{
							// A search is already on screen, so this confirms the new choice and
							// unfreezes cards stopped by carteIsOnTopTransf.
							BarreTransfert.graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);
							foreach (CarteGraph carteGraph2 in BarreTransfert.cartes)
							{
								carteGraph2.anim.speed = 1f;
							}
						}
						// Refreshes the name slots only when the transition is in state 1.
						if (ActionsF.transition.etat == 1u)
						{
							ActionsF.transition.updateCasesNoms();
						}
					}
				}
			}
		}
		else
		{
			GameScene.gProcedures.transf.msg_pas_init();
		}
	}

	
	/// <summary>
	/// Chains the card deal: each finished card asks for the next. The test uses index + 1, so with
	/// five cards the wrap back to card 0 happens after index 4. Stops as soon as looping is false.
	/// </summary>
	public static void callNextCard(int previousCardIndex)
	{
		if (BarreTransfert.looping)
		{
			if (BarreTransfert.cartes.Count > previousCardIndex + 1)
			{
				// Alpha is zeroed before the card is shown and its clip restarted from time 0, so
				// a card reused in the loop starts transparent.
				BarreTransfert.cartes[previousCardIndex + 1].GetComponent<CanvasGroup>().alpha = 0f;
				BarreTransfert.cartes[previousCardIndex + 1].gameObject.SetActive(true);
				BarreTransfert.cartes[previousCardIndex + 1].anim.Play("carteGraph_distribute", -1, 0f);
			}
			else
			{
				BarreTransfert.cartes[0].GetComponent<CanvasGroup>().alpha = 0f;
				BarreTransfert.cartes[0].gameObject.SetActive(true);
				BarreTransfert.cartes[0].anim.Play("carteGraph_distribute", -1, 0f);
			}
		}
	}

	
	public static void initialisation()
	{
		// Throws if no active object named "BarreTransfert" exists or if it has no
		// Barretransfgraph component.
		BarreTransfert.graph = GameObject.Find("BarreTransfert").GetComponent<Barretransfgraph>();
		BarreTransfert.gg = BarreTransfert.graph.GetComponent<RectTransform>();
		BarreTransfert.cartes.Clear();
		ListExtenstions.AddMany<CarteGraph>(BarreTransfert.cartes, new CarteGraph[]
		{
			BarreTransfert.graph.cartetransf1,
			BarreTransfert.graph.cartetransf2,
			BarreTransfert.graph.cartetransf3,
			BarreTransfert.graph.cartetransf4,
			BarreTransfert.graph.cartetransf5
		});
		// Cards are activated only long enough to disable clicks; the raz call below deactivates
		// them again.
		foreach (CarteGraph carteGraph in BarreTransfert.cartes)
		{
			carteGraph.gameObject.SetActive(true);
			carteGraph.disableClick();
		}
		BarreTransfert.raz(false);
		BarreTransfert.graph.cadreTransf.SetActive(false);
		// Starts hidden; affichage shows the panel later.
		BarreTransfert.graph.gameObject.SetActive(false);
	}

	
	/// <summary>
	/// Flips transition.autoCloseVirtDevirt and reports the new state in blue.
	/// </summary>
	public static void transfbtn3()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
		if (ActionsF.transition.autoCloseVirtDevirt)
		{
			ActionsF.transition.autoCloseVirtDevirt = false;
			MSG.affMultiple(MSG.getWord("fermeLinkAuto") + ": " + MSG.getWord("desactiv"), MSGcolor.blue);
		}
		else
		{
			ActionsF.transition.autoCloseVirtDevirt = true;
			MSG.affMultiple(MSG.getWord("fermeLinkAuto") + ": " + MSG.getWord("activ"), MSGcolor.blue);
		}
	}

	
	/// <summary>
	/// Returns the bar to its lowered, idle state at once: the position snaps to (0,0) without a
	/// tween and every card is hidden, reset and set back to speed 1. looping is not touched here,
	/// and the frame is hidden only when fromRvlp is true.
	/// </summary>
	public static void raz(bool fromRvlp = false)
	{
		BarreTransfert.graph.pushBack();
		BarreTransfert.moved = false;
		GameScene.gProcedures.transf.terminer(true);
		BarreTransfert.isMoving = false;
		BarreTransfert.LGrecherche = null;
		BarreTransfert.lastCardIndexOnTop = 0;
		BarreTransfert.gg.anchoredPosition = new Vector2(0f, 0f);
		BarreTransfert.graph.btca.SetActive(false);
		foreach (CarteGraph carteGraph in BarreTransfert.cartes)
		{
			carteGraph.gameObject.SetActive(false);
			carteGraph.raz();
			carteGraph.anim.speed = 1f;
		}
		if (fromRvlp)
		{
			BarreTransfert.graph.cadreTransf.SetActive(false);
		}
	}

	/// <summary>
	/// Each Option method from here to the end of the class has an empty body, so calling any of
	/// them does nothing.
	/// </summary>
	public static void OptionA()
	{
	}

	public static void OptionB()
	{
	}

	public static void OptionC()
	{
	}

	public static void OptionD()
	{
	}

	public static void OptionE()
	{
	}

	public static void OptionF()
	{
	}

	public static void OptionG()
	{
	}

	public static void OptionH()
	{
	}

	public static void OptionI()
	{
	}

	public static void OptionJ()
	{
	}

	public static void OptionK()
	{
	}

	public static void OptionL()
	{
	}

	public static void OptionM()
	{
	}

	public static void OptionN()
	{
	}

	public static void OptionO()
	{
	}

	public static void OptionP()
	{
	}

	public static void OptionQ()
	{
	}

	public static void OptionR()
	{
	}

	public static void OptionS()
	{
	}

	public static void OptionT()
	{
	}

	public static void OptionU()
	{
	}

	public static void OptionV()
	{
	}

	public static void OptionW()
	{
	}

	public static void OptionX()
	{
	}

	public static void OptionY()
	{
	}

	public static void OptionZ()
	{
	}

	public static void OptionAA()
	{
	}

	public static void OptionAB()
	{
	}

	public static void OptionAC()
	{
	}

	public static void OptionAD()
	{
	}
}
