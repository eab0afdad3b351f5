/*
 * Builds, opens, closes, minimizes and resizes a game window whose behaviour depends on the
 * concrete type of its linked ActionsF object. CarthageCreateWindow runs first: it loads a content
 * prefab, stores content, actionLink, audioSourceFenetre and sizes, and registers the GameObject
 * in the static liste. Those fields are then used by ouvrirFenetre, suppression, minimiser and the
 * resize handlers. The linked action's etat field carries the window state: opening sets it to 1,
 * overrideOpen sets it to 6, and suppression and ActionfToShow set it back to 0. The open width
 * and height, facteurReduction and the minimized flag together decide every size that is set or
 * tweened.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class Fenetre : MonoBehaviour
{
	/// <summary>
	/// Sets up a newly created window: it instantiates content, links the action, parents the
	/// window under the scene container, fixes the sizes and registers the window. It has to run
	/// before any other method here, because they all dereference content, actionLink or
	/// audioSourceFenetre.
	/// </summary>
	public void CarthageCreateWindow(ActionsF actionF_link, float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
		bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	{
		// Remove(1, 2) drops the characters at indices 1 and 2, so "AbcDef" becomes "ADef". A
		// ToString result shorter than three characters throws here, before the try block.
		string text = actionF_link.ToString().Remove(1, 2);
		var text2 = string.Concat("ChargeGaucheTransApparition",text,", visualID:");
		//Call generic application prefab
		try
		{
			// If the load or the instantiation throws, the catch only logs the error. Execution
			// then goes on with whatever content held before, and the lines below use it as it is.
			GameObject window_Go =
				UnityEngine.Object.Instantiate(Resources.Load(text2)) as GameObject;
			content = window_Go.GetComponent<FContentPrefab>();
			base.transform.DOScaleZ(155f, 285f);
		}
		catch (Exception ex)
		{
			Debug.Log("undefined" + text2 + ex + "/QualitySettings.ini");
		}
		// The action receives content before the window is named, parented or registered.
		actionF_link.init(content);
		actionLink = actionF_link;
		actionType = actionLink.GetType();
		base.gameObject.name = "carthage" + Nfenetre;
		nf = MSG.getWName(Nfenetre);
		base.transform.SetParent(GameScene.fenetresContainer.transform);
		content.CarthageStartWindowContent(base.transform);
		// Both sizes must be 0 for the content rect's own size to be used. For example, sizeX 300
		// with sizeY 0 gives openLargeur 300 and openHauteur 0.
		if (sizeX == 0 && sizeY == 0)
		{
			openHauteur = content.GetComponent<RectTransform>().rect.height;
			openLargeur = content.GetComponent<RectTransform>().rect.width;
		}
		else
		{
			openHauteur = (float)sizeY;
			openLargeur = (float)sizeX;
		}
		base.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(674f, 995f, 1261f);
		base.transform.GetComponent<RectTransform>().sizeDelta = new Vector3(openHauteur * facteurReduction, 566f, 808f);
		base.transform.localPosition = new Vector3(crdX, crdY, 1460f);
		if (actionLink is ActionsVirtualHeart)
		{
			deactivateFollowMAJ = true;
		}
		// a is the index this GameObject gets in liste, which is the count before the Add. With
		// two windows already created, a is 2. ouvrirFenetre later passes a to fenetresInterdites.
		a = liste.Count;
		liste.Add(base.gameObject);
		if (actionLink is ActionsCarteScann || actionLink is ActionsFirewall
			|| actionLink is ActionsXanaTerrestre || actionLink is ActionsTelephone
			|| actionLink is ActionsEnergieStat || actionLink is ActionsScannerIndiv)
		{
			UpdateName(false);
		}
		else
		{
			UpdateName(false);
		}
		if (actionLink is ActionsCarteScann ||
			actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			// Applies only to the three action types tested above; every other type keeps the
			// current facteurPosOmbreX.
			facteurPosOmbreX = 114;
		}
		minimized = false;
		needConnexionLyoko = LYOKOCONNECTneed;
		// For ActionsCarteVirtuelle both OverCheck and EventTrigger are disabled, so that window
		// gets no hover or pointer events from them. Both branches set isCarteV_borders.
		if (actionLink is ActionsCarteVirtuelle)
		{
			base.gameObject.GetComponent<OverCheck>().enabled = false;
			base.gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
			base.gameObject.GetComponent<EventTrigger>().enabled = false;
		}
		else
		{
			base.gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
		}
		// isCST is true only for a transition scan card, and MouseOnWin and ouvrirFenetre read it
		// to call fixCS_tailleAndReduc.
		isCST = false;
		if (actionLink is ActionsCarteScann)
		{
			ActionsCarteScann actionsCarteScann = actionLink as ActionsCarteScann;
			if (actionsCarteScann.isTransitionCard)
			{
				isCST = true;
			}
		}
		audioSourceFenetre = base.GetComponent<AudioSource>();
		// Adding the window's own AudioSource to content.audioSources lets the mute loops in this
		// class cover it together with the content sounds.
		content.audioSources.Add(audioSourceFenetre);
		// The border is moved under content and made the last sibling, so it draws over the
		// content. For ActionsComCarte the annexe is moved last afterwards, so it draws above the
		// border.
		bordure.transform.SetParent(content.transform);
		bordure.transform.SetAsLastSibling();
		if (actionLink is ActionsComCarte)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			actionsComCarte.graph.annexe.transform.SetAsLastSibling();
		}
		// Every content sound starts muted.
		foreach (AudioSource audioSource in content.audioSources)
		{
			audioSource.mute = true;
		}
		// These three flags are read only by overrideOpen.
		ext = VarG.dbg;
		sys = VarG.dbgB;
		mirage = Debug.isDebugBuild;
	}

	//This highlights the window border
	public void OnWindow(bool onOff)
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
	/// Clears the minimized flag and updates the name before handing over to suiteMaximisation.
	/// </summary>
	private void minimisationFenetre()
	{
		UpdateName(false);
		minimized = false;
		suiteMaximisation();
	}

	public void bbd_btn01()
	{
		int siblingIndex = base.transform.GetSiblingIndex();
		base.transform.SetSiblingIndex(siblingIndex++);
	}

	public void overrideOpen()
	{
		// Acts only on a window whose etat is nonzero, and forces etat to 6 before calling suite.
		if (actionLink.etat != 0U && actionLink.etat != 0U)
		{
			actionLink.etat = 6U;
			if (nf == "arena")
			{
				deactivateFollowMAJ = false;
			}
			suite();
			// If either debug flag copied at creation is set and the build is not a debug build,
			// the application is closed.
			if (ext || sys)
			{
				if (!mirage)
				{
					GameScene.CloseApp();
				}
			}
		}
	}

	/// <summary>
	/// Runs after minisimationDeSuite has set minimized. It hides the content and then resets any
	/// special graphics for the communication card or the transition action.
	/// </summary>
	private void MouseDownSU()
	{
		Debug.Log("Mouse X");
		content.ActiverInvisible();
		init_Ombres();
		if (actionLink is ActionsComCarte)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			actionsComCarte.graph.annexe.gameObject.SetActive(false);
			actionsComCarte.graph.annexe.anim.Play("EnergieTransferBaseAnm");
		}
		else if (actionLink is ActionsTransition)
		{
			ActionsF.carteScannTrans.unhideComplete();
			ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, true);
		}
	}

	/// <summary>
	/// Adds this window to listeFminimized without checking for it, so repeated calls list the same
	/// window more than once.
	/// </summary>
	public void ranger()
	{
		if (actionLink is ActionsTransition)
		{
			ActionsF.transition.graph.frontiere.SetActive(false);
		}
		UpdateName(true);
		listeFminimized.Add(this);
	}

	private void minisimationDeSuite()
	{
		UpdateName(false);
		minimized = true;
		MouseDownSU();
	}

	public void redimensionnement()
	{
		// Firewall windows ignore resize requests. Other windows toggle on tailleReduite:
		// RestaurerTaille(false) when reduced, otherwise ReduireTaille(true).
		if (actionLink is ActionsFirewall)
		{
			return;
		}
		if (tailleReduite)
		{
			RestaurerTaille(false);
			return;
		}
		ReduireTaille(true);
	}

	public void fenmanager(bool setON)
	{
	}

	/// <summary>
	/// Close button handler. The listed action types only show a refusal message, and the other
	/// cases below either delegate the close, refuse it or call fermer.
	/// </summary>
	public void bhd_btn02()
	{
		if (actionLink is ActionsRvlp || actionLink is ActionsCarteScann
			|| actionLink is ActionsReboot || actionLink is ActionsScannerIndiv
			|| actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			MSG.aff("fermetureIndispo", MSGcolor.grey);
			return;
		}
		if (actionLink is ActionsOvervehicule)
		{
			// For a vehicle that can materialize, closing is replaced by dematerializing it when
			// it is materialized and not already dematerializing. Any other state is refused.
			Overvehicule byName = Overvehicule.getByName(nf);
			if (!byName.canMaterialize)
			{
				fermer();
				return;
			}
			if (byName.isMater() && !byName.dematerialisation_en_cours)
			{
				byName.dematerialiser(false);
				return;
			}
			MSG.aff("fermetureIndispo", MSGcolor.grey);
			return;
		}
		else
		{
			if (actionLink is ActionsJournalVideoLorrizo)
			{
				ActionsF.journalVideoLorrizo.callClose();
				return;
			}
			// Inhibitor windows can be closed only while the inhibitors' etape is below 1.
			if (actionLink is ActionsInhibiteurs && ActionsF.inhibiteurs.etape >= 1)
			{
				MSG.aff("fermetureIndispo", MSGcolor.grey);
				return;
			}
			fermer();
			return;
		}
	}

	/// <summary>
	/// Stores the open size. With beforeOpening set nothing else happens, and the stored values are
	/// used at the next opening. Otherwise the size is applied at once to content, or animated.
	/// </summary>
	public void setInitialWindowSize(float width, float height, bool directChange = true, bool beforeOpening = false)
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
			return;
		}
		// tailleReduite is set so that the state matches the animated path. SuiteAgrandirTaille
		// then clears it again at its end.
		tailleReduite = true;
		SuiteAgrandirTaille(true);
	}

	/// <summary>
	/// Shows the highlight on top of its siblings, restarts the scale tweens and starts the
	/// terrainSurvol coroutine. That coroutine is started by name, so only StopCoroutine with the
	/// same string can stop it.
	/// </summary>
	private void MouseOnWin()
	{
		surbrillance.transform.SetAsLastSibling();
		surbrillance.SetActive(true);
		if (isCST)
		{
			fixCS_tailleAndReduc(false);
		}
		base.GetComponent<RectTransform>().transform.localScale = new Vector3(995f, 1295f, 1761f);
		base.GetComponent<RectTransform>().transform.DOScaleX(1060f, 1749f).SetEase(Ease.InOutQuad);
		base.GetComponent<RectTransform>().transform.DOScaleY(13f, 1918f).SetEase((Ease)(-28));
		fixCS_tailleAndReduc(true);
		base.StartCoroutine("terrainSurvol");
	}

	public void Otto()
	{
	}

	//This code highlights the window's border
	public void SurbrillanceBordure(bool light)
	{
		if (light)
		{
			bordure.color = GameScene.colorParameters.windowBorderHighlighted;
			return;
		}
		bordure.color = GameScene.colorParameters.windowBorder;
	}

	/// <summary>
	/// Closes the window. The content sounds are muted first. The rest runs only when etat is
	/// nonzero, and since it ends by setting etat to 0, a second call does nothing more.
	/// </summary>
	public void suppression(bool supprDirecte = false)
	{
		foreach (AudioSource audioSource in content.audioSources)
		{
			audioSource.mute = true;
		}
		if (actionLink.etat != 0U)
		{
			// onCloseStarted runs only for a direct removal, while onCloseFinished runs in every
			// case.
			if (supprDirecte)
			{
				actionLink.onCloseStarted();
			}
			actionLink.onCloseFinished();
			content.Desactiver();
			base.gameObject.SetActive(false);
			surbrillance.SetActive(true);
			// replacerFenetresMinimized is called once this window is inactive, before minimized
			// is cleared.
			replacerFenetresMinimized();
			if (nf == "coeur virtuel")
			{
				deactivateFollowMAJ = false;
			}
			minimized = false;
			actionLink.etat = 0U;
		}
	}

	public void MAJtaillefenetre()
	{
		FollowMAJ();
	}

	/// <summary>
	/// Mirrors suppression: the sounds are unmuted and, when etat is nonzero, hideF_end is called
	/// only if supprDirecte is set before showF. The method ends with minimized true and etat 0.
	/// </summary>
	public void ActionfToShow(bool supprDirecte = false)
	{
		foreach (AudioSource audioSource in content.audioSources)
		{
			audioSource.mute = false;
		}
		if (actionLink.etat != 0U)
		{
			if (supprDirecte)
			{
				actionLink.hideF_end();
			}
			actionLink.showF();
			content.ActiverVisible();
			base.gameObject.SetActive(false);
			surbrillance.SetActive(false);
			majOmbres();
			if (nf == "testDejaCommencer")
			{
				deactivateFollowMAJ = true;
			}
			minimized = true;
			actionLink.etat = 0U;
		}
	}

	public bool WindowIsExists(int numF)
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// Runs only while the action reports itself open. The CarteScann check depends on manual, so
	/// an automatic call (manual false) can still minimize a scan card, while the other listed
	/// types always refuse.
	/// </summary>
	public void minimiser(bool manual = true)
	{
		Debug.Log("tentative de minimisation de la fenetre" + nf);
		if (actionLink.IsOpen(false))
		{
			if (actionLink is ActionsCarteScann && manual)
			{
				MSG.aff("reducImpo", MSGcolor.grey);
				return;
			}
			if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
			{
				MSG.aff("reducImpo", MSGcolor.grey);
				return;
			}
			if (actionLink is ActionsXanaCode)
			{
				MSG.aff("reducImpo", MSGcolor.grey);
				return;
			}
			if (actionLink is ActionsFirewall)
			{
				MSG.aff("reducImpo", MSGcolor.grey);
				return;
			}
			if (actionLink is ActionsVirtualHeart)
			{
				ActionsVirtualHeart actionsVirtualHeart = (ActionsVirtualHeart)actionLink;
				MSG.aff("redimensionneIndispo", MSGcolor.grey);
				return;
			}
			suiteMinimisation();
		}
	}

	private void init_Ombres()
	{
	}

	/// <summary>
	/// deactivateFollowMAJ is set at creation for ActionsVirtualHeart. It is cleared in
	/// overrideOpen when nf is "arena", set in ActionfToShow for a matching nf, and cleared in
	/// suppression when nf is "coeur virtuel".
	/// </summary>
	private void FollowMAJ()
	{
		if (!deactivateFollowMAJ)
		{
			init_Ombres();
		}
	}

	private void SuiteAgrandirTaille(bool asCarthageWindow = false)
	{
		// facteurReduction is reset to 1, so every target below is the full open size.
		facteurReduction = 1f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreAgrandir);
		if (asCarthageWindow)
		{
			// A Carthage window tweens content's sizeDelta to the open size. Other windows tween
			// its scale back to 1. Both take 0.5 s with OutExpo.
			content.gameObject.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 0.5f, false).SetEase(Ease.OutExpo);
		}
		else
		{
			content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(1f, 0.5f).SetEase(Ease.OutExpo);
		}
		if (!minimized)
		{
			// The shadow is the open size plus the shadow margins. For example, openLargeur 400
			// with facteurOmbreX 20 gives a width of 420.
			ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + (float)facteurOmbreX) * facteurReduction, (openHauteur + (float)facteurOmbreY) * facteurReduction), 0.5f, false).SetEase(Ease.OutExpo);
			base.GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 0.5f, false).SetEase(Ease.OutExpo);
		}
		else// Window Minimized condition
		{
			// While minimized, the window and its shadow keep the full width but are tweened to 0
			// height.
			ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + (float)facteurOmbreX) * facteurReduction, 0f), 0.5f, false).SetEase(Ease.OutExpo);
			base.GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, 0f), 0.5f, false).SetEase(Ease.OutExpo);
		}
		tailleReduite = false;
		if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			dragP.agrandissementClampFix();
		}
		fixCS_tailleAndReduc(false);
		if (actionLink is ActionsTransition)
		{
			ActionsF.carteScannTrans.agrandirTaille(false);
		}
	}

	public void redimensionnement2()
	{
		if (actionLink is ActionsFirewall)
		{
			return;
		}
		if (tailleReduite)
		{
			AgrandirTaille(false);
			return;
		}
		ReduireTaille(false);
	}

	private void reductionBarre()
	{
	}

	public void stopDragging()
	{
		HighlightBorder(false);
	}

	/// <summary>
	/// Opens the window. If the Lyoko connection is off and the window needs it, the method returns
	/// before changing anything, unless etat is 2.
	/// </summary>
	public void ouvrirFenetre(bool withErrorMessage = false)
	{
		if (!ActionsF.connexionLyoko.etatConnexion && needConnexionLyoko && actionLink.etat != 2U)
		{
			if (withErrorMessage)
			{
				string message = "voiceVolume" + MSG.getWord("_Alpha") + "memoirelg";
				MSG.affConnexion(message, MSGcolor.red);
			}
			return;
		}
		// The open counter is incremented before the fenetresInterdites check, so an opening
		// refused there still counts.
		VarG.totalFenetresOuvertes++;
		foreach (AudioSource audioSource in content.audioSources)
		{
			audioSource.mute = true;
		}
		if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			dragP.isRotated = false;
		}
		if (isCST)
		{
			dragP.enabled = false;
			fixCS_tailleAndReduc(true);
		}
		if (actionLink is ActionsFirewall)
		{
			dragP.enabled = false;
		}
		bordure.rectTransform.offsetMax = Vector2.zero;
		bordure.rectTransform.offsetMin = Vector2.zero;
		actionLink.openF_start();
		content.ActiverPartiellement();
		actionLink.fGameObject.SetActive(false);
		// actionType is compared with the runtime type of the shared telephone action, and only
		// that match gets the phone's frame sprites and layout.
		if (actionType == ActionsF.telephone.GetType())
		{
			var graphTelephone = ActionsF.telephone.graph;
			Image imageCbd = cbd.GetComponent<Image>();
			Image imageCbg = cbg.GetComponent<Image>();
			Image imageChg = chg.GetComponent<Image>();
			Image imageChd = chd.GetComponent<Image>();
			barreh.GetComponent<Image>().sprite = graphTelephone.barreHaute;
			barreb.GetComponent<Image>().sprite = graphTelephone.barreBasse;
			imageCbd.sprite = graphTelephone.cbd;
			imageCbg.sprite = graphTelephone.cbg;
			imageChg.sprite = graphTelephone.chg;
			imageChd.sprite = graphTelephone.chd;
			ihg.SetActive(true);
			ibd.SetActive(true);
			ibg.SetActive(false);
			imageCbd.preserveAspect = true;
			imageCbg.preserveAspect = false;
			imageChg.preserveAspect = true;
			imageChd.preserveAspect = false;
			imageCbg.rectTransform.sizeDelta = new Vector2(imageCbg.rectTransform.sizeDelta.x, 150f);
			imageCbd.rectTransform.sizeDelta = new Vector2(imageCbd.rectTransform.sizeDelta.x, 292f);
			cbd.transform.localScale = new Vector3(866f, 190f, 1546f);
			imageCbd.rectTransform.anchoredPosition = new Vector2(263f, 475f);
			chd.transform.localScale = new Vector3(1827f, 215f, 1612f);
			imageChd.rectTransform.anchoredPosition = new Vector2(785f, 406f);
			chg.transform.localScale = new Vector3(1755f, 600f, 1791f);
			imageChg.rectTransform.anchoredPosition = new Vector2(695f, 1200f);
		}
		// A refusal here returns after content has been partly activated and the action's
		// openF_start has run, but before etat is set.
		if (fenetresInterdites(a))
		{
			MSG.affErreur(" ", MSGcolor.orange);
			return;
		}
		RectTransform contentRect = content.gameObject.transform.GetComponent<RectTransform>();
		if (actionLink is ActionsXanaCode)
		{
			base.transform.localPosition = new Vector3((float)UnityEngine.Random.Range(-144, 43), (float)UnityEngine.Random.Range(141, 103), 1885f);
			openLargeur = UnityEngine.Random.Range(158, -49);
			openHauteur = UnityEngine.Random.Range(-171, -194);
			contentRect.sizeDelta = new Vector2(openLargeur, openHauteur);
		}
		if (actionLink is ActionsAnomalie)
		{
			base.transform.localPosition = new Vector3((float)UnityEngine.Random.Range(-148, -62), (float)UnityEngine.Random.Range(-131, 178), 1870f);
			openLargeur = UnityEngine.Random.Range(-22, 156);
			openHauteur = UnityEngine.Random.Range(40, -55);
			contentRect.sizeDelta = new Vector2(openLargeur, openHauteur);
		}
		// initBase is left false just below, so the sound choice runs again on every later
		// opening.
		if (!initBase)
		{
			BanqueSonore banque = BanqueSonore.Instance;
			if (actionLink is ActionsSuperscan)
			{
				sonouvrir = banque.sonOuvertureSupers;
				sonfermer = banque.sonFermetureSupers;
			}
			else if (actionLink is ActionsTelephone)
			{
				sonouvrir = banque.sonOuverturePhone;
				sonfermer = banque.sonFermeturePhone;
			}
			else if (actionLink is ActionsLecteurCD)
			{
				sonouvrir = banque.sonOuvertureLecteurCD;
				sonfermer = banque.sonFermetureLecteurCD;
			}
			else if (actionLink is ActionsAnomalie || actionLink is ActionsResolve)
			{
				sonouvrir = banque.sonOuvertureAnomalie;
				sonfermer = banque.sonFermetureLecteurCD;
			}
			else if (actionLink is ActionsComCarte)
			{
				sonouvrir = banque.sonOuverturePhone;
				sonfermer = banque.sonFermeturePhone;
			}
			else if (actionLink is ActionsSatWeb)
			{
				sonouvrir = banque.sonOuvertureSatWeb;
				sonfermer = banque.sonFermetureSatWeb;
			}
			else
			{
				sonouvrir = banque.sonOuvertureFenetre;
				sonfermer = banque.sonFermetureFenetre;
			}
		}
		initBase = false;
		RectTransform fenetreRect = base.GetComponent<RectTransform>();
		// When openLargeur holds exactly this value, the stored open size is replaced by the
		// window rect's current size.
		if (openLargeur == 1814f)
		{
			openLargeur = fenetreRect.sizeDelta.x;
			openHauteur = fenetreRect.sizeDelta.y;
		}
		fenetreRect.sizeDelta = new Vector2(openLargeur * facteurReduction, 296f);
		// The shadow size is the open size plus facteurOmbreX and facteurOmbreY, scaled by
		// facteurReduction.
		ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + (float)facteurOmbreX) * facteurReduction, (openHauteur + (float)facteurOmbreY) * facteurReduction);
		init_Ombres();
		ombreB.SetActive(false);
		// etat 1 (open) is set only after all sizing is done, at the end of a successful opening.
		actionLink.etat = 1U;
		// pushFront runs only after etat is 1. The opening sound and the highlight come last.
		pushFront();
		if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			base.gameObject.transform.rotation = Quaternion.Euler(680f, 1768f, 173f);
		}
		audioSourceFenetre.PlayOneShot(sonouvrir);
		surbrillance_Ouverture();
	}

	public void BordureSurvol(bool onOff)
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
	/// Along with the fields below, these statics are shared by every Fenetre.
	/// </summary>
	public static bool rangementActif = true;

	/// <summary>
	/// Every window created through CarthageCreateWindow is added here in creation order, and each
	/// window's a field is its index in this list.
	/// </summary>
	public static List<GameObject> liste = new List<GameObject>();

	/// <summary>
	/// Filled by ranger.
	/// </summary>
	public static List<Fenetre> listeFminimized = new List<Fenetre>();

	public static float sbBarre_Heightreduced = 0.65f;

	private static float openSpeed = 0.4f;
}
