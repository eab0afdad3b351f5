/*
 * Runs a turn-based card battle between the Lorrizo and Xana sides, with OverV cards in their own
 * third set of slots. init builds a fixed pool of BattleGuide slots for each side once.
 * initNewBattle clears those slots and queues guides through addBattleGuide; UpdateNbGuides later
 * moves the queued guides into free slots, rescales the side containers and engages new cards.
 * updateTimer, driven for every scene in combat by the static UpdateTimersFast, waits for the card
 * reveals and then starts a turn with launchNewTurn. A turn then runs tourEtape0 (moves and versus
 * animation), tourEtape1 (damage and effects), tourEtape2 and tourEtape2_5 (eliminations and
 * return moves), and tourEtape3, which checks for the end and prepares the next turn. The steps
 * share state through battleG_Attaquants, battleG_Opposants, battleG_Target, currentBattleGuide
 * and typeCombatSelection.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class CombatScene : MonoBehaviour
{
    //#################################################################################################Autorisation
    public bool vagueMonstresRameutés = false;
    /// <summary>
    /// Set true when tourEtape2 starts clearing a turn, and false again in launchNewTurn and
    /// razDuCombat.
    /// </summary>
    public bool finDeTourActive = false;
    public bool attenteRaz = false;
    /// <summary>
    /// True when the chosen action targets the attacker's own side or itself. It hides the versus
    /// image and skips the zero-PV elimination sweep in tourEtape2.
    /// </summary>
    public bool ciblageAmi = false;

    /// <summary>
    /// Containers holding each side's card graphics. STEP1_rescale tweens their scale and local Y
    /// to fit the number of active cards.
    /// </summary>
    public RectTransform conteneurLorrizoResize;
    public RectTransform conteneurXanaResize;
    public RectTransform conteneurOverVResize;
    public VersusTXT versusTxt;
    public BattleTXT attackTxt;
    public BattleTXT generalTxt;
    public BattleTXT criticTxt;

    /// <summary>
    /// Only their X positions are used, as the spot where several targets line up at once in
    /// tourEtape0. Their images are hidden in init.
    /// </summary>
    public RectTransform LorrizoPosBig;
    public RectTransform XanaPosBig;
    public RectTransform LorrizoPosBigCombo1;
    public RectTransform LorrizoPosBigCombo2;
    public RectTransform LorrizoPosBigCenter;
    public RectTransform XanaPosBigCenter;
    /// <summary>
    /// One slot per Transform. init creates one CarteGraph and one BattleGuide for each entry, so
    /// these counts cap how many cards a side can show.
    /// </summary>
    public List<Transform> CartesPosLorrizo;
    public List<Transform> CartesPosXana;
    public List<Transform> CartesPosOverV;
    public List<CarteGraph> CartesGraphLorrizo;
    public List<CarteGraph> CartesGraphXana;
    public List<CarteGraph> CartesGraphOverV;
    public PivotCam camPivotObj;
    public Camera camCards;
    /// <summary>
    /// Index of the chosen action. It indexes both the power table in tourEtape1 and the attack
    /// name list. 0 hits one target, 1 hits the highest-scoring enemy, 2 hits every enemy, 3 is the
    /// per-character special, 4 pairs with a combo partner, and 5 targets an ally, grants it extra
    /// turns and then eliminates the attacker.
    /// </summary>
    public int typeCombatSelection = 0;
    public BattleGuide currentBattleGuide;
    public bool combatEnCours = false;
    /// <summary>
    /// Raised by one each time launchNewTurn hands the turn to the other side. tourEtape0 compares
    /// it with a difficulty threshold to redirect attacks onto vehicles.
    /// </summary>
    public int tourCompletTotal = 0;
    /// <summary>
    /// Stays 0 during the first turn, so the containers snap to size. It is 1 second afterwards, so
    /// later changes animate.
    /// </summary>
    float rescaleSpeed = 0;
    /// <summary>
    /// Living card counts for each side, recomputed from scratch by each isBattleFinished call.
    /// </summary>
    int verifFIN_x = 0;
    int verifFIN_j = 0;
    public bool debugCombatV = true;
    public ActionsCombat actionCombat;
    public bool recyclable = true;
    /// <summary>
    /// Countdown for a manually controlled turn. Each time it reaches its period, updateTimer
    /// lowers the attacker's battleTimer, and at zero the turn is resolved by targetFromIA.
    /// </summary>
    MainTimer T_tourDeJeu = new MainTimer(0.9f);
    /// <summary>
    /// Polls every 0.05 while the scene waits for the cards in waitForEndAnm to finish revealing.
    /// </summary>
    MainTimer T_waitAnims = new MainTimer(0.05f);
    /// <summary>
    /// Slot lists filled once by init and never shrunk. AllBattleGuides holds the slots of all
    /// three sides, in Lorrizo, Xana, OverV order.
    /// </summary>
    public List<BattleGuide> LorrizoBattleGuides = new List<BattleGuide>();
    public List<BattleGuide> XanaBattleGuides = new List<BattleGuide>();
    public List<BattleGuide> OverVBattleGuides = new List<BattleGuide>();
    public List<BattleGuide> AllBattleGuides = new List<BattleGuide>();

    /// <summary>
    /// Guides waiting for a slot. addBattleGuide fills these queues and UpdateNbGuides empties
    /// them.
    /// </summary>
    public List<LyokoGuide> LorrizoGuides_rajout = new List<LyokoGuide>();
    public List<LyokoGuide> XanaGuides_rajout = new List<LyokoGuide>();
    public List<LyokoGuide> OverVGuides_rajout = new List<LyokoGuide>();

    /// <summary>
    /// The attacker and opponent lists point to the same objects as one of the side lists, which is
    /// why the code compares them with == against LorrizoBattleGuides and XanaBattleGuides.
    /// launchNewTurn swaps them when a side runs out of attackers.
    /// </summary>
    public List<BattleGuide> battleG_Attaquants = new List<BattleGuide>();
    public List<BattleGuide> battleG_Opposants = new List<BattleGuide>();
    public List<BattleGuide> battleG_Target = new List<BattleGuide>();

    /// <summary>
    /// Rebuilt at the start of every turn found by launchNewTurn, from the cards that exist on each
    /// side.
    /// </summary>
    public List<BattleGuide> battleG_potentialEnemyTarget = new List<BattleGuide>();
    public List<BattleGuide> battleG_potentialAllyTarget = new List<BattleGuide>();

    /// <summary>
    /// Cards found at zero PV by tourEtape2 and eliminated together.
    /// </summary>
    public List<BattleGuide> waitFor2_5 = new List<BattleGuide>();

    /// <summary>
    /// Index of the current attacker in battleG_Attaquants. -1 means that no card of this side has
    /// acted yet.
    /// </summary>
    public int idAttaquant = -1;
    /// <summary>
    /// Highest active slot count seen this fight for each side. Starting at -1 makes the first
    /// UpdateNbGuides rescale both containers, because even 0 active cards is greater than -1.
    /// </summary>
    int savedBGactives_X = -1;
    int savedBGactives_J = -1;
    int savedBGactives_O = -1;

    /// <summary>
    /// True from initNewBattle until the first tourEtape3, and read by STEP1_rescale to pick an
    /// instant rescale.
    /// </summary>
    bool firstTurnOfBattle = true;
    /// <summary>
    /// Local position of the attack text, captured in init. launchNewTurn restores it after
    /// tourEtape0 lowers it for some actions.
    /// </summary>
    Vector3 attackTxt_basePos = new Vector3();

    /// <summary>
    /// Cards whose reveal must end (carteDevoilee) before updateTimer moves on. An empty list lets
    /// it move on at the next poll.
    /// </summary>
    public List<BattleGuide> waitForEndAnm = new List<BattleGuide>();

    /// <summary>
    /// Set by targetFromComCard and cleared by launchNewTurn. While set, tourEtape1 adds 5 to each
    /// hit and shows the critical texts.
    /// </summary>
    bool canBeCritical = false;

    /// <summary>
    /// Set only by Ulrich's special in targetFromIA. tourEtape1 then paralyses the targets instead
    /// of damaging them.
    /// </summary>
    bool toParalyze = false;

    /// <summary>
    /// Stops only the turn countdown. T_waitAnims and the card updates keep running.
    /// </summary>
    public bool timersPaused = false;

    //#################################################################################################Autorisation
    public BattleGuide currentBattleGuideCombo;
    /// <summary>
    /// Told through OnMazeTileBattleEnded when isBattleFinished finds that the Xana side is empty.
    /// </summary>
    public MazeSpecialTile linkedMazeTile;

    /// <summary>
    /// Duration in seconds of the DOTween moves that bring several targets into line.
    /// </summary>
    public static float vitesseTransition = 0.4f;
    /// <summary>
    /// Every scene that ran init. It is used by razAll, by UpdateTimersFast, and for the vertical
    /// offset of each new scene.
    /// </summary>
    public static List<CombatScene> liste = new List<CombatScene>();

    /// <summary>
    /// Ends the battle through razDuCombat, which hides the scene and reports to actionCombat.
    /// </summary>
    public void afterResultAnim()
    {
        this.razDuCombat();
    }

    /* give a BattleGuide and say ok to the combat scene, if it need to process this! */
    public void targetFromComCard(BattleGuide bg, bool isCritical)
    {
        if( debugCombatV){
            Debug.Log("targetFromComCard");
        }
        // The flag is only raised here. It lasts until the next launchNewTurn, so it applies to
        // every target hit in this turn.
        if (isCritical)
        {
            this.canBeCritical = true;
        } /* def bonus for critical */

        // For a combo, bg is the partner card, not a target. The targets become every existing
        // opponent whose nom equals the monster named by the attacker's combo entry for that
        // partner, so there can be several targets or none.
        if (this.typeCombatSelection == 4)
        {
            this.currentBattleGuideCombo = bg;
            string nomTarget = RefLyokoLife.Get(this.currentBattleGuide.nom).GetComboByName(this.currentBattleGuideCombo.nom).nomMonstre;
            foreach (BattleGuide bgpattern in battleG_Opposants)
            {
                if (bgpattern.doExists() && bgpattern.nom == nomTarget)
                {
                    this.battleG_Target.Add(bgpattern);
                }
            }
            // Both cards take their combo places, the attacker with false and the partner with
            // true.
            currentBattleGuide.moveToCombo(false);
            currentBattleGuideCombo.moveToCombo(true);
        }
        else if (this.typeCombatSelection == 5)
        {
            // Mode 5 marks the target as an ally, so tourEtape1 deals no damage and tourEtape2
            // skips the elimination sweep.
            this.battleG_Target.Add(bg);
            this.ciblageAmi = true;
        }
        else
        {
            this.battleG_Target.Add(bg);
        }
        // With the target chosen, the action starts. tourEtape0 also stops the turn countdown, so
        // targetFromIA cannot pick a second time.
        this.tourEtape0();
    }

    //Debut du systeme de combat
    public void initNewBattle(LyokoGuide executant, LyokoGuide opposant, MazeSpecialTile mazeTile = null)
    {
        // Stored even when null. isBattleFinished calls it only if it is set.
        this.linkedMazeTile = mazeTile;
        // Queues left from an earlier fight are dropped before the new guides are queued.
        XanaGuides_rajout.Clear();
        LorrizoGuides_rajout.Clear();
        OverVGuides_rajout.Clear();
        versusTxt.gameObject.SetActive(false);
        attackTxt.gameObject.SetActive(false);
        generalTxt.gameObject.SetActive(false);
        criticTxt.gameObject.SetActive(false);
        // Makes the first rescale of this fight instant.
        firstTurnOfBattle = true;
        tourCompletTotal = 0;
        attackTxt.TXT.text = "";
        generalTxt.TXT.text = "";
        criticTxt.TXT.text = "";
        // Back to -1, so the first UpdateNbGuides of this fight rescales both containers.
        savedBGactives_X = -1;
        savedBGactives_J = -1;
        savedBGactives_O = -1;
        // Every slot, of every side, is emptied before the new guides are queued.
        foreach (BattleGuide bg in AllBattleGuides)
        {
            bg.effacer();
        } //on efface toutes les cartes
        actionCombat.graph.battleZone.initSecondaire(executant, opposant);
        // The camera pivot sits 20 units below the battle zone.
        camPivotObj.transform.position = actionCombat.graph.battleZone.transform.position - new Vector3(0, 20f, 0);
        camPivotObj.gameObject.SetActive(true);

        combatEnCours = true; //actived
        this.gameObject.SetActive(true);
        // Only the index is reset here. battleG_Attaquants keeps whichever side list it held, and
        // the swap in launchNewTurn decides which side opens.
        idAttaquant = -1;
        // Queues the two leaders, along with their nested guides, without placing them in slots.
        // Slots are given later by UpdateNbGuides.
        addBattleGuide(executant);
        addBattleGuide(opposant);
        generalTxt.aff(BattletxtType.combat, "");
    }

    public void init(ActionsCombat AC, PivotCam pivotCam)
    {
        Debug.Log("---------------------RE INIT BATTLES---------------");
        // Registering here lets razAll and UpdateTimersFast reach this scene, and sets the count
        // used for its height below.
        liste.Add(this);
        actionCombat = AC;
        camPivotObj = pivotCam;
        attackTxt_basePos = attackTxt.transform.localPosition;
        versusTxt.linkedCS = this;
        attackTxt.linkedCS = this;
        generalTxt.linkedCS = this;
        criticTxt.linkedCS = this;
        versusTxt.gameObject.SetActive(false);
        attackTxt.gameObject.SetActive(false);
        generalTxt.gameObject.SetActive(false);
        criticTxt.gameObject.SetActive(false);
        // Each new scene is placed 200 units higher than the one before it, at Z 6000. For
        // example, the second scene to run init sits at Y 400.
        this.gameObject.transform.localPosition = new Vector3(0f, 200 * liste.Count, 6000f);
        LorrizoPosBig.GetComponent<Image>().enabled = false;
        XanaPosBig.GetComponent<Image>().enabled = false;
        
        for (int i = 0; i < CartesPosLorrizo.Count; i++)
        {
            // Builds one card from the Resources prefab for each slot position, parented to the
            // side's container with that position's scale and local position. The card is wrapped
            // in a BattleGuide whose indexOrder is its index in the side list.
            GameObject goCG = (GameObject)Instantiate(Resources.Load("Autres/CarteGraph"));
            goCG.name = "CG_carteLorrizo_" + i;
            goCG.transform.SetParent(conteneurLorrizoResize);
            goCG.transform.localScale = CartesPosLorrizo[i].localScale;
            goCG.transform.localPosition = CartesPosLorrizo[i].localPosition;
            CartesGraphLorrizo.Add(goCG.GetComponent<CarteGraph>());

            BattleGuide cartebg = new BattleGuide(this, goCG.GetComponent<CarteGraph>(), CartesPosLorrizo[i]);
            cartebg.indexOrder = this.LorrizoBattleGuides.Count;
            LorrizoBattleGuides.Add(cartebg);
            AllBattleGuides.Add(cartebg);
        }
        for (int i = 0; i < CartesPosXana.Count; i++)
        {
            GameObject goCG = (GameObject)Instantiate(Resources.Load("Autres/CarteGraph"));
            goCG.name = "CG_carteXana_" + i;
            goCG.transform.SetParent(conteneurXanaResize);
            goCG.transform.localScale = CartesPosXana[i].localScale;
            goCG.transform.localPosition = CartesPosXana[i].localPosition;

            CartesGraphXana.Add(goCG.GetComponent<CarteGraph>());
            BattleGuide cartebg = new BattleGuide(this, goCG.GetComponent<CarteGraph>(), CartesPosXana[i]);

            cartebg.indexOrder = this.XanaBattleGuides.Count;
            XanaBattleGuides.Add(cartebg);
            AllBattleGuides.Add(cartebg);
        }
        for (int i = 0; i < CartesPosOverV.Count; i++)
        {
            GameObject goCG = (GameObject)Instantiate(Resources.Load("Autres/CarteGraph"));
            goCG.name = "CG_carteOverv_" + i;
            goCG.transform.SetParent(conteneurOverVResize);
            goCG.transform.localScale = CartesPosOverV[i].localScale;
            goCG.transform.localPosition = CartesPosOverV[i].localPosition;
            CartesGraphOverV.Add(goCG.GetComponent<CarteGraph>());

            BattleGuide cartebg = new BattleGuide(this, goCG.GetComponent<CarteGraph>(), CartesPosOverV[i]);
            // The OverV flag is set only on this third set of slots.
            cartebg.isOverV = true;

            cartebg.indexOrder = this.OverVBattleGuides.Count;
            OverVBattleGuides.Add(cartebg);
            AllBattleGuides.Add(cartebg);
        }

        // The slot markers were only templates for the card positions, so their images are hidden
        // once the cards exist.
        for (int i = 0; i < CartesPosLorrizo.Count; i++)
        {
            CartesPosLorrizo[i].gameObject.GetComponent<Image>().enabled = false;
        }
        for (int i = 0; i < CartesPosXana.Count; i++)
        {
            CartesPosXana[i].gameObject.GetComponent<Image>().enabled = false;
        }
        for (int i = 0; i < CartesPosOverV.Count; i++)
        {
            CartesPosOverV[i].gameObject.GetComponent<Image>().enabled = false;
        }
    }

    public void addBattleGuide(LyokoGuide a = null, bool meneur = true)
    {
        Debug.Log("TRY addBattleGuideCalled : " + a.nom + " " + a.idUnique);
        // Guides refused by canAddToBattle(false) are not queued and do not pull in their nested
        // guides.
        if (!a.canAddToBattle(false))
        {
            Debug.Log("TRY addBattleGuideCalled CANNOT BE ADDED TO BATTLE : " + a.nom + " " + a.idUnique);
            return;
        }

        // DOKill(false) stops franz's running tweens where they are, without completing them.
        if (a.nom == "franz")
        { //remove the slowness of franz
            a.transform.DOKill(false);
        }

        // en_combatEnCours guards against queuing the same guide twice. The second call only logs
        // a warning.
        if (!a.en_combatEnCours )
        {
            // The OverV type is checked before the camp, so an OverV guide goes to the OverV queue
            // whatever its camp. A guide with neither camp is engaged but joins no queue.
            if (a.lgType == LgTypes.Overv)
            {
                OverVGuides_rajout.Add(a);
            }
            else if (a.camp == Camps.xana)
            {
                XanaGuides_rajout.Add(a);
            }
            else if (a.camp == Camps.lorrizo)
            {
                LorrizoGuides_rajout.Add(a);
            }
            // Called before the nested guides are handled, so the leader is already engaged when
            // its group members are added.
            a.engager_combat(this);

            // A guide that is nested in another guide and also has nested guides of its own only
            // triggers an error log. The add still goes on.
            if (a.nestedIN != null && a.nestedLG.Count > 0)
            {
                Debug.LogError("erreur, le LG " + a.nom + " est à la fois meneur ET dans un groupe");
            }
            if (a.nom == "franz")
            { //franz n'a pas de nested
                return;
            }

            // Each nested guide goes through the full check itself, so it can be refused or warned
            // about on its own.
            foreach (LyokoGuide lgrajout in a.nestedLG)
            {
                Debug.Log("call nested LG : addlg : [" + lgrajout.idUnique + "] from [" + a.idUnique + "]");
                addBattleGuide(lgrajout);
            }
        }
        else
        {
            Debug.LogWarning("cette fonction ne devrait pas être appellée une seconde fois, il y a eu une erreur");
        }
    }

    public void UpdateNbGuides() //update guards
    {
        //l'ajoute
        int foreverloop = LorrizoGuides_rajout.Count - 1;
        // Walks each queue from its end, so removing an entry never shifts an entry that has not
        // been visited yet.
        while (foreverloop >= 0)
        {
            LyokoGuide lg = LorrizoGuides_rajout[foreverloop];
            // Entries that are gone or being destroyed are dropped without using a slot.
            if (lg == null || lg.enDestruction)
            {
                LorrizoGuides_rajout.Remove(lg);
            }
            else
            { //on ajoute le guidon dans les batailles
                // The slot is added to the wait list before assign. STEP2_UpdatePresenceGuides
                // rebuilds that list afterwards.
                BattleGuide bg = BattleGuide.getFreeBattleGuide(LorrizoBattleGuides);
                waitForEndAnm.Add(bg);
                bg.assign(lg);
            }
            foreverloop--;
        }
        foreverloop = XanaGuides_rajout.Count - 1;
        while (foreverloop >= 0)
        {
            LyokoGuide lg = XanaGuides_rajout[foreverloop];
            if (lg == null || lg.enDestruction)
            {
                XanaGuides_rajout.Remove(lg);
            }
            else
            { //on ajoute le guidon dans les batailles
                BattleGuide bg = BattleGuide.getFreeBattleGuide(XanaBattleGuides);
                waitForEndAnm.Add(bg);
                bg.assign(lg);
            }
            foreverloop--;
        }
        foreverloop = OverVGuides_rajout.Count - 1;
        while (foreverloop >= 0)
        {
            LyokoGuide lg = OverVGuides_rajout[foreverloop];
            if (lg == null || lg.enDestruction)
            {
                OverVGuides_rajout.Remove(lg);
            }
            else
            { //on ajoute le guidon dans les batailles
                BattleGuide bg = BattleGuide.getFreeBattleGuide(OverVBattleGuides);
                waitForEndAnm.Add(bg);
                bg.assign(lg);
            }
            foreverloop--;
        }
        // Each entry was either dropped or given a slot, so all three queues can be emptied
        // together.
        XanaGuides_rajout.Clear();
        LorrizoGuides_rajout.Clear();
        OverVGuides_rajout.Clear();
        // The saved counts only ever grow during a fight, so the containers grow but never shrink
        // back when cards leave. OverV takes the highest slot, so the Lorrizo count is raised to
        // at least the OverV count.
        if (GetBattleGuides_Actives(OverVBattleGuides) > savedBGactives_O)
        {
            savedBGactives_O = GetBattleGuides_Actives(OverVBattleGuides);
        }
        if (GetBattleGuides_Actives(LorrizoBattleGuides) > savedBGactives_J)
        {
            savedBGactives_J = GetBattleGuides_Actives(LorrizoBattleGuides);
            // Example: with 2 OverV cards and 1 Lorrizo card, the Lorrizo count becomes 2, so its
            // container scales to 1.8 and moves to Y 180.
            if (savedBGactives_O > savedBGactives_J) savedBGactives_J = savedBGactives_O; //overv prend la place le plus haute
            // The Lorrizo rescale does not chain into STEP2. Only the Xana rescale (suivre =
            // true), or the else branch below, starts the presence update, so STEP2 runs exactly
            // once here.
            STEP1_rescale(savedBGactives_J, conteneurLorrizoResize, false);
        }
        if (GetBattleGuides_Actives(XanaBattleGuides) > savedBGactives_X)
        {
            // Example: on the first call, 1 Xana card beats the stored -1, so the container goes
            // to scale 2 at Y 100 in 0 seconds, and STEP2 follows on completion.
            savedBGactives_X = GetBattleGuides_Actives(XanaBattleGuides);
            STEP1_rescale(savedBGactives_X, conteneurXanaResize, true); //if we need rescale first, launch the final stuff AFTER rescale is done!
        }
        else
        {
            STEP2_UpdatePresenceGuides();
        }
    }

    /// <summary>
    /// Counts the slots that hold a guide or are still engaged, so a card that is leaving still
    /// keeps its place in the count.
    /// </summary>
    public int GetBattleGuides_Actives(List<BattleGuide> bgL)
    {
        int nb = 0;
        foreach (BattleGuide bg in bgL)
        {
            if (bg.doExists() || bg.engagement)
            {
                nb++;
            }
        }
        return nb;
    }

    public void STEP1_rescale(int lbgCount, RectTransform conteneur = null, bool suivre = false)
    {
        if (debugCombatV)
        {
            Debug.Log(conteneur.name + " lbgCount : " + lbgCount);
        }
        // Only the first turn of a fight rescales instantly. Every later rescale takes 1 second,
        // with a 0.5 second move.
        if (firstTurnOfBattle)
        {
            rescaleSpeed = 0f;
        }
        else
        {
            rescaleSpeed = 1f;
        }
        float newScale = 0f;
        // Scale table for the number of cards. For example, 3 cards give 1.65, 5 cards give 1 and
        // 6 cards give 0.85.
        switch (lbgCount)
        {
            case 0:
            case 1:
                newScale = 2f;
                break;
            case 2:
                newScale = 1.8f;
                break;
            case 3:
                newScale = 1.65f;
                break;
            case 4:
                newScale = 1.25f;
                break;
            case 5:
                newScale = 1f;
                break;
            case 6:
                newScale = 0.85f;
                break;
        }
        // The container rises as cards are added: Y 100 for up to one card, 180 for two and 240
        // for more, in half the scale time.
        switch (lbgCount)
        {
            case 0:
            case 1:
                conteneur.transform.DOLocalMoveY(100f, rescaleSpeed / 2f, false);
                break;
            case 2:
                conteneur.transform.DOLocalMoveY(180f, rescaleSpeed / 2f, false);
                break;
            default:
                conteneur.transform.DOLocalMoveY(240f, rescaleSpeed / 2f, false);
                break;
        }
        if (suivre)
        { //the presence update is launched once the rescale is done
            conteneur.transform.DOScale(newScale, rescaleSpeed).OnComplete(STEP2_UpdatePresenceGuides);
        }
        else
        {
            conteneur.transform.DOScale(newScale, rescaleSpeed);
        }
    }

    /* function called at the end of rescale */
    public void STEP2_UpdatePresenceGuides()
    {
        // The wait list is rebuilt here, so it holds only the cards engaged by this pass.
        waitForEndAnm.Clear();
        foreach (BattleGuide bg in AllBattleGuides)
        {
            if (!bg.engagement)
            {
                if (bg.doExists())
                {
                    waitForEndAnm.Add(bg);
                    bg.engager();
                }
            }
        }
        // From now on, updateTimer polls until every card in the wait list is revealed, then
        // starts a turn or drains the queues again.
        T_waitAnims.Start();
    }

    public void launchNewTurn()
    {
        // Resets the state of the previous turn: the critical bonus, combo partner, paralysis and
        // ally targeting.
        canBeCritical = false;
        this.currentBattleGuideCombo = null;
        if (debugCombatV)
        {
            Debug.Log("LaunchNewTurn");
        }
        attackTxt.transform.localPosition = attackTxt_basePos; /* reset position of attack txt */
        // Clear empties whichever list battleG_Target points to. After targetEverybody or
        // targetEnemies that list is battleG_potentialEnemyTarget. The new list ends that sharing,
        // so later Adds don't reach the enemy list.
        battleG_Target.Clear();
        battleG_Target = new List<BattleGuide>();
        battleG_potentialEnemyTarget.Clear();
        battleG_potentialAllyTarget.Clear();
        // The search gives up after this many skipped cards; side swaps don't count. For example,
        // 6 Lorrizo and 6 Xana slots allow 12 skips before the battle is ended.
        int nbOfBattlers = LorrizoBattleGuides.Count + XanaBattleGuides.Count;
        int loopi = 0;
        bool tourTrouve = false;
        bool attaquantsCHANGE = false;
        toParalyze = false;
        ciblageAmi = false;

        Debug.Log("idAttaquant " + idAttaquant);
        // An extra turn keeps the same attacker and uses up one of its extra turns. The index is
        // only read when it is not -1.
        if (idAttaquant != -1 && battleG_Attaquants != null && battleG_Attaquants.Count > 0 && battleG_Attaquants[idAttaquant] != null && battleG_Attaquants[idAttaquant].doExists() && battleG_Attaquants[idAttaquant].tourSupplementaires > 0)
        {
            currentBattleGuide = battleG_Attaquants[idAttaquant];
            currentBattleGuide.operateTourSupp(-1);
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatTourSupp);

            tourTrouve = true;
        }
        else
        {
            while ((loopi < nbOfBattlers) && !tourTrouve)
            {
                // Moves to the next slot while the index is not yet the last one. Otherwise the
                // else branch swaps the sides.
                if (battleG_Attaquants != null && battleG_Opposants != null && idAttaquant < battleG_Attaquants.Count - 1)
                {
                    idAttaquant++;
                    currentBattleGuide = battleG_Attaquants[idAttaquant];
                    // Empty slots, meduse, cards at 0 PV and falling guides never take a turn, and
                    // each one counts as a skip.
                    if (!currentBattleGuide.doExists() || currentBattleGuide.nom == "meduse" || currentBattleGuide.PV <= 0 || currentBattleGuide.linkedGuide.enChute)
                    {
                        loopi++;
                    }
                    else
                    {
                        // Value 6 is the paralysis set in tourEtape1 with 3 turns left. Trace: 3
                        // becomes 2 (skip), then 1 (skip), then 0, when the block is cleared and
                        // the card may act on that same pass.
                        if (currentBattleGuide.blocageATT == 6)
                        {
                            currentBattleGuide.paralysieReste--;
                            if (currentBattleGuide.paralysieReste <= 0)
                            {
                                Debug.Log("n'est plus paralysé!");
                                currentBattleGuide.blocageATT = 0;
                                currentBattleGuide.correpondanceAP_PV();
                            }
                        }
                        // Confusion counts down one each time the card comes up. The card acts
                        // only when the count is 0 and it has no block. Block values other than 6
                        // are not cleared by this loop.
                        if (currentBattleGuide.startConfusionReste > 0)
                        {
                            currentBattleGuide.startConfusionReste--;
                        }
                        if (currentBattleGuide.blocageATT == 0 && currentBattleGuide.startConfusionReste == 0)
                        { //si on a pas de blocage 
                            tourTrouve = true;
                        }
                        else
                        {
                            loopi++;
                        }
                    }
                }
                else
                { //if we get on the end, we swap bg attaquants
                    // When the attacker list is neither side, as after raz, the else branch
                    // applies, so Lorrizo attacks first.
                    if (battleG_Attaquants == LorrizoBattleGuides)
                    {
                        battleG_Attaquants = XanaBattleGuides;
                        battleG_Opposants = LorrizoBattleGuides;
                    }
                    else
                    {
                        battleG_Attaquants = LorrizoBattleGuides;
                        battleG_Opposants = XanaBattleGuides;
                    }
                    idAttaquant = -1;
                    attaquantsCHANGE = true;
                }
            }
        }

        string printattaquants = ""; //debug purpose
        foreach (BattleGuide bg in battleG_Attaquants)
        {
            if (bg.doExists())
            {
                printattaquants += bg.nom + " ";
            }
        }
        // When the sides have swapped, the new attackers leave defense mode and a full turn is
        // counted.
        if (attaquantsCHANGE)
        {
            foreach (BattleGuide bgchange in battleG_Attaquants)
            {
                bgchange.ModeDefense = false;
                bgchange.correpondanceAP_PV();
            }
            tourCompletTotal++;
        }

        // The charge goes up and the AP/PV display is synced for the card selected last, before
        // the code checks whether a turn was found.
        currentBattleGuide.augmenterChargement();
        currentBattleGuide.correpondanceAP_PV();

        if (debugCombatV)
        {
            Debug.Log("listeAttaquants: " + printattaquants);
        }
        if (tourTrouve)
        {
            // Non-recyclable guides are set to wait, and startBattleTurn below then starts the
            // turn of the current card.
            foreach (BattleGuide bg in AllBattleGuides)
            {
                if (!bg.recyclable) bg.linkedGuide.attendsBattleTurn = true;
            } //remove effect
            currentBattleGuide.linkedGuide.startBattleTurn();
            if (debugCombatV)
            {
                Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>TOUR de " + currentBattleGuide.nom + "-" + "(idAttaquant:" + idAttaquant);
            }
            majModificateurs();
            this.typeCombatSelection = 0;
            MSG.affMultiple(MSG.getWord("debutCombat") + " " + currentBattleGuide.nomTraduit, MSGcolor.blue);
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteEngagement);
            // A Lorrizo attacker moves to the center to wait for the player's choice, while a Xana
            // attacker goes straight to the duel spot.
            if (battleG_Attaquants == LorrizoBattleGuides)
            {
                currentBattleGuide.moveToCenterItself();
            }
            else
            {
                currentBattleGuide.moveToDuel();
            }

            //renvoi ceux qui sont opposants
            foreach (BattleGuide bg in battleG_Opposants)
            {
                if (bg.doExists())
                {
                    battleG_potentialEnemyTarget.Add(bg);
                }
            }

            //renvoi ceux qui sont alliés
            foreach (BattleGuide bg in battleG_Attaquants)
            {
                if (bg.doExists() && bg != currentBattleGuide)
                {
                    battleG_potentialAllyTarget.Add(bg);
                }
            }

            // With no enemy left to hit, the fight ends at once.
            if (this.battleG_potentialEnemyTarget.Count == 0)
            {
                Debug.Log("combat annulé, pas de cible disponible du côté des attaqués");
                tourTrouve = false;
                razDuCombat();
                return;
            }

            if (this.battleG_potentialEnemyTarget.Count == 1 && this.battleG_potentialAllyTarget.Count == 0 &&     this.currentBattleGuide.nom == "franz" && this.battleG_potentialEnemyTarget[0].nom == "meduse")
            {
                //if there is only one enemy and no ally remaining => attacker is franz, only enemy is meduse => meduse is dead
                Debug.Log("combat annulé, franz contre meduse, seul, la méduse est donc détruite");
                tourTrouve = false;
                battleG_potentialEnemyTarget[0].eliminer(false);
                razDuCombat();
                return;
            }

            finDeTourActive = false; //désactivé

            // lancement du timer tour de jeu

            Debug.Log("Suite " + battleG_Target.Count);
            // The Xana side picks its target at once and runs the action. The Lorrizo side gets a
            // countdown from 100 at a speed set by the difficulty.
            if (this.battleG_Attaquants == XanaBattleGuides)
            {
                targetRandom();
                tourEtape0();
            }
            else
            { //mode manuel
                float tourSpeed_perc = DifficultyManager.getBattleTurnSpeed();
                currentBattleGuide.battleTimer = 100;
                this.T_tourDeJeu.setSpeed(tourSpeed_perc);
                this.T_tourDeJeu.Start();
            }
        } /* IF TOUR TROUVE */
        else
        {
            this.razDuCombat();
        }
    } // fin launch new turn

    public void prepareNewTurn()
    {
        if (debugCombatV)
        {
            Debug.Log("PrepareNewTurn");
        }
        this.UpdateNbGuides();
    }

    public void razDuCombat()
    { //DEBUG, on met ça a part pour faciliter l'écriture des pouvoirs
        if (debugCombatV)
        {
            Debug.Log("RAZcombat");
        }
        // The guard makes a second call do nothing but notify actionCombat.
        if (combatEnCours)
        {
            foreach (BattleGuide bg in AllBattleGuides)
            {
                bg.razAfterBattle();
            }
            // Guides still in a queue never got a slot, so the slot reset above does not reach
            // them. Their combat is ended here unless they are recyclable, being destroyed, or no
            // longer in combat.
            foreach (LyokoGuide lg in XanaGuides_rajout)
            {
                if (!lg.recyclable && !lg.enDestruction && lg.en_combatEnCours)
                {
                    lg.terminer_combat(lg.idUnique);
                }
            }
            foreach (LyokoGuide lg in LorrizoGuides_rajout)
            {
                if (!lg.recyclable && !lg.enDestruction && lg.en_combatEnCours)
                {
                    lg.terminer_combat(lg.idUnique);
                }
            }
            foreach (LyokoGuide lg in OverVGuides_rajout)
            {
                if (!lg.recyclable && !lg.enDestruction && lg.en_combatEnCours)
                {
                    lg.terminer_combat(lg.idUnique);
                }
            }
            // Cleared before the scene is hidden, so UpdateTimersFast stops calling updateTimer
            // for it.
            this.combatEnCours = false;
            T_waitAnims.Stop();
            T_tourDeJeu.Stop();
            this.battleG_Target.Clear();
            this.battleG_potentialAllyTarget.Clear();
            this.battleG_potentialEnemyTarget.Clear();
            this.XanaGuides_rajout.Clear();
            this.LorrizoGuides_rajout.Clear();
            this.OverVGuides_rajout.Clear();
            this.currentBattleGuide = null;
            this.idAttaquant = -1;
            this.vagueMonstresRameutés = false;
            this.finDeTourActive = false;
            this.ciblageAmi = false;
            camPivotObj.gameObject.SetActive(false);
            camCards.gameObject.SetActive(false);
            this.actionCombat.graph.battleZone.raz();
            gameObject.SetActive(false);
        }
        // Runs whether or not a fight was in progress.
        actionCombat.endCurrentBattle();
    }

    void raz()
    {
        // A full reset: the battle ends, each slot is reset, and the side references are replaced
        // by new empty lists.
        razDuCombat();
        foreach (BattleGuide bg in AllBattleGuides)
        {
            bg.raz();
        }
        // The attacker list no longer points to a side list, so the next swap in launchNewTurn
        // gives the first turn to Lorrizo.
        battleG_Attaquants = new List<BattleGuide>();
        battleG_Opposants = new List<BattleGuide>();
        battleG_Target = new List<BattleGuide>();
        battleG_potentialEnemyTarget = new List<BattleGuide>();
        battleG_potentialAllyTarget = new List<BattleGuide>();
        waitFor2_5.Clear();
    }

    public static void razAll()
    {
        // Resets every registered scene, whether or not it is fighting.
        foreach (CombatScene cs in liste)
        {
            cs.raz();
        }
    }

    public void fixRemove(LyokoGuide lg)
    {
        // Each loop stops right after Remove, because going on with a foreach over a list that
        // changed would throw. Only the first match in each queue is removed.
        foreach (LyokoGuide lgbis in LorrizoGuides_rajout)
        {
            if (lg == lgbis)
            {
                LorrizoGuides_rajout.Remove(lg);
                break;
            }
        }
        foreach (LyokoGuide lgbis in XanaGuides_rajout)
        {
            if (lg == lgbis)
            {
                XanaGuides_rajout.Remove(lg);
                break;
            }
        }
        foreach (LyokoGuide lgbis in OverVGuides_rajout)
        {
            if (lg == lgbis)
            {
                OverVGuides_rajout.Remove(lg);
                break;
            }
        }
    }

    bool isThereOverV_inBattle()
    {
        foreach (BattleGuide bg in AllBattleGuides)
        {
            if (bg.lgType == LgTypes.Overv)
            {
                return true;
            }
        }
        return false;
    }

    public void majModificateurs()
    {
    }

    //début des fonctions de selection de combat---------------------------------------------------------------Les attaques commencent ici
    public void tourEtape0()
    {
        // Stopping the countdown first keeps it from reaching zero and calling targetFromIA again
        // during the animations.
        this.T_tourDeJeu.Stop();
        if (debugCombatV)
        {
            Debug.Log("TOUR_Etape0");
        }
        // Specials by aelita, odd, yumi or franz and mode 5 move the attack text 90 units lower.
        if (this.typeCombatSelection == 5 || (this.typeCombatSelection == 3 && (this.currentBattleGuide.nom == "aelita" || this.currentBattleGuide.nom == "odd" || this.currentBattleGuide.nom == "yumi" || this.currentBattleGuide.nom == "franz")))
        { /* choix des combo de désengagement */
            attackTxt.transform.localPosition = attackTxt_basePos + new Vector3(0f, -90f, 0f);
        } /* on substitue la position du texte d'attaque, pour qu'il passe au dessus, au cas ou l'on est 1vs1 */
        // After enough full turns, a single target of a Xana attack that rides a vehicle is
        // replaced by the OverV slot linked to that vehicle. If no slot matches, the target stays
        // the same.
        if (this.tourCompletTotal >= DifficultyManager.getCompleteTurn_BeforeAtkVehicule()) //we replace target with the vehicule
        {
            if (this.battleG_Target.Count == 1 && this.battleG_Attaquants == XanaBattleGuides)
            { // on attaque des Xana contre la team lorrizo}
                if (this.battleG_Target[0].linkedGuide._currentVehicule)
                {
                    foreach (BattleGuide bg in OverVBattleGuides)
                    {
                        if (bg.linkedGuide == this.battleG_Target[0].linkedGuide._currentVehicule)
                        {
                            this.battleG_Target[0] = bg;
                            break;
                        }
                    }
                }
            }
        }

        // Cleared in tourEtape2_5 if the attacker still exists.
        currentBattleGuide.linkedGuide.isAttacking = true;
        for (int i = 0; i < battleG_Target.Count; i++)
        {
            BattleGuide bgtarget = battleG_Target[i];
            //if only 1 target and it's an ally, no need to move back (card already at a unique position)
            if( this.ciblageAmi)
            {
                // A single ally target keeps its place. Several allies line up at the attacker's
                // own side X.
                if( battleG_Target.Count > 1){
                    if( battleG_Attaquants == LorrizoBattleGuides){
                        bgtarget.cg.transform.DOMoveX(LorrizoPosBig.position.x, vitesseTransition); //deplace la carte du lorrizon
                    }
                    else if( battleG_Attaquants == XanaBattleGuides){
                        bgtarget.cg.transform.DOMoveX(XanaPosBig.position.x, vitesseTransition); //deplace la carte du Xanien
                    }
                }
            }
            else
            {
                // A Lorrizo attacker moves from the center to the duel spot. The call is repeated
                // for each target.
                if (battleG_Attaquants == LorrizoBattleGuides){
                    currentBattleGuide.moveToDuel();
                }

                // Several enemy targets line up at the far side X. A single target takes the duel
                // spot instead.
                if (battleG_Target.Count > 1){
                    if (battleG_Attaquants == LorrizoBattleGuides){
                        bgtarget.cg.transform.DOMoveX(XanaPosBig.position.x, vitesseTransition); //deplace la carte du Xanien
                    }
                    else if (battleG_Attaquants == XanaBattleGuides){
                        bgtarget.cg.transform.DOMoveX(LorrizoPosBig.position.x, vitesseTransition); //deplace la carte du lorrizon
                    }
                }
                else{
                    bgtarget.moveToDuel();
                }
            }
            // The engagement sound plays once for each target.
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteEngagement);
        }

        if (this.typeCombatSelection == 3)
        {
            if (currentBattleGuide.nom == "aelita" || this.currentBattleGuide.nom == "odd")
            {
                currentBattleGuide.rotate360();
                actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteTourne360);
            }
        }
        if (this.typeCombatSelection == 5)
        {
            currentBattleGuide.sacrificeFlash();
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatSacrifice);
        }


        // Mode 3 empties charge slot 0, while modes 4 and 5 both empty charge slot 1.
        if (this.typeCombatSelection == 3)
        {
            currentBattleGuide.chargementAtkSCS[0] = 0;
        }
        if (this.typeCombatSelection == 4)
        {
            currentBattleGuide.chargementAtkSCS[1] = 0;
        }
        if (this.typeCombatSelection == 5)
        {
            currentBattleGuide.chargementAtkSCS[1] = 0;
        }
        // The versus image is shown only for attacks on the other side.
        versusTxt.GetComponent<Image>().enabled = !this.ciblageAmi;
        versusTxt.gameObject.SetActive(true);
        versusTxt.anim.Play("versusAppear");
    }

    bool needPowerfulAttack()
    {
        // Example: an attacker with no ally (0 + 1 = 1) facing 2 enemies, at 40 PV, gives true.
        if (battleG_potentialAllyTarget.Count + 1 < battleG_potentialEnemyTarget.Count && currentBattleGuide.PV < 50)
        {
            return true;
        }
        return false;
    }

    bool needMassiveAttack()
    {
        // Holds when the attacker has at most one ally, faces at least 3 enemies and has at most
        // 15 PV. It tests the object name of the linked guide, not nom.
        if (battleG_potentialAllyTarget.Count + 1 <= 2 && battleG_potentialEnemyTarget.Count >= 3 && currentBattleGuide.PV <= 15 && currentBattleGuide.linkedGuide.name != "kankrelat")
        {
            return true;
        }
        return false;
    }

    void targetRandom()
    {
        Debug.Log(">>>>>>>targetRandom");
        if (this.battleG_potentialEnemyTarget.Count == 0)
        {
            Debug.LogError("targetRandomError, on n'a pas d'ennemi à cibler!");
        }
        // A lone enemy is taken directly, and typeCombatSelection stays unchanged.
        if (this.battleG_potentialEnemyTarget.Count == 1)
        {
            this.battleG_Target.Add(this.battleG_potentialEnemyTarget[0]);
        }
        else
        {
            int ii = 0;
            if (battleG_Attaquants == XanaBattleGuides)
            {
                //ai tweak  
                if (this.needPowerfulAttack() && currentBattleGuide.linkedGuide.verifierAP(2))
                {
                    // The strong attack is picked only when verifierAP(2) passes. The massive
                    // attack likewise needs verifierAP(3).
                    this.typeCombatSelection = 1;
                    this.targetMostPowerful();
                }
                else if (this.needMassiveAttack() && currentBattleGuide.linkedGuide.verifierAP(3))
                {
                    this.typeCombatSelection = 2;
                    this.targetEverybody();
                }
                else
                {
                    // Range with int bounds excludes the upper bound. For example, 3 enemies give
                    // an index from 0 to 2.
                    ii = UnityEngine.Random.Range(0, this.battleG_potentialEnemyTarget.Count);
                    if (debugCombatV)
                    {
                        Debug.Log("targetRandom : cible choisie : " + ii);
                    }
                    this.battleG_Target.Add(this.battleG_potentialEnemyTarget[ii]);
                    this.typeCombatSelection = 0;
                }
            }
            else
            {
                // On the other side the pick is random, and typeCombatSelection is left as it was.
                ii = UnityEngine.Random.Range(0, this.battleG_potentialEnemyTarget.Count);
                if (debugCombatV)
                {
                    Debug.Log("targetRandom : cible choisie : " + ii);
                }
                this.battleG_Target.Add(this.battleG_potentialEnemyTarget[ii]);
            }
        }
    }
    void targetMostPowerful()
    {
        if (debugCombatV)
        {
            Debug.Log(">>>>>>>targetMostPowerful");
        }
        int i = 0;
        BattleGuide selectTarget = null;
        foreach (BattleGuide bg in this.battleG_potentialEnemyTarget)
        {
            if (i == 0)
            {
                selectTarget = bg;
            }
            else
            {
                // The score is ATT*50 + DEF*50 + PV, and a tie keeps the earlier card. For
                // example, ATT 2, DEF 1, PV 30 gives 180, which loses to ATT 1, DEF 2, PV 40 with
                // 190.
                if (bg.ATT * 50 + bg.DEF * 50 + bg.PV > selectTarget.ATT * 50 + selectTarget.DEF * 50 + selectTarget.PV)
                {
                    selectTarget = bg;
                }
            }
            ++i;
        }
        this.battleG_Target.Add(selectTarget);
    }

    public void targetEverybody()
    {
        this.ciblageAmi = false;
        this.typeCombatSelection = 2;
        if (debugCombatV)
        {
            Debug.Log(">>>>>>>targetEverybody");
        }
        // After this, battleG_Target and the enemy list are the same list object, not a copy.
        this.battleG_Target = this.battleG_potentialEnemyTarget;
    }

    void targetAllies()
    {
        if (debugCombatV)
        {
            Debug.Log(">>>>>>>targetAllAllies" + battleG_Target.Count);
        }
        // Adds to any targets already chosen, leaving out OverV cards and the attacker itself.
        foreach (BattleGuide bg in battleG_potentialAllyTarget)
        {
            if (bg.doExists() && bg.lgType != LgTypes.Overv && bg != this.currentBattleGuide)
            {
                this.battleG_Target.Add(bg);
            }
        }

        this.ciblageAmi = true;
    }

    void targetEnemies()
    {
        this.ciblageAmi = false;
        if (debugCombatV)
        {
            Debug.Log(">>>>>>>targetAllEnemies");
        }
        // Shares the enemy list in the same way as targetEverybody, but leaves typeCombatSelection
        // unchanged.
        this.battleG_Target = this.battleG_potentialEnemyTarget;
    }

    void targetItself()
    {
        if (debugCombatV)
        {
            Debug.Log(">>>>>>>targetItself");
        }
        // No target is added, so the damage loop in tourEtape1 does nothing. The effects on the
        // attacker come from its mode-3 block.
        this.ciblageAmi = true;
    }
    //FIN DES FONCTIONS DE SELECTIONS DE COMBAT-----------------------------------------------------------La selection des attaques se termine ici

    public void tourEtape1()
    {
        if (debugCombatV)
        {
            Debug.Log("TOUR_Etape1");
        }

        // Base power for each action index, later multiplied by the attacker's ATT. Modes 3 and 5
        // have 0 power.
        List<float> atkPowers = new List<float>();
        atkPowers.AddMany(new float[] { 50f, 100f, 50f, 0f, 100f, 0f });
        float finalPower = atkPowers[typeCombatSelection];
        Debug.Log("degats infligés: " + finalPower + " qui seront multipliés par l'ATT (sans compter def adverse) " + currentBattleGuide.ATT + " --> " + finalPower * currentBattleGuide.ATT);

        // Self effects of the special: aelita and odd enter defense and aelita heals 10. Franz
        // gains 9 AP below 2 AP, or else trades 2 AP for 40 PV.
        if (this.typeCombatSelection == 3)
        {
            if (currentBattleGuide.nom == "aelita" || this.currentBattleGuide.nom == "odd")
            {
                this.currentBattleGuide.ModeDefense = true;
                if (this.currentBattleGuide.nom == "aelita")
                {
                    this.currentBattleGuide.operatePV(+10); //heal aelita
                }
            }
            if (currentBattleGuide.nom == "franz")
            {
                Debug.Log("FRANZ DO REGAIN");
                if (this.currentBattleGuide.AP < 2)
                {
                    Debug.Log("FRANZ DO REGAIN AP");
                    this.currentBattleGuide.operateAP(+9); //heal franz
                }
                else
                {
                    Debug.Log("FRANZ DO REGAIN PV");
                    this.currentBattleGuide.operatePV(+40); //heal franz
                    this.currentBattleGuide.operateAP(-2); //heal franz
                }
                this.currentBattleGuide.correpondanceAP_PV();
            }
        }

        this.currentBattleGuide.correpondanceAP_PV();
        if (this.currentBattleGuideCombo != null)
        {
            this.currentBattleGuideCombo.correpondanceAP_PV();
        }
        majModificateurs();

        float dmgToApply = 0;

        foreach (BattleGuide bgtarget in this.battleG_Target)
        { //calculs des degats
            BattleGuide victime = bgtarget;
            // When odd is defending against Xana, the damage goes back to the attacker.
            if (bgtarget.ModeDefense && bgtarget.nom == "odd" && this.battleG_Attaquants == XanaBattleGuides)
            {
                victime = this.currentBattleGuide;
            }

            // Paralysis and mode 5 skip the damage but keep the status effects below.
            if (this.toParalyze == false && this.typeCombatSelection != 5)
            {
                // Example: power 50 with ATT 3 against DEF 2 gives 75.
                dmgToApply = finalPower * this.currentBattleGuide.ATT / bgtarget.DEF;

                // Defense cancels the hit for aelita and divides it by 3 for the others. Odd
                // ignores DEF and takes power times ATT over 1.5, so 50 x 3 / 1.5 gives 100.
                if (bgtarget.ModeDefense)
                {
                    if (bgtarget.nom == "aelita")
                    {
                        dmgToApply = 0; //aelita se soigne de 0 = ne reçoit pas de dégats
                    }
                    else if (bgtarget.nom == "odd")
                    {
                        dmgToApply = finalPower * this.currentBattleGuide.ATT / 1.5f;
                    }
                    else
                    {
                        dmgToApply /= 3f; /* les autres dif soigne de 33% = reçoit 33% de dégat */
                    }
                }

                // Example: 75 against a confused target becomes 50.
                if (bgtarget.adnState == DnaModes.confusion)
                {
                    dmgToApply /= 1.5f; //reduce received severity if confusion
                }

                if (canBeCritical)
                { //adds a bonus if it's critical
                    dmgToApply += 5f;
                }
                // Rounded down after the critical bonus. For example, 33.3 + 5 = 38.3 becomes 38.
                dmgToApply = Mathf.FloorToInt(dmgToApply);
                if (dmgToApply > 0)
                {
                    // Any positive hit on an OverV card flips its PV: 50 becomes 0, and any other
                    // value becomes 50.
                    if (victime.lgType == LgTypes.Overv)
                    { //hardcode, to solve better
                        if (victime.PV == 50) victime.PV = 0;
                        else victime.PV = 50;
                    }
                    else
                    {
                        if (bgtarget.ModeDefense && bgtarget.nom == "odd")
                        { //reduce received dmg
                            // Odd's return damage is halved again, so 100 hits the attacker for
                            // 50.
                            victime.operatePV((-Mathf.FloorToInt(dmgToApply / 2f)), false);
                        }
                        else
                        {
                            victime.operatePV((int)(-dmgToApply), canBeCritical);
                        }

                        // The critical text differs depending on whether the victim's PV fell to
                        // 0.
                        if (victime.PV <= 0)
                        {
                            if (canBeCritical)
                            {
                                criticTxt.aff(BattletxtType.critic, MSG.getWord("coupCritique"));
                            }
                        }
                        else
                        {
                            if (canBeCritical)
                            {
                                criticTxt.aff(BattletxtType.critic, MSG.getWord("bonusDegats"));
                            }
                        }
                    }
                } /* if dmg > 0 */
            }/* if not paralysie */

            if (this.toParalyze)
            {
                bgtarget.blocageATT = 6;
                bgtarget.paralysieReste = 3; //chaque tour ou on paralyse quelqu'un on recharge son compteur a 3 tours
            }
            // These block values are not 0, so launchNewTurn skips the blocked target until
            // something resets them.
            if (this.typeCombatSelection == 3 && this.currentBattleGuide.nom == "block")
            {
                bgtarget.blocageATT = 4; //xana charge...
            }
            if (this.typeCombatSelection == 3 && this.currentBattleGuide.nom == "william" && this.currentBattleGuide.camp == Camps.xana)
            {
                bgtarget.blocageATT = 2; //monstre
            }

            // Each ally target of yumi's special gains 2 AP.
            if (this.typeCombatSelection == 3 && this.currentBattleGuide.nom == "yumi")
            {
                if (debugCombatV)
                {
                    Debug.Log("GAIN AP POUR " + bgtarget.nom);
                }
                bgtarget.operateAP(+2); //ally AP += 2
            }
            // Each ally target of mode 5 gets two extra turns, which launchNewTurn uses up one at
            // a time.
            if (this.typeCombatSelection == 5)
            {
                bgtarget.operateTourSupp(+2);
            }

            // A polymorph clone at 20 PV or less with enough AP turns into its attacker's form
            // (aelita when hit by franz), or into odd when odd's return damage hits it. It then
            // pays 4 AP and gains 100 PV.
            if (victime.nom == "clone_polymorphe" && victime.PV <= 20 && victime.AP >= DifficultyManager.getCoutPolymorphage())
            {
                if (bgtarget.nom == "clone_polymorphe")
                {
                    if (currentBattleGuide.nom == "franz")
                    {
                        bgtarget.linkedGuide.polymorpher("aelita", bgtarget);
                    }
                    else
                    {
                        bgtarget.linkedGuide.polymorpher(currentBattleGuide.nom, bgtarget);
                    }
                }
                else if (currentBattleGuide.nom == "clone_polymorphe")
                {
                    if (bgtarget.ModeDefense && bgtarget.nom == "odd")
                    {
                        currentBattleGuide.linkedGuide.polymorpher(bgtarget.nom, currentBattleGuide);
                    }
                    else
                    {
                        Debug.LogWarning("SHOULDN'T HAPPEN");
                    }
                }
                victime.operateAP(-4); /* COST POLYMORPHISME */
                victime.operatePV(100); //pourcent
            }

            victime.correpondanceAP_PV();

            Debug.Log(" target " + bgtarget.nom + " n'a plus que " + bgtarget.PV + " PV");
        } /* foreach target bg */

        if (debugCombatV)
        {
            Debug.Log("typeCombatSelection " + typeCombatSelection + " // new AP for " + currentBattleGuide.nom + " : " + currentBattleGuide.AP);
        }

        // Normal attacks and all of franz's actions are free. The combo partner pays the same cost
        // as the attacker.
        if (this.typeCombatSelection != 0 && currentBattleGuide.nom != "franz")
        {
            int apCost = DifficultyManager.getDifficultyAtk().getAPcost_byIndex(typeCombatSelection);
            // Mode 2 costs one AP per enemy. For example, 3 enemies cost 3 AP.
            if (typeCombatSelection == 2)
            {
                apCost = this.battleG_potentialEnemyTarget.Count; /* SPECIAL CASE fonction du nb d'attaqués */
            }
            currentBattleGuide.operateAP(-apCost);
            if (currentBattleGuideCombo != null)
            {
                currentBattleGuideCombo.operateAP(-apCost);
            }
        }

        currentBattleGuide.correpondanceAP_PV(); /*ajustement important en cas de perte ou gain de vie */
        if (currentBattleGuideCombo != null)
        {
            currentBattleGuideCombo.correpondanceAP_PV();
        }


        // A clone takes its attack name from the form it copied.
        if (currentBattleGuide.nom == "clone_polymorphe")
        {
            this.attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(this.currentBattleGuide.polymorphisme).attaquesListe[typeCombatSelection]);
        }
        else
        {
            this.attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(this.currentBattleGuide.nom).attaquesListe[typeCombatSelection]);
        }
    } //FIN tourEtape1

    public void tourEtape2()
    {// cible les combat cards et rappelle le combat curseur
        if (debugCombatV)
        {
            Debug.Log("TOUR_Etape2");
        }
        Debug.Log("battleG_Target.Count: " + battleG_Target.Count);
        this.finDeTourActive = true;

        waitFor2_5.Clear();
        // Every existing card at 0 PV on either side is collected here, including an attacker that
        // took return damage.
        if (!this.ciblageAmi)
        { //defense passe
            foreach (BattleGuide bg in AllBattleGuides)
            {
                if (bg.doExists())
                {
                    if (bg.PV <= 0)
                    {
                        waitFor2_5.Add(bg);
                    }
                }
            }
        }
        if (waitFor2_5.Count >= 1)
        {
            foreach (BattleGuide bg in waitFor2_5)
            {
                bg.eliminer(false);
            }
        }
        tourEtape2_5();
    }

    public void tourEtape2_5()
    {
        if (debugCombatV)
        {
            Debug.Log("TOUR_Etape2_5");
        }

        if (currentBattleGuide.doExists())
        {
            currentBattleGuide.linkedGuide.isAttacking = false;
            currentBattleGuide.linkedGuide.attendsBattleTurn = true;
        }
        actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteDesengagement);
        // Targets leave the duel spot. Fallen targets go back with the first flag set, and the
        // second flag is true only when Lorrizo was the defending side.
        foreach (BattleGuide bg in battleG_Target)
        {
            bg.removeFromDuel();
            if (bg.PV <= 0)
            { //LE JOUEUR PERD SI IL ATTAQUE UNE CARTE DE L'ALLIE MAIS SON PV TOMBE A 0
                if (battleG_Opposants == LorrizoBattleGuides)
                {
                    bg.moveBackToOriginalPos(true, true);
                }
                else
                {
                    bg.moveBackToOriginalPos(true, false);
                }
            }
            else
            {
                bg.moveBackToOriginalPos(false, false);
            }
        }

        // The attacker and its combo partner go back with the flag set when Xana attacked.
        bool moveRight = false;
        if (this.battleG_Attaquants == XanaBattleGuides)
        {
            moveRight = true;
        }
        if (currentBattleGuide.PV <= 0)
        {
            currentBattleGuide.moveBackToOriginalPos(true, moveRight);
        }
        else
        {
            currentBattleGuide.moveBackToOriginalPos(false, moveRight);
        }
        if (this.currentBattleGuideCombo != null)
        {
            if (this.currentBattleGuideCombo.PV <= 0)
            {
                this.currentBattleGuideCombo.moveBackToOriginalPos(true, moveRight);
            }
            else
            {
                this.currentBattleGuideCombo.moveBackToOriginalPos(false, moveRight);
            }
        }

        if (this.ciblageAmi)
        {
            versusTxt.GetComponent<Image>().enabled = false;
        }
        else
        {
            versusTxt.GetComponent<Image>().enabled = true;
        }

        this.attackTxt.GetComponent<Animator>().Play("battleTxtDisappear");
        if (this.criticTxt.gameObject.activeSelf)
        {
            this.criticTxt.GetComponent<Animator>().Play("battleTxtDisappear");
        }

        versusTxt.anim.Play("versusDisappear");

        // A sacrifice removes the attacker once its flash ends.
        if (this.typeCombatSelection == 5)
        {
            this.currentBattleGuide.sacrificeFlashEnd();
            this.currentBattleGuide.eliminer(false);
        }
    }

    public void tourEtape3()
    {
        if (debugCombatV)
        {
            Debug.Log("TOUR_etape3");
        }
        // Later rescales of this fight now animate.
        firstTurnOfBattle = false;
        // When the battle is over, isBattleFinished has already shown the result, and no new turn
        // is prepared.
        if (!isBattleFinished())
        {
            if (currentBattleGuide.doExists())
            {
                currentBattleGuide.linkedGuide.set_superVitesse(100f); //100% vitesse
            }
            prepareNewTurn();
        }
    }

    bool isBattleFinished()
    { //true si un des deux groupes n'a plus de personnages!
        bool isFinished = false;
        verifFIN_x = 0;
        verifFIN_j = 0;
        // Only the Xana and Lorrizo slots are counted, so OverV cards don't keep a side alive.
        foreach (BattleGuide bg in XanaBattleGuides)
        {
            if (bg.doExists())
            {
                verifFIN_x++;
            }
        }
        foreach (BattleGuide bg in LorrizoBattleGuides)
        {
            if (bg.doExists())
            {
                verifFIN_j++;
            }
        }
        // The result text goes up as soon as one side is empty. Only the victory result notifies
        // the maze tile.
        if (verifFIN_x == 0 || verifFIN_j == 0)
        {
            isFinished = true;
            generalTxt.gameObject.SetActive(true);
            if (verifFIN_x == 0 && verifFIN_j == 0)
            { /* match null, égalité impossible. */
                generalTxt.aff(BattletxtType.egalite, "");
            }
            else if (verifFIN_x == 0)
            {
                generalTxt.aff(BattletxtType.victoire, "");
                Debug.Log("VICTORY SHOW");
                if (linkedMazeTile != null) linkedMazeTile.OnMazeTileBattleEnded();
            }
            else if (verifFIN_j == 0)
            {
                generalTxt.aff(BattletxtType.defaite, "");
            }
        }
        return isFinished;
    }

    public static void UpdateTimersFast()
    {
        // Only scenes with a battle in progress are updated.
        foreach (CombatScene cs in liste)
        {
            if (cs.combatEnCours) cs.updateTimer();
        }
    }

    void updateTimer()
    {

        //après tourEtape3, on update les disparitions et les guides en attentes
        if (this.T_waitAnims.incrementReach())
        { //false => encore en cours
            // Every waited card must be revealed before moving on, and an empty wait list passes
            // at once.
            bool disappearances = true;
            foreach (BattleGuide bg in waitForEndAnm)
            {
                if (!bg.carteDevoilee)
                {
                    disappearances = false;
                }
            }
            if (disappearances)
            {
                this.T_waitAnims.Stop();
                disappearances = false;
                // Guides queued during the wait go through another UpdateNbGuides pass before any
                // turn starts.
                if (LorrizoGuides_rajout.Count == 0 && XanaGuides_rajout.Count == 0 && OverVGuides_rajout.Count == 0)
                {
                    launchNewTurn();
                }
                else
                {
                    prepareNewTurn();
                }
            }
        }

        // The countdown does not advance while the game or this scene is paused.
        if (this.T_tourDeJeu.incrementReach() && !VarG.modePause && !this.timersPaused)
        {
            currentBattleGuide.decrementBattleTimer();

            if (currentBattleGuide.nom == "franz")
            {
                int dodgeCards = 0;
                foreach (BattleGuide bg in LorrizoBattleGuides)
                {
                    if (bg.doExists())
                    {
                        dodgeCards++;
                    }/*met que lorrizo peut dodger tant qu'il a des monstres"alliées" aux combat*/
                }
                // While Lorrizo's side has at least 2 cards, franz's timer loses up to 10 extra
                // ticks each step, but never drops below 1. Only the normal tick above can bring
                // it to 0.
                if (dodgeCards > 1)
                {
                    for (int i = 10; i > 0; i--)
                    { /* plus un joueur reste la longtemps plus le temps pour dperdu -> max speed quand il reste que 1 carte*/
                        if (currentBattleGuide.battleTimer > 1)
                        {
                            currentBattleGuide.decrementBattleTimer();
                        }
                    }
                }
            }

            // When time runs out, targetFromIA resolves the turn with the current selection.
            if (currentBattleGuide.battleTimer <= 0)
            {
                currentBattleGuide.battleTimer = 0;
                this.T_tourDeJeu.Stop();
                targetFromIA();
            }
        }

        // Each slot is updated on every call, whatever the timers are doing.
        foreach (BattleGuide bg in AllBattleGuides)
        {
            bg.updateMaj();
        }

        bool forfaitPrologation = false; /* choisi de perdre si un des combattants doit partir, a cause de l'ascenseur ou d'une libération de poulpe */
        // Cards that left are swept only while a manual turn is counting down.
        if (this.T_tourDeJeu.IsRunning())
        {
            foreach (BattleGuide bg in AllBattleGuides)
            {
                // An engaged slot that lost its guide is eliminated. If it was the attacker, the
                // turn is forfeited.
                if (bg.engagement)
                { //il faudra systematiser le verif
                    if (!bg.doExists())
                    {
                        Debug.Log("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete");
                        if (this.currentBattleGuide == bg)
                        {
                            forfaitPrologation = true;
                        }
                        bg.eliminer(false);
                    }
                    else if (bg.linkedGuide.enChute && !bg.linkedGuide.enCreationDestruction && bg.linkedGuide.carthagePos != CarthagePos.inMaze)
                    {
                        // A falling guide that is not being created or destroyed and is not in the
                        // maze is eliminated with every nested guide that holds a slot.
                        foreach (LyokoGuide lgnested in bg.linkedGuide.nestedLG)
                        {
                            foreach (BattleGuide bgnested in AllBattleGuides)
                            {
                                if (bgnested.doExists() && bgnested.linkedGuide == lgnested)
                                {
                                    if (this.currentBattleGuide == bgnested)
                                    {
                                        forfaitPrologation = true;
                                    }
                                    bgnested.eliminer(true);
                                }
                            }
                        }
                        if (this.currentBattleGuide == bg)
                        {
                            forfaitPrologation = true;
                        }
                        bg.eliminer(true);
                    }
                }
            }

            // When Xana attacks, this flag is passed as the second argument of the return moves.
            bool joueurComme1P = false;
            if (this.battleG_Attaquants == XanaBattleGuides)
            {
                joueurComme1P = true;
            }

            // When a side is emptied, the cards go back, the countdown stops and no tourEtape3
            // runs.
            if (isBattleFinished())
            {
                if (currentBattleGuideCombo != null)
                {
                    currentBattleGuideCombo.moveBackToOriginalPos(true, joueurComme1P);
                }
                currentBattleGuide.moveBackToOriginalPos(true, joueurComme1P);
                T_tourDeJeu.Stop();
            }
            else if (forfaitPrologation)
            {//stop T_tourDeJeu, timer arrété car au moins un combattant à perdu pour une raison ou pour une autre
                // A forfeit ends the turn early and passes straight to tourEtape3.
                T_tourDeJeu.Stop();
                if (currentBattleGuideCombo != null)
                {
                    currentBattleGuideCombo.moveBackToOriginalPos(true, joueurComme1P);
                }
                currentBattleGuide.moveBackToOriginalPos(true, joueurComme1P);

                tourEtape3();
            }
        }
    }

    public void targetFromIA()
    {
        if (debugCombatV)
        {
            Debug.Log("targetFromIA " + typeCombatSelection);
        }
        // Franz always uses the special when his time runs out.
        if (this.currentBattleGuide.nom == "franz")
        {/* caractéristique spéciale de franz, il enlève le matériel "super slowé" en question de secondes et dodge en cas de besoin */
            typeCombatSelection = 3;
        }
        switch (this.typeCombatSelection)
        {
            case 0:
                targetRandom();
                break;
            case 1:
                targetMostPowerful();
                break;
            case 2:
                targetEverybody();
                break;
            case 3:
                // For the special, yumi targets allies; aelita, odd and franz target themselves;
                // ulrich paralyses the highest-scoring enemy; william hits every enemy. Values 4
                // and 5 pick nothing here.
                if (this.currentBattleGuide.nom == "yumi")
                {
                    targetAllies();
                }
                else if (this.currentBattleGuide.nom == "aelita" || this.currentBattleGuide.nom == "odd" || this.currentBattleGuide.nom == "franz")
                {
                    targetItself();
                }
                else if (this.currentBattleGuide.nom == "ulrich")
                {
                    this.toParalyze = true;
                    targetMostPowerful();
                }
                else if (this.currentBattleGuide.nom == "william")
                {
                    targetEnemies();
                }
                // After a special by a LyokoGuerrier on Lorrizo's side, that character's special
                // attack state is reset.
                if (this.battleG_Attaquants == LorrizoBattleGuides && this.currentBattleGuide.lgType == LgTypes.LyokoGuerrier)
                {
                    LyokoGuerrier lgu = (LyokoGuerrier)LyokoGuerrier.getByName(currentBattleGuide.nom);
                    lgu.razAttaqueSpeciale();
                }
                break;
        }
        // The action starts with whatever targets were chosen, even when none were.
        this.tourEtape0();
    }
}
