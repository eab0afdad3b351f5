/*
 * Runs a pool of anomaly windows. Each instance adds itself to a shared static list when
 * initialised. The static executionMultiple overloads take the first listed window whose etat is
 * 0, open it, write a message into its description text and echo the same message in red through
 * MSG.affMultiple. If activation is false or no listed window has etat 0, they log and show
 * nothing. Opening resets the window's info panel and timer gauge and counts the anomaly in
 * EndGameStats, while open and close completion start and reset the graph's timer.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class ActionsAnomalie : ActionsF {
    /// <summary>
    /// When false, every executionMultiple overload logs and returns before any window is opened or
    /// any text is set.
    /// </summary>
    public static bool activation = true;
    /// <summary>
    /// Filled by initialisation without duplicates and scanned from index 0, so windows registered
    /// earlier are chosen first; razAll empties it, and windows must then be initialised again
    /// before they can be picked.
    /// </summary>
    public static List<ActionsAnomalie> liste = new List<ActionsAnomalie>();
    public FAnomaliePrefab graph;
    public Vector2 baseSize = Vector2.zero;
    public bool isAnimatingSizes = false;

    public ActionsAnomalie(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed= false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

    #region static
    #region HORS JEU

    /// <summary>
    /// Builds the text from a key: the listed keys join several MSG words, for example
    /// "territoireIndispoVirt" gives the words for "territoire" and "indispo" separated by a space,
    /// and any other key is looked up as a single word.
    /// </summary>
    public static void executionMultiple(string rapportAutoTranslate) {
        ActionsAnomalie anomalie = null;
        if (activation) {
            Debug.Log("liste: " + liste.Count);
            for (int i = 0; i < liste.Count; i++) {
                if (liste[i].etat == 0) {
                    anomalie = liste[i];
                    anomalie.ouvrir();
                    Debug.Log("ouvertureAnomalie " + rapportAutoTranslate);
                    break;
                }
            }
            if (anomalie == null) {
                Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
                return;
            }
        } else {
            Debug.Log("non affichage - anomalies désactivées");
            return;
        }

        string temp = String.Empty;
        switch (rapportAutoTranslate) {
            case "erreurCrdVirt":
                temp = (MSG.getWord("virt") + " " + MSG.getWord("erreurCoord") + ": " + MSG.getWord("virtCible") + " " + MSG.getWord("indispo"));
                break;
            case "erreurSectorVirt":
                temp = (MSG.getWord("virt") + " " + MSG.getWord("erreurCoord") + ": " + MSG.getWord("territoire") + " " + MSG.getWord("indispo"));
                break;
            case "scannerFrontiere":
                temp = (MSG.getWord("scanner") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront"));
                break;
            case "materCodeFrontiere":
                temp = (MSG.getWord("materCode") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront"));
                break;
            case "earthCodeFrontiere":
                temp = (MSG.getWord("earthCode") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront"));
                break;
            case "adnFrontiere":
                temp = (MSG.getWord("ImpoAdn") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront"));
                break;
            case "visuelAelitaImpo":
                temp = (MSG.getWName("visuelAelita") + ": " + MSG.getWord("indispo") + ": " + MSG.getWord("visuelAelitaImpo"));
                break;
            case "perteLGfusion":
                temp = (MSG.getWord("lgPerdu") + ": " + MSG.getWord("dnaFusionComplete"));
                break;
            case "territoireIndispoVirt":
                temp = (MSG.getWord("territoire") + " " + MSG.getWord("indispo"));
                break;
            default:
                temp = (MSG.getWord(rapportAutoTranslate));
                break;
        }
        // Writes the text into the window opened above, then shows the same text through MSG in
        // red.
        anomalie.graph.descriptionTXT.text = (temp);
        MSG.affMultiple(temp, MSGcolor.red);
    }
    /// <summary>
    /// Shows two strings without translating them: on two lines in the window, and joined by a
    /// space in the MSG output.
    /// </summary>
    public static void executionMultiple(string rapport, string rapport2) {
        ActionsAnomalie anomalie = null;
        if (activation) {
            Debug.Log("liste: " + liste.Count);
            for (int i = 0; i < liste.Count; i++) {
                if (liste[i].etat == 0) {
                    anomalie = liste[i];
                    anomalie.ouvrir();
                    Debug.Log("ouvertureAnomalie " + rapport);
                    break;
                }
            }
            if (anomalie == null) {
                Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
                return;
            }
        } else {
            Debug.Log("non affichage - anomalies désactivées");
            return;
        }

        anomalie.graph.descriptionTXT.text = (rapport + "\n" + rapport2);
        MSG.affMultiple(rapport + " " + rapport2, MSGcolor.red);
    }
    /// <summary>
    /// Translates the key and adds a second line only when that translation is non-empty and ai is
    /// TimeLeft; a TimeSpan of 1 h 5 min 9 s gives the "timeleft" word followed by 01:05:09.
    /// </summary>
    public static void executionMultiple(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = default) {
        Debug.Log("anomalieCALLED " + rapportToTranslate);
        ActionsAnomalie anomalie = null;
        if (activation) {
            Debug.Log("liste: " + liste.Count);
            for (int i = 0; i < liste.Count; i++) {
                if (liste[i].etat == 0) {
                    anomalie = liste[i];
                    anomalie.ouvrir();
                    Debug.Log("ouvertureAnomalie " + rapportToTranslate);
                    break;
                }
            }
            if (anomalie == null) {
                Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
                return;
            }
        } else {
            Debug.Log("non affichage - anomalies désactivées");
            return;
        }

        string temp = MSG.getWord(rapportToTranslate);
        string temp2 = String.Empty;
        if (temp != String.Empty && ai == AnomalieInfo.TimeLeft) {
            Debug.Log("timeSpan.Hours " + timeSpan.Hours);
            temp2 = string.Format("{0} {1:00}:{2:00}:{3:00}", MSG.getWord("timeleft"), timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
        }
        // With no time line, the window text still ends with a newline and the MSG text with a
        // trailing space.
        anomalie.graph.descriptionTXT.text = (temp + "\n" + temp2);
        MSG.affMultiple(temp + " " + temp2, MSGcolor.red);
    }

    /// <summary>
    /// Forgets every registered window without closing any, so later executionMultiple calls find
    /// nothing until windows are initialised again.
    /// </summary>
    public static void razAll() {
        liste.Clear();
    }

    #endregion
    #endregion

    #region entryPoint/Global
    /// <summary>
    /// Needs a prefab that is an FAnomaliePrefab; it links graph and window both ways, stores the
    /// starting sizeDelta as baseSize, registers the window in liste and adds a pointer-click entry
    /// that forwards to graph.OnWindowClick.
    /// </summary>
    public override void initialisation (FContentPrefab fenetreGameObject) {	//mettre les methodes init ici plutot que ds le mother class, pour éviter des overload ds les methodes
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject as FAnomaliePrefab;
        graph.ac = this;
        baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
        if (!liste.Contains(this)) {
            liste.Add(this);
        }
        EventTrigger.Entry entry = new EventTrigger.Entry();
        entry.eventID = EventTriggerType.PointerClick;
        entry.callback.AddListener(onWindowClick);
        if (!GetEventTrigger().triggers.Contains(entry)) {
            GetEventTrigger().triggers.Add(entry);
        }
    }

    /// <summary>
    /// Resets the graph timer, the same call used when closing finishes, so the auto-close
    /// countdown is dropped while the window stays open.
    /// </summary>
    public void StopAutoClose() {
        graph.razTimer();
    }
    /// <summary>
    /// Starts the timer only once the opening has finished, so the countdown does not run during
    /// the opening.
    /// </summary>
    public override void onOpenFinished() {
        graph.startTimer();
    }
    public override void onCloseFinished() {
        graph.razTimer();
    }
    #endregion
    #region 1.25.001

    /// <summary>
    /// Runs when opening starts: it hides the info panel, empties the timer gauge and kills its
    /// running tweens so an earlier fill cannot carry on, shows the big icon and adds one to the
    /// anomaly count.
    /// </summary>
    public override void onOpenCall() {
        graph.infoPanel.SetActive(false);
        graph.timerGauge.fillAmount = 0f;
        graph.timerGauge.DOKill();
        graph.anomalyBigIcon.enabled = true;
        EndGameStats.anomalyCaused++;
    }

    #endregion

    #region listeners
    /// <summary>
    /// Click handler added in initialisation; it ignores the event data and passes the click to
    /// graph.
    /// </summary>
    private void onWindowClick(BaseEventData eventData) {
        graph.OnWindowClick();
    }

    #endregion
}
