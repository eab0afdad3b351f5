/*
 * Shows a locator panel: while the virtual map reports a localisation in progress, FixedUpdate
 * fills two coordinate labels with random numbers. confirmLoc and errorLoc first reset the logo
 * and bar through razLoc, then play a red background clip. locEnded freezes the logo on a confirm
 * material and reports completion to the virtual map with finLOC(true).
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class RawLocator : MonoBehaviour
{

    public Text crdX;
    public Text crdZ;
    public Text nomTarget;
    public Animator animBigBar;
    public Animator fondRouge;
    public GameObject logo;
    public Material materialConfirmLogo;
    [HideInInspector]
    public GameObject camLocator;



    public void errorLoc()
    {
        this.razLoc();
        // Plays the error clip from its start, after razLoc has cleared the logo material.
        this.fondRouge.Play("locatorFondRougeError", -1, 0f);
        this.animBigBar.speed = 1f;
    }

    public void locEnded()
    {
        // Normalized time 1 jumps straight to the end of the confirm clip, so the bar shows its
        // final frame.
        this.animBigBar.Play("locatorBigBarConfirm", -1, 1f);
        // With speed 0, the wait clip played at time 0 holds the logo on its first frame.
        this.logo.GetComponent<Animator>().speed = 0f;
        this.logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0f);
        this.logo.GetComponent<Image>().material = this.materialConfirmLogo;
        ActionsF.carteVirtuelle.finLOC(true);
        this.animBigBar.speed = 1f;
    }

    public void locChangeSectorSigleC()
    {
    }

    public void razLoc()
    {
        // Animators are driven only when their objects are active, but the logo material is always
        // cleared.
        if (this.logo.activeInHierarchy)
        {
            this.logo.GetComponent<Animator>().speed = 1f;
            this.logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0f);
        }
        this.logo.GetComponent<Image>().material = null;
        if (this.animBigBar.gameObject.activeInHierarchy)
        {
            this.animBigBar.Play("locatorBigBarWait");
            this.animBigBar.speed = 1f;
        }
    }

    public void locChangeSectorSigle(string a)
    {
        // The sprite changes only when the map allows it, no restart is running, the name is not
        // empty and the territory exists and is available.
        if (ActionsF.carteVirtuelle.logoCanChange && !RAZ.restarting && a != string.Empty && Territoire.getByName(a) != null && !Territoire.getByName(a).getIndispo())
        {
            logo.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.territoiresLogos_sp, "logo_" + a, true);
        }
    }

    public void locChangeSectorSigleB()
    {
    }

    public void changeLogo(Territoire t)
    {
        // Unlike the other methods, this sets a SpriteRenderer rather than the UI Image.
        logo.GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.superscanLocalisateur_sp, t.getBasicName(), true);
    }

    public void confirmLoc(bool acceleratedLoc = false)
    {
        this.razLoc();
        this.fondRouge.Play("locatorFondRougeConfirm", -1, 0f);
        if (acceleratedLoc)
        {
            this.animBigBar.speed = 3.5f;
        }
        else
        {
            this.animBigBar.speed = 1.5f;
        }
        // The crossfade lasts 0.1 of the clip length and starts the confirm clip at its beginning;
        // an accelerated locate plays it at 3.5 instead of 1.5.
        this.animBigBar.CrossFade("locatorBigBarConfirm", 0.1f, -1, 0f);
    }

    public void locChangeSectorSigleF()
    {
    }

    private void FixedUpdate()
    {
        if (ActionsF.carteVirtuelle.localisation_en_cours)
        {
            // A random value of 0.12345 gives "12345", so each label shows 0 to 100000; the Z
            // label gets a "-" prefix, for example "-4821".
            this.crdX.text = Mathf.Floor(UnityEngine.Random.value * 100000f).ToString();
            Text text = this.crdZ;
            object[] array = new object[2]
			{
				"-",
				null
			};
            float num = Mathf.Floor(UnityEngine.Random.value * 100000f);
            array[1] = num;
            text.text = string.Concat(array);
        }
    }

    public void locChangeSectorSigleD()
    {
    }
}
