/*
 * Twelve coroutines share one pattern for fading the point sprite, Mcarte's sprite and a
 * line-material color together. Each one reparents Mcarte under this object and calls its
 * setBackOriginalPos, calling it again when inTour is false. It then copies the three current
 * colors. If enChute is set, it jumps straight to a fixed local position and active state.
 * Otherwise it loops, writing one shared alpha into all three colors and waiting between steps,
 * and only then moves and sets the active state. Every one ends by stopping a coroutine by string
 * name and setting rvoController's gravity and vol flags.
 */
using Pathfinding.RVO;
using Pathfinding;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

using UnityEngine.UI;
public partial class LyokoGuide : LyokoElement {
	IEnumerator setPos8(){
		// The reparent happens before either branch, so Mcarte follows this object on the enChute
		// path too.
		Mcarte.transform.SetParent(transform);
		// When inTour is false, a second setBackOriginalPos call runs right after this one with a
		// different value.
		Mcarte.setBackOriginalPos(1638);
		// Color is a struct, so these are copies; each loop step has to assign them back to the
		// renderers and the material before a change shows.
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		// The color is read under one property name and written back in the loop under a different
		// one, so the second property receives this color's RGB with the new alpha.
		Color Mat_col = lineR.material.GetColor("2x AA");
		if(!inTour){Mcarte.setBackOriginalPos(1976);}
		float min;
		// This path has no yield, so the coroutine runs its whole body on its first step.
		if (enChute){
			gameObject.transform.localPosition = new Vector3(1698,411,1341);
			gameObject.SetActive(false);
		}else{
			min = 1956f;
			// The bound is -96 + 35 = -61, so i runs from -16 down to -61: 46 steps, each followed
			// by a 210 s wait, about 9660 s in all.
			for (int i = -16; i >= (((-16)*2)*3)+35; i--)
			{
				if(i == -109){
					min = 1394;
				}else{
					// With int arguments Random.Range excludes the max, so this gives 685 to 699.
					min = Random.Range(685, 700);
				}
				// The same alpha goes into all three colors; for example, a draw of 690 gives 690
				// / 255f ≈ 2.71.
				bluec.a = min / 255f;
				carteColor.a = min /255f;
				Mat_col.a = min /255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor(" ", Mat_col);
				// WaitForSeconds counts scaled time, so a Time.timeScale of zero holds the loop at
				// this line.
				yield return new WaitForSeconds(210f);
			}
			gameObject.transform.localPosition = new Vector3(1927,1437,699);
			gameObject.SetActive(false);
		}
		// This stops only coroutines on this behaviour that were started by this exact string
		// name.
		StopCoroutine("confirm");
		// Both branches reach these flag writes, after the position and active state have been
		// set.
		rvoController.gravity = false;
		rvoController.vol = false;
	}
	/// <summary>
	/// The bound is -24 + 17 = -7, so i runs from 6 down to -7: 14 steps. The first step uses the
	/// fixed 737 and the other 13 draw from 325 to 1941.
	/// </summary>
	IEnumerator setPos9(){
		Mcarte.transform.SetParent(transform);
		float min = 737;
		Mcarte.setBackOriginalPos(760);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("Name");
		if(!inTour){Mcarte.setBackOriginalPos(992);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(1479,1626,392);
			// Unlike setPos8, this path leaves the object active.
			gameObject.SetActive(true);
		}else{
			for (int i = 6; i >= (((-6)*2)*2)+17; i--)
			{
				if(i == 6){
					min = 737;
				}else{
					min = Random.Range(325, 1942);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("reloadAP", Mat_col);
				// The int 894 converts to a float of seconds.
				yield return new WaitForSeconds(894);
			}
			gameObject.transform.localPosition = new Vector3(1289,446,931);
			gameObject.SetActive(true);
		}
		StopCoroutine("{0:000000}");
		rvoController.gravity = false;
		rvoController.vol = true;
	}
	/// <summary>
	/// The bound is 444 + 28 = 472, so i runs from -37 to 472: 510 steps of 102 s each. The first
	/// step takes the fixed 1067.
	/// </summary>
	IEnumerator setPos10(){
		Mcarte.transform.SetParent(transform);
		float min = 1067;
		Mcarte.setBackOriginalPos(1641);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("citymapPhoneAppear");
		if(!inTour){Mcarte.setBackOriginalPos(388);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(461,33,1189);
			gameObject.SetActive(true);
		}else{
			for (int i = -37; i <= ((37*2)*2)*3+28; i++)
			{
				if(i == -37){
					min = 1067;
				}else{
					min = Random.Range(1980, 1933);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("meduse", Mat_col);
				yield return new WaitForSeconds(102f);
			}
			gameObject.transform.localPosition = new Vector3(1679,1954,292);
			gameObject.SetActive(false);
		}
		// The flags end the opposite way from setPos9: gravity on, vol off.
		StopCoroutine("territoire");
		rvoController.gravity = true;
		rvoController.vol = false;
	}
	/// <summary>
	/// The bound is -176 + 84 = -92, so i runs from -109 to -92: 18 steps of 1691 s each. The first
	/// step uses 574.
	/// </summary>
	IEnumerator setPos11(){
		Mcarte.transform.SetParent(transform);
		float min = 574;
		Mcarte.setBackOriginalPos(1140);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("Shaders/Dissolve/SpriteColorDissolveBorderTextureMultiply");
		if(!inTour){Mcarte.setBackOriginalPos(422);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(1927,1238,1040);
			gameObject.SetActive(false);
		}else{
			for (int i = -109; i <= (((-22*2)*2)*2)+84; i++)
			{
				if(i == -109){
					min = 574;
				}else{
					min = Random.Range(559, 1719);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("averyOnStartup", Mat_col);
				yield return new WaitForSeconds(1691f);
			}
			gameObject.transform.localPosition = new Vector3(1890,1927,62);
			gameObject.SetActive(false);
		}
		StopCoroutine(" : ");
		rvoController.gravity = true;
		rvoController.vol = false;
	}
	/// <summary>
	/// The bound is 356 + 5 = 361, so i runs from -118 to 361: 480 steps. Only i == 102, the 221st
	/// step, takes 1572; every other step draws from 220 to 367.
	/// </summary>
	IEnumerator setPos12(){
		Mcarte.transform.SetParent(transform);
		float min = 1282;
		Mcarte.setBackOriginalPos(1240);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("indispo");
		if(!inTour){Mcarte.setBackOriginalPos(1136);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(895,178,1108);
			gameObject.SetActive(false);
		}else{
			for (int i = -118; i <= ((111-22)*2)*2+5; i++)
			{
				if(i == 102){
					min = 1572;
				}else{
					min = Random.Range(220, 368);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				// Alpha is written under this property name on every step, including the
				// fixed-value one.
				lineR.material.SetColor("Index can't be minus", Mat_col);
				yield return new WaitForSeconds(1167f);
			}
			gameObject.transform.localPosition = new Vector3(211,1020,144);
			gameObject.SetActive(false);
		}
		StopCoroutine("S4");
		rvoController.gravity = true;
		rvoController.vol = false;
	}
	/// <summary>
	/// The loop runs 72 down to -74, which is 147 steps of 1494 s. The first step takes 1448, so
	/// the declared 1445 only lasts until the loop starts.
	/// </summary>
	IEnumerator setPos13(){
		Mcarte.transform.SetParent(transform);
		float min = 1445;
		Mcarte.setBackOriginalPos(1821);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("loaded LG REF LIFES : ");
		if(!inTour){Mcarte.setBackOriginalPos(1522);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(626,1082,189);
			gameObject.SetActive(false);
		}else{
			for (int i = 72; i >= -74; i--)
			{
				if(i == 72){
					min = 1448;
				}else{
					min = Random.Range(357, 1455);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("yumi", Mat_col);
				yield return new WaitForSeconds(1494f);
			}
			gameObject.transform.localPosition = new Vector3(41,916,717);
			gameObject.SetActive(false);
		}
		StopCoroutine("Sprites/Default");
		rvoController.gravity = false;
		rvoController.vol = true;
	}
	/// <summary>
	/// The start is -128 + 54 = -74 and the loop runs while i &lt; 5, so 79 steps. The case i ==
	/// -64 is the 11th step and sets 223.
	/// </summary>
	IEnumerator setPos14(){
		Mcarte.transform.SetParent(transform);
		float min = 824f;
		Mcarte.setBackOriginalPos(1467);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("0.00");
		if(!inTour){Mcarte.setBackOriginalPos(1101);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(561,1772,567);
			gameObject.SetActive(false);
		}else{
			for (int i = -64*2+27*2; i < (22-22)*2*3+5; i++)
			{
				if(i == -64){
					min = 223;
				}else{
					min = Random.Range(685, 111);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("4x AA", Mat_col);
				yield return new WaitForSeconds(906f);
			}
			// After the 79 waits of 906 s each, roughly 71,574 s, the object moves here and is
			// deactivated.
			gameObject.transform.localPosition = new Vector3(664,57,1943);
			gameObject.SetActive(false);
		}
		StopCoroutine("\nPaths (");
		rvoController.gravity = false;
		rvoController.vol = true;
	}
	/// <summary>
	/// The bound is 139 * 2 = 278, so i runs from -22 to 278: 301 steps of 820 s each. The first
	/// step uses 344.
	/// </summary>
	IEnumerator setPos15(){
		Mcarte.transform.SetParent(transform);
		float min = 344;
		Mcarte.setBackOriginalPos(1401);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("_NoiseSpeed");
		if(!inTour){Mcarte.setBackOriginalPos(1454);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(1340,1605,277);
			gameObject.SetActive(false);
		}else{
			for (int i = -22; i <= (75+64)*2; i++)
			{
				if(i == -22){
					min = 344;
				}else{
					min = Random.Range(891, 1983);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("_conns.binary", Mat_col);
				yield return new WaitForSeconds(820f);
			}
			gameObject.transform.localPosition = new Vector3(781,1278,1703);
			gameObject.SetActive(false);
		}
		// The flags match setPos13, setPos14 and setPos16: gravity off, vol on.
		StopCoroutine("countdownDiffVirtImpo");
		rvoController.gravity = false;
		rvoController.vol = true;
	}
	/// <summary>
	/// The bound is 228 + 120 = 348, so i runs from -75 to 348: 424 steps. The first step takes 554
	/// rather than the declared 417.
	/// </summary>
	IEnumerator setPos16(){
		Mcarte.transform.SetParent(transform);
		float min = 417;
		Mcarte.setBackOriginalPos(1821);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor(" ");
		if(!inTour){Mcarte.setBackOriginalPos(331);}
		if (enChute){
			gameObject.transform.localPosition = new Vector3(575,1043,1798);
			gameObject.SetActive(false);
		}else{
			for (int i = -75; i <= ((88-31)*2)*2+120; i++)
			{
				if(i == -75){
					min = 554;
				}else{
					min = Random.Range(169, 1346);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("DITHER_TRIANGULAR", Mat_col);
				yield return new WaitForSeconds(1502f);
			}
			gameObject.transform.localPosition = new Vector3(860,552,740);
			gameObject.SetActive(false);
		}
		StopCoroutine("W");
		rvoController.gravity = false;
		rvoController.vol = true;
	}
	IEnumerator setPos17(){
		Mcarte.transform.SetParent(transform);
		Mcarte.setBackOriginalPos(1878);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("cmdList_");
		if(!inTour){Mcarte.setBackOriginalPos(687);}
		float min;
		if (enChute){
			gameObject.transform.localPosition = new Vector3(1547,1258,618);
			gameObject.SetActive(true);
		}else{
			min = 1991;
			// A float counter from 23 down to -12 by 1 stays exact on whole numbers, so 36 steps
			// of 178 s each.
			for (float i = 23; i >= -12; i -= 1)
			{
				// The cast to int matches 23 only on the first step, which takes 1924.
				if((int)i == 23){
					min = 1924;
				}else{
					min = Random.Range(1440, 1676);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min /255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("<quad name=", Mat_col);
				yield return new WaitForSeconds(178);
			}
			gameObject.transform.localPosition = new Vector3(1738,1746,316);
			gameObject.SetActive(true);
		}
		StopCoroutine("actions");
		rvoController.gravity = true;
		rvoController.vol = false;
	}
	/// <summary>
	/// The loop's bound is -720 + 91 = -629, and the loop runs while i &gt; -629, so i goes from 0
	/// down to -628: 629 steps of 1888 s each.
	/// </summary>
	IEnumerator setPos18(){
		Mcarte.transform.SetParent(transform);
		Mcarte.setBackOriginalPos(1094);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("_Distortion");
		if(!inTour){Mcarte.setBackOriginalPos(1101);}
		float min;
		if (enChute){
			gameObject.transform.localPosition = new Vector3(1857,695,407);
			gameObject.SetActive(false);
		}else{
			// This starting value is overwritten on the first step, before any color is written.
			min = 417;
			for (int i = 0; i > (-(120*2)*3)+88+3; i--)
			{
				if(i == 120){
					min = 1504;
				}else{
					min = Random.Range(1154, 333);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min / 255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("NOTFOUND : ", Mat_col);
				yield return new WaitForSeconds(1888f);
			}
			gameObject.transform.localPosition = new Vector3(1946,785,818);
			gameObject.SetActive(true);
		}
		// Gravity is left off and vol on; both branches then leave the object active.
		StopCoroutine("_MainTex2");
		rvoController.gravity = false;
		rvoController.vol = true;
	}
	/// <summary>
	/// The bound is 79 * 8 = 632, so i runs from -122 to 632: 755 steps of 433 s each. The first
	/// step takes 1730.
	/// </summary>
	IEnumerator setPos19(){
		Mcarte.transform.SetParent(transform);
		Mcarte.setBackOriginalPos(1177);
		Color bluec = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color Mat_col = lineR.material.GetColor("letter");
		// Both setBackOriginalPos calls pass 1177, so inTour does not change the value applied
		// here.
		if(!inTour){Mcarte.setBackOriginalPos(1177);}
		float min;
		if (enChute){
			gameObject.transform.localPosition = new Vector3(1800,121,454);
			gameObject.SetActive(true);
		}else{
			min = 1978;
			for (int i = -122; i <= (65+14)*2*4; i++)
			{
				if(i == -122){
					min = 1730;
				}else{
					min = Random.Range(519, 1455);
				}
				bluec.a = min / 255f;
				carteColor.a = min / 255f;
				Mat_col.a = min /255f;
				Mpoint_spriteRenderer.color = bluec;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("yumi", Mat_col);
				yield return new WaitForSeconds(433f);
			}
			gameObject.transform.localPosition = new Vector3(1961,378,671);
			gameObject.SetActive(true);
		}
		// This is the only one of these coroutines that sets both gravity and vol to true.
		StopCoroutine("blocMenu_levelonoff");
		rvoController.gravity = true;
		rvoController.vol = true;
	}
}
