/*
 * Drives a console window that, once set to one of two procedures (rvlp or lyoko), appends staged
 * text to textToAdd and advances that procedure's etape counter. configurer stores the mode and
 * opens the window, and the open callbacks hold the intro animation on its first frame and then
 * resume it. startingCodeIntro, part2 and part3 move the chosen procedure to steps 1, 2 and 3, and
 * each calls graph.startCR() after appending. When the window closes, a started procedure's etape
 * goes back to 0, and rvlp is also stopped. onCloseFinished then clears the mode so the console
 * can be configured again.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class ActionsConsoleCode : ActionsF{
    /// <summary>
    /// Set in initialisation from the window object, so every method that uses graph needs
    /// initialisation to have run first.
    /// </summary>
    public FConsoleCodePrefab graph;

    /// <summary>
    /// Filled in initialisation with the rvlp and inhibiteurs actions.
    /// </summary>
    public List<ActionsF> etapes = new List<ActionsF>();
    /// <summary>
    /// Selected procedure. configurer only accepts a new value while this is zero, and
    /// onCloseFinished resets it through ActionsF.consoleCode.
    /// </summary>
    public ConfigConsoleType configConsole;
    /// <summary>
    /// Console text. onOpenStarted replaces it with the intro banner, and every later step appends
    /// to it instead of replacing it.
    /// </summary>
    public string textToAdd;

    /// <summary>
    /// All constructor arguments go unchanged to ActionsF.
    /// </summary>
    public ActionsConsoleCode(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

    public override void initialisation(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);

        // GetComponent returns null if the window prefab has no FConsoleCodePrefab, and graph then
        // stays null.
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(rvlp, inhibiteurs);
    }


    public override void onOpenStarted() {
        // Restarts the animation at normalized time 0, and the speed of 0 below holds it on that
        // frame until onOpenFinished sets the speed back to 1.
        graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
        graph.mainAnm.speed = 0;
        textToAdd =
            "initConsoleCode" +
            "********************************************" +
            "CONSOLE CODE INITIALIZATION. " +
            "Activating main protocols Alpha 9 - Beta 6 - Gamma 7 // access." +
            "" +
            "************." +
            "" +
            "main system online and ready" +
            "" +
            "*********" +
            "" +
            "all system enabled" +
            "" +
            "********." +
            "" +
            "******************************";
    }
    public override void onOpenFinished() {
        graph.mainAnm.speed = 1;
        // Plays the init sound from the shared BanqueSonore instance once, after the opening has
        // finished.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }


    public void configurer(ConfigConsoleType nnew = ConfigConsoleType.nothing) {
        // A call while a mode is already set is refused: it shows the grey "configImpossible"
        // message and runs the "configConsoleCodeImpo" anomaly instead of reopening.
        if (configConsole == 0) {
            configConsole = nnew;
            ouvrir();
        } else {
            MSG.aff("configImpossible", MSGcolor.grey);
            ActionsAnomalie.executionMultiple("configConsoleCodeImpo");
        }
    }


    public void startingCodeIntro() {
        UnityEngine.Debug.Log("startingCodeIntro()");
        // For any mode other than rvlp or lyoko, no text is appended and no etape changes, but
        // startCR still runs at the end.
        if (configConsole == ConfigConsoleType.rvlp) {
            textToAdd +=
                "*************************************loadfile**************************************" +
                ".parameters :" +
                ".FIXNUM = 9 # TRY CATCH QUANTUM FILES" +
                ".BRAINWASH = 5000 x km activity # start brainwash tests" +
                ".#savec memory user" +
                ".start memory saving 3 # lyoko-warriors fixing on lyoko" +
                ".start memory saving 1 # aelita materialization code" +
                ".void connu (trytest)[" +
                ".if self.activity < 15" +
                ".try fix()" +
                ".else if self.activity = 100" +
                ".continue()" +
                ".end" +
                ".]" +
                ".#**************************************" +
                ".*************************" +
                ".*******" +
                ".#only before timeline activity" +
                ".************";
            textToAdd += "Chemical Memory Saving Configuration enabled";
            // Only the rvlp branch initialises its procedure at this step.
            GameScene.gProcedures.rvlp.initialiser();
        } else if (configConsole == ConfigConsoleType.lyoko) {
            textToAdd +=
                "***********************************lyokocreation_system****************************************" +
                ".parameters :" +
                ".FIXNUM = 2 # TRY CATCH QUANTUM FILES" +
                ".INHIBITORS = 1000 # start crack inhib" +
                ".7.towers.lyoko" +
                ".# crack 895 - parse all data blocks # fix lyokosystem towers" +
                ".start memory saving 1 # tower code" +
                ".void connu (trytest)[" +
                ".if self.activity < 22" +
                ".try fix()" +
                ".else if self.activity = 100" +
                ".continue()" +
                ".end" +
                ".]" +
                ".#*************************************************************************************************************************" +
                ".                    #use Aelita K-Keys" +
                ".#*************************************************************************************************************************" +
                ".parameters :" +
                ".FIXNUM = 2 # TRY CATCH QUANTUM FILES" +
                ".INHIBITORS = 1000 # start crack inhib" +
                ".7.towers.lyoko" +
                ".# crack 895 - parse all data blocks # fix lyokosystem towers" +
                ".start tower access 1 # tower codes";
            textToAdd += "lyoko creation config :";
            textToAdd += "_____________sector ? :.";
        }

        // Each step counter is set after its text is appended, here to 1 for whichever procedure
        // was chosen.
        if (configConsole == ConfigConsoleType.rvlp) {
            ActionsF.rvlp.etape = 1;
        } else if (configConsole == ConfigConsoleType.lyoko) {
            ActionsF.creationLyoko.etape = 1;
        }
        graph.startCR();
    }

    public void part2() {
        if (configConsole == ConfigConsoleType.rvlp) {
            textToAdd +=
            ".." +
            "************************************************loadfile*****************************************************" +
            "._parameters : Time Configure - Seconds" +
            ".FIXNUM = 00 # TRY CATCH QUANTUM FILES" +
            ".BRAINWASH = 5000 x km activity # start brainwash tests" +
            ".#savec memory user" +
            ".start memory saving 3 # lyoko-warriors fixing on lyoko" +
            ".start memory saving 1 # aelita materialization code" +
            ".void connu (trytest)[" +
            ".if self.activity < 15" +
            ".try fix()" +
            ".else if self.activity = 100" +
            ".continue()" +
            ".end" +
            ".]" +
            ".." +
            "#**********************************************************************************************************************" +
            "." +
            "  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)";
            textToAdd += ".start memory saving 1";
            textToAdd += ".loading new sequence code";
            // Marks step 2 for rvlp, and the lyoko branch does the same for creationLyoko.
            ActionsF.rvlp.etape = 2;
        } else if (configConsole == ConfigConsoleType.lyoko) {
            textToAdd +=
           ".************************************************loadfile******************************part3*************************" +
           "._parameters :" +
           ".FIXNUM = 0 to 99 # TRY CATCH QUANTUM FILES" +
           ".BRAINWASH = 5000 x km activity # start brainwash tests" +
           ".#savec memory user" +
           ".start memory saving data 3 # lyoko-warriors fixing on lyoko" +
           ".start memory saving 1 # aelita materialization code" +
           ".void connu (trytest)[" +
           ".if self.activity < 15" +
           ".try fix()" +
           ".else if self.activity = 100" +
           ".continue()" +
           ".end" +
           ".]" +
           ".." +
           "#**********************************************************************************************************************" +
           "." +
           "                    #only before timeline activity" +
           ".#********************************************************************************************************************" +
           ".parameters :" +
           ".FIXNUM = 9 # TRY CATCH QUANTUM FILES" +
           ".BRAINWASH = 5000 x km activity # start brainwash tests" +
           ".#savec memory user" +
           ".start memory saving 3 # lyoko-warriors fixing on lyoko";
            textToAdd += "____________creation lyoko procedure...enabled";
            ActionsF.creationLyoko.etape = 2;
        }

        graph.startCR();
    }
    public void part3() {
        if (configConsole == ConfigConsoleType.rvlp) {
            // While rvlp's reuse delay still has time left, the anomaly gets that remaining span
            // and the method returns before startCR, so nothing is appended. For example, with 30
            // s left the anomaly reports 30 s and etape stays at 2.
            if (ActionsF.rvlp.GetSpanTime_TillNextReuse() > TimeSpan.Zero) {
                ActionsAnomalie.executionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, ActionsF.rvlp.GetSpanTime_TillNextReuse());
                return;
            }
            textToAdd +=
"." +
"********************************************ending*************************************************" +
".config OK. Ending Procedure" +
".Opening New Window" +
".____Done";
            ActionsF.rvlp.ouvrir();
            // Passes the seconds value chosen in the rvlp window, the same value that MSGchanger
            // shows.
            ActionsF.rvlp.gestionRetour(false, ActionsF.rvlp.graph.secondes);
            ActionsF.rvlp.etape = 3;
            GameScene.gProcedures.rvlp.terminer(true);
            // Replays the animation from its first frame just before fermer() closes this console.
            graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
            fermer();
        }

        // Also reached for lyoko, where part3 appends no text.
        graph.startCR();
    }

    public void MSGchanger() {
        // Reads rvlp's current seconds and shows the value followed by ":00", so 12 is shown as
        // "12:00".
        textToAdd += ".. modification - new seconds..************** actual time destination : " + ActionsF.rvlp.graph.secondes + ":00 : **************";
        graph.startCR();
    }


    public override void onCloseStarted() {
        // Only a procedure that has started (etape at least 1) is stopped and reset, so closing
        // before startingCodeIntro leaves the procedure untouched.
        if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1) {
            GameScene.gProcedures.rvlp.stopper(true);
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.lyoko && ActionsF.creationLyoko.etape >= 1) {
            ActionsF.creationLyoko.etape = 0;
        }
    }

    public override void onCloseFinished() {
        graph.stopCR();
        // Clears the mode through the shared consoleCode reference rather than through this
        // instance's field. This reset is what lets configurer accept a new mode the next time.
        ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
    }
}
