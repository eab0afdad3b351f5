using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Transition window: holds the widgets the transition steps (scan, transfer, virtualisation,
/// DNA analysis, frontier) drive. The sector objects of the 3D map are found at run time by name
/// and kept here.
/// </summary>
public class FTransitionPrefab : FContentPrefab
{
	// Scan / transfer / virtualisation cases
	public List<TransfCase> transfcases;
	public VirtFond virtFond;
	public ScannChoiceLG choiceLG;
	public TableauxBleus tableauxBleus;
	public TableauTransJauges tableauxJauges;
	public List<Animator> scanJaugesListe;
	public List<GameObject> camListe;
	public List<GameObject> camSectorListe;
	public List<GameObject> camSectorInsideListe;
	public Animator carrevert;
	public Animator cbvert;
	public Animator icperso;
	public Image icvert;
	public Animator casetextebas;
	public Animator casetextevirt;
	public Animator barrecharggauche;
	public Animator baseAnim;
	public Animator chargePurple;
	public Animator aiguilles;
	public GameObject surlum;
	public Countdown CRB;

	public Color carreGreen;
	public Color carreBlue;
	public Color carreJaune;
	public Color carreRed;

	// DNA analysis
	public AnalysisEnsemble analysisEnsemble;
	public GameObject analysisEnsembleObj;
	public GameObject analysisDoneLight;
	public Animator adnMix;
	public Animator blob;
	public GameObject buttonDna;
	public GameObject anomalie;
	public Image pouls;
	public Image poulsApparence;
	public RawImage rawConfusion;
	public RawImage rawEchange;
	public RawImage rawFusion;

	// Lyoko map
	public RawImage rawLyokoMap;
	public GameObject camera_LyokoMap;
	public GameObject sectorCarthage;
	public GameObject sectorSkid;
	public GameObject separatedSectorElements;
	public GameObject car2_newMap;
	public GameObject transLG;
	public MeshFilter sectorMeshFilter;
	public List<MeshFilter> sectorMeshFilterListe;

	// Frontier
	public GameObject frontiere;
	public CarreauxSept frontiereCarreauxSept;
	public Image frontiereCharge;
	public Text frontiereChargeTXT;
	public Animator frontiereChargesV;
	public Animator frontiereBlocTXT0;
	public Animator frontiereBlocTXT1;
	public Animator frontiereBlocTXT2;
	public Animator frontiereBlocTXT3;

	// The window's buttons: the scan of a transferred warrior, the destination on a warrior already
	// on Lyoko, the virtualisation of the scanned ones.
	public void callScanButton(string nom)
	{
		ActionsF.transition.scannexecut(nom);
	}

	public void callVirtOnLGButton(string nom)
	{
		ActionsF.transition.setVirtCRD_lyokoguerrier(nom);
	}

	public void callVirtButton()
	{
		ActionsF.transition.virtualiser();
	}
}
