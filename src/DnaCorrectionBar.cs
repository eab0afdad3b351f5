/*
 * Drives a UI gauge that shows DNA correction progress for the warrior named in
 * ActionsF.transition.nomLG_choisi. In manquant mode, Update copies the fill from the open
 * data-flux graph's fill bar; in other modes it scales the warrior's repairDNA_quantity. Once the
 * fill reaches 0.99, completeCorrectionBarLoad shows the warrior's state and counterpart names.
 * init shows the bar and raz hides it, and both reset the texts.
 */
using UnityEngine;
using UnityEngine.UI;

public class DnaCorrectionBar : MonoBehaviour
{
	public Image jauge;
	public Text txtLG_1;
	public Text txtLG_2;
	public Text txtStateName;

	public Animator animator;

	public Color blue;
	public Color green;
	public Color yellow;

	public void raz()
	{
		gameObject.SetActive(false);
		txtLG_1.text="...";
		txtLG_2.text="...";
		txtStateName.text="...";
	}

	public void completeCorrectionBarLoad()
	{
		// An empty chosen name means there is no warrior, so the gauge only tweens to full.
		if(ActionsF.transition.nomLG_choisi!=string.Empty)
		{
			LyokoGuerrier lgch = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi);
			if(lgch.dna_getState()== LyokoGuerrier.DnaState.healthy)
			{
				FillToGreen();
				txtStateName.text = "...";
			}
			else
			{
				txtStateName.text = MSG.getWord("dna_"+lgch.dna_getState().ToString());
			}
			txtLG_1.text = ActionsF.transition.nomLG_choisi;
			
			//counterpart
			if(LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_getCounterpart()!=null)
				txtLG_2.text = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_getCounterpart().nom;
		}
		else
		{
			FillToGreen();
		}
	}

	public void setColorGreen()
	{
		jauge.color = green;
	}


	
	void Start () 
	{
	}

	public void init()
	{
		gameObject.SetActive(true);
		txtLG_1.text="...";
		txtLG_2.text="...";
		txtStateName.text="...";
		animator.Play("dnaCorrectionInit",0,-1);
	}

	public void setColorYellow()
	{
		jauge.color = yellow;
	}

	public void setColorBlue()
	{
		jauge.color = blue;
	}

	public void call()
	{
		animator.Play("dnaCorrectionAppear",0,-1);
	}

	public void FillToGreen()
	{
		// Uses DOTween to animate fillAmount to 1 over one second.
		DG.Tweening.ShortcutExtensions46.DOFillAmount(jauge, 1f,1f);
	}

	void Update ()
	{
		if(jauge.isActiveAndEnabled && ActionsF.transition.nomLG_choisi!=string.Empty)
		{
			if(ActionsF.transition.dnaMode==DnaModes.manquant)
			{
				if(ActionsF.carthageDataFlux.IsOpen(true))
				{
					jauge.fillAmount = ActionsF.carthageDataFlux.graph.fillBar.fillAmount;
					// Update runs this check every frame, so the texts are rewritten on each frame
					// while the fill stays at or above 0.99.
					if( jauge.fillAmount>=0.99f)
					{
						completeCorrectionBarLoad();
					}
				}
				else
				{
					// A closed graph drops the gauge back to empty.
					jauge.fillAmount=0;
				}
			}
			else
			{
				// A quantity on a 0–100 scale, so 45 gives a fill of 0.45.
				jauge.fillAmount=LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).repairDNA_quantity/100f;
			}
		}
	}

}
