/*
 * Anomaly window content: startTimer waits one second, then DisplayInfo hides the big icon, shows
 * the info panel, resizes the window and fills the gauge until DoClose closes it. Clicking the
 * window cancels auto-closing and hides the gauge.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;                                    
using UnityEngine.UI;

public class FAnomaliePrefab : FContentPrefab
{
	public AudioSource anomalieBoucle;
	public ActionsAnomalie ac;
	public Text descriptionTXT;
	public GameObject infoPanel;
	public Image timerGauge;
	public Image anomalyBigIcon;
	public GameObject timerGaugeContainer;

	public static List<FAnomaliePrefab> liste = new List<FAnomaliePrefab>();

	/// <summary>
	/// The Contains check stops a repeated Start from adding the same instance twice to the shared
	/// static list.
	/// </summary>
	public void Start(){if (!liste.Contains(this))liste.Add(this);}

	public void OnWindowClick(){
		ac.StopAutoClose();
		timerGaugeContainer.SetActive(false);}
	public void DisplayInfo(){
		anomalyBigIcon.enabled=false;
		infoPanel.SetActive(true);

		// Kills any running fill tween so a repeated call never leaves two tweens both calling
		// DoClose.
		timerGauge.DOKill();
		ac.changerTailleOriginelle(ac.baseSize.x,122,false,false);timerGaugeContainer.SetActive(true);
		// The gauge fills to 1 over 240/60f = 4 seconds, starting from its current fill amount.
		timerGauge.DOFillAmount(1F,240/60f).OnComplete(()=>DoClose());}
	public void startTimer(){Invoke("DisplayInfo",1);}
	public void razTimer(){timerGauge.DOKill();timerGauge.fillAmount = 0;}

	public void DoClose()
	{
		razTimer();
		if (ac.IsOpen(false))ac.fermer();
	}
}
