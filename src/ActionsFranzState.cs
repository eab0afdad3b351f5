/*
 * Shows the guide's health from VarG.franz as a fill bar on a window. Each timer update moves the
 * bar 0.01 toward the guide's PV, and the disappear animation plays once isVirt() is false or the
 * bar is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsFranzState : ActionsF
{
	public FFranzStatePrefab graph;
	public bool isDisappearing = false;

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
		this.graph.hpBar.fillAmount=1f;

	}

	public  ActionsFranzState(float crdX= 0f,float crdY=0f,string Nfenetre="unnamed",bool LYOKOCONNECTneed=false,int sizeX=0,int sizeY=0) : base(crdX,crdY,Nfenetre,LYOKOCONNECTneed,sizeX,sizeY)
	{
	}

	public override void updateTimers()
	{
		if(!IsOpen(false)) return;
		if(!VarG.franz.isVirt()||graph.hpBar.fillAmount<=0f){
			// The flag makes the disappear animation start once, not restart on every update.
			if(!isDisappearing){
				isDisappearing= true;
				graph.GetComponent<Animator>().Play("hopperStateDisappear");
			}
		}else if(VarG.franz.isVirt()&&VarG.franz.GetGuide()!=null){
			// PV is scaled to a 0–1 fill. PV 60 gives 0.6, which a full bar reaches after about 40
			// updates.
			if(graph.hpBar.fillAmount>VarG.franz.GetGuide().PV/100f){
				graph.hpBar.fillAmount-=0.01f;
			}else if(graph.hpBar.fillAmount<VarG.franz.GetGuide().PV/100f){
				graph.hpBar.fillAmount+=0.01f;
			}
		}else if(graph.hpBar.fillAmount>0.04f){
			graph.hpBar.fillAmount-=0.01f;
		}else{
			graph.hpBar.fillAmount= 0f;
		}
	}

	public override void onCloseFinished()
	{
		graph.GetComponent<Animator>().Play("hopperStateAppear");
		isDisappearing= false;
	}

	public override void onOpenCall()
	{
		isDisappearing= false;
		// On open the bar jumps straight to the current PV instead of easing toward it.
		graph.hpBar.fillAmount = VarG.franz.GetGuide().PV/100f;
	}

	public override void onOpenStarted(){
		graph.GetComponent<Animator>().Play("hopperStateAppear");
	}
}
