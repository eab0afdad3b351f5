/*
 * Handles the actions of a window built on ActionsF and keeps a reference to that window's
 * FCamUsinePrefab component in graph. Each time a window object is handed in, through
 * initialisation or any onkeyStack variant, the object first goes to a base-class method and then
 * graph is fetched from that same object. Public FAITMARCHE* and button methods, and the lifecycle
 * overrides, each forward to one private helper. Several of these calls pass a fixed chain index
 * of 0 or 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsCamUsine : ActionsF
{
    /// <summary>
    /// Each window hand-off replaces this reference, so it follows the most recently supplied
    /// window object. Unity's GetComponent returns null when the object has no such component, so
    /// graph can be null afterwards.
    /// </summary>
    public FCamUsinePrefab graph;
    public int chaineActuelle;

    public void changeChaine(int chaine, int camera)
    {

    }


    public void FAITMARCHECHAINE()
    {
        lancerChaine();
    }

    void DebrouillageON()
    {
        
    }

    void CasinoMax(int chaine)
    {

    }

    public void FAITMARCHEBELC()
    {
        demarrerBelc();
    }

    public override void FirstStart()
    {
    }

    public override void onEventStack()
    {

    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base class receives the window object first, and the component is then read from
        // that same object.
        base.initialisation(fenetreGameObject);

        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    void EtatChaine(int chaine)
    {

    }

    void affich()
    {

    }

    /// <summary>
    /// Virtual, so a subclass can change what the chain button does; by default it passes chain 1
    /// to CasinoMax.
    /// </summary>
    public virtual void BoutonCHAINECLICK()
    {
        this.CasinoMax(1);
    }

    void AFFICHOFFICHE(int chaine)
    {

    }

    void raviverChaine()
    {
    }

    public void newChaine(int chaine, int camera)
    {
    }

    void affichLUE()
    {
    }

    void demarrerBelc()
    {
    }

    /// <summary>
    /// Uses chain 0, whereas onOpenStart and onOpenStartALT2 pass chain 1 to the same helper.
    /// </summary>
    public override void onEventStack2()
    {
        CasinoMax(0);
    }

    public override void onOpenStart()
    {
        CasinoMax(1);
    }

    public override void onFocus()
    {
    }

    public override void onCloseStarted()
    {
    }

    public override void onUnFocus()
    {
    }

    public override void onCloseDone()
    {
    }

    public override void onReset()
    {
    }

    /// <summary>
    /// The onkeyStack variants differ only in which base method gets the window. onkeyStack and
    /// onkeyStackALT call their own base overrides. onkeyStack2 calls initialisation, ALT2 and ALT4
    /// call rattacherFenetre, 3 and 4 call attacherFenetre, and ALT3 calls lierFenetre.
    /// </summary>
    public override void onkeyStack(FContentPrefab fenetreGameObject)
    {
        base.onkeyStack(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    void EtatCam()
    {
    }

    public void chainechange(int chaine, int camera)
    {
    }

    public void brouillerCamera(int chaine, int camera)
    {
    }

    public override void onOpenStartALT()
    {
    }

    void EtatARROFF(int chaine)
    {
    }

    public override void onOpenStartALT2()
    {
        CasinoMax(1);
    }

    public override void onkeyStack2(FContentPrefab fenetreGameObject)
    {
        // Calling base.initialisation skips this class's own initialisation override, so the graph
        // lookup has to be repeated on the next line.
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void onkeyStackALT(FContentPrefab fenetreGameObject)
    {
        base.onkeyStackALT(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void onEventStackALT()
    {
    }

    /// <summary>
    /// Routes to the same helper as FAITMARCHEACTU.
    /// </summary>
    public void debrouillageALL()
    {
        actualiserChaine();
    }

    void BoucleCLICKBTN()
    {
    }

    void boucleBlip()
    {
    }

    void Commencez(int chaine)
    {
    }

    void actualiserChaine()
    {
    }

    /// <summary>
    /// The FAITMARCHECHAINEPREC family reaches different helpers: retourChaine here, then
    /// terminerChaine, Scan and lancerChaine. The last of these is the same target as
    /// FAITMARCHECHAINE.
    /// </summary>
    public void FAITMARCHECHAINEPREC()
    {
        retourChaine();
    }

    void EtatBouton()
    {
    }

    public override void onEventStackALT2()
    {
        AFFICHOFFICHE(1);
    }

    /// <summary>
    /// Same target as FAITMARCHEBELC, so either entry point starts the same routine.
    /// </summary>
    public void FAITMARCHEBELC2()
    {
        demarrerBelc();
    }

    void EtatCHAINEPRECATFFREE(int chaine)
    {
    }

    void lancerChaine()
    {
    }

    public void FAITMARCHECHAINEPREC2()
    {
        terminerChaine();
    }

    void TerminezBtn()
    {
    }

    void Marche()
    {
    }

    void debrouillage()
    {
    }

    void afficheCam()
    {
    }

    public override void onkeyStackALT2(FContentPrefab fenetreGameObject)
    {
        base.rattacherFenetre(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public void FAITMARCHECHAINEPREC3()
    {
        Scan();
    }

    public override void onkeyStack3(FContentPrefab fenetreGameObject)
    {
        base.attacherFenetre(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void onkeyStackALT3(FContentPrefab fenetreGameObject)
    {
        base.lierFenetre(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    void clickme()
    {
    }

    void AFFICHENTETESSC()
    {
    }

    void ChangerCamPos(int chaine)
    {
    }

    void ChangerCamSimple(int chaine)
    {
    }

    public void FAITMARCHECHAINEPREC4()
    {
        lancerChaine();
    }

    void ChangerTimer()
    {
    }

    /// <summary>
    /// onSleep and onOpenStartALT3 both select camera routine chain 1.
    /// </summary>
    public override void onSleep()
    {
        choisirCamera(1);
    }

    void Scan()
    {
    }

    /// <summary>
    /// Passes 0 to AFFICHOFFICHE, while onEventStackALT2 and onEventStack3 pass 1.
    /// </summary>
    public override void onAction()
    {
        AFFICHOFFICHE(0);
    }

    void selectionnerChaine(int chaine)
    {
    }

    void attendre()
    {
    }

    public void FAITMARCHECAM()
    {
        afficheCam();
    }

    void nettoyer()
    {
    }

    public override void onEventStackALT3()
    {
    }

    /// <summary>
    /// Forwards every argument unchanged to ActionsF. With no arguments the window sits at 0,0 with
    /// size 0 by 0 and the name "unnamed", and LYOKOCONNECTneed is false.
    /// </summary>
    public ActionsCamUsine(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public void brouiller(int chaine, int camera)
    {
    }

    void brouillageChaine(int chaine)
    {
    }

    public override void onWake()
    {
    }

    void EtatCamChaine(int chaine)
    {
    }

    public void FAITMARCHELUE()
    {
        affichLUE();
    }

    public override void onkeyStackALT4(FContentPrefab fenetreGameObject)
    {
        base.rattacherFenetre(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public void FAITMARCHERAVIVER()
    {
        this.raviverChaine();
    }

    void majCamera()
    {
    }

    public override void onOpenStartALT3()
    {
        choisirCamera(1);
    }

    void majEcran()
    {
    }

    public override void onEventStack3()
    {
        AFFICHOFFICHE(1);
    }

    public void changeSimpleChaine(int chaine, int camera)
    {
    }

    public void changeChainePrecedente(int chaine, int camera)
    {
    }

    void couperSon()
    {
    }

    void resetChaine()
    {
    }

    public void BoutonChaineSimple(int chaine, int camera)
    {
    }

    void arreterChaine()
    {
    }

    void terminerChaine()
    {
    }

    void choisirCamera(int chaine)
    {
    }

    public override void onkeyStack4(FContentPrefab fenetreGameObject)
    {
        base.attacherFenetre(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    void cacherCam()
    {
    }

    public void changeCamera(int chaine, int camera)
    {
    }

    public void FAITMARCHEACTU()
    {
        actualiserChaine();
    }

    void changerChaine(int chaine)
    {
    }

    /// <summary>
    /// Unlike the other open hooks, this one goes to changerChaine with chain 0.
    /// </summary>
    public override void onOpenStarted()
    {
        changerChaine(0);
    }

    /// <summary>
    /// Same target as FAITMARCHECAM.
    /// </summary>
    public void FAITMARCHECAM2()
    {
        afficheCam();
    }

    public override void onEventStackALT4()
    {
    }

    void finBoucle()
    {
    }

    public void changeChaineSuivante(int chaine, int camera)
    {
    }

    void retourChaine()
    {
    }

    /// <summary>
    /// Passes chain 1 to brouillageChaine.
    /// </summary>
    public override void onOpenStartALT4()
    {
        brouillageChaine(1);
    }
}
