/*
 * Drives a window that shows, each fast tick, one of three states: the damage threshold of the
 * tower under attack, a towerless state with a full bar, or a last-chance countdown that ends the
 * game. initialisation caches the prefab component that every other method reads. onOpenStarted
 * resets the display and moves the bar under the bottom bar. launchLastChance arms T_lastChance,
 * and UpdateTimersFast checks it before any attack. raz stops that timer, and onCloseFinished
 * clears the texts and the attack reference.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsXanaTerrestre : ActionsF{

	public FXanaTerrestrePrefab graph;
	public AttaqueTour sp;
	bool isCancelling=false;

	public int cR_secondes = 60;
	/// <summary>
	/// Counts hundredths of a second within the current second; launchLastChance resets it to 99,
	/// so each second shows 99 down to 00.
	/// </summary>
	public float cR_milisecondes = 100f;
	public MainTimer T_lastChance = new MainTimer(0f);

	public ActionsXanaTerrestre(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY){
	}

	public override void initialisation(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaTerrestrePrefab>();
	}
	public override void onOpenStarted(){

		isCancelling = false;
		graph.tooMuch.text = string.Empty;
		graph.sbchargeXana.enabled = false;
		graph.sbcharge.DOFade(1,0);
		graph.TXT.gameObject.SetActive(true);
		graph.crbSec.gameObject.SetActive(false);
		graph.crbMSec.gameObject.SetActive(false);
		graph.sbbarre.transform.SetParent(GetBarreBasse().transform,true);
		if(isTailleReduite()){
			graph.sbbarre.transform.localScale=new Vector3(1f,0.65f,1f);
		}else{
			graph.sbbarre.transform.localScale=new Vector3(1f,1f,1f);
		}
		graph.sbbarre.transform.localPosition=new Vector3(graph.sbbarre.transform.localPosition.x,-8f,1f);
		// Maps a 0–100 threshold onto fillAmount 0–1, e.g. 45 becomes 0.45.
		graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats/100f;
		graph.anim.Play("xana_spectreAnmLoop");

	}

	public override void onCloseFinished(){
		isCancelling = false;
		Debug.Log("CLOSE");
		graph.anim.Play("xana_spectreAnmLoop");
		graph.objectif.text=string.Empty;
		graph.tooMuch.text = string.Empty;
		sp=null;
	}

	public override void raz(){
		T_lastChance.Stop();
	}

	public void launchLastChance(){
		cR_secondes=60;
		cR_milisecondes=99f;
		Execution(false);
		T_lastChance.Start();
	}

	public void annuler(){
		// The flag stops the end animation and sound from replaying each tick, since
		// UpdateTimersFast calls annuler every frame once nothing keeps the window open.
		if(IsOpen(false) && !isCancelling){
			isCancelling = true;
			graph.anim.Play("xana_spectreAnmEnd");
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSpectreEnd);
		}
	}

	public override void UpdateTimersFast(){
		if(IsOpen(false)){

			// The countdown takes priority over any attack display while the timer has reached its
			// increment.
			if(T_lastChance.incrementReach()){
				graph.sbchargeXana.enabled = false;
				if(graph.TXT.gameObject.activeSelf){
					graph.TXT.gameObject.SetActive(false);
					graph.crbSec.gameObject.SetActive(true);
					graph.crbMSec.gameObject.SetActive(true);
				}
				graph.sbcharge.fillAmount =1; 
				graph.objectif.text = MSG.getWord("objLastChanceRTTP").ToUpper();
				graph.tooMuch.text = MSG.getWord("tooMuchDamages").ToUpper();
				graph.crbSec.text = string.Format("{0:00}",cR_secondes); 
				graph.crbMSec.text = ":"+string.Format("{0:00}",cR_milisecondes); 

				// When hundredths run out, one second is borrowed and hundredths restart at 99; at
				// 00:00 the timer stops and the game ends.
				if(cR_milisecondes<=0){
					if(cR_secondes<=0){
						cR_secondes=0;
						cR_milisecondes=0;
						T_lastChance.Stop();
						raz();
						GameScene.gameOver(MSG.getWord("gameOver_spectre"),true,false);
					}else{
						cR_milisecondes=99;
						cR_secondes--;
					}
				}else{
					// Scales frame time to hundredths, e.g. at 60 fps each tick removes about
					// 1.67.
					cR_milisecondes-=Time.deltaTime*100;
				}
			}else{
				// Meteor and power-plant attacks have no tower to show, so they use the towerless
				// state.
				if(sp !=null && sp.typeAttaque!=TypeAttaque.None && !sp.recyclable){
					if(sp.typeAttaque==TypeAttaque.Meteore ||
					   sp.typeAttaque==TypeAttaque.PowerPlantOverload){
						keepWithoutTower();
					}else{
						graph.sbchargeXana.enabled = false;
						graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats/100f;
						if(sp.GetNom()!="noName"){
							if(!graph.TXT.gameObject.activeSelf){
								graph.TXT.gameObject.SetActive(true);
								graph.crbSec.gameObject.SetActive(false);
								graph.crbMSec.gameObject.SetActive(false);
							}
							graph.objectif.text= MSG.getWord("objDesactiveTour");
							// Shows the threshold times ten out of 1000, e.g. 45.3 becomes
							// 0453/1000.
							graph.TXT.text = sp.GetNom()+": \n <size=20><i>"+sp.GetEtatNom()+"</i></size> \n "+MSG.getWord("seuilDegats")+": \n <size=20><i>"+string.Format("{0:0000}",(int)(sp.supercalculateurLink.seuilDegats*10))+"/1000</i></size> \n ";
						}
					}
				}else if(Meteore.liste[1].cibleID==0){
					keepWithoutTower();
				}else if(ActionsF.reseauElectrique.T_charge.IsRunning()){
					keepWithoutTower();
				}else{
					annuler();
				}
			}
		}
	}


	/// <summary>
	/// Fills the bar, enables the overlay and hides both the tower text and the countdown.
	/// </summary>
	public void keepWithoutTower(){
		graph.objectif.text = MSG.getWord("damagesIndispo");
		graph.tooMuch.text = string.Empty;
		graph.sbcharge.fillAmount =1;
		graph.sbchargeXana.enabled = true;
		graph.TXT.gameObject.SetActive(false);
		graph.crbSec.gameObject.SetActive(false);
		graph.crbMSec.gameObject.SetActive(false);
	}

	public void setAttack(AttaqueTour atk){
		sp=atk;
	}

}
