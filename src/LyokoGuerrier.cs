/*
 * Models each warrior of the game and moves it between states: a warrior counts as virtualised, on
 * the frontier, in a scanner, in devirtualisation, in transfer or lost when its nom appears in the
 * matching VarG string list. Each state check reads those lists through ask. The DNA mode
 * (adnState) drives exchange, repair and fusion work, which updateTimer advances with
 * Time.deltaTime until dna_endExchange, dnaEC_repairFinished or dna_fusionGameOver ends it.
 * setInDevirt picks among the frontier, ConfirmDevirt and the lost state, and realTeleport and
 * setObjectif steer the Earth-side factory and phone guides. The constructor registers each
 * instance in the static liste, which the static init and update methods iterate. Those init
 * methods only act on warriors whose missionDisponible is already true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using Random = UnityEngine.Random;
/// <summary>
/// classe LyokoGuerrier
/// </summary>
public class LyokoGuerrier
{
    /// <summary>
    /// Holds the DnaModes value that counts as healthy, DnaModes.nothing, which is the same value
    /// dna_setState, stillDnaProblem and hasDevirtMortelle test against.
    /// </summary>
    public static class DnaState
    {
        public const DnaModes healthy = DnaModes.nothing;
    }

    #region Variables Statiques
    /// <summary>
    /// When true, the warrior VarG.aelita needs the earth code to devirtualise (see setInDevirt and
    /// hasDevirtMortelle), and virtDirecteAuPif may give her the bugEarthCode mode.
    /// </summary>
    public static bool codeTerreObligatoire = false;

    public static bool detruireTerritoirePossible = false;

    /// <summary>
    /// Shared by every warrior: getCostumeName uses it as an index into costumesNames. Once
    /// initialiser has added its two names, 0 and 1 are valid, and the default of 1 picks the
    /// second one.
    /// </summary>
    public static int costumeID = 1;

    public static List<string> costumesNames = new List<string>();
    /// <summary>
    /// initialise la liste des lyokoGuerriers.
    /// la création d'un lyokoGuerrier provoque automatiquement son insertion à cette liste via constructeur
    /// </summary>
    public static List<LyokoGuerrier> liste = new List<LyokoGuerrier>();

    /// <summary>
    /// Set to true by dna_setState when a virtualised warrior receives a problem mode. This class
    /// never sets it back to false.
    /// </summary>
    public static bool oneWith_DnaProblem = false;
    #endregion
    #region variables publiques

    /// <summary>
    /// Set by realTeleport, GetInFactoryMap, GetOutFactoryMap, SetInFront, setAsLost and
    /// dna_fusionGameOver. setBloqueur and setBloqueurAuto do nothing while it is WorldType.lyoko.
    /// </summary>
    public WorldType world = WorldType.factory;

    /// <summary>
    /// nom is the key stored in all the VarG state lists and matched by getByName and ask.
    /// nomTraduit is the display form taken from MSG.getName in the constructor.
    /// </summary>
    public string nom = "undefined";
    public string nomTraduit = "undefined";

    /// <summary>
    /// While false, getCostumeName returns a fixed placeholder instead of a costume name.
    /// </summary>
    public bool isKnownFromSC = false;
    public string initiales;

    /// <summary>
    /// modes pour l'ADN
    /// </summary>
    public DnaModes adnState = DnaModes.nothing;

    /// <summary>
    /// The partner in an exchange or a paired repair. dna_endExchange, dna_cancelOperations and
    /// dnaEC_repairFinished set it back to null.
    /// </summary>
    public LyokoGuerrier dnaCounterpart;
    /// <summary>
    /// exchangeDNA_quantity is exchange progress from 0 to 100. exchangeDNA_savedType is the mode
    /// held before the exchange, which the partner takes over when the exchange ends and which is
    /// restored on cancel.
    /// </summary>
    public float exchangeDNA_quantity = 0;
    public float fusionDNA_quantity;
    public float repairDNA_quantity;
    public DnaModes exchangeDNA_savedType;

    public string telephoneNum ;

    public int telephoneNumInt ;
    /// <summary>
    /// Who holds the warrior on Earth. A null value means nobody does, and isDisponible requires
    /// that. Debloquer sets it back to null.
    /// </summary>
    private VoixAppel blocageSurTerre ;
    public bool blocageBus ;

    public int lastSavedPV = 100;
    public int lastSavedAP = 8;

    /// <summary>
    /// True when rendreInconscient received 0 minutes and 0 seconds. tickInconscient then never
    /// counts down, and getInconscientMSG shows no time.
    /// </summary>
    private bool inconscientInfini =false;
    /// <summary>
    /// Both controleXana and isDefinitiveControl are written by Xanatifier. While controleXana is
    /// true, a manual devirtualisation is refused and reveiller notifies Camps.xana.
    /// </summary>
    public bool controleXana ;
    public bool isDefinitiveControl;
    public bool attendsDevirt_mission;
    public FrontiereProfile frontiereProfil;

    /// <summary>
    /// Remaining unconscious time. rendreInconscient sets it and tickInconscient counts it down to
    /// zero.
    /// </summary>
    public int conscienceMinutes ;
    public float conscienceSecondes ;


    /// <summary>
    /// A running timer is what IsUnconscious reports. rendreInconscient starts it and reveiller
    /// stops it. updateTimerFast calls tickInconscient each time incrementReach reports true.
    /// </summary>
    public MainTimer T_Inconscient = new MainTimer(0);
    /// <summary>
    /// Gates initialiser, initFactoryGuides, initPhoneGuides, setInDevirt and isDisponible, so a
    /// warrior left at false gets no guides and cannot be devirtualised.
    /// </summary>
    public CodeStage.AntiCheat.ObscuredTypes.ObscuredBool missionDisponible = false;
    #endregion
    
    
    #region variables privées
    public int memoire = 5000;
    /// <summary>
    /// jauge d'attaque spéciale d'un lyokoGuerrier
    /// </summary>
    public int jaugeAttaqueSpeciale = 50;
    /// <summary>
    /// progression (%) avant libération via un bloqueur d'un LyokoGuerrier
    /// </summary>
    public float liberationProgress;
    /// <summary>
    /// Counts updateTimer calls since the last DNA blip sound. A new blip plays only once it
    /// exceeds 20, and the count then restarts at 0.
    /// </summary>
    private int nextSound = 0;

    public FactoryGuide factoryGuide ;
    public PhoneGuide phoneGuide;
    /// <summary>
    /// Set only through setGuide. Many methods dereference it after checking isVirt, so a
    /// virtualised warrior is expected to have a guide.
    /// </summary>
    private LyokoGuide lyokoGuide;

    /// <summary>
    /// objectif is the main destination. objectifAlternatif, when set and not yet the last reached
    /// point, replaces it as the factory AI target in setObjectif. objectifLastReached is the point
    /// last arrived at.
    /// </summary>
    public RealObjectif objectif ;
    /// <summary>
    /// objectif alternatif pour le LyokoGuerrier
    /// </summary>
    public RealObjectif objectifAlternatif;
    public RealObjectif objectifLastReached;
    public LyokoGuerrier realFollow;

    public bool affichageADN ;
    public bool dna_repairReady ;
    public bool dna_isRepairing;
    public bool dna_analyzed;
    public bool dna_exchangeReady;
    #endregion


 
    #region variables pour virt direct protocole
    /// <summary>
    /// Remembered by virtDirecteAuPif so that virtDirecteAuPifRemembered can rebuild the same tower
    /// entry and the same earth code error.
    /// </summary>
    public Tour vdap_tour;
    public bool vdap_hadEarthCodeError;
    #endregion

    #region Remember Teleport 
    /// <summary>
    /// application pour sauvegarder la dernière ville d'un LyokoGuerrier où
    /// il s'est rendu en fuyant en ville, en vue de retourner à Lyoko
    /// </summary>
    public RealObjectif randomCityRemember;
    /// <summary>
    /// Written by setBloqueurAuto and applied again by RepositionAfterRTTP after a return to Earth.
    /// </summary>
    public VoixAppel bloqueurRemember;
    #endregion
    #region XanafiedFonctions
    public XanafiedFonctions xanafiedFunction;
    #endregion
    public bool hasReloadedOneTime=false;
    public bool justTransported = false;
    public bool hasVirtClock = false;

    /// <summary>
    /// initialiser sets it to one day before VarG.fictionalTime, so GetSpanTime_TillNextVirt starts
    /// out negative.
    /// </summary>
    public DateTime minimumDateTime_ToRevirt;

    /// <summary>
    /// Registers the new instance in liste, so getByName and the static update loops find it. Two
    /// warriors with the same nom are both kept, and getByName returns the first one added.
    /// </summary>
    public LyokoGuerrier(string NOM, string PHONENUM, int PHONENUM_INT, string INITIALES, bool _hasVirtClock = false)
    {
        nom = NOM;
        nomTraduit = MSG.getName(nom);
        frontiereProfil = new FrontiereProfile(this);
        initiales = INITIALES;
        telephoneNum = PHONENUM;
        telephoneNumInt = PHONENUM_INT;
        hasVirtClock = _hasVirtClock;
        liste.Add(this);
    }

    #region functions

    /// <summary>
    /// Returns true on the first entry equal to nom. An empty list skips the loop and yields false,
    /// and a null list throws when Count is read. The false returned at the last index gives the
    /// same result as leaving the loop.
    /// </summary>
    public bool ask(List<string> listeTEST)
    {
        for(int a=0; a<listeTEST.Count; a+=1)
        {
            if (listeTEST[a] == this.nom)
            {
                return true;
            }
            else
            {
                if (a == listeTEST.Count - 1)
                {
                    return false;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Matches on nom only, not nomTraduit, and returns the first match in creation order, or null
    /// when there is none.
    /// </summary>
    public static LyokoGuerrier getByName(string nomLG)
    {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.nom == nomLG)
            {
                return lg;
            }
        }
        return null;
    }

    public void GoOverVoid()
    {
    }

    /// <summary>
    /// A time of 0 minutes and 0 seconds means unconscious with no end. For example, (2, 30f) gives
    /// a 2:30 countdown run by tickInconscient. A virtualised warrior is stopped and taken off any
    /// vehicle. blocageATT is set to 7 here and set back to 0 by reveiller.
    /// </summary>
    public void rendreInconscient(int minutes, float secondes) {
       
        conscienceMinutes = minutes;

        conscienceSecondes = secondes;
        if (minutes == 0 && secondes == 0f)
        {
            inconscientInfini = true;
        }
        else {
            inconscientInfini = false;
        }
        if(isVirt()) {
            GetGuide().stopMove(true);
            GetGuide().descendre_vehicule(true);
        }
        T_Inconscient.Start();
        
        GetGuide().blocageATT = 7;
    }


    /// <summary>
    /// Runs updateTimer for every registered warrior and then LyokoGuerrierUtilities.CheckNoMore,
    /// so that check sees the progress made by every warrior in the same pass.
    /// </summary>
    public static void updateAllTimers() {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.updateTimer();
        }
        LyokoGuerrierUtilities.CheckNoMore();
    }

    /// <summary>
    /// True only when the warrior is virtualised, the guide is not in combat, and
    /// hasSectorLimitProximity is true. The log is written only when the first condition fails, not
    /// when the warrior is just away from a sector limit.
    /// </summary>
    public bool isReadyForTransporteur()
    {
        if (isVirt() && !lyokoGuide.en_combatEnCours)
        {
            if (lyokoGuide.hasSectorLimitProximity()) {
                return true;
            }
        }
        else {
            Debug.Log(nom + " isn't ready for transporter");
        }

        return false;
    }

    /// <summary>
    /// costumesNames must already hold the entry for costumeID. With initialiser run and costumeID
    /// 1, the result is nom followed by "SAISON4".
    /// </summary>
    public string getCostumeName() {
        if (isKnownFromSC)
        {
            return nom + costumesNames[costumeID];
        }
        else {
            return "inconnu";
        }
    }

    public DnaModes dna_getState() {
        return this.adnState;
    }

    /// <summary>
    /// DnaModes.nothing gives false, and any mode other than exchange gives true. During an
    /// exchange, the result depends on the mode saved before it: a saved fusion gives true, while a
    /// saved nothing or exchange gives false.
    /// </summary>
    public bool stillDnaProblem()
    {
        if (dna_getState() != DnaModes.nothing) {
            if (dna_getState() == DnaModes.exchange)
            {
                if (exchangeDNA_savedType != DnaModes.exchange && exchangeDNA_savedType != DnaModes.nothing)
                {
                    return true;
                }
            }
            else {
                return true;
            }
            
        }


        return false;
    }
    /// <summary>
    /// Stops the countdown and closes the memory panel if it is open on this warrior. It then
    /// clears blocageATT and, if controleXana is true, notifies Camps.xana.
    /// </summary>
    public void reveiller() {
        T_Inconscient.Stop();
        if (ActionsF.memoireLG.LwSelected == this && ActionsF.memoireLG.etat != MemoireState.fermee)
        {
            ActionsF.memoireLG.fermer();
        }
        
        GetGuide().blocageATT = 0;
        if (controleXana) {
            Camps.xana.responsePresenceLG();
        }
    }
    /// <summary>
    /// Pads minutes and floored seconds to two digits. For example, 1 minute and 7.8 seconds become
    /// "01:07" under the blocInconscient word. An endless state returns only the state word.
    /// </summary>
    public string getInconscientMSG() {
        if (inconscientInfini)
        {
            return MSG.getWord("state_inconscient");
        }
        string sec = string.Empty;
        string min= string.Empty;
        if (conscienceSecondes < 10f) {
            sec= "0"+Mathf.FloorToInt(conscienceSecondes).ToString();
        } else {
            sec = Mathf.FloorToInt(conscienceSecondes).ToString();
        }
        if (conscienceMinutes < 10)
        {
            min = "0" + this.conscienceMinutes;
        }
        else {
            min = conscienceMinutes.ToString();
        }
        return (MSG.getWord("blocInconscient") + "\n"+ min + ":" + sec);
    }
    public string getInitiales() {
        return initiales;
    }
    public FactoryGuide getFactoryGuide() {
        return factoryGuide;
    }
    /// <summary>
    /// Searches LyokoGuide.liste for a guide whose nom matches and returns its index. 999 is
    /// returned when no guide matches.
    /// </summary>
    public int GetGuideID()
    {
        for (int a = 0; a < LyokoGuide.liste.Count; a++)
        {
            if (LyokoGuide.getByID(a).nom == nom)
            {
                return a;
            }
        }
        return 999;
    }
    /// <summary>
    /// dnaCounterpart must be non-null. This warrior's own exchangeDNA_savedType is not cleared
    /// here, so a partner that ends its exchange afterwards can still read it and take it over. The
    /// yellow popup opens only if none is already open.
    /// </summary>
    public void dna_endExchange(bool withMessage = true) {

        // The counterpart's fusion amount is copied once the states have changed hands, so an
        // inherited fusion keeps its progress instead of restarting at zero.
        DnaModes dnaExchangeMode_savedType2 = dnaCounterpart.exchangeDNA_savedType;

        Debug.Log("endExchange : dnaCounterpart.exchangeDNA_savedType " + dnaCounterpart.exchangeDNA_savedType.ToString());
        dna_setState(dnaCounterpart.exchangeDNA_savedType);
        if(dnaExchangeMode_savedType2==DnaModes.fusion) {
            fusionDNA_quantity = dnaCounterpart.fusionDNA_quantity;
        }
        dnaCounterpart = null;
        dna_exchangeReady = false;
        exchangeDNA_quantity = 0;
        if (withMessage)
        {
            MSG.affMultiple(MSG.getWord("dna_exchange") + " " + MSG.getWord("terminer"), MSGcolor.blue);
            if (!ActionsResolve.isThereYellowOpened()) {
                ActionsResolve.executionMultiple("yellow");
            }
        }
        if (ActionsF.transition.IsOpen(false) && ActionsF.transition.nomLG_choisi == this.nom) {
            ActionsF.transition.graph.analysisEnsemble.exchange.GetComponent<Animator>().Play("analysis_exchange_repair");
        }
    }
    /// <summary>
    /// Picks a random territory and tower, creates the guide for VarG.aelita at that tower's sector
    /// plus one, cancels the fall and enters the tower. The guide is always built for VarG.aelita,
    /// while vdap_tour is stored on the instance the method is called on. Random.Range(0, 11)
    /// yields 0 to 10. For example, a xanaDnaManipulation of 2 gives a threshold of 3, so rolls 0,
    /// 1 and 2 (3 in 11) set bugEarthCode.
    /// </summary>
    public void virtDirecteAuPif(bool ForceBugEarthCode=false) {

        Territoire monTerritoire = Territoire.getHasardTerritoire(true, true);
        Tour maTour = monTerritoire.listeTours[UnityEngine.Random.Range(0, monTerritoire.listeTours.Count)];
        Debug.Log("virtDirecteAuPif" + monTerritoire.getBasicName() + "_" + maTour.ID_universel);

        LyokoGuide.create("aelita", CRDManager.c(monTerritoire.getBasicName(), maTour.ID_de_secteur + 1), 0, true);

        VarG.aelita.GetGuide().annulerChute();

        VarG.aelita.GetGuide().id_UNIV_tourEntrable = maTour.ID_universel;
        VarG.aelita.GetGuide().entrer_tour(true, false, false);
        vdap_tour = maTour;

        if (ForceBugEarthCode || (codeTerreObligatoire && UnityEngine.Random.Range(0, 11) < SavedPreferences.xanaDnaManipulation.currentValue*1.5f)) {
            VarG.aelita.dna_setState(DnaModes.bugEarthCode);
            vdap_hadEarthCodeError = true;
        }
        else {
            vdap_hadEarthCodeError = false;
        }
    }


    /// <summary>
    /// During an exchange, restores the saved mode and clears progress. If the partner was also
    /// ready, it restores the partner's saved mode as well. During a repair, it shows the earth
    /// code or DNA cancel message and zeroes repair progress for this warrior and for a repairing
    /// partner. dna_repairReady and dna_exchangeReady are always cleared.
    /// </summary>
    public void dna_cancelOperations(bool withMessage = true) {
        Debug.Log("dna_cancelOperations");
        dna_exchangeReady = false;
        if (this.adnState == DnaModes.exchange) {
            dna_setState(exchangeDNA_savedType);
            exchangeDNA_quantity = 0;
            dna_exchangeReady = false;
            if (withMessage) {
                MSG.affMultiple(MSG.getWord("dna_exchange") + " " + MSG.getWord("annuler"), MSGcolor.blue);
            }
            dna_exchangeReady = false;
            if (dnaCounterpart != null && dnaCounterpart.dna_exchangeReady)
            {
                dnaCounterpart.dna_exchangeReady = false;
                dnaCounterpart.exchangeDNA_quantity = 0;
                dnaCounterpart.dna_setState(dnaCounterpart.exchangeDNA_savedType);
                dna_setState(this.exchangeDNA_savedType);
            }


            dnaCounterpart = null;
            
        }
        dna_repairReady = false;
        if (dna_isRepairing)
        {
            if (this.adnState == DnaModes.bugEarthCode) { 
                if (withMessage)
                {
                    MSG.affMultiple(MSG.getWord("earthCode_repair") + " " + MSG.getWord("annuler"), MSGcolor.blue);
                }
            } else if (withMessage)
            {
                MSG.affMultiple(MSG.getWord("dna_repair") + " " + MSG.getWord("annuler"), MSGcolor.blue);
            }
            dna_isRepairing = false;
            repairDNA_quantity = 0f;

            if (dnaCounterpart != null && dnaCounterpart.dna_isRepairing)
            { 
                dnaCounterpart.dna_isRepairing = false;
                dnaCounterpart.dna_repairReady = false;
                dnaCounterpart.repairDNA_quantity = 0f;
            }
            
        }
    }
    /// <summary>
    /// Each group of blockers maps to one named RealObjectif. Any other value, null included, sends
    /// the warrior to obj_Classroom.
    /// </summary>
    private void endAutoTeleport()
    {
        if (blocageSurTerre == VoixAppel.ishiyama)
        {
            realTeleport("obj_Yumishouse");
        }
        else if (blocageSurTerre == VoixAppel.jimmorales || blocageSurTerre == VoixAppel.hertz)
        {
            realTeleport("obj_Forestroad");
        }
        else if (blocageSurTerre == VoixAppel.milly || blocageSurTerre == VoixAppel.tamiya)
        {
            realTeleport("obj_Park");
        }
        else if (this.blocageSurTerre == VoixAppel.sissi || this.blocageSurTerre == VoixAppel.herve || this.blocageSurTerre == VoixAppel.nicolas)
        {
            realTeleport("obj_Canteen");
        }
        else
        {
            realTeleport("obj_Classroom");
        }
    }



    public VoixAppel getBloqueur()
    {
        return this.blocageSurTerre;
    }

    /// <summary>
    /// Progress is reset before the new blocker is stored, and the teleport follows, because
    /// endAutoTeleport reads blocageSurTerre to choose the place.
    /// </summary>
    public void setBloqueur(VoixAppel va)
    {
        if (world != WorldType.lyoko)
        {
            liberationProgress = 0f;
            blocageSurTerre = va;
            endAutoTeleport();
        }
    }

    /// <summary>
    /// The pool starts with eight shared blockers, and some names add their own (one or three
    /// extra). The pick is uniform, so with no extras each blocker has a 1 in 8 chance. The choice
    /// is also stored in bloqueurRemember for RepositionAfterRTTP, and the factory guide is
    /// disabled.
    /// </summary>
    public void setBloqueurAuto(bool rememberOnRttp = false)
    {
        if (world != WorldType.lyoko)
        {
            liberationProgress = 0f;
            List<VoixAppel> list = new List<VoixAppel>();
            list.AddMany(VoixAppel.delmas, VoixAppel.jimmorales, VoixAppel.hertz, VoixAppel.nicolas, VoixAppel.herve, VoixAppel.sissi, VoixAppel.milly, VoixAppel.tamiya);
            switch (nom.ToLower())
            {
                case "odd":
                    list.AddMany(VoixAppel.dellarobbia);
                    break;
                case "ulrich":
                    list.AddMany(VoixAppel.stern);
                    break;
                case "william":
                    list.AddMany(VoixAppel.dunbar);
                    break;
                case "yumi":
                    list.AddMany(VoixAppel.ishiyama);
                    list.AddMany(VoixAppel.hiroki);
                    list.AddMany(VoixAppel.johnny);
                    break;
            }
            blocageSurTerre = list[UnityEngine.Random.Range(0, list.Count)];
            bloqueurRemember = blocageSurTerre;
            endAutoTeleport();
            factoryGuide.DisableGuide();
        }
    }


    /// <summary>
    /// Adds 25 and clamps at 100, so 50 goes to 75 and then 100, and 90 would become 115 and is
    /// clamped to 100. A gauge already at 100 is left unchanged.
    /// </summary>
    public void incrementAttaqueSpeciale()
    {
        if (this.jaugeAttaqueSpeciale < 100)
        {
            this.jaugeAttaqueSpeciale += 25;
            if (this.jaugeAttaqueSpeciale > 100)
            {
                this.jaugeAttaqueSpeciale = 100;
            }
        }
    }




    public void razAttaqueSpeciale()
    {
        this.jaugeAttaqueSpeciale = 0;
    }

    /// <summary>
    /// Turning control on takes effect only for a virtualised warrior, and turning it off always
    /// clears both flags. A virtualised warrior is then knocked out for 30 seconds when controlled,
    /// or 2:30 when freed. For VarG.aelita, the game-over check reads _definitif alone, whatever
    /// desactiver or the virtualised state.
    /// </summary>
    public void Xanatifier(bool desactiver = false, bool _definitif = false)
    {

        if (desactiver)
        {
            isDefinitiveControl = false;
            controleXana = false;
            if (isVirt())
            {
                GetGuide().camp = Camps.lorrizo;
            }
        }
        else
        {
            if (isVirt())
            {
                controleXana = true;
                isDefinitiveControl = _definitif;
                GetGuide().camp = Camps.xana;

            }
        }
        if (isVirt())
        {
            if (GetGuide().hasComCarte())
            {
                ActionsComCarte.getByID(GetGuide().numero_Ca).majImage();
            }
            if (controleXana)
            {
                this.rendreInconscient(0, 30f);
            }
            else
            {
                this.rendreInconscient(2, 30f);
            }

        }
        if (this == VarG.aelita)
        {
 
            if (_definitif)
            {

               
                    GameScene.gameOver(MSG.getWord("gameOver_aelitaXanafied"), true, false);
                
            }
        }
    }


    /// <summary>
    /// Moves nom from the virt and frontier lists to the devirt list, resets the frontier profile,
    /// and starts devirtualisation on the scanner given by return_scannerlibre. A manual
    /// devirtualisation shows transition case 6, adds the name there and returns. Otherwise the
    /// scan card is opened and the transition views are refreshed.
    /// </summary>
    private void ConfirmDevirt(bool devirtManuelle)
    {
        Debug.Log("<color=yellow>/////////////ConfirmDevirt for " + nom +" / devirt manuelle : " + devirtManuelle + "</color>");
        VarG.devirtliste.Add(this.nom);
        VarG.virtliste.Remove(this.nom);
        VarG.frontiereliste.Remove(this.nom);
        getByName(this.nom).frontiereProfil.raz();
        int temp = ActionsF.scanners.return_scannerlibre();
        Scanner.getScanner(temp).activer_devirt(this);
        if (devirtManuelle)
        {
            ActionsF.transition.Execution(false);
            if (ActionsF.transition.caseAffichee != 6)
            {
                ActionsF.transition.casevirt(6, false);
            }
            ActionsF.transition.devirt_ajout(this.nom, false);
            return;
        }
        ActionsCarteScann.openDevirtFor(this);
        ActionsF.transition.majCam();
        ActionsF.transition.updateCasesNoms();
    }
    /// <summary>
    /// Reads the guide directly, so it needs a non-null guide.
    /// </summary>
    public bool isInSkidbladnir() {
        return this.lyokoGuide.inSkidbladnir;
    }
    /// <summary>
    /// Returns whether the devirtualisation was accepted. An unavailable or lost warrior gets false
    /// at once. A frontier warrior whose profile is ready is cleared of DNA problems and confirmed.
    /// Otherwise a virtualised warrior goes through checks in order, and the first failing check
    /// sends it to the frontier with its own message. forceLost skips both the frontier move and
    /// the confirmation, but can still return true.
    /// </summary>
    public bool setInDevirt(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false, bool forceLost = false)
    {
        Debug.Log(">>>>>>>>>TENTE SET inDEVIRT for " + nom + " / fromRVLP : " + fromRVLP + " / devirtManuelle : " + devirtManuelle + "/ force lost : " + forceLost);
        if (!missionDisponible||isPerdu()) { 
            return false;
        }
        bool b = false;
        // Only for the warrior with this exact name and a guide that is not recyclable: it
        // devirtualises the guide directly and reports success, skipping every check below.
        if (fromRVLP && nom == "franz" && lyokoGuide != null && !lyokoGuide.recyclable) {
            lyokoGuide.devirtualiser(false);
            return true;
        }
        if (isFront())
        {

            if (this.frontiereProfil.readyToDevirt)
            {
                b = true;
                this.dna_setState(DnaModes.nothing);
                ConfirmDevirt(true);
            }
            else
            {
                if (devirtManuelle)
                {

                    MSG.affMultiple(MSG.getWord("indispo") + ": " + this.nom + " " + MSG.getWord("infront"), MSGcolor.grey);
                }
            }
        }
        else {
            // Reached on a return to Earth for a warrior that is neither virtualised nor in the
            // city or factory. It is dropped from scannliste, repositioned, and the call reports
            // false.
            if (fromRVLP&&!isVirt()&&world!=WorldType.city && world != WorldType.factory)
            {
                Debug.Log(nom + " était dans apparemment scanner (mais liste déjà delete) parce que devirt est renvoyé sur terre(ou sur lyoko si aelita (CT))");
                VarG.scannliste.Remove(nom);
                RepositionAfterRTTP();
                return false;
            }

        }
        if (isVirt())
        {
            if (fromRVLP)
            {


                // A warrior controlled by Xana, or by the meduse power Xanatifier, is made
                // definitively Xanafied and b stays false. A meduse Frontiere control sends it to
                // the frontier. Any other warrior is devirtualised only if conscious, not on the
                // frontier and not held by the gardien.
                if (this.controleXana || (VarG.meduseFonction.LGunderControl == this && VarG.meduseFonction.modePouvoir == MedusePower.Xanatifier))
                {

                    this.Xanatifier(false, true);

                }
                else if (VarG.meduseFonction.LGunderControl == this && VarG.meduseFonction.modePouvoir == MedusePower.Frontiere)
                {

                    this.SetInFront(false, string.Empty);
                    this.GetGuide().devirtualiser(true);
                    attendsDevirt_mission = false;
                    b = true;

                }
                else
                {
                    if (!this.IsUnconscious() && !this.isFront())
                    {
                        if (VarG.gardienFonction.LGunderControl == null || VarG.gardienFonction.LGunderControl != this)
                        {
                            Debug.Log(">>>>>>>>>CONFIRM GOTO Devirt" + this.nom);
                            this.GetGuide().devirtualiser(true);
                            attendsDevirt_mission = false;
                            b = true;

                        }
                    }
                }

            }
            else if (this.GetGuide().paralysie&&devirtManuelle)
            {
                MSG.aff("devirtImpoParalyser", MSGcolor.blue);
                ActionsAnomalie.executionMultiple(nomTraduit, MSG.getWord("devirtParalysieImpo"));
            }

            else if (this.controleXana&&devirtManuelle)
            {
                MSG.aff("ImpoXanatif", MSGcolor.blue);
                ActionsAnomalie.executionMultiple(nomTraduit, MSG.getWord("devirtXanatImpo"));
            }
            else if (T_Inconscient.IsRunning() && devirtManuelle)
            {
                MSG.aff("ImpoInconscient", MSGcolor.blue);
                ActionsAnomalie.executionMultiple(nomTraduit, MSG.getWord("devirtInconscientImpo"));
            }
            else
            {
                // Exchange does not count as a DNA problem here. Only the modes that
                // stillDnaProblem would treat as broken send the warrior to the frontier.
                if (this.dna_getState() != DnaModes.nothing && this.dna_getState() != DnaModes.exchange)
                {
                    if (!forceLost)
                    {
                        SetInFront(true, "adnFrontiere");
                    }

                }
                else if (!Scanner.isOne_Libre_Utilisable() || VarG.scannliste.Count + VarG.devirtliste.Count >= 3)
                {
                    if (!forceLost)
                    {
                        this.SetInFront(true, "scannerFrontiere");
                    }

                }
                else if (!this.GetGuide().GetTerritoire().materCodesObtenus && (!VarG.skidbladnir.isMater() || (VarG.skidbladnir.isMater() && VarG.skidbladnir.GetGuide().GetTerritoire() != VarG.carthage && VarG.skidbladnir.GetGuide().GetTerritoire() != this.GetGuide().GetTerritoire())))
                {
                    if (!forceLost) {
                        SetInFront(true, "materCodeFrontiere");
                    }
                }
                else if (nom == VarG.aelita.nom && codeTerreObligatoire && !useCodeEarth && !this.frontiereProfil.readyToDevirt)
                {
                    if (!forceLost) {
                        SetInFront(true,"earthCodeFrontiere");
                    }
                }
                else
                {
                    if (!forceLost) {
                        ConfirmDevirt(devirtManuelle);
                    }
                    b = true;
                }
                // Runs for every branch of this chain, including the frontier cases, so the guide
                // is always devirtualised once these checks are reached.
                this.GetGuide().devirtualiser(true);
                attendsDevirt_mission = false;
            }
        }
        else if (!b || forceLost)
        {
            return b;
        }

        if (forceLost) {
            setAsLost();
        }

        if (fromRVLP && b && !forceLost) {
            RepositionAfterRTTP();
        }

        Debug.Log("END_SETinDEVIRT + eventualRebirth " + this.nom);

        return b;
    }
    /// <summary>
    /// Takes nom out of the frontier, scan, transfer and virt lists, then adds it to perdusliste
    /// only if it is not already there, so repeated calls leave one entry.
    /// </summary>
    public void setAsLost()
    {
        VarG.frontiereliste.Remove(this.nom);
        VarG.scannliste.Remove(this.nom);
        VarG.transfertliste.Remove(this.nom);
        VarG.virtliste.Remove(this.nom);
        if (!VarG.perdusliste.Contains(this.nom))
        {
            VarG.perdusliste.Add(this.nom);
        }
        this.world = WorldType.nothing;
    }

    /// <summary>
    /// With the earth code required, VarG.aelita is taken off virtliste and put back at the
    /// remembered tower, unless VarG.isFl is set. Any other warrior goes back to the remembered
    /// city, or to the scanners, and gets its remembered blocker back. In VarG.isFl, the factory
    /// and phone guides are rebuilt first.
    /// </summary>
    private void RepositionAfterRTTP() {

        if (this == VarG.aelita && codeTerreObligatoire)
        {
            if (!VarG.isFl)
            {
                VarG.virtliste.Remove("aelita");
                Debug.Log("aelita virtDirecteAuPifRemembered");
                VarG.aelita.virtDirecteAuPifRemembered();
            }
        }
        else {
            if (VarG.isFl )
            {
                initFactoryGuides();
                initPhoneGuides();
            }
          

            if (randomCityRemember != null)
            {
                realTeleport(randomCityRemember);
                
            }
            else
            {
                realTeleport("obj_scanners");
            }
            Debug.Log("step Devirt And Rebirth on Earth From RTTP for " + nom);
            if (bloqueurRemember != null)
            {
                setBloqueur(bloqueurRemember);
            }
      
        }

     
    }

    /// <summary>
    /// Rebuilds the guide at the tower chosen by virtDirecteAuPif and sets bugEarthCode again if
    /// that first entry had it. Without a remembered tower, it only logs an error.
    /// </summary>
    public void virtDirecteAuPifRemembered()
    {

        if (vdap_tour != null)
        {

            Debug.Log("virtDirecteAuPifRemembered");

            LyokoGuide.create("aelita", CRDManager.c(vdap_tour.territoire,vdap_tour.ID_de_secteur+1), 0, true);

            VarG.aelita.GetGuide().annulerChute();
            VarG.aelita.GetGuide().id_UNIV_tourEntrable = vdap_tour.ID_universel;
            VarG.aelita.GetGuide().entrer_tour(true, false, false);
            if (vdap_hadEarthCodeError)
            {
                VarG.aelita.dna_setState(DnaModes.bugEarthCode);
            }
        }
        else
        {
            Debug.LogError("première tour utilisée lors de la première virt direct au pif non retrouvée");
        }
    }

    /// <summary>
    /// Only acts on a warrior that is on the frontier.
    /// </summary>
    public void fastFrontToLost()
    {
        if (isFront())
        {
            setAsLost();
        }
    }

    /// <summary>
    /// For a warrior not on the frontier in one of the six listed modes, runs a non-manual
    /// devirtualisation as a return to Earth and then marks it lost. Any other mode changes
    /// nothing.
    /// </summary>
    public void fastDnaErrorToLost()
    {
        if (!isFront())
        {
            switch (dna_getState())
            {
                case DnaModes.confusion:
                case DnaModes.melange:
                case DnaModes.bugEarthCode:
                case DnaModes.manquant:
                case DnaModes.fusion:
                case DnaModes.exchange:
                    setInDevirt(false, false, true, false);
                    setAsLost();
                    break;
            }
        }
    }

    public bool isVirt()
    {
        return ask(VarG.virtliste);
    }


    public bool isFront()
    {
        return ask(VarG.frontiereliste);
    }


    /// <summary>
    /// False for a warrior that is not virtualised. Otherwise true only when the guide's territory
    /// has the surface type.
    /// </summary>
    public bool isOnTerritoireDeSurface()
    {
        if (isVirt() && lyokoGuide.GetTerritoire().tType == TerritoireType.surface)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// True for any DNA mode other than nothing, exchange included, and for VarG.aelita while the
    /// earth code is required.
    /// </summary>
    public bool hasDevirtMortelle() {
        if ((codeTerreObligatoire && nom == VarG.aelita.nom) || dna_getState()!=DnaModes.nothing)
        {
            return true;
        }
        else {
            return false;
        }
    }


    /// <summary>
    /// Exchange, melange and confusion are refused: the error is logged and adnState stays
    /// unchanged. Other modes are stored, and only for a virtualised warrior do they show the
    /// missing-code message, reset fusion progress or raise oneWith_DnaProblem. The guide refresh
    /// at the end runs even for a refused mode, unless RAZ.restarting is set or there is no guide.
    /// </summary>
    public void dna_setState(DnaModes type = DnaModes.nothing, bool aleatoire = false)
    {
        if (type == DnaModes.exchange || type == DnaModes.melange || type == DnaModes.confusion) {
            Debug.LogError("préférer la fonction dna_setStateMultiple que le dna_setState");
        }
        else
        {
            this.adnState = type;
            if (type != DnaModes.nothing)
            {
                
                if (isVirt())
                {
                    if(type == DnaModes.manquant)
                    {
                        MSG.affMultiple(MSG.getWord("codesADNvol") + " " + this.nom + " " + MSG.getWord("codesADNvolSuite"), MSGcolor.blue);
                    }

                    if (type == DnaModes.fusion)
                    {
                        fusionDNA_quantity = 0;
                    }

                    if (type != DnaModes.exchange) {
                        oneWith_DnaProblem = true;

                    }

                }
                else
                {
                    Debug.Log(this.nom + " isn't VIRT !");
                }
            }
        }

        if (!RAZ.restarting&&GetGuide()) {
            GetGuide().maj_NumeroCAudio();
            if (GetGuide().hasComCarte()) {

                ActionsComCarte.getByID(GetGuide().numero_Ca).checkDevirtMortelle();
            }

        }



    }
    /// <summary>
    /// Returns the first other warrior in liste with the same mode, but only for the paired modes
    /// (confusion, melange, exchange). Any other mode, or no match, gives null.
    /// </summary>
    public LyokoGuerrier dna_getCounterpart()
    {
        foreach (LyokoGuerrier lg2 in LyokoGuerrier.liste)
        {
            if (lg2 != this && lg2.dna_getState() == dna_getState())
            {
                if (dna_getState() == DnaModes.confusion || dna_getState() == DnaModes.melange || dna_getState() == DnaModes.exchange)
                {
                    return lg2;
                }
            }
        }
        return null;
    }


    /// <summary>
    /// Sets the world to nothing, forces the guide out through devirtR, refreshes the transition
    /// view if it shows this warrior, and then resets fusion progress.
    /// </summary>
    public void dna_fusionGameOver(bool withMessage=true)
    {
        getByName(this.nom).world = WorldType.nothing;
        
        lyokoGuide.devirtR(false, true, false);

        if (ActionsF.transition.nomLG_choisi == this.nom)
        {
            ActionsF.transition.updateCasesNoms();
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
        }



        fusionDNA_quantity = 0;
    }

    /// <summary>
    /// Refuses when another virtualised warrior in the same tower is already repairing or
    /// exchanging. In that case it shows the matching message when withMSG is true.
    /// </summary>
    private bool canRepairOrExchange_WhereIam(bool withMSG = true)
    {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg != this && lg.isVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable)
            {
                if (lg.dna_isRepairing)
                {
                    if (withMSG)
                    {
                        MSG.affMultiple(MSG.getWord("indispo") + ":" + MSG.getWord("alreadyOccupiedRepair"), MSGcolor.blue);
                    }
                    return false;
                }
                if (lg.dna_getState() == DnaModes.exchange)
                {
                    if (withMSG)
                    {
                        MSG.affMultiple(MSG.getWord("indispo") + ":" + MSG.getWord("alreadyOccupiedExchange"), MSGcolor.blue);
                    }
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Needs a virtualised warrior inside a tower. Confusion, melange and bugEarthCode are refused
    /// with an anomaly message. Otherwise the warrior is marked ready, and if another ready warrior
    /// is in the same tower, both enter exchange and the DNA view opens. A true result may
    /// therefore only mean the warrior is waiting for a partner.
    /// </summary>
    public bool dna_trySetReadyExchange()
    {
        if (isVirt() && lyokoGuide.inTour)
        {
            switch (adnState)
            {
                case DnaModes.confusion:
                case DnaModes.melange:
                case DnaModes.bugEarthCode:
                    ActionsAnomalie.executionMultiple("dnaExchangeLimit");
                    break;
                default:
                    if (canRepairOrExchange_WhereIam())
                    {
                        dna_exchangeReady = true;
                        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                        {
                            if (lg != this && lg.isVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == this.lyokoGuide.id_UNIV_tourEntrable && lg.dna_exchangeReady)
                            {
                                LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.exchange, this, lg);
                                dna_analyzed = true;
                                affichageADN = true;
                                lg.dna_analyzed = true;
                                lg.affichageADN = true;
                                ActionsF.transition.executDNA(nom, true, true);
                                break;
                            }
                        }
                    }
                    break;
            }
        }
        return dna_exchangeReady;
    }


    /// <summary>
    /// Needs a virtualised warrior in a tower with no active inhibitors, a DNA problem, and no
    /// other work in that tower. Confusion and melange start only once a ready partner is in the
    /// same tower. Fusion and bugEarthCode start alone. Any other mode, for example manquant, stays
    /// ready without starting, and shows the need-the-other-warrior message.
    /// </summary>
    public bool dnaEC_trySetReadyRepairing(bool openTransition = true) {
        if (isVirt())
        {
            if (lyokoGuide.inTour)
            {
                if (!Tour.getByID(this.lyokoGuide.id_UNIV_tourEntrable).inhbiteursActifs)
                {
                    if (dna_getState() == DnaModes.nothing)
                    {
                        Debug.Log("no dna problem to solve for " + nom);
                    }
                    else
                    {
                        if (canRepairOrExchange_WhereIam())
                        {
                            this.dna_repairReady = true;
                            switch (dna_getState())
                            {
                                case DnaModes.confusion:
                                case DnaModes.melange:
                                    foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                                    {
                                        if (lg != this && lg.isVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == this.lyokoGuide.id_UNIV_tourEntrable && lg.dna_repairReady)
                                        {
                                            this.dna_isRepairing = true;
                                            lg.dna_isRepairing = true;
                                            MSG.affMultiple(MSG.getWord("dna_repair") + " " + MSG.getWord("commencer"), MSGcolor.blue);
                                            break;
                                        }
                                        
                                    }
                                    break;
                                case DnaModes.fusion:

                                    this.dna_isRepairing = true;
                                    MSG.affMultiple(MSG.getWord("dna_repair") + " " + MSG.getWord("commencer"), MSGcolor.blue);

                                    break;
                                case DnaModes.bugEarthCode:

                                    this.dna_isRepairing = true;
                                    MSG.affMultiple(MSG.getWord("earthCode_repair") + " " + MSG.getWord("commencer"), MSGcolor.blue);

                                    break;
                            }
                            if (!dna_isRepairing)
                            {

                                if (openTransition)
                                {
                                    ActionsF.transition.executDNA(nom, true,false);
                                }

                                MSG.aff("needTheOtherLGAffected", MSGcolor.blue);
                            }

                        }


                    }
                }
                else
                {
                    ActionsAnomalie.executionMultiple("impoInhibActifs");
                }
            }

        }
        return dna_repairReady;
    }

    /// <summary>
    /// A fusion whose progress is still 0 is not repaired. The UI and animation steps run before
    /// dna_setState(DnaModes.nothing) because they read adnState to pick the message, the popup
    /// colour and the animation name, such as "analysis_fusion_repair". The partner of a paired
    /// mode is reset inside the open-transition branch.
    /// </summary>
    public void dnaEC_repairFinished(bool withPopup = true)
    {
        if (adnState != DnaModes.nothing)
        {
            if (dna_getState() != DnaModes.fusion || (dna_getState() == DnaModes.fusion && fusionDNA_quantity != 0f))
            {
                repairDNA_quantity = 0f;
                fusionDNA_quantity = 0f;
                if (adnState == DnaModes.bugEarthCode)
                {
                    Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR");
                    MSG.aff("earthCode_Repaired", MSGcolor.blue);
                    if (withPopup)
                    {
                        ActionsResolve.executionMultiple("blue");
                        if (ActionsF.transition.IsOpen(false) && ActionsF.transition.nomLG_choisi == nom)
                        {
                            if (!affichageADN)
                            {
                                ActionsF.transition.executDNA(nom, false, true);
                            }
                            ActionsF.transition.graph.analysisEnsemble.bugEarthCode.GetComponent<Animator>().Play("analysis_bugEarthCode_repair");
                        }
                    }
                }
                else
                {
                    MSG.aff("dna_Repaired", MSGcolor.blue);
                    if (withPopup)
                    {
                        ActionsResolve.executionMultiple("green");
                    }
                    if (ActionsF.transition.IsOpen(false))
                    {
                        if (adnState == DnaModes.manquant || adnState == DnaModes.fusion)
                        {
                            if (ActionsF.transition.nomLG_choisi == nom)
                            {
                                switch (adnState)
                                {
                                    case DnaModes.fusion:
                                        if (!affichageADN)
                                        {
                                            ActionsF.transition.executDNA(nom, false, false);
                                        }
                                        ActionsF.transition.graph.analysisEnsemble.fusion.GetComponent<Animator>().Play("analysis_" + adnState + "_repair");
                                        break;
                                    case DnaModes.manquant:
                                        if (!affichageADN)
                                        {
                                            ActionsF.transition.executDNA(nom, false, false);
                                        }
                                        ActionsF.transition.forceUpdateCaseVirt();
                                        break;
                                }
                            }
                        }
                        else if (dnaCounterpart != null)
                        {
                            dnaCounterpart.repairDNA_quantity = 0f;
                            if (ActionsF.transition.nomLG_choisi == nom || ActionsF.transition.nomLG_choisi == dnaCounterpart.nom)
                            {
                                switch (adnState)
                                {
                                    case DnaModes.confusion:
                                        if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom)
                                        {
                                            if (!dnaCounterpart.affichageADN)
                                            {
                                                ActionsF.transition.executDNA(dnaCounterpart.nom, false, true);
                                            }
                                        }
                                        else if (!affichageADN)
                                        {
                                            ActionsF.transition.executDNA(nom, false, false);
                                        }
                                        ActionsF.transition.graph.analysisEnsemble.confusion.GetComponent<Animator>().Play("analysis_" + adnState + "_repair");
                                        break;
                                    case DnaModes.melange:
                                        if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom)
                                        {
                                            if (!dnaCounterpart.affichageADN)
                                            {
                                                ActionsF.transition.executDNA(dnaCounterpart.nom, false, true);
                                            }
                                        }
                                        else if (!affichageADN)
                                        {
                                            ActionsF.transition.executDNA(nom, false, false);
                                        }
                                        ActionsF.transition.graph.analysisEnsemble.melange.GetComponent<Animator>().Play("analysis_" + adnState + "_repair");
                                        break;
                                }
                            }
                            dnaCounterpart.dna_setState(DnaModes.nothing);
                            dnaCounterpart.dnaCounterpart = null;
                            dnaCounterpart.dna_isRepairing = false;
                            dnaCounterpart.dna_repairReady = false;
                        }
                    }
                }
                dna_setState(DnaModes.nothing);
                dnaCounterpart = null;
                dna_isRepairing = false;
                dna_repairReady = false;
            }
        }
        else
        {
            Debug.Log("no dna problem solved for " + nom);
        }
    }

    /// <summary>
    /// Changes the costume of every warrior at once, because costumeID is static.
    /// </summary>
    public static void allCostumesTo(int a) {
        LyokoGuerrier.costumeID = a;
    }
    /// <summary>
    /// Creates a new factory guide for each mission-available warrior, replacing any guide already
    /// stored.
    /// </summary>
    public static void initFactoryGuides() {

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.missionDisponible)
            {
                lg.factoryGuide = FactoryGuide.createNew(lg.nom, lg);
            }
        }
   
    }

    /// <summary>
    /// Only the first entry is examined: an empty first slot is replaced by nom, and otherwise nom
    /// is appended. The break right after each change keeps the foreach from moving on over a
    /// modified list. The list is then sorted, and nom is dropped from the transfer list before the
    /// matching scanner is started.
    /// </summary>
    public void scanner()
    {
        int a = 0;
        if (VarG.scannliste.Count > 0)
        {
            foreach (string s in VarG.scannliste)
            {
                if (s == string.Empty)
                {
                    VarG.scannliste[a] = nom;
                    break;
                }
                if (a < 3)
                {
                    VarG.scannliste.AddMany(nom);
                    break;
                }
                a++;
            }
        }
        else
        {
            VarG.scannliste.AddMany(nom);
        }
        VarG.scannliste.Sort();
        for (int d = 0; d < VarG.transfertliste.Count; d++)
        {
            // After each removal and re-sort the scan starts again from the first entry, so no
            // matching entry is skipped.
            if (VarG.transfertliste[d] == nom || VarG.transfertliste[d] == string.Empty)
            {
                VarG.transfertliste.RemoveAt(d);
                VarG.transfertliste.Sort();
                d = -1;
            }
        }
        int id = ActionsF.scanners.return_scannerid(nom);
        Scanner.getScanner(id).activer_scann(nom);
    }


    /// <summary>
    /// Progress rates per second of Time.deltaTime: exchange 2.5, so 100 after 40 seconds; repair
    /// 2, so 50 seconds; fusion 0.5, so 200 seconds before dna_fusionGameOver. A repair is
    /// cancelled as soon as its tower is activated by either side. The visible scan cards for this
    /// warrior are refreshed even when it is not virtualised.
    /// </summary>
    public void updateTimer()
    {
        if (isVirt())
        {
            nextSound++;
            if (dna_getState() == DnaModes.exchange)
            {
                if (ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.dnaMode != 0 && nextSound > 20)
                {
                    ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaExchangeBlip);
                    nextSound = 0;
                }

                exchangeDNA_quantity += Time.deltaTime *(10f/4f);

                if (exchangeDNA_quantity>=100f)
                {

                    exchangeDNA_quantity = 100f;
                    dna_endExchange();
                }
            }
            if (dna_isRepairing)
            {
                if (ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.isDnaCurrentlyDisplayed && nextSound > 20)
                {
                    ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaCorrectionBlip);
                    nextSound = 0;
                }
                repairDNA_quantity += Time.deltaTime * 2f;

                if (repairDNA_quantity >= 100f)
                {
                    repairDNA_quantity = 100f;
                    dnaEC_repairFinished();
                }
                else
                {
                    if (Tour.getByID(GetGuide().id_UNIV_tourEntrable).IsActivatedBy("lyoko")||Tour.getByID(GetGuide().id_UNIV_tourEntrable).IsActivatedBy("xana"))
                    { dna_cancelOperations(); }

                }
            }

       
           
            if (dna_getState() == DnaModes.fusion)
            {
     
                fusionDNA_quantity += Time.deltaTime * 0.5f;
                if (fusionDNA_quantity >= 100f) {
                    fusionDNA_quantity = 100;
                    dna_fusionGameOver();
                }
            }
        }

        if (ActionsF.carteScannTrans.LGselect == this && ActionsF.carteScannTrans.isVisible())
        {
            ActionsF.carteScannTrans.updateTimerFromLG();
        }
    


        foreach (ActionsCarteScann ac in ActionsCarteScann.listeScan)
        {
            if (ac.LGselect == this && ac.isVisible())
            {
                ac.updateTimerFromLG();
            }
        }
        foreach (ActionsCarteScann ac in ActionsCarteScann.listeDevirt)
        {
            if (ac.LGselect == this && ac.isVisible())
            {
                ac.updateTimerFromLG();
            }
        }
    }
    /// <summary>
    /// Runs only for a virtualised warrior whose guide exists and is not being destroyed. While
    /// this warrior's guide retrieves data for Camps.lorrizo, every warrior's frontier profile
    /// gains charge under this warrior's name.
    /// </summary>
    private void updateTimerFast() {
        if (isVirt() && GetGuide() && !GetGuide().enDestruction)
        {
            if (T_Inconscient.incrementReach())
            {
                tickInconscient();
            }

            if (GetGuide().hasComCarte())
            {
                ActionsComCarte.getByID(GetGuide().numero_Ca).updateTimerFromLG();
            }
            if (nom == "aelita")
            {
                ActionsF.visuelUHD.updateTimerFromLG();
            }
            if (GetGuide().isRetrievingData && GetGuide().camp == Camps.lorrizo)
            {
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                {
                    lg.frontiereProfil.augmenterCharge(nom);
                }
            }
        }
    }

    /// <summary>
    /// Returns whatever setGuide last stored, which may be null.
    /// </summary>
    public LyokoGuide GetGuide() {
        return lyokoGuide;
    }
    public static void updateAllTimerFast()
    {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.updateTimerFast();
        }
    }


    /// <summary>
    /// The alternative target is cleared before the main one is set, so setObjectif does not route
    /// the warrior to an old alternative instead of the new destination.
    /// </summary>
    public void realTeleport(RealObjectif destination) {
        Debug.Log("DESTINATION :" + destination+" / World : "+ destination.worldType.ToString());
        world = destination.worldType;
        if (destination.worldType == WorldType.factory)
        {

            GetInFactoryMap();
            factoryGuide.teleportOA(destination.nom, false);
        }
        else
        {
            GetOutFactoryMap();
            phoneGuide.teleport(destination);
        }
        setObjectif(null, true);
        setObjectif(destination, false);
    }
    public void realTeleport(string destination)
    {
        realTeleport(RealObjectif.getByName(destination));
    }
    /// <summary>
    /// Candidates are objectives with a subObjGroup that are outside the factory, and at least one
    /// must exist. objectif is read after realTeleport has set it, so randomCityRemember holds the
    /// chosen city.
    /// </summary>
    public void randomCityTeleport(bool rememberOnRttp = false)
    {
        List<RealObjectif> tempListeVilles = new List<RealObjectif>();
        foreach (RealObjectif obj in RealObjectif.liste)
        {
            if (obj.subObjGroup != null)
            {
                if (!obj.inUsine) {
                    tempListeVilles.Add(obj);
                }
            }
        }

        realTeleport(tempListeVilles[UnityEngine.Random.Range(0, tempListeVilles.Count)]);
        randomCityRemember = objectif;
    }

    /// <summary>
    /// With no objective, the factory arrival becomes the main target. Otherwise the arrival
    /// becomes the alternative, which setObjectif aims the AI at first. objectifLastReached is set
    /// to the arrival only after both setObjectif calls.
    /// </summary>
    public void GetInFactoryMap()
    {
        Debug.Log(nom + " getInFactoryMap");
        world = WorldType.factory;
        if(objectif == null)
        {
            objectif = RealObjectif.getByName("obj_cathedrale_arrivee");
            objectifAlternatif = null;
        }
        else {
            objectifAlternatif = RealObjectif.getByName("obj_cathedrale_arrivee");
        }

        setObjectif(objectif);
        setObjectif(objectifAlternatif,true);
        objectifLastReached = RealObjectif.getByName("obj_cathedrale_arrivee");
        factoryGuide.ConfirmInFactory();
    }

    /// <summary>
    /// Resets the factory sub-group and clears the alternative. It marks the factory as the last
    /// reached point and disables the factory guide. It then re-sets the main objective, which in
    /// the city may add a route through the bridge or factory as the alternative.
    /// </summary>
    public void GetOutFactoryMap()
    {
        factoryGuide.sousGroupe = RoSousGroupes.nothing;
        world = WorldType.city;
            objectifAlternatif = null;
        Debug.Log(nom + " objectifAlternatif To NULL");
        objectifLastReached = RealObjectif.getByName("obj_factory");
        factoryGuide.DisableGuide();
        setObjectif(objectif, false);


    }

    /// <summary>
    /// Marks the warrior lost. In mission mode this ends the game; otherwise an anomaly message is
    /// shown only when withMessage is true.
    /// </summary>
    public void frontiereGameOver(bool withMessage = true)
    {
        setAsLost();
        if (VarG.ModeMission)
        {

            GameScene.gameOver(MSG.getWord("lgPerdu"), true, false);
        }
        else
        {
            if (withMessage)
            { 
              ActionsAnomalie.executionMultiple(nomTraduit, MSG.getWord("lgPerdu"));
            }


        }
        if (ActionsF.transition.nomLG_choisi == this.nom)
        {
            ActionsF.transition.updateCasesNoms();
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
        }
    }
    public void getOutScanList()
    {


        VarG.scannliste.Remove(this.nom);
        factoryGuide.sortir_scanner();
    }
    public void Debloquer()
    {
        blocageSurTerre = null;
        blocageBus = false;
    }

    /// <summary>
    /// Only a warrior found in none of the transfer, devirt, scan or virt lists can start a
    /// transfer, and 99 from return_scannerlibre means no free scanner. A lost warrior gets the
    /// message, and true is returned without any transfer starting.
    /// </summary>
    public bool setInTransf()
    {
        if (!isTransf() && !isInDevirt() && !isScann() && !isVirt())
        {

            if (isPerdu())
            {

                MSG.affMultiple(MSG.getWord("transfimpo") + " : " + MSG.getWord("lgPerdu"), MSGcolor.grey);
                return true;
            }


            int test = ActionsF.scanners.return_scannerlibre();
            if (test != 99)
            {

                VarG.transfertliste.AddMany(this.nom);
                Scanner.getScanner(test).activer_transf(this.nom);
                if (factoryGuide)
                {
                    factoryGuide.entrer_scanner();
                }
                MSG.affMultiple(MSG.getWord("saveTransf") + " " + this.nom, MSGcolor.blue);
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /*
     * Fonction permettant de savoir si un LG est disponible ou non pour une action à distance
     */
    public bool isDisponible(bool withErrorMessage=true)
    {
        // VarG.isFl makes every mission-available warrior available. Otherwise the warrior must be
        // unblocked, in the factory, with the scanners as the last reached sub-group, outside the
        // elevator and with transition 0. When it is only heading to the scanners, the message
        // says it is on its way instead of unavailable.
        if (missionDisponible == true)
        {
            if (VarG.isFl)
            {
                return true;
            }
            else
            {
                if (blocageSurTerre == null && !blocageBus)
                {
                    if (world == WorldType.factory)
                    {
                        if (objectifLastReached.sousGroupe == RoSousGroupes.scanners && !factoryGuide.isInsideElevator && factoryGuide.transition == 0)
                        {
                            return true;
                        }
                        else
                        {
                            if (objectif.sousGroupe == RoSousGroupes.scanners)
                            {
                                if (withErrorMessage)
                                {
                                    MSG.affMultiple(nom + " " + MSG.getWord("isEnRoute"), MSGcolor.blue);
                                }
                            }
                            else
                            {
                                if (withErrorMessage)
                                {
                                    MSG.affMultiple(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispoFactoryScanners"), MSGcolor.grey);
                                }
                            }

                            return false;
                        }

                    }
                    else
                    {
                        if (withErrorMessage)
                        {
                            if (objectif.sousGroupe == RoSousGroupes.scanners)
                            {
                                if (world == WorldType.city)
                                {
                                    MSG.affMultiple(nom + " " + MSG.getWord("isEnRoute"), MSGcolor.blue);
                                }
                            }
                            else
                            {
                                MSG.affMultiple(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispo"), MSGcolor.grey);
                            }
                        }
                        return false;
                    }

                }
                else
                {
                    if (withErrorMessage)
                    {
                        MSG.affMultiple(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispo"), MSGcolor.grey);
                    }
                    return false;
                }
            }
        }
        else
        {
            if (withErrorMessage)
            {
                MSG.affMultiple(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispo"), MSGcolor.grey);
            }
            return false;
        }
    }


    /// <summary>
    /// True only for a virtualised warrior that is held by neither the meduse nor the gardien, is
    /// conscious, and whose guide is not in a transporter, not being created or destroyed, and not
    /// falling.
    /// </summary>
    public bool CanBeDiffVirtTarget()
    {
        return isVirt() && VarG.meduseFonction.LGunderControl != this && VarG.gardienFonction.LGunderControl != this && !IsUnconscious() && !lyokoGuide.inTransporteur && !lyokoGuide.enCreationDestruction && !lyokoGuide.enChute;
    }


    /// <summary>
    /// Stores the value in the main or the alternative slot. In the factory, an alternative not yet
    /// reached replaces it as the AI target, and a null value clears the target in any world.
    /// Setting a city main target that is in the factory, with no alternative, routes through the
    /// bridge: last reached elsewhere gives the bridge, last reached bridge or factory gives the
    /// factory. The recursive call uses the alternative slot, so it does not route again.
    /// </summary>
    public void setObjectif(RealObjectif a , bool alternatif = false)
    {
        if (alternatif == false)
        {
            this.objectif = a;
        }
        else
        {
            this.objectifAlternatif = a;
        }
        if (a != null)
        {
            if (objectifAlternatif != null && objectifLastReached!=objectifAlternatif)
            {
           
                a = objectifAlternatif;
            }
            if (this.world == WorldType.factory)
            {
                if (a != null)
                {
                    factoryGuide.AI.target = a.gameObject.transform;
                }
                else
                {
                    factoryGuide.AI.target = null;
                }
            }
        }
        else
        {
            factoryGuide.AI.target = null;
        }
        if (!alternatif && objectifAlternatif == null && world == WorldType.city && objectif.inUsine)
        {
            if (objectifLastReached == RealObjectif.getByName("obj_factory"))
            {
                setObjectif(RealObjectif.getByName("obj_factory"), true);
            }
            else
            {
                if (objectifLastReached == RealObjectif.getByName("obj_bridge"))
                {
                    setObjectif(RealObjectif.getByName("obj_factory"), true);
                }
                else {
                    setObjectif(RealObjectif.getByName("obj_bridge"), true);
                }
               
            }
        }

    }
    /// <summary>
    /// The missing-code mode is set before the 1:30 knock-out, so the message and guide refresh in
    /// dna_setState happen first.
    /// </summary>
    public void perdreCodeADN() {
        dna_setState(DnaModes.manquant);
        rendreInconscient(1, 30f);
    }
    /// <summary>
    /// The analysed flag and its message are set only once, for a virtualised warrior in a tower.
    /// The DNA view is opened on every call.
    /// </summary>
    public void dna_doAnalyze()
    {
        
        if (isVirt() && GetGuide().inTour && !dna_analyzed) {

            dna_analyzed = true;
            MSG.affMultiple(nom + ": " + MSG.getWord("dnaAnalyzed"), MSGcolor.blue);
        }
        ActionsF.transition.setForceCaseVirt_OnOpening(this);
        ActionsF.transition.executDNA(this.nom, true,true);
    }
    /// <summary>
    /// Compares each scanner's id_int with nom and is true on the first match.
    /// </summary>
    public bool isInScanner() {
        foreach (Scanner scanner in Scanner.liste)
        {

            if (scanner.id_int == this.nom)
            {
               return true; 
            }
        }
        return false;
    
    }



    /// <summary>
    /// Adds nom to frontiereliste and starts erasure, then drops nom from the virt, scan and
    /// transfer lists. dna_cancelOperations runs last, so any exchange or repair in progress is
    /// undone for both partners.
    /// </summary>
    public void SetInFront(bool withErrorMessage = false,string messageType = "")
    {
        if (withErrorMessage)
        {
            ActionsAnomalie.executionMultiple(messageType);
        }
        this.affichageADN = false;
        VarG.frontiereliste.Add(this.nom);
        frontiereProfil.startEffacement();
        getByName(this.nom).world = WorldType.frontiere;
        VarG.virtliste.Remove(this.nom);
        VarG.scannliste.Remove(this.nom);
        VarG.transfertliste.Remove(this.nom);
        dna_cancelOperations();
    }



    /// <summary>
    /// Accepts either the internal or the translated name.
    /// </summary>
    public static bool isLyokoGuerrier(string nomLG)
    {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.nom == nomLG|| lg.nomTraduit == nomLG)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Creates a new phone guide for each mission-available warrior, replacing any guide already
    /// stored.
    /// </summary>
    public static void initPhoneGuides()
    {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.missionDisponible)
            {
                lg.phoneGuide = PhoneGuide.createNew(lg.nom,lg);
            }
        }
    }


    public void setGuide(LyokoGuide a=null)
    {
        lyokoGuide = a;
    }

 
    /// <summary>
    /// Each call appends the two costume names to costumesNames. A Xanafied component is added only
    /// to mission-available warriors that have none yet, and only they get the revirt time set a
    /// day back.
    /// </summary>
    public static void initialiser()
    {
        costumesNames.AddMany("SAISON3", "SAISON4");
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.xanafiedFunction == null && lg.missionDisponible)
            {
                lg.xanafiedFunction = GameScene.stageRef.AddComponent<XanafiedFonctions>();
                lg.xanafiedFunction.SetName(lg.nom);
                lg.minimumDateTime_ToRevirt = VarG.fictionalTime.AddDays(-1);
            }
        }
    }

    public bool isTransf()
    {
        return ask(VarG.transfertliste);
    }

    public bool isInDevirt()
    {
        return ask(VarG.devirtliste);
    }

    public bool isScann()
    {
        return ask(VarG.scannliste);
    }

    public bool isPerdu()
    {
        return ask(VarG.perdusliste);
    }

    public void SetRevirtableTime(DateTime dt) {
        minimumDateTime_ToRevirt = dt;
    }
    /// <summary>
    /// A positive span is the time left before the next virtualisation allowed by
    /// minimumDateTime_ToRevirt. A negative span means that time has passed.
    /// </summary>
    public System.TimeSpan GetSpanTime_TillNextVirt() {
        System.TimeSpan dt = minimumDateTime_ToRevirt - VarG.fictionalTime;
        return dt;
    }
    /// <summary>
    /// Seconds are consumed first by Time.deltaTime, then one minute is taken and the seconds
    /// refilled to 60. For example, (1, 30f) runs 30 seconds, then 60 more, then wakes the warrior.
    /// The seconds may end slightly below zero before the next step is taken.
    /// </summary>
    public void tickInconscient() {
        if (isVirt() && !inconscientInfini)
        {
            if (conscienceSecondes > 0)
            {
                conscienceSecondes -= Time.deltaTime;
            }
            else
            {
                if (conscienceMinutes > 0)
                {
                    conscienceMinutes--;
                    conscienceSecondes = 60f;
                }
                else
                {
                    reveiller();

                }
            }
        }
    }
    /// <summary>
    /// False for a warrior that is not virtualised, without reading the guide.
    /// </summary>
    public bool isInTransporteur() {
        if (isVirt())
        {
            return lyokoGuide.inTransporteur;
        }
        else {
            return false;
        }
    }

    public bool IsUnconscious()
    {
        return T_Inconscient.IsRunning();
    }

    /// <summary>
    /// True when no other virtualised warrior that is not Xana-controlled shares the guide's
    /// territory. It is also true, with a warning, when the warrior is not virtualised or has no
    /// guide.
    /// </summary>
    public bool isOnly_LorrizoWarrior_OnTerritoire()
    {
        bool sensibility = true;

        if (isVirt() && GetGuide())
        {
            
            foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
            {
                if (lg.isVirt() && GetGuide() && lg != this && !lg.controleXana && lg.GetGuide().GetTerritoire() == GetGuide().GetTerritoire())
                {

                    sensibility = false;
                    break;
                }
            }
        }
        else
        {
            Debug.LogWarning("isOnlyLorrizoWarriorOnTerritoire appelé alors que le guide n'existe pas!");
        }

        return sensibility;
    }
    /// <summary>
    /// Ignores recyclable guides and those of type LgTypes.Overv. It returns true, with a warning,
    /// when there is no virtualised guide to compare with.
    /// </summary>
    public bool isAloneInTower()
    {
        if (isVirt() && this.GetGuide() != null)
        {
            foreach(LyokoGuide lg2 in LyokoGuide.liste)
            {
                if (lg2.inTour && lg2 != GetGuide() && !lg2.recyclable )
                {
                    if (lg2.id_UNIV_tourEntrable == GetGuide().id_UNIV_tourEntrable)
                    {
                        if (lg2.lgType != LgTypes.Overv)
                        {
                            return false;
                        }
                    }
                }
            }
        }
        else
        {
            
            Debug.LogWarning("isAloneInTower appelé alors que le guide n'existe pas!");
        }
        return true;
    }
    /// <summary>
    /// Same rules as isAloneInTower, but compares territories, so guides outside towers also count.
    /// </summary>
    public bool isAloneOnTerritoire()
    {
        if (isVirt() && this.GetGuide() != null)
        {
            foreach (LyokoGuide lg2 in LyokoGuide.liste)
            {
                if (lg2  != GetGuide() && !lg2.recyclable)
                {
                    if (lg2.GetTerritoire() == GetGuide().GetTerritoire())
                    {
                        if (lg2.lgType != LgTypes.Overv)
                        {
                            return false;
                        }
                    }
                }
            }
        }
        else
        {

            Debug.LogWarning("isAloneOnTerritoire appelé alors que le guide n'existe pas!");
        }
        return true;
    }
    /**
     * Teste juste si un scanner est disponible et l'active pour le scan.
     */
    public bool setInScanAndCheck()
    {
        // 99 is the no-free-scanner value. Unlike setInScanAsDebug, this adds nothing to
        // scannliste and leaves the factory guide alone.
        int test = ActionsF.scanners.return_scannerlibre();
        if (test != 99)
        {
            Scanner.getScanner(test).activer_scann(this.nom);
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Starts the scan, adds nom to scannliste, and moves the factory guide into the scanner when
    /// there is one. It logs a warning and returns false when no scanner is free.
    /// </summary>
    public bool setInScanAsDebug()
    {
        int test = ActionsF.scanners.return_scannerlibre();
        if (test != 99)
        {
            Scanner.getScanner(test).activer_scann(nom);
            VarG.scannliste.AddMany(nom);
            if (factoryGuide)
            {
                factoryGuide.entrer_scanner();
            }
            return true;
        }
        else
        {
            Debug.LogWarning("pas de scanner libre de trouvé");
            return false;
        }

    }
    #endregion
}
