/*
 * Drives one character's portrait on the city-map phone. setPortrait assigns the character and
 * slot index and restarts the entry animation; portraitPhoneCallslide then slides the portrait to
 * that slot and makes it clickable. Update recolors it from the character's state every 61 frames.
 * Clicking selects it, clears the others and points the phone location at that character, while
 * razLocPhone resets every portrait and phone guide.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class PortraitPhoneLoc : MonoBehaviour {

	/// <summary>
	/// Shared registry of instances; Start adds each one once.
	/// </summary>
	public static List<PortraitPhoneLoc> liste = new List<PortraitPhoneLoc>();
	public Animator animator;
	public phoneColors currentColor = phoneColors.normal;

	public bool selected;
	public Image additive;

	//Chaque personnage des guerriers de Lyoko
	public LyokoGuerrier lg;
	private int id;

	public int updateNb;
	private void Start(){
		if(!liste.Contains(this)){liste.Add(this);}
		GetComponent<Image>().enabled=false;
	}

	private void OnEnable(){
		GetComponent<Image>().color=GameScene.colorParameters.portraitPhoneBlue;
		currentColor=phoneColors.normal;
		// Starting at 60 makes the first eligible Update reach 61 and call checkColor at once, so
		// the tint is set without waiting a full cycle.
		updateNb=60;
	}

    private void Update()
    {
		if(!RAZ.restarting && GameScene.initEnd && !VarG.modePause && lg!=null){
			updateNb++;
            // The counter runs 0 to 61 and then resets, so checkColor runs once every 61 unpaused
            // frames.
            if (updateNb > 60)
            {
				updateNb=0;
				checkColor();
			}
		}
    }

	public void portraitPhoneCallnext(){
		ActionsF.carteVille.phoneLoc_nextPortrait();
	}

	public void portraitPhoneCallslide(){
		animator.enabled=false;
		ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneAppear);
		// id indexes the slot positions, so setPortrait must run before this slide.
		transform.DOLocalMoveX(ActionsF.carteVille.graph.portraitPosList[id].transform.localPosition.x,1f,false);
		GetComponent<Button>().enabled=true;
	}

	public void setPortrait(LyokoGuerrier newPortraitLG,int ID){
		lg=newPortraitLG;
		id=ID;
		GetComponent<Image>().sprite=SpriteSheet.getByName(GameScene.phoneLocPortraits_sp,"sps_phoneLocPortraits_"+lg.nom,true);
		GetComponent<Button>().enabled=false;
		animator.enabled=true;
	}

	/// <summary>
	/// States are checked by priority: a blocker wins over lost or nowhere, which wins over the
	/// Lyoko-side worlds; anything else is normal blue. The image is only written when the state
	/// changes.
	/// </summary>
	public void checkColor(){
		if(lg!=null){
			if(lg.getBloqueur()!=null){
				if(currentColor!=phoneColors.blocked){
					GetComponent<Image>().color=GameScene.colorParameters.portraitPhoneOrange;
					additive.gameObject.SetActive(false);
					currentColor=phoneColors.blocked;
				}
			}else if(lg.isPerdu() || lg.world==WorldType.nothing){
				if(currentColor!=phoneColors.dead){
					GetComponent<Image>().color=GameScene.colorParameters.portraitPhoneGrey;
					currentColor=phoneColors.dead;
				}
			}else if(lg.world==WorldType.lyoko || lg.world==WorldType.frontiere || lg.world==WorldType.replika || lg.world==WorldType.merNumerique){
				if(currentColor!=phoneColors.lyoko){
					GetComponent<Image>().color=GameScene.colorParameters.portraitPhoneGreen;
					additive.gameObject.SetActive(false);
					currentColor=phoneColors.lyoko;
				}
			}else if(currentColor!=phoneColors.normal){
				GetComponent<Image>().color=GameScene.colorParameters.portraitPhoneBlue;
				currentColor=phoneColors.normal;
			}
		}
	}

	public static void razLocPhone(){
		CityMapObjects.Instance.locOnPhone=null;
		foreach(GameObject go in ActionsF.carteVille.graph.portraits_GraphListe){go.GetComponent<PortraitPhoneLoc>().setFalse();}
		PhoneGuide.setFacingCam(CityMapObjects.Instance.cameraLoc.gameObject.GetComponent<Camera>());
		PhoneGuide.agrandirAll();
	}

	public void setFalse(){
		selected=false;
		additive.gameObject.SetActive(false);
		additive.enabled=false;
		additive.DOColor(new Color(additive.color.r,additive.color.g,additive.color.b,1f),0.1f);
	}



	public void OnClick(){
		if(!selected){
			// Leaving the Kadic zoom for the district view comes before the free camera is
			// switched on.
			if(ActionsF.carteVille.zoomType==zoomOnType.kadic){
				ActionsF.carteVille.zoomType=zoomOnType.district;
				ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom);
				GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_district",0.1f);
			}
			CityMapObjects.Instance.freeCamON();
			CityMapObjects.Instance.locOnPhone=PhoneGuide.get(lg.nom);
			PhoneGuide.reduireAll();
			// Every portrait is cleared first, so only this one stays selected and highlighted.
			foreach(GameObject go in ActionsF.carteVille.graph.portraits_GraphListe){go.GetComponent<PortraitPhoneLoc>().setFalse();}
			selected=true;
			additive.gameObject.SetActive(true);
			additive.enabled=true;
			// The highlight fades to 30% opacity over 0.1 seconds.
			additive.DOColor(new Color(additive.color.r,additive.color.g,additive.color.b,0.3f),0.1f);
		}else{
			// Clicking the selected portrait again releases the free camera.
			deselectAny();
		}
	}

	public static void deselectAny(){
		CityMapObjects.Instance.freeCamOFF(null);
	}
}
