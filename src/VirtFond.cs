/*
 * Holds public references to scene objects, two Text fields, several animators and a CarreauxSept.
 * Start and Update are empty, so the component changes nothing at runtime.
 */
using UnityEngine;
using UnityEngine.UI;

public class VirtFond : MonoBehaviour {

    public GameObject fleche;
    public Text nomCRD;
    public Text nomCRD2;
    public GameObject lyokosphere;
    public Animator terreTourneBleu;
    public Animator terreTourneBlanche;

    public GameObject carthageMiniBleu;

    public GameObject lyokomapSector;
    public GameObject lyokomapSectorBG;
    public Animator barretteVerteSector;
    public CarreauxSept carreauxSept;

    void Start () {
	
	}

    void Update () {
	
	}
}
