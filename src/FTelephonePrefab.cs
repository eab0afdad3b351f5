/*
 * Holds the telephone window's UI references: gauge, info texts, annexes, voice-message portrait
 * parts and bar and corner sprites. Number buttons forward their digit to ActionsF.telephone.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FTelephonePrefab : FContentPrefab {
	
	public Image jaugeDestinationReached;
	public Text texteInfo;
	public GameObject noise;
	public Animator animator;
	public GameObject annexeListe,annexeListeContent;
	public Text annexeListeTxt;
	public Annexe annexeMvoix,annexeCaction;
	public Text txtnumero;
	public List<GameObject> buttonList;
	public Text locateTxt;
	public GameObject buttonHover;
	public GameObject slidePortrait;
	public PhoneDestinations phoneDestinationSystem;
	public PhoneLiberation phoneLiberationSystem;

	public Image mvoix_portrait,mvoix_portraitNoSpriteAnm,mvoix_portraitAdd;
	public Text mvoix_nameTxt;
	public Animator mvoix_animator;
	public GameObject mvoix_toile,mvoix_wave02,mvoix_wave03;

	public Sprite barreHaute,barreBasse,cbd,cbg,chg,chd;

	/// <summary>
	/// Passes the pressed digit with false as the second argument to the shared telephone handler.
	/// </summary>
	public void telephone_boutonNum(int a){ActionsF.telephone.telephone_boutonNum(a,false);}
}
