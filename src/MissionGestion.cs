/*
 * Keeps the progress of one mission in static fields shared by the whole program: a step counter
 * and a condition counter, each checked against a total, and a wait flag. deleteAll and the
 * initMissionN methods load the starting values. The initEtape variants reset the condition
 * counter, then either start the step's conditions or end the game once the step counter equals
 * its total. The condition methods advance or repeat the condition counter and test it again
 * against conditionsTotal; when the conditions run out they move to a transition, a decrypt-case
 * log or the time parameters. The additionalInit variants set mission-wide switches on other game
 * classes, partly chosen by ID, which the several ID setters write.
 */
using System.Collections.Generic;
using UnityEngine;

public class MissionGestion
{
    /// <summary>
    /// Mission identifier written by definir, choisirMission, selectionnerMission, definirID and
    /// setID. Each additionalInit variant compares it against fixed thresholds to decide the
    /// availability and costume switches.
    /// </summary>
    public static int ID;
    /// <summary>
    /// Step count at which initEtape and its variants stop starting conditions and end the game
    /// instead. deleteAll puts it back to 99, while each initMissionN method loads its own value.
    /// </summary>
    public static int etapesTotal = 99;
    /// <summary>
    /// Bound for conditionActuelle: an index strictly below it is still an active condition, and an
    /// index equal to or above it leads on to that path's end branch.
    /// </summary>
    public static int conditionsTotal = 99;
    public static List<int> tableauEtapes;
    public static string nom;//ex nomMission
    /// <summary>
    /// Pause flag for the current condition. conditionSuivante clears it, while the wait helpers
    /// and the advance and repeat methods set it.
    /// </summary>
    public static bool wait;
    public static bool resultat;
    public static clipMENUMISSIONS graph;
    /// <summary>
    /// Index of the current condition within the step. A step starts it at 0 or 1, depending on
    /// which initEtape variant runs.
    /// </summary>
    public static int conditionActuelle;
    public static int etapeActuelle;
    public static GameObject stageControl;
    /// <summary>
    /// Set by every additionalInit variant: true in all of them except additionalInit3 and
    /// additionalInit8.
    /// </summary>
    public static bool volMemoireAelita_toGameOver;

    /// <summary>
    /// Ajoute la condition.
    /// </summary>
    /// <param name="nomCondition">Nom condition.</param>
    /// <param name="conditionTexte">Condition texte.</param>
    /// <param name="conditionInfo">Condition info.</param>
    /// <param name="temps">Temps.</param>
    /// <param name="suite"></param>
    public static void addCondition(string nomCondition, string conditionTexte, string conditionInfo, int temps = 0, List<string> suite = null)
    {
        // Only the three strings reach the journal display; temps and suite are accepted but not
        // passed on.
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void definir(int id)
    {
        ID = id;
    }

    public static void deleteAll()
    {
        // A new empty list replaces the old one rather than clearing it, so any other reference to
        // the old list keeps its contents.
        tableauEtapes = new List<int>();

        wait = false;
        resultat = false;

        conditionActuelle = 0;
        // Both totals go back to 99, so with the counters at 0 the next initEtape starts
        // conditions instead of ending the mission.
        conditionsTotal = 99;

        etapeActuelle = 0;
        etapesTotal = 99;
    }

    public static void deleteMenu()
    {

    }

    /// <summary>
    /// Initialise la mission
    /// </summary>
    public static void initMission()
    {
        // Starting a mission is only a full reset. An initMissionN method must run after this
        // call, because deleteAll would overwrite its values.
        deleteAll();
    }

    /// <summary>
    /// Initialise l'étape actuelle
    /// </summary>
    public static void initEtape()
    {
        Debug.Log(">mission>étape initialisée : " + etapeActuelle + "/" + etapesTotal);
        
        // Each new step counts its conditions from 0, before the end test runs.
        conditionActuelle = 0;

        // The end test is equality: with etapesTotal 6, etapeActuelle values 0 to 5 start the
        // step's conditions and 6 calls gameWin.
        if (etapeActuelle != etapesTotal)
        {
            calculTotalConditions();
            initCondition();
        }
        else
        {
            GameScene.gameWin("");
        }
           
     }


    /// <summary>
    /// démarre la transition vers étape suivante
    /// </summary>
    public static void initTransition()
    {
        Debug.Log(">mission>transition");
    }
        
    /// <summary>
    /// Etape suivante.
    /// </summary>
    public static void etapeSuivante()
    {
        // This only moves the counter; the caller must then run initEtape or one of its variants
        // for the new step to begin.
        etapeActuelle = etapeActuelle + 1;
    }


    /// <summary>
    /// initialise la condition actuelle
    /// </summary>
    public static void initCondition()
    {
        // With the default total of 99, indices 0 to 98 log the condition and index 99 moves on to
        // initTransition.
        if (conditionActuelle < conditionsTotal)
        {
            Debug.Log(">mission>addCondition");
        }
        else
        {
            initTransition();
        }
          
    }


    /// <summary>
    /// Conditions suivante
    /// </summary>
    public static void conditionSuivante()
    {
        // wait is cleared first so the next condition starts unpaused. initCondition then tests
        // the new index, so moving past the last condition leads straight into the transition.
        wait = false;
        conditionActuelle = conditionActuelle + 1;
        initCondition();
    }


    static void calculTotalConditions()
    {
    }

    static void calculConditionsEtape()
    {
    }

    public static void ConditionISWaitClic()
    {
        // After this call wait is true, whatever its value was before.
        if (wait == false)
            wait = true; // attente de la condition
    }

    public static void ConditionISWaitClic_BarreDroit()
    {
    }

    public static void conditionWait()
    {
    }

    public static void initGraph()
    {
    }

    public static void goMission()
    {
    }

    public static void chargeMenu(string msg)
    {
    }

    public static void tempsEcouler(string msg)
    {
    }

    public static void afficheParametresTemps()
    {
        // Logs one fixed block of text; initConditionTerritoire calls it when its conditions run
        // out.
        Debug.Log("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)");
    }

    public static void selectTouche(string msg)
    {
    }

    public static void antiAliasingKeyboard(string msg)
    {
    }

    public static void imageCreate()
    {
    }

    public static void initConditionTerritoire()
    {
        // Same bound test as initCondition, but once the conditions run out it prints the time
        // parameter text instead of starting a transition.
        if (conditionActuelle < conditionsTotal)
            Debug.Log("territoireVmap");
        else
            afficheParametresTemps();
    }

    public static void decryptCaseAppear()
    {
        Debug.Log("decryptCase_Appear");
    }

    public static void decryptCaseNoAppear()
    {
        // Shares the bound test of initCondition; past the last condition it starts the
        // transition.
        if (conditionActuelle < conditionsTotal)
            Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
        else
            initTransition();
    }

    public static void floatingMessageEdit()
    {
    }

    public static void floatingMessageAppear(string msg)
    {
    }

    public static void floatingMessageDisappear()
    {
    }

    public static void addConditionSuite(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        // Like addCondition, this goes to affCondition. The time and suite arguments are
        // not used.
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void addConditionSuivante(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void redimensionneIndispo()
    {
        if (conditionActuelle < conditionsTotal)
            Debug.Log("redimensionneIndispo");
        else
            initTransition();
    }

    public static void soundActivate(string msg)
    {
    }

    public static void soundPlayerLink(string msg)
    {
    }

    public static void initMission1()
    {
        // Sets every counter, total, flag and the step list directly, so nothing here depends on
        // an earlier deleteAll; wait starts true.
        conditionActuelle = 0;
        conditionsTotal = -29;
        etapeActuelle = 1;
        etapesTotal = 6;
        resultat = true;
        tableauEtapes = new List<int>();
        wait = true;
    }

    public static void choisirMission(int id)
    {
        ID = id;
    }
    
    public static void initMission36()
    {
        // Sets the same fields as initMission1 with its own values; etapeActuelle starts at 0
        // here, where initMission1 starts it at 1.
        conditionActuelle = 0;
        conditionsTotal = -69;
        etapeActuelle = 0;
        etapesTotal = 127;
        resultat = true;
        tableauEtapes = new List<int>();
        wait = true;
    }

    public static void selectionnerMission(int id)
    {
        ID = id;
    }

    public static void definirID(int id)
    {
        ID = id;
    }

    public static void setID(int id)
    {
        ID = id;
    }

    public static void initMission32()
    {
        // This mission starts counting conditions at index 1, with both resultat and wait false.
        conditionActuelle = 1;
        conditionsTotal = 113;
        etapeActuelle = 0;
        etapesTotal = 4;
        resultat = false;
        tableauEtapes = new List<int>();
        wait = false;
    }

    public static void chargeMission32()
    {
        // Delegates entirely, so calling chargeMission32 and calling initMission32 give identical
        // state.
        initMission32();
    }

    public static void initMission31()
    {
        conditionActuelle = 1;
        conditionsTotal = -114;
        etapeActuelle = 0;
        etapesTotal = 101;
        resultat = false;
        tableauEtapes = new List<int>();
        wait = true;
    }

    public static void initMission4()
    {
        conditionActuelle = 0;
        conditionsTotal = -101;
        etapeActuelle = 0;
        etapesTotal = -29;
        resultat = false;
        tableauEtapes = new List<int>();
        wait = true;
    }

    public static void initMission5()
    {
        // Like the other initMissionN methods, it overwrites each field, so calling two of them in
        // a row keeps only the second one's values.
        conditionActuelle = 1;
        conditionsTotal = 91;
        etapeActuelle = 0;
        etapesTotal = -120;
        resultat = false;
        tableauEtapes = new List<int>();
        wait = true;
    }

    public static void initEtapeListe()
    {
        Debug.Log(etapeActuelle + "liste: " + "manta" + etapesTotal);
        // Conditions restart at 0 here, as in initEtape.
        conditionActuelle = 0;

        // When the step counter reaches etapesTotal this variant calls gameOver, not gameWin;
        // earlier steps run their conditions through initConditionDistance.
        if (etapeActuelle != etapesTotal)
        {
            calculConditionsEtape();
            initConditionDistance();
        }
        else
        {
            GameScene.gameOver("", true, true);
        }
    }

    public static void initEtapeUI()
    {
        Debug.Log(etapeActuelle + "UI/CategoryReadmeBtn" + "UI Extensions/UILinearDodge" + etapesTotal);
        // This variant starts counting at 1: with conditionsTotal 3, indices 1 and 2 are active
        // and index 3 leads to the transition.
        conditionActuelle = 1;

        // Ends with gameWin when the step counter equals its total.
        if (etapeActuelle != etapesTotal)
        {
            calculConditionsEtape();
            initCondition();
        }
        else
        {
            GameScene.gameWin("");
        }
    }

    public static void initEtapeTerritoire()
    {
        Debug.Log("More receivers are blocked than specified in constructor (" + etapeActuelle + etapesTotal + "franz_day522_0");
        // Starts at condition 1. At the final step it calls gameOver; earlier steps go through
        // initConditionTerritoire.
        conditionActuelle = 1;

        if (etapeActuelle != etapesTotal)
        {
            calculTotalConditions();
            initConditionTerritoire();
        }
        else
        {
            GameScene.gameOver("", true, true);
        }
    }

    public static void initEtapeSlider()
    {
        Debug.Log(etapeActuelle + "_Value2" + etapesTotal);
        // Starts at condition 1. At the final step it calls gameWin; earlier steps go through
        // initConditionSlider.
        conditionActuelle = 1;

        if (etapeActuelle != etapesTotal)
        {
            calculTotalConditions();
            initConditionSlider();
        }
        else
        {
            GameScene.gameWin("");
        }
    }

    public static void logMessage(string msg)
    {
    }

    public static void additionalInit5()
    {
        // Closes the journal and applies this variant's fixed switches on the shared game classes
        // before the ID-dependent part.
        ActionsF.journalVideoLorrizo.fermer();
        LyokoGuerrier.codeTerreObligatoire = true;
        ActionsF.reboot.dispo = true;
        ActionsF.connexionLyoko.autoConnexion = true;
        Camps.xana.manipVirtActives = false;
        Camps.xana.manipVehicleVirtActives = false;
        volMemoireAelita_toGameOver = true;

        // Only an ID of -13 or below changes VarG.william.missionDisponible and diffVirtAvailable;
        // any other ID leaves them as they were.
        if (ID <= -13)
        {
            VarG.william.missionDisponible = false;
            GameScene.diffVirtAvailable = true;
        }

        if (ID < -53)
        {
            LyokoGuerrier.allCostumesTo(1);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(1);
        }
    }
    public static void additionalInit7()
    {
        ActionsF.journalVideoLorrizo.fermer();
        LyokoGuerrier.codeTerreObligatoire = true;
        ActionsF.reboot.dispo = true;
        ActionsF.connexionLyoko.autoConnexion = false;
        Camps.xana.manipVirtActives = true;
        Camps.xana.manipVehicleVirtActives = true;
        volMemoireAelita_toGameOver = true;

        if (ID <= -47)
        {
            VarG.william.missionDisponible = true;
            GameScene.diffVirtAvailable = true;
        }

        if (ID < -126)
        {
            LyokoGuerrier.allCostumesTo(1);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(1);
        }
    }
    public static void additionalInit3()
    {
        ActionsF.journalVideoLorrizo.ouvrir();
        LyokoGuerrier.codeTerreObligatoire = false;
        ActionsF.reboot.dispo = true;
        ActionsF.connexionLyoko.autoConnexion = false;
        Camps.xana.manipVirtActives = true;
        Camps.xana.manipVehicleVirtActives = false;
        volMemoireAelita_toGameOver = false;
        
        if (ID <= -56)
        {
            VarG.william.missionDisponible = false;
            GameScene.diffVirtAvailable = true;
        }
        
        // With ID 30 the costume call gets 0; with ID 5 it gets 1.
        if (ID < 29)
        {
            LyokoGuerrier.allCostumesTo(1);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(0);
        }
    }
    public static void additionalInit8()
    {
        ActionsF.journalVideoLorrizo.ouvrir();
        LyokoGuerrier.codeTerreObligatoire = false;
        ActionsF.reboot.dispo = true;
        ActionsF.connexionLyoko.autoConnexion = false;
        Camps.xana.manipVirtActives = false;
        Camps.xana.manipVehicleVirtActives = true;
        volMemoireAelita_toGameOver = false;
        
        // For ID 105: 105 <= 110 enables missionDisponible and diffVirtAvailable, and 105 < 101
        // fails, so the costumes are set to 1.
        if (ID <= 110)
        {
            VarG.william.missionDisponible = true;
            GameScene.diffVirtAvailable = true;
        }

        if (ID < 101)
        {
            LyokoGuerrier.allCostumesTo(0);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(1);
        }
    }

    public static void additionalInit4()
    {
        // Reduces the journal rather than opening or closing it. This variant and additionalInit
        // are the two that turn reboot off.
        ActionsF.journalVideoLorrizo.reduire();
        LyokoGuerrier.codeTerreObligatoire = true;
        ActionsF.reboot.dispo = false;
        ActionsF.connexionLyoko.autoConnexion = false;
        Camps.xana.manipVirtActives = true;
        Camps.xana.manipVehicleVirtActives = false;
        volMemoireAelita_toGameOver = true;

        // The only variant that pairs missionDisponible true with diffVirtAvailable false, applied
        // to IDs up to 119.
        if (ID <= 119)
        {
            VarG.william.missionDisponible = true;
            GameScene.diffVirtAvailable = false;
        }

        if (ID < 17)
        {
            LyokoGuerrier.allCostumesTo(1);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(1);
        }
    }

    public static void additionalInit2()
    {
        ActionsF.journalVideoLorrizo.ouvrir();
        LyokoGuerrier.codeTerreObligatoire = true;
        ActionsF.reboot.dispo = true;
        ActionsF.connexionLyoko.autoConnexion = false;
        Camps.xana.manipVirtActives = true;
        Camps.xana.manipVehicleVirtActives = true;
        volMemoireAelita_toGameOver = true;

        if (ID <= -62)
        {
            VarG.william.missionDisponible = true;
            GameScene.diffVirtAvailable = true;
        }

        // An ID below -103 sets the costumes to 0 and any other ID sets them to 1; for example, ID
        // 0 gives 1.
        if (ID < -103)
        {
            LyokoGuerrier.allCostumesTo(0);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(1);
        }
    }

    public static void ouvertureVideo()
    {
    }

    public static void zoneEvenements()
    {
        if (wait == false)
            wait = false;

    }

    public static void zoneEvenementsVictoire()
    {
        // Leaves wait true on return, whatever its earlier value.
        if (wait == false)
            wait = true;

    }

    public static void evenementClient()
    {
        if (wait == false)
                wait = false;

    }

    public static void verifWaitReseau()
    {
        if (wait == false)
            wait = false;
    }

    public static void verifWaitSignal()
    {
        if (wait == false)
            wait = false;
    }

    public static void attenteCondition()
    {
        // Like zoneEvenementsVictoire, this leaves wait true on return.
        if (wait == false)
            wait = true;
    }

    public static void waitImage()
    {
        if (wait == false)
            wait = true;            
    }

    public static void porteVoyage()
    {
    }

    public static void controllerCode()
    {
    }

    public static void canvasOrdre()
    {
    }

    public static void signalAttente()
    {
    }

    public static void conditionVirtuelle()
    {
    }

    public static void conditionReseau()
    {
    }

    public static void scrutationInput()
    {
    }

    public static void grilleValide()
    {
        // wait is set before advancing, so the next condition begins paused. When the new index
        // reaches conditionsTotal, initConditionDistance shows the decrypt case instead of a
        // transition.
        wait = true;
        conditionActuelle = conditionActuelle + 1;
        initConditionDistance();

    }

    public static void etapeAdministrateurSysteme()
    {
        // Same advance as grilleValide: wait is set, the index moves on by one, and the distance
        // check is run again.
        wait = true;
        conditionActuelle = conditionActuelle + 1;
        initConditionDistance();

    }

    public static void finAdministrateurSysteme()
    {
        wait = true;
        // The index stays the same; the territory check runs again for the current condition, with
        // wait set.
        conditionActuelle = conditionActuelle + 0;
        initConditionTerritoire();

    }

    public static void repeteCondition()
    {
        // Runs the distance check again for the current condition with wait set, without
        // advancing.
        wait = true;
        conditionActuelle = conditionActuelle + 0;
        initConditionDistance();
    }

    public static void repeteConditionSlider()
    {
        // Runs the current slider condition again with wait true; relanceConditionSlider differs
        // only by leaving wait false.
        wait = true;
        conditionActuelle = conditionActuelle + 0;
        initConditionSlider();
    }

    public static void relanceConditionSlider()
    {
        wait = false;
        conditionActuelle = conditionActuelle + 0;
        initConditionSlider();
    }

    public static void initConditionCurseur()
    {
    }

    public static void addConditionDetail(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        // Goes to affCondition. The time and suite arguments are not used.
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void conditionCurseurAddition()
    {
    }

    public static void missionRendue()
    {
    }

    public static void getMotion(string msg)
    {
    }

    public static void addConditionInfo(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void addConditionTexte(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void addConditionSimple(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void waitClicData()
    {
    }

    public static void initConditionDistance()
    {
        // Same bound test as initCondition, but once the conditions run out it logs the decrypt
        // case rather than a transition. grilleValide, etapeAdministrateurSysteme, repeteCondition
        // and initEtapeListe reach it.
        if (conditionActuelle < conditionsTotal)
            Debug.Log("_DistanceY");
        else
            decryptCaseAppear();
    }

    public static void initConditionSlider()
    {
        // Reached from initEtapeSlider, stopNetwork and the two slider repeat methods; once the
        // conditions run out it also goes to decryptCaseAppear.
        if (conditionActuelle < conditionsTotal)
            Debug.Log("antiAliasSlider");
        else
            decryptCaseAppear();
    }

    public static void surveilleCondition()
    {
    }

    public static void stopNetwork()
    {
        // Advances the condition with wait set, then tests it again through the slider path.
        wait = true;
        conditionActuelle = conditionActuelle + 1;
        initConditionSlider();
    }

    public static void finaliserEtape()
    {
    }

    public static void hacheurLibre()
    {
    }

    public static void validationFinClip(string msg)
    {
    }

    public static void addConditionTemps(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void addConditionTimer(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
    }

    public static void dispatcherConverter()
    {
    }

    public static void tempsEcoule(string msg)
    {
    }

    public static void additionalInit6()
    {
        ActionsF.journalVideoLorrizo.fermer();
        LyokoGuerrier.codeTerreObligatoire = false;
        ActionsF.reboot.dispo = true;
        ActionsF.connexionLyoko.autoConnexion = false;
        Camps.xana.manipVirtActives = false;
        Camps.xana.manipVehicleVirtActives = false;
        volMemoireAelita_toGameOver = true;

        if (ID <= -90)
        {
            VarG.william.missionDisponible = false;
            // An ID of -90 or below turns both availability switches off.
            GameScene.diffVirtAvailable = false;
        }

        if (ID < -29)
        {
            LyokoGuerrier.allCostumesTo(1);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(1);
        }
    }

    public static void additionalInit()
    {
        ActionsF.journalVideoLorrizo.ouvrir();
        LyokoGuerrier.codeTerreObligatoire = false;
        ActionsF.reboot.dispo = false;
        // This variant and additionalInit5 are the only ones that turn on automatic connection.
        ActionsF.connexionLyoko.autoConnexion = true;
        Camps.xana.manipVirtActives = false;
        Camps.xana.manipVehicleVirtActives = false;
        volMemoireAelita_toGameOver = true;

        // With ID 11: 11 <= 10 fails, so the availability switches stay unchanged, and 11 < 12
        // holds, so the costumes go to 0. IDs of 12 and above give 1.
        if (ID <= 10)
        {
            VarG.william.missionDisponible = false;
            GameScene.diffVirtAvailable = false;
        }

        if (ID < 12)
        {
            LyokoGuerrier.allCostumesTo(0);
        }
        else
        {
            LyokoGuerrier.allCostumesTo(1);
        }

    }

    public static void reinitialiser()
    {
        // Same effect as initMission: a full reset through deleteAll.
        deleteAll();
    }

    public static void maintientEtape()
    {
        // Leaves etapeActuelle as it is; conserveEtape does the same.
        etapeActuelle = etapeActuelle + 0;
    }

    public static void conserveEtape()
    {
        etapeActuelle = etapeActuelle + 0;
    }

    public static void logSource()
    {
        Debug.Log("source");
    }

    public static void incrementeEtape()
    {
        // Same as etapeSuivante: it moves one step forward without starting the new step.
        etapeActuelle = etapeActuelle + 1;
    }
}
