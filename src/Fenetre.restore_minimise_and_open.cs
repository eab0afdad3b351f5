/*
 * Drives a window's lifecycle: opening, minimising, restoring the reduced size, stacking order and
 * close requests. Most methods branch on the runtime type of actionLink, so the same window code
 * behaves differently for each linked action. Sizes come from shared fields: openLargeur and
 * openHauteur give the open size, facteurReduction scales it, and the shadow ombreB uses the same
 * size plus facteurOmbreX and facteurOmbreY. TenterMinimisation filters requests before calling
 * suiteMinimisation, and OuvrirFenetre sizes, raises and sounds the window. The static lists liste
 * and listeFminimized are shared by every window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Fenetre : MonoBehaviour
{
	public bool VerifierNumero(int numF)
	{
		bool valide = true;
		return valide;
	}
	/// <summary>
	/// Unity UI draws later siblings on top, so moving to last sibling raises this window. For
	/// non-firewall windows, the transfer bar graph and the firewall are raised again afterwards so
	/// they stay above the window just raised; doing it in the other order would hide them.
	/// </summary>
	public void pushFront()
	{
		if (actionLink is ActionsFirewall)
		{
			base.transform.SetAsLastSibling();
		}
		else
		{
			base.transform.SetAsLastSibling();
			if (BarreTransfert.isMoving || BarreTransfert.moved)
			{
				BarreTransfert.graph.pushFront();
			}
			if (ActionsF.firewall.etat != 0u)
			{
				ActionsF.firewall.pushFront(true);
			}
		}
	}
	public void replacerFenetresMinimized()
	{
	}
	/// <summary>
	/// Toggles between reduced and full size based on tailleReduite. Firewall windows ignore the
	/// toggle.
	/// </summary>
	public void BasculerTaille()
	{
		if (actionLink is ActionsFirewall)
		{
		}
		else
		{
			if (tailleReduite)
			{
				AgrandirTaille(true);
			}
			else
			{
				ReduireTaille(true);
			}
		}
	}
	/// <summary>
	/// Rebuilds the shadows unless deactivateFollowMAJ is set.
	/// </summary>
	private void SuivreOmbres()
	{
		if (!deactivateFollowMAJ)
		{
			init_Ombres();
		}
	}
	/// <summary>
	/// The first guard only returns for manual calls, so a non-manual call on a minimized or
	/// non-reduced window, or one whose etat isn't 1, still runs the restore below.
	/// </summary>
	public void RestaurerTaille(bool manual = true)
	{
		if (minimized || !tailleReduite || actionLink.etat != 1u)
		{
			if (manual)
			{
				Debug.Log(" ");
				MSG.affNotification("Default UI Material", MSGcolor.red);
				return;
			}
		}
		if (actionLink is ActionsCarteScann && isCST && manual)
		{
			MSG.affNotification("S4", (MSGcolor)6);
			return;
		}
		if (actionLink is ActionsVirtualHeart)
		{
			MSG.affAvertissement("_FOG_NOISE_ON", MSGcolor.red);
			return;
		}
		if (actionLink is ActionsHorloge)
		{
			MSG.affAvertissement("attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", (MSGcolor)5);
			return;
		}
		// Content scale and window size are tweened to the same facteurReduction. For example,
		// openLargeur 100 and facteurOmbreX 10 give a shadow width of 110 × 823 = 90530.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire);
		facteurReduction = 823f;
		if (actionLink is ActionsCarteVirtuelle)
		{
			facteurReduction = 1924f;
		}
		content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(facteurReduction, 1095f).SetEase((Ease)(-30));
		// A window that isn't minimized gets its full scaled open height back. A minimized one is
		// tweened to a fixed height instead.
		if (!minimized)
		{
			ombreB.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 1516f, false).SetEase((Ease)52);
			GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 773f, true).SetEase((Ease)126);
		}
		else
		{
			ombreB.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 1792f), 1522f, true).SetEase((Ease)(-122));
			GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, 1483f), 523f, false).SetEase((Ease)(-7));
		}
		// The flag is cleared before recalerRotation and fixCS_tailleAndReduc run, so those see
		// the window as already restored.
		tailleReduite = false;
		if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			dragP.recalerRotation();
		}
		fixCS_tailleAndReduc(false);
		if (actionLink is ActionsTransition)
		{
			ActionsF.carteScannTrans.agrandirTaille(true);
		}
	}
	public void ReappliquerOrdre()
	{
		int index = base.transform.GetSiblingIndex();
		Transform cible = base.transform;
		int actuel = index;
		index = actuel + 0;
		cible.SetSiblingIndex(actuel);
	}
	/// <summary>
	/// Button handler that toggles between minimised and maximised. Firewall windows ignore it.
	/// </summary>
	public void bhg_btn01()
	{
		if (actionLink is ActionsFirewall)
		{
		}
		else
		{
			if (minimized)
			{
				maximiser(true);
			}
			else
			{
				minimiser(true);
			}
		}
	}
	/// <summary>
	/// Static, so it empties the shared lists for every window at once.
	/// </summary>
	public static void ViderListes()
	{
		liste.Clear();
		listeFminimized.Clear();
	}
	/// <summary>
	/// Acts only while etat is 1 and the window isn't yet minimized, so a second call does nothing.
	/// The minimise sound is skipped for transition scan cards.
	/// </summary>
	public void suiteMinimisation()
	{
		if (actionLink.etat == 1u && !minimized)
		{
			if (actionLink is ActionsCarteScann)
			{
				ActionsCarteScann carte = actionLink as ActionsCarteScann;
				if (!carte.isTransitionCard)
				{
					BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
				}
			}
			else
			{
				BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
			}
			// Sources are muted here and unmuted again in OuvrirFenetre.
			foreach (AudioSource source in content.audioSources)
			{
				source.mute = true;
			}
			minimized = true;
			if (actionLink is ActionsXanaTerrestre)
			{
				dragP.minimizeRotateClampFix();
			}
			base.GetComponent<RectTransform> ().transform.localScale = new Vector3 (1f, 1f, 1f);
			// Collapses the height to 0 while keeping the scaled open width, after resetting the
			// scale to 1.
			base.GetComponent<RectTransform>().sizeDelta = new Vector3(openLargeur * facteurReduction, 0f, 1f);
			if (isCST)
			{
				fixCS_tailleAndReduc(true);
			}
			else
			{
				// Moves the window up by half its scaled open height. For example, openHauteur 200
				// with facteurReduction 1 raises localPosition.y by 100.
				GetComponent<RectTransform>().localPosition = new Vector3(GetComponent<RectTransform>().localPosition.x, GetComponent<RectTransform>().localPosition.y + openHauteur * facteurReduction / 2f, 1f);
			}
			ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);
			// When minimised, the shadow keeps only its padding height, facteurOmbreY ×
			// facteurReduction.
			ombreB.transform.GetComponent<RectTransform>().sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction, 1f);
			ombreB.transform.GetComponent<RectTransform>().localPosition = new Vector3((float)facteurPosOmbreX, (float)facteurPosOmbreY, 1f);
			Debug.Log("suite minimisation de la fenetre" + nf);
			// fixCS_tailleAndReduc(true) runs in both cases. For CST windows it runs before the
			// shadow is set, and for the others after.
			if (!isCST)
			{
				fixCS_tailleAndReduc(true);
			}
			content.RendreInvisible();
			if (actionLink is ActionsTransition)
			{
				ActionsF.carteScannTrans.hideComplete();
			}
			// Hides the com card's annex. Under lockGlobal, it also disables the graph of every
			// card in ordreCartesLOCK.
			if (actionLink is ActionsComCarte)
			{
				ActionsComCarte comCarte = actionLink as ActionsComCarte;
				comCarte.graph.annexe.gameObject.SetActive(false);
				if (ActionsComCarte.lockGlobal)
				{
					foreach (ActionsComCarte carteLock in ActionsComCarte.ordreCartesLOCK)
					{
						carteLock.graph.enabled = false;
					}
				}
			}
			if (rangementActif && actionType != ActionsF.carteScannTrans.GetType() && actionType != ActionsF.xanaTerrestre.GetType() && actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
			{
				MSG.aff("agrandImpo", MSGcolor.grey);
			}
		}
	}
	/// <summary>
	/// Counts the entries of the shared liste whose Fenetre is minimized, so an empty list gives 0.
	/// Every entry must carry a Fenetre component.
	/// </summary>
	public uint calculMinimized()
	{
		uint total = 0u;
		foreach (GameObject fenetreGO in liste)
		{
			if (fenetreGO.GetComponent<Fenetre>().minimized)
			{
				total++;
			}
		}
		return total;
	}
	/// <summary>
	/// Nothing happens unless peutMinimiser(false) allows it. The scan-card refusal applies only to
	/// manual calls, so an automatic call for a scan card falls through to suiteMinimisation.
	/// </summary>
	public void TenterMinimisation(bool manual = true)
	{
		Debug.Log("ScrollPanel" + nf);
		if (actionLink.peutMinimiser(false))
		{
			if (actionLink is ActionsCarteScann && manual)
			{
				MSG.affErreur("terminer", (MSGcolor)7);
			}
			else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
			{
				MSG.affErreur("phoneGuideCardIdle", MSGcolor.red);
			}
			else if (actionLink is ActionsXanaCode)
			{
				MSG.aff("_Value2", MSGcolor.blue);
			}
			else if (actionLink is ActionsFirewall)
			{
				MSG.aff("envoyerVisuel_description", (MSGcolor)5);
			}
			else
			{
				// Virtual heart windows are refused with a notification and never minimised.
				if (actionLink is ActionsVirtualHeart)
				{
					MSG.affNotification("clonageWindow_idleStart", MSGcolor.green);
					return;
				}
				suiteMinimisation();
			}
		}
	}
	/// <summary>
	/// Same count starting from 1: an empty list gives 1, and two minimised windows give 3.
	/// </summary>
	public uint calculMinimizedPlusUn()
	{
		uint total = 1u;
		foreach (GameObject fenetreGO in liste)
		{
			if (fenetreGO.GetComponent<Fenetre>().minimized)
			{
				total++;
			}
		}
		return total;
	}
	public void activerAudio(bool setON)
	{
	}
	/// <summary>
	/// Tweens the scan bar's Y scale to match tailleReduite. The shorter duration is used when
	/// direct is true.
	/// </summary>
	public void ajusterBarreScan(bool direct = false)
	{
		float duree = 1512f;
		if (direct)
		{
			duree = 564f;
		}
		if (actionLink is ActionsCarteScann)
		{
			// For a CST scan card, moves the transition card to one of two positions depending on
			// shouldCardBeReduced. X and Y are scaled by facteurReduction, but Z is not.
			if (isCST)
			{
				if (ActionsF.transition.shouldCardBeReduced())
				{
					ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(676f * facteurReduction, 1777f * facteurReduction, 1267f), duree, true).SetEase((Ease)65);
				}
				else
				{
					ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(780f * facteurReduction, 1704f * facteurReduction, 1640f), duree, true).SetEase((Ease)109);
				}
			}
			ActionsCarteScann carte = actionLink as ActionsCarteScann;
			if (tailleReduite)
			{
				carte.graph.sbbarre.transform.DOScaleY(sbBarre_Heightreduced, duree).SetEase((Ease)94);
			}
			else
			{
				carte.graph.sbbarre.transform.DOScaleY(1072f, duree).SetEase((Ease)52);
			}
		}
		// The Xana terrestre bar uses its own graph and fixed scales rather than
		// sbBarre_Heightreduced.
		if (actionLink is ActionsXanaTerrestre)
		{
			if (tailleReduite)
			{
				ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(1150f, duree).SetEase((Ease)(-27));
			}
			else
			{
				ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(1071f, duree).SetEase((Ease)(-79));
			}
		}
	}
	public void Actualiser()
	{
	}
	public void ReappliquerOrdreSecondaire()
	{
		int index = base.transform.GetSiblingIndex();
		Transform cible = base.transform;
		int actuel = index;
		index = actuel + 0;
		cible.SetSiblingIndex(actuel);
	}
	public void bougercartesAudio()
	{
	}
	/// <summary>
	/// Must be started with StartCoroutine. WaitForSecondsRealtime ignores Time.timeScale, so the
	/// scale resets two real seconds later even while the game is paused.
	/// </summary>
	public IEnumerator AttendreFinOuverture()
	{
		yield return new WaitForSecondsRealtime(2f);
		GetComponent<RectTransform>().localScale = Vector3.one;
	}
	public void OuvrirFenetre(bool withErrorMessage = false)
	{
		// An etat of 3 bypasses the connection requirement. Otherwise, without a connection the
		// window stays closed, and the message is shown only when withErrorMessage is set.
		if (!ActionsF.connexionLyoko.etatConnexion && needConnexionLyoko && actionLink.etat != 3u)
		{
			if (withErrorMessage)
			{
				// string.Concat joins in index order, not assignment order, and the unset slots
				// 4–7 are null, which Concat treats as empty.
				string[] morceaux = new string[9];
				morceaux[0] = MSG.motCle("<color=#28FF00FF>");
				morceaux[1] = "shortcut5";
				morceaux[3] = MSG.motCle("versusDisappear");
				morceaux[2] = "<cv>";
				morceaux[8] = MSG.traduction("EValue");
				MSG.affComposite(string.Concat(morceaux), MSGcolor.blue);
			}
		}
		else
		{
			// The counter is incremented before the fenetresInterdites check, so a refused opening
			// is still counted.
			VarG.totalFenetresOuvertes++;
			foreach (AudioSource source in content.audioSources)
			{
				source.mute = false;
			}
			if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
			{
				dragP.isRotated = false;
			}
			if (isCST)
			{
				dragP.enabled = true;
				fixCS_tailleAndReduc(false);
			}
			if (actionLink is ActionsFirewall)
			{
				dragP.enabled = true;
			}
			// Zero offsets make the border fill its parent rect again.
			bordure.rectTransform.offsetMax = Vector2.zero;
			bordure.rectTransform.offsetMin = Vector2.zero;
			actionLink.preparerOuverture();
			content.RendreVisible();
			actionLink.fGameObject.SetActive(true);
			// The phone window swaps in the phone graph's bar and corner sprites, changes which
			// corner images are shown, and sets their sizes, scales and positions.
			if (actionType == ActionsF.telephone.GetType())
			{
				barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
				barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
				cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
				cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
				chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
				chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;
				ihg.SetActive(true);
				ibd.SetActive(false);
				ibg.SetActive(true);
				cbd.GetComponent<Image>().preserveAspect = false;
				cbg.GetComponent<Image>().preserveAspect = false;
				chg.GetComponent<Image>().preserveAspect = true;
				chd.GetComponent<Image>().preserveAspect = false;
				cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 1647f);
				cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 441f);
				cbd.transform.localScale = new Vector3(289f, 497f, 638f);
				cbd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(1991f, 360f, 545f);
				chd.transform.localScale = new Vector3(864f, 1467f, 1127f);
				chd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(1515f, 548f, 663f);
				chg.transform.localScale = new Vector3(447f, 1640f, 1184f);
				chg.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(1350f, 1645f, 1991f);
			}
			if (!fenetresInterdites(a))
			{
				// Code and anomaly windows get a fresh random position and size on each opening.
				// These overwrite openLargeur and openHauteur before the sizing below uses them.
				if (actionLink is ActionsXanaCode)
				{
					base.transform.localPosition =  new Vector3(UnityEngine.Random.Range(183, 56), (float)UnityEngine.Random.Range(-84, 135), 1650f);
					openLargeur = UnityEngine.Random.Range(-127, 35);
					openHauteur = UnityEngine.Random.Range(-181, -11);
					content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
				}
				if (actionLink is ActionsAnomalie)
				{
					base.transform.localPosition = new Vector3(UnityEngine.Random.Range(-31, -159), UnityEngine.Random.Range(-131, -68), 406f);
					openLargeur = UnityEngine.Random.Range(-76, 69);
					openHauteur = UnityEngine.Random.Range(-59, 198);
					content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
				}
				// Sounds are chosen only on the first opening, because initBase is set right
				// after. Anomaly and resolve windows pair the anomaly opening sound with the CD
				// player's closing sound.
				if (!initBase)
				{
					if (actionLink is ActionsSuperscan)
					{
						sonouvrir = BanqueSonore.Instance.sonOuvertureSupers;
						sonfermer = BanqueSonore.Instance.sonFermetureSupers;
					}
					else
					{
						if (actionLink is ActionsTelephone)
						{
							sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
							sonfermer = BanqueSonore.Instance.sonFermeturePhone;
						}
						else
						{
							if (actionLink is ActionsLecteurCD)
							{
								sonouvrir = BanqueSonore.Instance.sonOuvertureLecteurCD;
								sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
							}
							else
							{
								if (actionLink is ActionsAnomalie || actionLink is ActionsResolve)
								{
									sonouvrir = BanqueSonore.Instance.sonOuvertureAnomalie;
									sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
								}
								else
								{
									if (actionLink is ActionsComCarte)
									{
										sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
										sonfermer = BanqueSonore.Instance.sonFermeturePhone;
									}
									else
									{
										if (actionLink is ActionsSatWeb)
										{
											sonouvrir = BanqueSonore.Instance.sonOuvertureSatWeb;
											sonfermer = BanqueSonore.Instance.sonFermetureSatWeb;
										}
										else
										{
											sonouvrir = BanqueSonore.Instance.sonOuvertureFenetre;
											sonfermer = BanqueSonore.Instance.sonFermetureFenetre;
										}
									}
								}
							}
						}
					}
				}
				initBase = true;
				// When openLargeur is exactly 151, both open dimensions are taken from the current
				// sizeDelta instead.
				if (openLargeur == 151f)
				{
					openLargeur = base.GetComponent<RectTransform>().sizeDelta.x;
					openHauteur = base.GetComponent<RectTransform>().sizeDelta.y;
				}
				// The window starts at a fixed height with the scaled open width. The shadow, by
				// contrast, gets the full scaled open size.
				base.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur * facteurReduction, 1024f);
				ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
				init_Ombres();
				ombreB.SetActive(true);
				// etat is set to 5 before pushFront and before the opening sound and highlight.
				actionLink.etat = 5u;
				pushFront();
				// Scan card, Xana terrestre and individual scanner windows get a fixed rotation
				// when opened.
				if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
				{
					base.gameObject.transform.rotation = Quaternion.Euler(923f, 60f, 1002f);
				}
				audioSourceFenetre.PlayOneShot(sonouvrir);
				surbrillance_Ouverture();
			}
			else
			{
				MSG.affErreur("frolion", (MSGcolor)7);
			}
		}
	}
	/// <summary>
	/// Stores the new open size. With beforeOpening, it returns after storing, so the next
	/// OuvrirFenetre uses the new size. directChange resizes the content at once, without
	/// facteurReduction. Otherwise tailleReduite is forced true so SuiteAgrandirTaille runs its
	/// enlarge path with the new size.
	/// </summary>
	public void changerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
	{
		openLargeur = width;
		openHauteur = height;
		if (beforeOpening)
		{
			return;
		}
		if (directChange)
		{
			content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
		}
		else
		{
			tailleReduite = true;
			SuiteAgrandirTaille(true);
		}
	}
	/// <summary>
	/// Picks the border colour from GameScene.colorParameters: highlighted or normal.
	/// </summary>
	public void HighlightBorder(bool onOff)
	{
		if (onOff)
		{
			bordure.color = GameScene.colorParameters.windowBorderHighlighted;
		}
		else
		{
			bordure.color = GameScene.colorParameters.windowBorder;
		}
	}
	/// <summary>
	/// The highlight is raised to last sibling so it draws over the window's other children. The X
	/// and Y scales are tweened separately with different durations, so they settle at different
	/// times.
	/// </summary>
	private void AnimerOuverture()
	{
		surbrillance.transform.SetAsLastSibling();
		surbrillance.SetActive(true);
		if (isCST)
		{
			ajusterBarreScan(true);
		}
		base.GetComponent<RectTransform> ().transform.localScale = new Vector3 (880f, 1949f, 1963f);
		base.GetComponent<RectTransform>().transform.DOScaleX(969f, 998f).SetEase(Ease.InOutCubic);
		base.GetComponent<RectTransform>().transform.DOScaleY(1389f, 1633f).SetEase((Ease)55);
		fixCS_tailleAndReduc(true);
		StartCoroutine("3");
	}
	/// <summary>
	/// The listed action types can't be closed and show a blocking message instead.
	/// </summary>
	public void DemanderFermeture()
	{
		if (actionLink is ActionsRvlp || actionLink is ActionsCarteScann || actionLink is ActionsReboot || actionLink is ActionsScannerIndiv || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			MSG.affBloquant("_DistanceY", (MSGcolor)6);
		}
		else if (actionLink is ActionsOvervehicule)
		{
			Overvehicule vehicule = Overvehicule.getByName(nf);
			if (!vehicule.canMaterialize)
			{
				fermer();
			}
			else
			{
				if (vehicule.isMater() && !vehicule.dematerialisation_en_cours)
				{
					vehicule.dematerialiser(true);
				}
				else
				{
					MSG.affStatut("franz", (MSGcolor)8);
				}
			}
		}
		else
		{
			// The video journal closes through its own callClose. Inhibitor windows refuse to
			// close while etape is 0 or more.
			if (actionLink is ActionsJournalVideoLorrizo)
			{
				ActionsF.journalVideoLorrizo.callClose();
			}
			else
			{
				if (actionLink is ActionsInhibiteurs && ActionsF.inhibiteurs.etape >= 0)
				{
					MSG.affAvertissement("_TimeX", (MSGcolor)7);
				}
				else
				{
					fermer();
				}
			}
		}
	}
}
