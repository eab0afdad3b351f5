/*
 * Holds the superscan window's UI references and handles its buttons by forwarding to the shared
 * ActionsF.superscan and ActionsF.inhibiteurs objects. callBox shows a warrior's box and animates
 * it going up or down with a matching sound.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FSuperscanPrefab : FContentPrefab {
	
	public XanaSigle xanasigle;
	public Animator anim;
	public Text territoire_monde;
	public Text coordonnees;
	public Text infoTourTXT;
	public Text tauxHP;
	
	public Image etatTour;
	public Image etatTourCadre;
	public RawImage rawImage;

	public GameObject box;
	public Animator boxAnimator;
	public Image boxPortrait;
	public Image boxLgBody;
	public List<Sprite> LgBodyList = new List<Sprite>();

	public void callBox(LyokoGuerrier _LG,bool _goUp){
		// The box appears only when the displayed tower id equals the enterable tower id from the
		// warrior's guide; otherwise nothing changes.
		if (ActionsF.superscan.IDUniv_tour_aff == _LG.GetGuide().id_UNIV_tourEntrable) {
			box.SetActive(true);
			// The first sprite named "sps_superscan_" plus the costume name wins; with no match
			// the previous body sprite stays.
			foreach (Sprite s in LgBodyList) {
				if (s.name == "sps_superscan_"+_LG.getCostumeName()) {
					boxLgBody.sprite = s;
					break;
				}
			}
			boxPortrait.sprite = SpriteSheet.getByName (GameScene.dnaPortrait_sp,"sps_dnaPortrait_"+_LG.nom+"_3D",true);
			boxAnimator.Play ("superscanBoxIdle");
			if(_goUp){
				boxAnimator.Play ("superscanBoxGoUp");
				ActionsF.superscan.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonSuperscan_UpTower);
			}
			else{
				boxAnimator.Play ("superscanBoxGoDown");
				ActionsF.superscan.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonSuperscan_DownTower);
			}
		}
	}
	[HideInInspector]
	public TourSuperscan Tour3D;
	public void callLocateButton(){
		ActionsF.superscan.localiserTour ();
	}
	public void callInhibitorsButton(){
		ActionsF.inhibiteurs.setTowerAndExecute (ActionsF.superscan.GetAffTower ());
	}

	/// <summary>
	/// Exits when no tower is displayed (-1), the displayed tower lacks a takeover blip, or "lyoko"
	/// activated it; the -1 check runs before GetAffTower is called.
	/// </summary>
	public void blipRegulier(){if(ActionsF.superscan.IDUniv_tour_aff==-1||!ActionsF.superscan.GetAffTower().blipPriseDeControle||ActionsF.superscan.GetAffTower().IsActivatedBy("lyoko")){return;};ActionsF.superscan.graph.Tour3D.blipRegulier();}
}
