/*
 * Holds the television window's references: ticker texts, presenter animator, info images with
 * cipher variants, four backgrounds and the special-edition banner.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FTelevisionPrefab : FContentPrefab {
	public Text txtBandeau0,txtBandeau1;
	public Animator presentateur;
	public List<Sprite> ImagesInfo;
	public List<Sprite> ImagesInfoCipher;
	public GameObject imageInfoEnsemble;
	public Image imageInfo;

	//background
	public Image mainBG;
	public Sprite bgNight,bgDay,bgDayCold,bgNightCold;

	public GameObject BandeauEditionSpeciale;
	public Text TXTeditionSpeciale;
	public void Start(){}
}
