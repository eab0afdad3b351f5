/*
 * Drives a satellite-planning window that shows the fictional clock, the countdown and departure
 * time of one selected meteor, and a zoom through space, Earth, France and Kadic views with a
 * trace of the meteor's path. initialisation fetches the prefab holding every UI reference.
 * selectMeteore sets the index that majDecompteAnimation reads from Meteore.liste, and
 * majDecompteAnimation refreshes the display each time it is called. currentZoom and lastPointNum
 * keep their values between refreshes, so sounds play only on a change of view or on progress.
 * Closing the window resets the selection to index 0.
 */
using System;
using UnityEngine;

public class ActionsSatPlanif : ActionsF
{
	/// <summary>
	/// Last zoom level shown. The zoom sound plays only when the view switches to "kadic", "france"
	/// or "terre" from any other value. Switching to "espace" is silent.
	/// </summary>
	public string currentZoom = "espace";

	public FSatPlanifPrefab graph;

	/// <summary>
	/// Index into Meteore.liste that every refresh reads. It is set by selectMeteore and reset to 0
	/// on close.
	/// </summary>
	public int selectMeteoreID;

	/// <summary>
	/// Progress value from the previous refresh. The meteor sound plays whenever the new value is
	/// larger.
	/// </summary>
	public int lastPointNum;

	public ActionsSatPlanif(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		// graph must be assigned here before any refresh, because majDecompteAnimation
		// dereferences it without a null check.
		this.graph = ((Component)fenetreGameObject).GetComponent<FSatPlanifPrefab>();
	}

	public override void onCloseFinished()
	{
		// After closing, a reopened window shows meteor 0 unless selectMeteore is called again.
		this.selectMeteoreID = 0;
	}

	public override void onOpenStarted()
	{
	}

	public void majDecompteAnimation()
	{
		// Nothing is updated while the game is paused or while this window is closed.
		if (!VarG.modePause)
		{
			if (ActionsF.satPlanif.IsOpen(false))
			{
				string text = string.Format("{0:00}/{1:00}/{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);
				this.graph.dateJour.text = text;
				this.graph.heureJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute);
				this.graph.secondesJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Second, VarG.fictionalTime.Millisecond);
				// The seconds value is cast to int, so any fractional part is dropped before
				// formatting.
				this.graph.decompte.text = string.Format("{0:00}:{1:00}", Meteore.liste[this.selectMeteoreID].comptereboursminute, ((int)Meteore.liste[this.selectMeteoreID].comptereboursseconde));
				this.graph.heureDepart.text = string.Format("{0:00}:{1:00}", Meteore.liste[this.selectMeteoreID].departMinute, Meteore.liste[this.selectMeteoreID].departSeconde);
				// num is the elapsed percentage, computed as 100 minus the remaining percentage.
				// If the remaining percentage is 0 or less, num stays at 100. For example, 30
				// remaining gives num 70.
				int num = 100;
				if (Meteore.liste[this.selectMeteoreID].getPourcentageRestant() > 0)
				{
					num = 100 - Meteore.liste[this.selectMeteoreID].getPourcentageRestant();
				}
				num = global::UnityEngine.Mathf.Clamp(num, 0, 100);
				global::UnityEngine.Transform val = null;
				// For target 0 the view zooms in by progress band. For example, num 70 falls in
				// the France band and passes 70-64=6 to the trace colors. In the three zoomed
				// bands val stays null, so the satellite marker is hidden.
				if (Meteore.liste[this.selectMeteoreID].cibleID == 0)
				{
					if (num <= 100 && num >= 84)
					{
						this.graph.animator.Play("SatTransitionKadic");
						if (this.currentZoom != "kadic")
						{
							this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
						}
						this.currentZoom = "kadic";
						this.graph.courseAsteroideKadic.GetComponent<TracePoints>().UpdateColors(num - 84);
					}
					else if (num < 84 && num >= 64)
					{
						this.graph.animator.Play("SatTransitionFrance");
						if (this.currentZoom != "france")
						{
							this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
						}
						this.currentZoom = "france";
						this.graph.courseAsteroideFrance.GetComponent<TracePoints>().UpdateColors(num - 64);
					}
					else if (num < 64 && num >= 40)
					{
						this.graph.animator.Play("SatTransitionTerre");
						if (this.currentZoom != "terre")
						{
							this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
						}
						this.currentZoom = "terre";
						this.graph.courseAsteroideTerre.GetComponent<TracePoints>().UpdateColors(num - 40);
					}
					else if (num < 40 && num > 0)
					{
						// Below 40, only traceEchec is enabled, and the marker is placed at point
						// num. When num is 0, no branch matches, val stays null and the marker is
						// hidden.
						this.graph.animator.Play("SatTransitionEspace");
						this.currentZoom = "espace";
						((Component)this.graph.traceEchec).gameObject.SetActive(true);
						((Component)this.graph.trace01).gameObject.SetActive(false);
						((Component)this.graph.trace02).gameObject.SetActive(false);
						((Component)this.graph.trace03).gameObject.SetActive(false);
						((Component)this.graph.trace04).gameObject.SetActive(false);
						((Component)this.graph.trace05).gameObject.SetActive(false);
						this.graph.traceEchec.UpdateColors(num);
						val = this.graph.traceEchec.getPoint(num);
					}
				}
				else
				{
					// Any nonzero target forces the space view and enables only the trace matching
					// cibleID 1 to 5. That trace is indexed by num/2, from 0 to 50, so num 70 uses
					// point 35. Any other cibleID leaves those traces unchanged and val null.
					this.graph.animator.Play("SatTransitionEspace");
					this.currentZoom = "espace";
					((Component)this.graph.traceEchec).gameObject.SetActive(false);
					int num2 = (int)Meteore.liste[this.selectMeteoreID].cibleID;
					if (num2 == 1)
					{
						((Component)this.graph.trace01).gameObject.SetActive(true);
						((Component)this.graph.trace02).gameObject.SetActive(false);
						((Component)this.graph.trace03).gameObject.SetActive(false);
						((Component)this.graph.trace04).gameObject.SetActive(false);
						((Component)this.graph.trace05).gameObject.SetActive(false);
						val = this.graph.trace01.getPoint(num / 2);
						((Component)this.graph.trace01).GetComponent<TracePoints>().UpdateColors(num / 2);
					}
					if (num2 == 2)
					{
						((Component)this.graph.trace01).gameObject.SetActive(false);
						((Component)this.graph.trace02).gameObject.SetActive(true);
						((Component)this.graph.trace03).gameObject.SetActive(false);
						((Component)this.graph.trace04).gameObject.SetActive(false);
						((Component)this.graph.trace05).gameObject.SetActive(false);
						val = this.graph.trace02.getPoint(num / 2);
						((Component)this.graph.trace02).GetComponent<TracePoints>().UpdateColors(num / 2);
					}
					if (num2 == 3)
					{
						((Component)this.graph.trace01).gameObject.SetActive(false);
						((Component)this.graph.trace02).gameObject.SetActive(false);
						((Component)this.graph.trace03).gameObject.SetActive(true);
						((Component)this.graph.trace04).gameObject.SetActive(false);
						((Component)this.graph.trace05).gameObject.SetActive(false);
						val = this.graph.trace03.getPoint(num / 2);
						((Component)this.graph.trace03).GetComponent<TracePoints>().UpdateColors(num / 2);
					}
					if (num2 == 4)
					{
						((Component)this.graph.trace01).gameObject.SetActive(false);
						((Component)this.graph.trace02).gameObject.SetActive(false);
						((Component)this.graph.trace03).gameObject.SetActive(false);
						((Component)this.graph.trace04).gameObject.SetActive(true);
						((Component)this.graph.trace05).gameObject.SetActive(false);
						val = this.graph.trace04.getPoint(num / 2);
						((Component)this.graph.trace04).GetComponent<TracePoints>().UpdateColors(num / 2);
					}
					if (num2 == 5)
					{
						((Component)this.graph.trace01).gameObject.SetActive(false);
						((Component)this.graph.trace02).gameObject.SetActive(false);
						((Component)this.graph.trace03).gameObject.SetActive(false);
						((Component)this.graph.trace04).gameObject.SetActive(false);
						((Component)this.graph.trace05).gameObject.SetActive(true);
						val = this.graph.trace05.getPoint(num / 2);
						((Component)this.graph.trace05).GetComponent<TracePoints>().UpdateColors(num / 2);
					}
				}
				// lastPointNum is overwritten on every refresh, so the sound plays once for each
				// increase, not for as long as progress is higher.
				if (this.lastPointNum < num)
				{
					this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifMeteore);
				}
				this.lastPointNum = num;
				// A null val means no trace point was chosen on this refresh, so the marker is
				// hidden instead of being left at a stale position.
				if ((UnityEngine.Object)val == (UnityEngine.Object)null)
				{
					this.graph.satObject.SetActive(false);
				}
				else
				{
					this.graph.satObject.SetActive(true);
					this.graph.satObject.transform.position = ((Component)val).transform.position;
				}
			}
		}
	}

	public void selectMeteore(int id)
	{
		this.selectMeteoreID = id;
		// The condition passes only when etat is 0. In any other state, only the selection
		// changes.
		if (this.etat == 0 && this.etat != 2)
		{
			this.Execution(true);
		}
	}
}
