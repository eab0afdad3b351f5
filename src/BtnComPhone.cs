/*
 * A phone menu button. init or setName stores a key in nom and shows the button with a lowercased
 * label looked up from a key, or hides it when the key is empty. Btn plays a sound and hands the
 * menu type, index and nom to PhoneDestinations.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BtnComPhone : MonoBehaviour
{
	public TypeMenu typeParentMenu;

	public GameObject cross;

	public GameObject btn;

	public int index;

	public Text txt;

	public bool isSecondary;

	public Image jaugeChargement;

	public string nom;

	public void init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
	{
		this.typeParentMenu = typeM;
		if (withCross)
		{
		}
		if (this.jaugeChargement != null)
		{
			this.jaugeChargement.gameObject.SetActive(false);
		}
		// An empty nom hides the button inside setNameEnd, and the activation below leaves it hidden.
		this.setName(nom, false, false, string.Empty);
		// setName always sets secondaire when main is false, so this restores the caller's menu
		// type.
		this.typeParentMenu = typeM;
		if (!base.gameObject.activeSelf && nom != string.Empty)
		{
			base.gameObject.SetActive(true);
		}
	}

	public void CrossBtn()
	{
	}

	public void OnPointerEnter()
	{
	}

	public void Btn()
	{
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
		PhoneDestinations.BTN(this.typeParentMenu, this.index, this.nom);
	}

	public void OnPointerExit()
	{
	}

	public void setName(string n, bool crossON, bool main, string nameReplacer = "")
	{
		this.setNameEnd(n, crossON, main, 0f, nameReplacer);
	}

	private void setNameEnd(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0f, string n_Replacer = "")
	{
		if (main)
		{
			this.typeParentMenu = TypeMenu.principal;
		}
		else
		{
			this.typeParentMenu = TypeMenu.secondaire;
		}
		this.nom = n;
		if (n == string.Empty)
		{
			this.txt.text = string.Empty;
			base.gameObject.SetActive(false);
		}
		else
		{
			// The label comes from the replacer while nom keeps n, so clicks still route by the
			// original key.
			if (n_Replacer != string.Empty)
			{
				if (n_Replacer.ToLower() == "obj_cathedrale_arrivee")
				{
					n_Replacer = "obj_cathedrale";
				}
				// Different scanner keys share one label, so "obj_ScannerEntree_2" becomes
				// "obj_scanners". The first three match inside the lowercased text, but the last
				// must match exactly.
				if (n_Replacer.ToLower().Contains("obj_scannerinside") || n_Replacer.ToLower().Contains("obj_scannerentree") || n_Replacer.ToLower().Contains("obj_scannersortie") || n_Replacer == "obj_AscenseurScanners")
				{
					n_Replacer = "obj_scanners";
				}
				this.txt.text = global::MSG.getName(n_Replacer.ToLower()).ToLower();
			}
			else
			{
				this.txt.text = global::MSG.getName(n.ToLower()).ToLower();
			}
			base.gameObject.SetActive(true);
			// crossON turns the label white; otherwise it uses the phone accent color.
			if (crossON)
			{
				this.txt.color = Color.white;
			}
			else
			{
				this.txt.color = GameScene.colorParameters.accTextColorPhone;
			}
		}
	}
}
