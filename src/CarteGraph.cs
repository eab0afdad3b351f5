/*
 * Drives the visuals of one card in a UI strip: background and portrait sprites, PV and AP bars,
 * defense overlay, extra-turn counter, modifier badge, timer gauge and DOTween light flashes. A
 * card is bound either to a warrior through setLGref or to a guide through setGuideRef, and both
 * choose sprites through setFond and setVisuel from sprite sheets held on GameScene. Cards with
 * isCarteDechargement set use blue sprites, skip the overlay reset in Awake and ignore maj.
 * Ordering and next-card calls go through the static BarreTransfert, keyed by indexInBarreTransf.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class CarteGraph : MonoBehaviour
{
	public EffetPolymorphie effetPolymorphe;

	public ModificateurColors modificateur;

	public Image carteJeuPortrait;

	public Image DEF;

	public Image PV;

	public Image AP;

	public Image timerJauge;

	public Text timerTxt;

	public Image turnLight;

	public LyokoGuerrier LGref;

	/// <summary>
	/// Gauge colour restored by setToGrey(false), shared by every card.
	/// </summary>
	public static Color superVGaugeColor = new Color(1f, 0.77f, 0.28f, 1f);

	public LyokoGuide GUIDEref;

	public int indexInBarreTransf = 0;

	public Animator anim;

	/// <summary>
	/// When true, the card shows blue sprites and maj and Awake leave its overlays untouched.
	/// </summary>
	public bool isCarteDechargement = false;

	public GameObject overLight;

	public Text modificateurNameTXT;

	public GameObject regainAP;

	public GameObject regainPV;

	public GameObject pertePV;

	public GameObject perteAP;

	public GameObject backFace;

	public GameObject defense;

	public GameObject compteurToursSupp;

	/// <summary>
	/// Last ID passed to MAJ_modificateur, so the badge is only refreshed when the ID changes.
	/// </summary>
	private int currentModifieur;

	/// <summary>
	/// Sends a shortcut built from the warrior name, with the prefix chosen by the game language.
	/// </summary>
	public void PointerClick()
	{
		if (VarG.langage == "fr")
		{
			ActionsF.terminal.CallFShortcut("cartev." + LGref.nom);
		}
		else
		{
			ActionsF.terminal.CallFShortcut("vmap." + LGref.nom);
		}
	}

	/// <summary>
	/// Defaults show a full card: PVV 100 gives frame 100/5+9 = 29. Integer division groups five
	/// points per frame, so PVV 47 gives frame 18.
	/// </summary>
	public void maj(int PVV = 100, int APP = 8, bool ModeDef = false)
	{
		if (!isCarteDechargement)
		{
			PV.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_" + (PVV / 5 + 9));
			AP.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_" + APP);
			// The overlay is only toggled and recoloured when its state actually changes.
			if (defense != null && defense.activeSelf != ModeDef)
			{
				defense.SetActive(ModeDef);
				if (ModeDef && LGref != null)
				{
					if (LGref.nom == "aelita")
					{
						defense.GetComponent<Image>().color = Color.blue;
					}
					else if (LGref.nom == "odd")
					{
						defense.GetComponent<Image>().color = Color.magenta;
					}
				}
			}
		}
	}

	private void setVisuel(string portraitName = "")
	{
		// A polymorphed guide always shows the clone portrait of the copied warrior, whatever
		// portraitName was passed.
		if ((bool)GUIDEref && GUIDEref.polymorphisme != string.Empty)
		{
			carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuPortrait_sp, "clone_polymorphe_" + LyokoGuerrier.getByName(GUIDEref.polymorphisme).getCostumeName());
			return;
		}
		bool flag = false;
		// Any warrior name not yet known swaps the portrait for the "inconnu" sprite.
		if (portraitName.Contains("aelita") && !VarG.aelita.isKnownFromSC)
		{
			flag = true;
		}
		if (portraitName.Contains("odd") && !VarG.odd.isKnownFromSC)
		{
			flag = true;
		}
		if (portraitName.Contains("ulrich") && !VarG.ulrich.isKnownFromSC)
		{
			flag = true;
		}
		if (portraitName.Contains("yumi") && !VarG.yumi.isKnownFromSC)
		{
			flag = true;
		}
		if (portraitName.Contains("franz") && !VarG.franz.isKnownFromSC)
		{
			flag = true;
		}
		if (portraitName.Contains("william") && !VarG.yumi.isKnownFromSC)
		{
			flag = true;
		}
		if (flag)
		{
			carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuPortrait_sp, "inconnu");
		}
		else
		{
			carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuPortrait_sp, portraitName);
		}
	}

	private void setFond(string colorName)
	{
		GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuFond_sp, "CarteJeuFond_" + colorName);
	}

	public void Awake()
	{
		// Hides every overlay at start so that only later calls reveal them.
		if (!isCarteDechargement)
		{
			anim = GetComponent<Animator>();
			if ((bool)defense)
			{
				defense.SetActive(false);
			}
			if ((bool)compteurToursSupp)
			{
				compteurToursSupp.SetActive(false);
			}
			effetPolymorphe.gameObject.SetActive(false);
			modificateur.gameObject.SetActive(false);
			// regainAP alone guards all four feedback objects, so they are expected to be assigned
			// together.
			if ((bool)regainAP)
			{
				regainAP.SetActive(false);
				regainPV.SetActive(false);
				pertePV.SetActive(false);
				perteAP.SetActive(false);
			}
		}
	}

	public void polymorpher(CombatScene _combatScene)
	{
		Debug.Log("EFFET POLYMORPHE SUR CARTEGRAPH");
		effetPolymorphe.Call();
		_combatScene.actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPolymorphAudioClip);
	}

	public void setLGref(LyokoGuerrier LG)
	{
		LGref = LG;
		// With no warrior, the card shows a placeholder on a yellow or blue background.
		if (LGref == null)
		{
			if (!isCarteDechargement)
			{
				setFond("jaune");
				setVisuel("inconnu");
			}
			else
			{
				setFond("bleu");
				setVisuel("bleu_inconnu");
			}
		}
		else if (!isCarteDechargement)
		{
			// Warriors under Xana control get the "xana_" portrait and a red background, which
			// battleMaj later reads.
			if (LGref.controleXana)
			{
				setVisuel("xana_" + LGref.getCostumeName());
				setFond("rouge");
			}
			else
			{
				setVisuel(LGref.getCostumeName());
				setFond("jaune");
			}
		}
		else
		{
			setVisuel("bleu_" + LGref.getCostumeName());
			setFond("bleu");
		}
	}

	public void disableClick()
	{
		overLight.SetActive(false);
	}

	public void endFlash()
	{
		// Fades the light out over 0.3 s, then killLight deactivates it.
		turnLight.DOFade(0f, 0.3f).SetEase(Ease.Linear).OnComplete(killLight);
	}

	public void sacrificeFlashEnd()
	{
		endFlash();
	}

	public void modeBackFace(bool a)
	{
		backFace.SetActive(a);
	}

	/// <summary>
	/// true greys the whole card for good; false only resets the gauge to superVGaugeColor.
	/// </summary>
	public void setToGrey(bool confirm)
	{
		if (confirm)
		{
			GetComponent<Image>().material = GameScene.greyMaterial;
			PV.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_32");
			AP.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_33", true);
			setVisuel("gris_" + LGref.getCostumeName());
			timerJauge.color = Color.grey;
			setFond("gris");
		}
		else
		{
			timerJauge.color = superVGaugeColor;
		}
	}

	public void battleMaj(int toursSupp)
	{
		if (compteurToursSupp != null)
		{
			// Zero or negative hides the counter and leaves its sprite as it was.
			if (toursSupp <= 0)
			{
				if (compteurToursSupp.activeSelf)
				{
					compteurToursSupp.SetActive(false);
				}
				return;
			}
			if (!compteurToursSupp.activeSelf)
			{
				compteurToursSupp.SetActive(true);
			}
			// The counter colour follows the background sprite name set by setFond; blue or grey
			// backgrounds keep the old counter sprite.
			if (base.GetComponent<Image>().sprite.name == "CarteJeuFond_jaune")
			{
				compteurToursSupp.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuCompteurTours_sp, "carteJeuCompteur_" + toursSupp + "_jaune");
			}
			if (base.GetComponent<Image>().sprite.name == "CarteJeuFond_rouge")
			{
				compteurToursSupp.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuCompteurTours_sp, "carteJeuCompteur_" + toursSupp + "_rouge");
			}
		}
	}

	public void setGuideRef(LyokoGuide newGUIDE)
	{
		GUIDEref = newGUIDE;
		if (GUIDEref.camp == Camps.xana)
		{
			setFond("rouge");
		}
		else
		{
			setFond("jaune");
		}
		if (LyokoGuerrier.isLyokoGuerrier(GUIDEref.nom))
		{
			if (LyokoGuerrier.getByName(GUIDEref.nom).isKnownFromSC)
			{
				setVisuel(LyokoGuerrier.getByName(GUIDEref.nom).getCostumeName());
			}
			else
			{
				setVisuel("inconnu");
			}
		}
		else if (GUIDEref.camp == Camps.xana && SpriteSheet.doExists(GameScene.carteJeuPortrait_sp, GUIDEref.nom + "1"))
		{
			setVisuel(GUIDEref.nom + Random.Range(1, 4));
		}
		else
		{
			setVisuel(GUIDEref.nom);
		}
		if (GUIDEref.nom == "clone_polymorphe")
		{
			backFace.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuBF_sp, "carteJeuBF_clone");
		}
		else
		{
			backFace.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuBF_sp, "carteJeuBF_" + GUIDEref.nom);
		}
	}

	public void callNextCard()
	{
		BarreTransfert.callNextCard(indexInBarreTransf);
	}

	/// <summary>
	/// Resets the card for reuse: default bars hide the defense overlay and ID 1 hides the modifier
	/// badge.
	/// </summary>
	public void raz()
	{
		maj();
		MAJ_modificateur();
		// Unity's overloaded null check skips renaming and tween killing once the object is
		// destroyed.
		if (this != null)
		{
			if (base.name.Contains("BattleGuide"))
			{
				base.name = "BattleGuide recyclable";
			}
			base.transform.DOKill();
		}
	}

	public void setTopTransf()
	{
		// Only cards bound to a warrior report reaching the top of the strip.
		if (LGref != null)
		{
			BarreTransfert.carteIsOnTopTransf(this);
		}
	}

	public void flashDelayed(float delayT)
	{
		// Alpha is set to zero at once so the fade-in starts from invisible; after delayT the
		// light fades in over 0.4 s and endFlash fades it out.
		turnLight.DOFade(0f, 0f);
		turnLight.gameObject.SetActive(true);
		turnLight.DOFade(1f, 0.4f).SetEase(Ease.Linear).OnComplete(endFlash)
			.SetDelay(delayT);
	}

	public void sacrificeFlash()
	{
		turnLight.DOFade(0f, 0f);
		turnLight.gameObject.SetActive(true);
		// No completion callback here, so the light stays lit until sacrificeFlashEnd is called.
		turnLight.DOFade(1f, 0.8f).SetEase(Ease.Linear);
	}

	public void setInFront()
	{
		// Later siblings draw on top: neighbours at ±1 go above, cards at ±2 go behind, and this
		// card is then placed above all of them.
		foreach (CarteGraph carte in BarreTransfert.cartes)
		{
			if (carte.indexInBarreTransf == indexInBarreTransf + 1 || carte.indexInBarreTransf == indexInBarreTransf - 1)
			{
				carte.transform.SetAsLastSibling();
			}
			else if (carte.indexInBarreTransf == indexInBarreTransf + 2 || carte.indexInBarreTransf == indexInBarreTransf - 2)
			{
				carte.transform.SetAsFirstSibling();
			}
		}
		base.transform.SetAsLastSibling();
	}

	public void polymorphAnmCall()
	{
		// Relies on the polymorph branch of setVisuel to pick the portrait.
		setVisuel(string.Empty);
	}

	public void majJauge(float value)
	{
		// value runs from 0 to 100: 73.6 fills 0.736 of the gauge and shows "73".
		timerJauge.fillAmount = value / 100f;
		timerTxt.text = string.Empty + Mathf.FloorToInt(value);
	}

	public void MAJ_modificateur(int modifieurID = 1)
	{
		if (modificateur != null)
		{
			// ID 1 means no modifier and hides the badge.
			if (modifieurID == 1)
			{
				if (modificateur.gameObject.activeSelf)
				{
					modificateur.gameObject.SetActive(false);
				}
			}
			else if (!modificateur.gameObject.activeSelf || currentModifieur != modifieurID)
			{
				modificateur.gameObject.SetActive(true);
				modificateurNameTXT.text = LyokoGuerrierUtilities.dna_getStateName(modifieurID);
				modificateur.GetComponent<Image>().color = modificateur.GetNColor(modifieurID);
			}
		}
		// Recorded even when no badge exists, so later calls compare against the latest ID.
		currentModifieur = modifieurID;
	}

	public void killLight()
	{
		turnLight.gameObject.SetActive(false);
	}
}
