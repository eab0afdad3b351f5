/*
 * Drives the on-screen gauge of one scanner: each ScannerObject registers itself in a shared
 * static list on Awake, is bound to a Scanner by index, and on each UpdateTimersFast call shows
 * either a box (scanner not activable) or a gauge. The gauge value creeps toward the scanner's
 * puissance by at most three steps per call, and only while ActionsF.scanners.etat is 1 or 2.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScannerObject : MonoBehaviour {

	public Animator cercleanim0;
	public Animator cercleanim1;
	public Animator cercleanim2;
	public Animator fxSelection;
	public GameObject box;
	public Image gauges;
	public Text pourcentage;
	public Animator barre_virt;
	public Animator barre_green;

	private int currentAvancee = 0;

	private Scanner scannerMatch;


	/// <summary>
	/// Shared by every instance and only emptied by razListe.
	/// </summary>
	public static List<ScannerObject> liste = new List<ScannerObject>();

	// Use this for initialization
	public void Awake () 
	{
		liste.Add(this);
	}

	/// <summary>
	/// Must run before UpdateJauges, which reads scannerMatch without a null check.
	/// </summary>
	public void SetMatchingScanner(int a)
	{
		scannerMatch = Scanner.getScanner(a);
	}

	//après un awake
	public void UpdateJauges(bool direct = false)
	{
		// Puissance 40 leaves currentAvancee at 39, so the next Animerscannerpower steps once and
		// lands on 40.
		if (direct)
			currentAvancee = scannerMatch.puissance-1;
	}


	public static void razListe()
	{
		liste.Clear ();
	}

	public static void UpdateTimersFast()
	{
		// Iterates the registry, so razListe must not run during this loop.
		foreach(ScannerObject s in ScannerObject.liste)
		{
			s.Animerscannerpower();
		}
	}

	public void Animerscannerpower()
	{
		if (scannerMatch != null)
		{
			if(!scannerMatch.activable)
			{
				box.SetActive(true);
				gauges.gameObject.SetActive(false);
			}
			else
			{

				box.SetActive(false);
				gauges.gameObject.SetActive(true);


				if (scannerMatch.puissance != currentAvancee)
				{

					//On change le grapheScanner 
					//--------------------------------------

					if (ActionsF.scanners.etat == 1u ||
						ActionsF.scanners.etat == 2u)
					{
						// Up to three unit steps toward puissance per call, stopping when equal:
						// from 5 toward 10 ends at 8.
						for (int i=3; i > 0; i-- )
						{
							//on pousse plus loin
							if (scannerMatch.puissance > currentAvancee)
							{
								currentAvancee = currentAvancee + 1;
							}
							else if (scannerMatch.puissance < currentAvancee)
							{
								currentAvancee = currentAvancee - 1;
							}
						}


						if (currentAvancee <= 0)
						{
							gauges.gameObject.SetActive(false);
						}
						else
						{
							gauges.gameObject.SetActive(true);
							// Sprite frames are zero-based, so a value of 1 shows frame 0.
							gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (currentAvancee-1), true);
						}
						pourcentage.text = currentAvancee + "%";
					}
				}
			}
		}
	}
}
