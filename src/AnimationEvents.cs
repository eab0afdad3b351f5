/*
 * Most methods forward a call from an animation to a window or manager reached through the static
 * ActionsF hub, FiltresSystem.instance, RealWorldStage.instance or TowerInterior3D. Others play a
 * clip from BanqueSonore.Instance on that window's own audioSourceFenetre. Each method takes no
 * argument, or a single string or int, which are shapes a Unity animation event can pass. Many
 * calls are gated on shared state such as GameScene.initEnd, a window's IsOpen(false) or the
 * current DNA mode. That lets an event that fires while its target is not ready become a no-op
 * instead of acting on stale state.
 */
using System;
using UnityEngine;

public class AnimationEvents : MonoBehaviour
{
	public void endAnimVirt()
	{
		ActionsF.transition.endAnimVirt();
	}

	/// <summary>
	/// The sector code is forwarded only after GameScene.initEnd is set, so an animation playing
	/// during scene setup cannot drive the locator before it is built.
	/// </summary>
	public void locChangeSectorSigle(string a)
	{
		if (GameScene.initEnd)
		{
			ActionsF.carteVirtuelle.graph.rawLocator.locChangeSectorSigle(a);
		}
	}

	public void locEnded()
	{
		if (GameScene.initEnd)
		{
			ActionsF.carteVirtuelle.graph.rawLocator.locEnded();
		}
	}

	public void locBlip()
	{
		// The blip is skipped while carteVirtuelle.etat equals 3u, as well as before
		// initialisation ends.
		if (GameScene.initEnd && ActionsF.carteVirtuelle.etat != 3u)
		{
			ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
		}
	}

	public void matAelitaCompleteCarreau(int index)
	{
		ActionsF.matAelita.graph.carreauxSept.CompleteCarreau(index);
	}

	public void matAelitaRazCarreau(int index)
	{
		ActionsF.matAelita.graph.carreauxSept.RazCarreau(index);
	}

	public void endAnimDevirt()
	{
		ActionsF.transition.endAnimDevirt();
	}

	public void endDnaSolved()
	{
		ActionsF.transition.forceUpdateCaseVirt();
	}

	public void transitionCompleteCarreau(int index)
	{
		ActionsF.transition.graph.virtFond.carreauxSept.CompleteCarreau(index);
	}

	public void superscanEndSwitch()
	{
		ActionsF.superscan.endSwitch();
	}

	public void superscanFin()
	{
		ActionsF.superscan.scannFin();
	}

	public void superscanFoundSon()
	{
		// A value of -1 in IDUniv_tour_aff suppresses the found sound, so the event stays silent
		// when that field holds -1.
		if (ActionsF.superscan.IDUniv_tour_aff != -1)
		{
			ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanFound);
		}
	}

	public void superscanRechercheSon()
	{
		ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRecherche);
	}

	public void citymap_gyroSoundBase()
	{
		// Both gyro sounds play only while the city map reports IsOpen(false), so an animation
		// still running on a closed map makes no noise.
		if (ActionsF.carteVille.IsOpen(false))
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroBip);
		}
	}

	public void citymap_gyroSoundEnd()
	{
		if (ActionsF.carteVille.IsOpen(false))
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroSuperBip);
		}
	}

	public void tvUpdateTXT()
	{
		ActionsF.television.updateTXT();
	}

	public void tvCorrespondanceTXT()
	{
		ActionsF.television.correspondanceTXT();
	}

	/// <summary>
	/// readyTofree is raised only after both wave objects are active, so code that checks this flag
	/// sees the waves already shown.
	/// </summary>
	public void mVoixEnableWaves()
	{
		ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
		ActionsF.telephone.graph.mvoix_wave03.SetActive(true);
		ActionsF.telephone.readyTofree = true;
	}

	/// <summary>
	/// The first entry of audioSources is unmuted alongside completing the Toile, so the list must
	/// hold at least one source.
	/// </summary>
	public void mVoixEnableToile()
	{
		ActionsF.telephone.graph.mvoix_toile.GetComponent<Toile>().Complete(true);
		ActionsF.telephone.graph.audioSources[0].mute = false;
	}

	/// <summary>
	/// The result transition is started through FiltresSystem.instance rather than ActionsF, with
	/// the game-over type fixed.
	/// </summary>
	public void anmEndGameEnd()
	{
		FiltresSystem.instance._fTransition.endXana(TransitionType.gameToResultGameOver);
	}

	public void changeSectorByAnim()
	{
		ActionsF.transition.changeSectorByAnim();
	}

	public void endStartSector()
	{
		ActionsF.transition.endStartSector();
	}

	public void endChangeSector()
	{
		ActionsF.transition.endChangeSector();
	}

	public void finAnimModele()
	{
		ActionsF.matAelita.finAnimModele();
	}

	/// <summary>
	/// Disables the Animator on this same GameObject, which also stops any further events from its
	/// clips.
	/// </summary>
	public void setAnimatorOFF()
	{
		base.GetComponent<Animator>().enabled = false;
	}

	/// <summary>
	/// Unity defers the destruction to the end of the current frame, so the rest of the frame still
	/// sees the object.
	/// </summary>
	public void destroySelf()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void activeFalse()
	{
		base.gameObject.SetActive(false);
	}

	public void chuteProgsTower()
	{
		TowerInterior3D.chuteProgsTower();
	}

	public void callHoloMap_FromHoloLighter()
	{
		// The holomap is activated only while connexionLyoko.etatConnexion is true; otherwise the
		// event does nothing.
		if (ActionsF.connexionLyoko.etatConnexion)
		{
			RealWorldStage.instance.holoManager.ActiverHolomap(false);
		}
	}

	public void callVirtIllumination()
	{
		ActionsF.transition.callVirtIllumination();
	}

	public void onAnim_3DcamAnalysis()
	{
		// The analysis start state is played by name only when the transition window is open, and
		// the name must match a state in that Animator.
		if (ActionsF.transition.IsOpen(false))
		{
			ActionsF.transition.graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisStart");
		}
	}

	public void onAnimEndedAnalysis()
	{
		ActionsF.transition.endAnalysis();
	}

	public void onAnimEndedWebSat()
	{
		ActionsF.satWeb.ScrollAutoDown();
	}

	public void inhib_callNextObj()
	{
		ActionsF.inhibiteurs.graph.callNextObj();
	}

	public void inhib_callNextLink()
	{
		ActionsF.inhibiteurs.graph.callNextLink();
	}

	public void inhib_callEndObj()
	{
		ActionsF.inhibiteurs.graph.callEndObj();
	}

	/// <summary>
	/// The portrait is set first, then the selection sound plays, then the animator jumps to
	/// "mvoix_set".
	/// </summary>
	public void mVoixConfirmPortrait()
	{
		ActionsF.telephone.setVoicePortrait_fromAnim();
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceSelected);
		ActionsF.telephone.graph.mvoix_animator.Play("mvoix_set");
	}

	/// <summary>
	/// The string argument picks one of four encrypt sounds, for example "zoom" plays the zoom
	/// clip. A null value or any other text returns without playing anything.
	/// </summary>
	public void callSoundEncrypt(string a)
	{
		string a2 = a;
		if (a2 != null)
		{
			if (!(a2 == "confirm"))
			{
				if (!(a2 == "letter"))
				{
					if (!(a2 == "moveBox"))
					{
						if (!(a2 == "zoom"))
						{
							return;
						}
						ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
					}
					else
					{
						ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
					}
				}
				else
				{
					ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_letterMoves);
				}
			}
			else
			{
				ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
			}
		}
	}

	public void journalFranz_ZoomCodeSound()
	{
		ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomCode);
	}

	public void journalFranz_ZoomFichiers()
	{
		ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomFichiers);
	}

	public void journalFranz_CallDisplayFiles()
	{
		ActionsF.journalFranz.graph.GetComponent<Animator>().Play("journalFranzActions_displayFiles");
	}

	public void dnaPlaySound_mixIntro()
	{
		// Each DNA sound plays only when dnaMode matches the clip's mode and a DNA display is
		// currently shown. A shared animation can therefore carry events for every mode, and only
		// the matching ones are heard.
		if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixIntro);
		}
	}

	public void dnaPlaySound_introSupplement()
	{
		if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaIntroSupplement);
		}
	}

	public void dnaPlaySound_fusionBlip()
	{
		if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
		}
	}

	public void dnaPlaySound_mixSuite()
	{
		if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixSuite);
		}
	}

	public void dnaPlaySound_mixEnd()
	{
		if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixEnd);
		}
	}

	public void dnaPlaySound_materCode_passe()
	{
		// The two mater-code sounds share the bugEarthCode gate and differ only in the clip
		// played.
		if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodePasse);
		}
	}

	public void dnaPlaySound_materCode_miniPasse()
	{
		if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodeMiniPasse);
		}
	}

	public void dnaPlaySound_confusionBlip()
	{
		if (ActionsF.transition.dnaMode == DnaModes.confusion && ActionsF.transition.isDnaCurrentlyDisplayed)
		{
			ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionBlip);
		}
	}
}
