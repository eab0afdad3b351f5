/*
 * Tracks a named vehicle in a shared static registry, with flags for its materialization state and
 * a spawned UHD object. SetUHD must run first to create the hidden UHD instance. FinishMater then
 * links a guide and attaches and shows the UHD via AddUHD. RemoveUHD detaches it and plays its
 * disappear animation only when idle. Dematerialization is passed on to ActionsOvervehicule by
 * name.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
public class Overvehicule
{
	
	public string nom;
	public UnityEngine.GameObject UHD;
	public UnityEngine.Animator UHDanimator;
	public bool materialisation = false;
	public bool dematerialisation_en_cours;
    public bool materialisation_en_cours;
	public bool canMaterialize=true;
	public LyokoGuide linkedLGuide;
	/// <summary>
	/// Every constructed instance adds itself here; lookups by name return the first match, so a
	/// later entry with a duplicate name is never found.
	/// </summary>
	public static List<Overvehicule> liste = new List<Overvehicule>();
    public Overvehicule(string NOM)
    {
        this.nom = NOM;
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
    }
	public bool isUsed(){
		if (materialisation || dematerialisation_en_cours || materialisation_en_cours)
		{
			return true;
		}
		return false;
	}
	public bool isUHDanimatorPlaying()
	{
		// True for any state other than "Base." plus the name plus "UHDidle", so the appear and
		// disappear animations count as playing.
		return !UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + nom + "UHDidle");
	}
	public LyokoGuide GetGuide()
	{
		return linkedLGuide;
	}
    public bool isMater()
    {
        return materialisation;
    }
    public void dematerialiser(bool rvlp)
    {
        ActionsOvervehicule.getByName(nom).dematerialiser(rvlp);
    }
    public void SetUHD(UnityEngine.GameObject uhdNew)
    {
        this.UHD = UnityEngine.Object.Instantiate(uhdNew, GameScene.stage3D.transform);
        this.UHDanimator = UHD.GetComponent<UnityEngine.Animator>();
        this.UHD.SetActive(false);
    }
    public void FinishMater(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        AddUHD();
        materialisation = true;
    }
    public void RemoveUHD()
    {
        if (this.UHDanimator == null)
        {
            return;
        }
        // Only acts from the idle state, so a call made mid-appear or mid-disappear does nothing.
        if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + nom + "UHDidle"))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(nom + "UHDdisappear", -1, 0);
        }
    }
    public void AddUHD()
    {
        // Requires linkedLGuide to be set and SetUHD to have run already; the UHD is snapped to
        // the guide's origin.
        UHD.transform.SetParent(this.linkedLGuide.transform);
        UHD.transform.localPosition = new Vector3(0, 0, 0);
        UHD.transform.localRotation = Quaternion.identity;
        UHD.SetActive(true);
        UHDanimator.Play(nom + "UHDappear", -1, 0);
    }
    public static bool isOverV(string nomOV)
    {
        bool reponse = false;
        foreach (Overvehicule OV in liste)
        {
            if (OV.nom == nomOV)
            {
                reponse = true;
                break;
            }
        }
        return reponse;
    }
    public static Overvehicule getByName(string nomLG)
    {
        foreach (Overvehicule OV in liste)
        {
            if (OV.nom == nomLG)
            {
                return OV;
            }
        }
        return null;
    }
}
