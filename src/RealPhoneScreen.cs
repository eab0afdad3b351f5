using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public class RealPhoneScreen : MonoBehaviour {
	public Color32 virtTextColor;
	public Color32 unknowTextColor;
	public Color32 realWorldTextColor;
	public Color32 koTextColor;


	//**********************************
	//**********************************
	
	public List<RealPhoneProfile> profiles = new List<RealPhoneProfile>();

	//**********************************
	//**********************************

	void Start () 
	{
		// Copies the inspector colors into static fields shared by every RealPhoneProfile, before
		// any Setup call below can use them.
		RealPhoneProfile.virtTextColor = virtTextColor;
		RealPhoneProfile.unknowTextColor = unknowTextColor;
		RealPhoneProfile.realWorldTextColor = realWorldTextColor;
		RealPhoneProfile.koTextColor = koTextColor;

		foreach (RealPhoneProfile p in profiles)
		{
			// Resets every profile first, so slots that receive no warrior in the loop below stay
			// cleared.
			p.raz ();
		}

		// cpt advances only for warriors with a mission available, packing them into consecutive
		// slots; with three warriors where the second is unavailable, the third fills slot 1.
		int cpt = 0;
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.missionDisponible)
			{
				profiles[cpt].Setup (lg);

				cpt++;
			}
		}
	}

	void Update () 
	{
	}
}
