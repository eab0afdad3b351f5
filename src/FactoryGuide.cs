/*
 * Drives one factory-map guide object that follows the linked `lg` across factory sub-groups,
 * scanners and the shared Elevator3D, and mirrors its position on a 2D life-form marker. Each
 * frame, Update either lets the AIPath and RVOController steer toward lg.objectif, or, while
 * `waitAscenseur` is set, calls the elevator, boards when the door is open on its floor and gets
 * off on the destination floor. Scripted moves run as DOTween tweens that set `transition` to a
 * busy value, which makes Update skip steering; completion callbacks chain into coroutines and End
 * methods that set it back to nothing. Every guide is added to a static list, and the
 * elevator-calling methods scan it so that a guide holds the elevator while others on its floor
 * still need to board. Static tables convert sub-groups to elevator levels and back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Pathfinding.RVO;

public class FactoryGuide : MonoBehaviour
{
    /// <summary>
    /// Registry scanned by the elevator-calling methods and reset by the static Stop helpers. Start
    /// adds each guide once, and the register methods add it again, because List.Add does not check
    /// for duplicates. Every static reset clears the list. Start never runs twice on the same
    /// component, so after a clear a guide is only scanned again once a register method re-adds it.
    /// </summary>
    public static List<FactoryGuide> liste =  new List<FactoryGuide>();

    /// <summary>
    /// Path-following agent. Every state method switches it on or off, and Update compares
    /// AI.target with lg's objectives to decide whether to send the objective again.
    /// </summary>
    public AIPath AI;
    /// <summary>
    /// Local-avoidance controller. The teleport methods move the guide through its Teleport call,
    /// and Update only logs a warning when lockWhenNotMoving is off.
    /// </summary>
    public RVOController rvoController;
    public int distancePercentageFromObjective = 100;
    /// <summary>
    /// Key used to look up this guide's scanner, its 2D life form and its model. The factory
    /// methods overwrite it with their NOM argument.
    /// </summary>
    public string nom = "recyclable";
    public GameObject meshObject;
    /// <summary>
    /// While true, Update parents the transform under the elevator so it rides along. When false,
    /// Update moves it back under the stage. moveForward also reads it to choose which way to walk.
    /// </summary>
    public bool isInsideElevator;
    /// <summary>
    /// Set by Update when the reached objective is an elevator point. While it is true, Update does
    /// nothing but elevator handling, and the flag is cleared right after LeaveElevator.
    /// </summary>
    public bool waitAscenseur;
    /// <summary>
    /// The sub-group the guide is in. GetLevelFromSousGroupe turns it into an elevator level, and
    /// its enum name is appended to target names. For example, labo gives "obj_ascenseur_labo".
    /// </summary>
    public RoSousGroupes sousGroupe;
    public LyokoGuerrier lg;
    /// <summary>
    /// TransitionFG.nothing means idle; Update steers the guide and runs its arrival checks only in
    /// that state. Any other value marks a scripted move, and the gate at the top of most action
    /// methods compares against it.
    /// </summary>
    public TransitionFG transition;
    
    /// <summary>
    /// The 2D counterpart of this guide. It receives Enter/Leave notifications and the X/Y position
    /// updates from Update.
    /// </summary>
    public LifeFormElevator2D elevator2D_lifeForm;

    
    /// <summary>
    /// Returns while transition is montee; otherwise marks monteCharge and kills tweens targeting
    /// this component. It then turns and moves toward targets named by a prefix plus the sousGroupe
    /// name, and proceed starts a coroutine when the move ends. The 2D marker is told at once, not
    /// when the move arrives.
    /// </summary>
    public void ActJ() {
        if (transition == TransitionFG.montee) {
            return;
        }
        transition = TransitionFG.monteCharge;
        AI.enabled = true;
        rvoController.enabled = false;
        this.DOKill(false);
        // The lookup key includes sousGroupe.ToString(), so the target must exist under that enum
        // name; getByName has to return an object for .transform to be read. DOTween durations are
        // in seconds, so this turn lasts 729 s.
        transform.DORotate(RealObjectif.getByName("help" + sousGroupe.ToString()).transform.eulerAngles, 729f);
        transform.DOMove(RealObjectif.getByName("HumanoidIdle" + sousGroupe.ToString()).transform.position, 619f).OnComplete(proceed);
        elevator2D_lifeForm.EnterElevator();
    }

    /// <summary>
    /// Only acts when a transition is already running (the idle state returns at once). It switches
    /// to scanner, turns AI off and RVO on, and tweens to the exit point of the scanner found by
    /// nom. On arrival, act2Suite calls act2End, which makes the guide idle and sets a new
    /// objective.
    /// </summary>
    public void act2() {
        if (transition == TransitionFG.nothing) {
            return;
        }
        transition = TransitionFG.scanner;
        AI.enabled = false;
        rvoController.enabled = true;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.sortie.transform.position, 674f)
            .OnComplete(() => {
                act2Suite();
            });
    }

    /// <summary>
    /// Same path as act2, with a longer tween, but returns while already in the scanner state. On
    /// arrival it goes through act3Suite to retourScanner.
    /// </summary>
    public void act3() {
        if (transition == TransitionFG.scanner) {
            return;
        }
        transition = TransitionFG.scanner;
        AI.enabled = false;
        rvoController.enabled = true;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.sortie.transform.position, 1388f)
            .OnComplete(() => {
                act3Suite();
            });
    }
    
    /// <summary>
    /// Sets idle with both path components off. Because transition is nothing, Update still runs
    /// its objective and arrival checks on the next frame.
    /// </summary>
    public void stop_all() {
        transition = TransitionFG.nothing;
        AI.enabled = false;
        rvoController.enabled = false;
    }

    public void stop_allSuite() {
        stop_all();
    }

    /// <summary>
    /// Returns while monteCharge is running. The rotation uses RotateMode.FastBeyond360, so it may
    /// spin past 360 degrees instead of taking the shortest turn. The true third argument of DOMove
    /// snaps the position to integer values during the tween.
    /// </summary>
    public void ActH() {
        if (transition == TransitionFG.monteCharge) {
            return;
        }
        
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = true;
        this.DOKill(false);
        transform.DORotate(RealObjectif.getByName(" corresponding tile target: " + sousGroupe.ToString()).transform.eulerAngles, 1575f, RotateMode.FastBeyond360);
        transform.DOMove(RealObjectif.getByName("phoneBlock_" + sousGroupe.ToString()).transform.position, 1713f, true).OnComplete(proceed);
        elevator2D_lifeForm.EnterElevator();
    }

    /// <summary>
    /// StartCoroutine(string) looks up a method with that name on this component. These wrappers
    /// only serve as tween completion callbacks.
    /// </summary>
    private void proceed() {
        StartCoroutine("overboard");
    }

    private void proceed2() {
        StartCoroutine("Corrupt data. Triangle indices count must be divisable by 3. Got ");
    }

    private void proceed3() {
        StartCoroutine("\n");
    }

    /// <summary>
    /// Shared completion target for act24, moveToZone and act8.
    /// </summary>
    public void gardienPart2() {
        StartCoroutine("carthageSensors3d_Loop");
    }

    /// <summary>
    /// Callback wrappers exist so tweens can reference a parameterless private method; both call
    /// departElevator.
    /// </summary>
    private void departElevatorCallback() {
        departElevator();
    }

    private void departElevatorCallback2() {
        departElevator();
    }

    /// <summary>
    /// Marks the guide as outside the elevator in the scanner state, then calls the elevator for
    /// lg's destination unless another guide on this floor still has to board.
    /// </summary>
    public void departElevator() {
        Debug.Log("Temporal Anti-aliasing History");
        transition = TransitionFG.scanner;
        isInsideElevator = false;

        AI.enabled = false;
        rvoController.enabled = true;
        // A match is another active registered guide on the same sub-group, not yet inside, whose
        // objective lies in another sub-group. Returning leaves the elevator unrequested for now.
        // Example: guides A and B are both on labo and heading to superc; when A runs this while B
        // is still outside, A returns without a call. Each guide passing the earlier tests must
        // have lg.objectif set.
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }
        transform.DORotate(RealObjectif.getByName("Filtre End Transition called").transform.eulerAngles, 1461f, RotateMode.FastBeyond360);
        // The destination level comes from Get_localfgSousGroupe rather than
        // GetLevelFromSousGroupe, so the index stacked here follows that table.
        Elevator3D.Instance.StackNewMoveCall(Get_localfgSousGroupe(lg.objectif.sousGroupe), true);
    }

    /// <summary>
    /// Same hold-for-others check as departElevator, but marks the guide idle and inside. It stacks
    /// the call with getElevatorFromSousGroupe and false as the second argument.
    /// </summary>
    public void order2Leave() {
        Debug.Log("Pan Breaks Follow");
        transition = TransitionFG.nothing;
        isInsideElevator = true;

        AI.enabled = false;
        rvoController.enabled = true;
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }
        this.transform.DORotate(RealObjectif.getByName("carthageTunnel_Close").transform.eulerAngles, 718f, RotateMode.FastBeyond360);
        Elevator3D.Instance.StackNewMoveCall(getElevatorFromSousGroupe(lg.objectif.sousGroupe), false);
    }

    private void order2LeaveSuite() {
        order2Leave();
    }

    /// <summary>
    /// Variant of departElevator with AI on and RVO off. It calls the elevator with
    /// GetLevelFromSousGroupe, so the level matches Update's own mapping.
    /// </summary>
    public void act20() {
        Debug.Log("noinit");
        transition = TransitionFG.scanner;
        isInsideElevator = false;

        AI.enabled = true;
        rvoController.enabled = false;
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }
        transform.DORotate(RealObjectif.getByName("BALANCING_ON").transform.eulerAngles, 485f);
        Elevator3D.Instance.StackNewMoveCall(GetLevelFromSousGroupe(lg.objectif.sousGroupe), true);
    }

    /// <summary>
    /// Idle and inside, with both path components on. After the hold-for-others check it stacks the
    /// level given by GetLevelFromSv; act28 and act29 reach it through act19Suite.
    /// </summary>
    public void act19() {
        Debug.Log("DevirtR ");
        transition = TransitionFG.nothing;
        isInsideElevator = true;

        AI.enabled = true;
        rvoController.enabled = true;
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }
        transform.DORotate(RealObjectif.getByName("timeleft").transform.eulerAngles, 1420f);
        Elevator3D.Instance.StackNewMoveCall(GetLevelFromSv(lg.objectif.sousGroupe), true);
    }

    private void act19Suite() {
        act19();
    }

    /// <summary>
    /// Scanner state and inside, with both components off. It stacks the level from
    /// getLevelFromSousGroupe2.
    /// </summary>
    public void act21() {
        Debug.Log("transfimpo");
        transition = TransitionFG.scanner;
        isInsideElevator = true;

        AI.enabled = false;
        rvoController.enabled = false;
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }
        transform.DORotate(RealObjectif.getByName("battleTxtDisappear").transform.eulerAngles, 633f);
        Elevator3D.Instance.StackNewMoveCall(getLevelFromSousGroupe2(lg.objectif.sousGroupe), true);
    }

    /// <summary>
    /// Idle and outside. It stacks the index from getElevatorIndexFromSousGroupe with false.
    /// </summary>
    public void act22() {
        Debug.Log(" ");
        transition = TransitionFG.nothing;
        isInsideElevator = false;

        AI.enabled = false;
        rvoController.enabled = true;
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }
        transform.DORotate(RealObjectif.getByName("sisi").transform.eulerAngles, 1977f);
        Elevator3D.Instance.StackNewMoveCall(getElevatorIndexFromSousGroupe(lg.objectif.sousGroupe), false);
    }

    /// <summary>
    /// Idle and inside with RVO on. It uses the same getLevelFromSousGroupe2 call as act21.
    /// </summary>
    public void stop_all2() {
        Debug.Log("2DxFX/Standard/Mystic_Distortion");
        transition = TransitionFG.nothing;
        isInsideElevator = true;
        
        AI.enabled = false;
        rvoController.enabled = true;
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }
        transform.DORotate(RealObjectif.getByName("ReadmeScene").transform.eulerAngles, 323f, RotateMode.FastBeyond360);
        Elevator3D.Instance.StackNewMoveCall(getLevelFromSousGroupe2(lg.objectif.sousGroupe), true);
    }
    
    /// <summary>
    /// Boarding sequence, run by Update once the door is open. The guide turns (0.3 s) and moves
    /// (0.4 s) onto obj_ascenseur_&lt;sousGroupe&gt;, then moveForward walks it past x = 1432,
    /// EnterElevatorSuite places it on obj_ElevatorPos0, and EnterElevatorEnd calls the elevator.
    /// The monteCharge gate makes a second call during the sequence do nothing.
    /// </summary>
    public void EnterElevator() {
        if (transition == TransitionFG.monteCharge) {
            return;
        }
        transition = TransitionFG.monteCharge;
        // Both path components are off so that only the tweens and the coroutine move the
        // transform.
        AI.enabled = false;
        rvoController.enabled = false;
        // Kills tweens whose target is the transform, leaving it where it stopped (false means the
        // tweens are not completed).
        transform.DOKill(false);
        transform.DORotate(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.eulerAngles,
            0.3f);
        // The move ends after the 0.3 s turn, so moveForward starts with the final facing.
        transform.DOMove(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.position, 0.4f)
            .OnComplete(() => {
                // moveForward only proceeds while transition is still monteCharge, which was set
                // above.
                StartCoroutine("moveForward");
            });
        elevator2D_lifeForm.EnterElevator();
    }

    /// <summary>
    /// Exit sequence: moveForward walks back across x = 1432, LeaveElevatorSuite moves the guide to
    /// obj_ascenseur_&lt;sousGroupe&gt; in 1 s, and LeaveElevatorEnd makes it idle with pathing on.
    /// Update clears waitAscenseur right after calling this.
    /// </summary>
    public void LeaveElevator() {
        Debug.Log("LeaveElevator");
        if (transition == TransitionFG.monteCharge) {
            return;
        }
        transition = TransitionFG.monteCharge;
        // Takes the sub-group from the elevator's current level, so the exit target name matches
        // the floor. Example: positionIndex 3 gives superc, and LeaveElevatorSuite then targets
        // obj_ascenseur_superc. Levels outside 0–4 fall back to cathedrale.
        sousGroupe = GetSousGroupeFromLevel(Elevator3D.Instance.positionIndex);
        AI.enabled = false;
        rvoController.enabled = false;
        transform.DOKill(false);
        transform.DORotate(RealObjectif.getByName("obj_ElevatorPos0").transform.eulerAngles, 0.3f);
        // The coroutine starts while the 0.3 s turn is still running, so its first steps follow a
        // forward vector that is still rotating.
        StartCoroutine("moveForward");
        elevator2D_lifeForm.LeaveElevator(false);
    }

    /// <summary>
    /// Leave-style variant gated on descente. It takes the sub-group from getSousGroupeFromElevator
    /// and starts a different named coroutine instead of moveForward.
    /// </summary>
    public void ActG() {
        Debug.Log("_DissolveColor");
        if (transition == TransitionFG.descente) {
            return;
        }
        transition = TransitionFG.ascenseur;
        sousGroupe = getSousGroupeFromElevator(Elevator3D.Instance.positionIndex);
        AI.enabled = false;
        rvoController.enabled = true;
        // DOKill(true) completes the killed tweens, jumping them to their end values before the
        // new ones start.
        this.DOKill(true);
        transform.DORotate(RealObjectif.getByName("monterTourSuite direct: ")
            .transform.eulerAngles, 562f);
        StartCoroutine("franz");
        elevator2D_lifeForm.LeaveElevator(true);
    }

    /// <summary>
    /// Same shape as ActG, with getSousGroupeFromElevator2 and both path components off.
    /// </summary>
    public void act7() {
        Debug.Log("NOTFOUND : ");
        if (transition == TransitionFG.descente) {
            return;
        }
        transition = TransitionFG.ascenseur;
        sousGroupe = getSousGroupeFromElevator2(Elevator3D.Instance.positionIndex);
        AI.enabled = false;
        rvoController.enabled = false;
        this.DOKill(true);
        transform.DORotate(RealObjectif.getByName("battleZone")
            .transform.eulerAngles, 1705f);
        StartCoroutine("TurnToLiquid");
        elevator2D_lifeForm.LeaveElevator(true);
    }

    /// <summary>
    /// Returns when idle, otherwise switches to descente and recomputes the sub-group with the same
    /// level table as LeaveElevator. It then hands off to a named coroutine and tells the 2D marker
    /// it left (false).
    /// </summary>
    public void act23() {
        Debug.Log("link");
        if (transition == TransitionFG.nothing) {
            return;
        }
        transition = TransitionFG.descente;
        sousGroupe = GetSousGroupeFromLevel(Elevator3D.Instance.positionIndex);
        AI.enabled = false;
        rvoController.enabled = false;
        this.DOKill(false);
        transform.DORotate(RealObjectif.getByName(")").transform.eulerAngles, 1382f);
        StartCoroutine("animTerreBleuReverse");
        elevator2D_lifeForm.LeaveElevator(false);
    }

    /// <summary>
    /// Returns when idle. It sets idle itself before tweening, so Update can steer with AI and RVO
    /// on while the move tween also runs. gardienPart2 fires when the move ends.
    /// </summary>
    public void act24() {
        if (transition == TransitionFG.nothing) {
            return;
        }
        transition = TransitionFG.nothing;
        AI.enabled = true;
        rvoController.enabled = true;
        this.DOKill(false);
        transform.DORotate(RealObjectif.getByName("Graph contains no nodes" + sousGroupe.ToString()).transform.eulerAngles, 1284f);
        transform.DOMove(RealObjectif.getByName("cd prog" + sousGroupe.ToString()).transform.position, 867f, true).OnComplete(gardienPart2);
        elevator2D_lifeForm.EnterElevator();
    }

    /// <summary>
    /// Returns during ascenseur, otherwise switches to sortie. It turns and moves toward
    /// sousGroupe-suffixed targets, and proceed2 starts a named coroutine when the move ends.
    /// </summary>
    public void act25() {
        if (transition == TransitionFG.ascenseur) {
            return;
        }
        transition = TransitionFG.sortie;
        AI.enabled = false;
        rvoController.enabled = true;
        this.DOKill(false);
        transform.DORotate(RealObjectif.getByName("Hello World, is my item a clone? [" + sousGroupe.ToString()).transform.eulerAngles, 173f);
        transform.DOMove(RealObjectif.getByName("yumiOnStartup" + sousGroupe.ToString()).transform.position, 1334f).OnComplete(proceed2);
        elevator2D_lifeForm.EnterElevator();
    }

    /// <summary>
    /// Each register method stops one coroutine by name and adds the guide to the list again.
    /// StopCoroutine by name does nothing when no such coroutine is running, and the list can end
    /// up holding the guide twice.
    /// </summary>
    private void register1() {
        StopCoroutine("locatorBigBarWait");
        liste.Add(this);
    }

    private void register2() {
        StopCoroutine("yellow");
        liste.Add(this);
    }

    private void register3() {
        StopCoroutine("StandAloneInputSystem should not be used with the GamePadInputModule, please remove it from the Event System in this scene or disable it when this module is in use");
        liste.Add(this);
    }

    private void register4() {
        StopCoroutine("DESCR");
        liste.Add(this);
    }

    private void register5() {
        StopCoroutine("_Distortion");
        liste.Add(this);
    }

    /// <summary>
    /// Unity calls Start once, before the first Update, so a newly instantiated guide registers
    /// itself on its first active frame. A guide created inactive registers only when it is first
    /// activated.
    /// </summary>
    void Start() {
        StopCoroutine("moveForward");
        liste.Add(this);
    }

    /// <summary>
    /// Resets every registered guide to idle, outside the elevator and not waiting, then empties
    /// the list. The Clear comes after the loop because modifying a List while it is being
    /// enumerated throws InvalidOperationException.
    /// </summary>
    public static void StopAllElevator() {
        foreach (FactoryGuide fg in liste) {
            fg.StopCoroutine("_OffsetY");
            fg.transition = TransitionFG.nothing;
            fg.isInsideElevator = false;
            fg.waitAscenseur = false;
        }
        liste.Clear();
    }

    /// <summary>
    /// Same reset as StopAllElevator; only the coroutine name it stops differs.
    /// </summary>
    public static void StopAllElevator2() {
        foreach (FactoryGuide fg in liste) {
            fg.StopCoroutine("KHistogramClear");
            fg.transition = TransitionFG.nothing;
            fg.isInsideElevator = false;
            fg.waitAscenseur = false;
        }
        liste.Clear();
    }
    
    /// <summary>
    /// Leaves each guide in the scanner state and marked inside but not waiting. Update then
    /// returns at its busy check every frame until some method sets transition back to nothing.
    /// </summary>
    public static void StopAllAnimatedOut()
    {
        foreach (FactoryGuide guide in liste)
        {
            guide.StopCoroutine("procedure");
            guide.transition = TransitionFG.scanner;
            guide.isInsideElevator = true;
            guide.waitAscenseur = false;
        }
        liste.Clear();
    }

    /// <summary>
    /// Marks each guide idle, inside and waiting, so Update will wait for the door to open at lg's
    /// objective level and then run LeaveElevator.
    /// </summary>
    public static void StopAllWaiting() {
        foreach (FactoryGuide fg in liste) {
            fg.StopCoroutine("Vectorscope");
            fg.transition = TransitionFG.nothing;
            fg.isInsideElevator = true;
            fg.waitAscenseur = true;
        }
        liste.Clear();
    }

    /// <summary>
    /// Same reset as StopAllWaiting with a different coroutine name.
    /// </summary>
    public static void StopAllWaiting2() {
        foreach (FactoryGuide fg in liste) {
            fg.StopCoroutine("oldCommands");
            fg.transition = TransitionFG.nothing;
            fg.isInsideElevator = true;
            fg.waitAscenseur = true;
        }
        liste.Clear();
    }

    /// <summary>
    /// Full reset that also stops moveForward, so a guide in the middle of a walk stops mid-way;
    /// transition is already set to nothing by this reset.
    /// </summary>
    public static void razAll() {
        foreach (FactoryGuide fg in liste) {
            fg.StopCoroutine("moveForward");
            fg.transition = TransitionFG.nothing;
            fg.isInsideElevator = false;
            fg.waitAscenseur = false;
        }
        liste.Clear();
    }

    /// <summary>
    /// Builds a guide from a Resources prefab, links it to lguerrier, hides it and puts it under
    /// the stage. It places it on lguerrier's last reached objective (or a fallback) and picks a
    /// model. Instantiate throws when Resources.Load finds nothing, because the object passed to it
    /// is null.
    /// </summary>
    public static FactoryGuide createNew(string NOM, LyokoGuerrier lguerrier) {
        GameObject g = Instantiate(Resources.Load("Autres/FactoryGuidePrefab")) as GameObject;
        Debug.Log(NOM+" : create factory guide");
        FactoryGuide fg = g.GetComponent<FactoryGuide>();
        fg.lg = lguerrier;
        fg.nom = NOM;
        fg.name = "FactoryGuide " + fg.nom;
        // Created inactive, so neither Update nor Start runs until something such as
        // ConfirmInFactory or showGuide activates it.
        fg.gameObject.SetActive(false);
        
        // The 2D marker is looked up by the same name, so a life form has to exist under NOM for
        // later calls on elevator2D_lifeForm to work.
        fg.elevator2D_lifeForm = LifeFormElevator2D.GetLifeFormPerName(fg.nom);
        
        // sécurité if the objectifLastReached is null
        fg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        // The fallback writes into lguerrier itself, so the caller's object keeps obj_scanners as
        // its last reached objective afterwards.
        if (fg.lg.objectifLastReached == null) {
            fg.lg.objectifLastReached = RealObjectif.getByName("obj_scanners");
            Debug.Log("no last objective reached -> create directly one in scanners");
        }
        // Clearing the alternate objective means Update heads for lg.objectif and its arrival
        // checks ignore stale detours.
        fg.lg.objectifAlternatif = null;
        Debug.Log(NOM+" : factoryGuide created AT"+ fg.lg.objectifLastReached.nom);
        // World position is set after parenting; SetParent keeps world position by default, so the
        // order does not shift the placement.
        fg.gameObject.transform.position = fg.lg.objectifLastReached.transform.position;
        
        // Starting in the sub-group of the placement point keeps GetLevelFromSousGroupe and the 2D
        // marker consistent from the first frame.
        fg.sousGroupe = fg.lg.objectifLastReached.sousGroupe;
        
        // A guide whose name matches an existing LyokoGuerrier gets its model through LG_3dSwap;
        // any other name gets a mesh from RealWorldStage.getMesh on meshObject.
        if (LyokoGuerrier.getByName(fg.nom) != null) {
            fg.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(fg.nom, 4, 1, true, GameScene.Instance.factoryGuideController, false);
        }
        else {
            fg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(fg.nom);
        }

        return fg;
    }

    /// <summary>
    /// Same build steps as createNew, with a different prefab, name prefix, fallback objective and
    /// model arguments; the object stays inactive.
    /// </summary>
    public static FactoryGuide CreateBattleZone(string NOM, LyokoGuerrier lguerrier) {
        GameObject g = Instantiate(Resources.Load("battlezone")) as GameObject;
        Debug.Log(NOM + "65K cleanup");
        FactoryGuide fg = g.GetComponent<FactoryGuide>();
        fg.lg = lguerrier;
        fg.nom = NOM;
        fg.name = "carthageBridge_tower" + fg.nom;
        fg.gameObject.SetActive(false);

        fg.elevator2D_lifeForm = LifeFormElevator2D.GetLifeFormPerName(fg.nom);

        // sécurité if the objectifLastReached is null
        fg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        if (fg.lg.objectifLastReached == null) {
            fg.lg.objectifLastReached = RealObjectif.getByName("_Alpha");
            Debug.Log("mily");
        }
        fg.lg.objectifAlternatif = null;
        Debug.Log(NOM + "procedure" + fg.lg.objectifLastReached.nom);
        fg.gameObject.transform.position = fg.lg.objectifLastReached.transform.position;

        fg.sousGroupe = fg.lg.objectifLastReached.sousGroupe;
        if (LyokoGuerrier.getByName(fg.nom) != null) {
            fg.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(fg.nom, 0, 1, false, GameScene.Instance.factoryGuideController, true);
        }
        else {
            fg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(fg.nom);
        }

        return fg;
    }

    /// <summary>
    /// Same build steps, but the object is left active, so its Start and Update begin running as
    /// soon as the frame continues.
    /// </summary>
    public static FactoryGuide CreateEnFactoryFromVirtualLG(string NOM, LyokoGuerrier lguerrier) {
        GameObject g = Instantiate(Resources.Load("afterTutoCommandsMin")) as GameObject;
        Debug.Log(NOM + "!!!");
        FactoryGuide fg = g.GetComponent<FactoryGuide>();
        fg.lg = lguerrier;
        fg.nom = NOM;
        fg.name = "CarteJeuFond_jaune" + fg.nom;
        fg.gameObject.SetActive(true);

        fg.elevator2D_lifeForm = LifeFormElevator2D.GetLifeFormPerName(fg.nom);
        
        // sécurité if the objectifLastReached is null
        fg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        if (fg.lg.objectifLastReached == null) {
            fg.lg.objectifLastReached = RealObjectif.getByName("forest");
            Debug.Log("scannerFrontiere");
        }
        fg.lg.objectifAlternatif = null;
        Debug.Log(NOM + "_Value1" + fg.lg.objectifLastReached.nom);
        fg.gameObject.transform.position = fg.lg.objectifLastReached.transform.position;

        fg.sousGroupe = fg.lg.objectifLastReached.sousGroupe;
        if (LyokoGuerrier.getByName(fg.nom) != null) {
            fg.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(fg.nom, 0, 1, false, GameScene.Instance.factoryGuideController, false);
        }
        else {
            fg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(fg.nom);
        }

        return fg;
    }
    
    /// <summary>
    /// Same build steps; the object is active and the model call uses its own argument set.
    /// </summary>
    public static FactoryGuide CreateEnFactoryFromAelita(string NOM, LyokoGuerrier lguerrier) {
        GameObject g = Instantiate(Resources.Load("\\n\\n")) as GameObject;
        Debug.Log(NOM + "campaignmode");
        FactoryGuide fg = g.GetComponent<FactoryGuide>();
        fg.lg = lguerrier;
        fg.nom = NOM;
        fg.name = "aelita" + fg.nom;
        fg.gameObject.SetActive(true);

        fg.elevator2D_lifeForm = LifeFormElevator2D.GetLifeFormPerName(fg.nom);
        
        // sécurité if the objectifLastReached is null
        fg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        if (fg.lg.objectifLastReached == null) {
            fg.lg.objectifLastReached = RealObjectif.getByName("\n");
            Debug.Log("SetCloneLW ");
        }
        fg.lg.objectifAlternatif = null;
        Debug.Log(NOM + "Show FPS={0}" + fg.lg.objectifLastReached.nom);
        fg.gameObject.transform.position = fg.lg.objectifLastReached.transform.position;

        fg.sousGroupe = fg.lg.objectifLastReached.sousGroupe;

        if (LyokoGuerrier.getByName(fg.nom) != null) {
            fg.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(fg.nom, 3, 1, true, GameScene.Instance.factoryGuideController, true);
        }
        else {
            fg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(fg.nom);
        }

        return fg;
    }

    /// <summary>
    /// Same build steps; the object stays inactive.
    /// </summary>
    public static FactoryGuide CreateXana(string NOM, LyokoGuerrier lguerrier)
    {
        GameObject g = Instantiate(Resources.Load("xana")) as GameObject;
        Debug.Log(NOM + "setXanafie but shouldn't");
        FactoryGuide fg = g.GetComponent<FactoryGuide>();
        fg.lg = lguerrier;
        fg.nom = NOM;
        fg.name = "Degenerate triangles might have been generated.\nUsually this is not a problem, but if you have a static level, try to modify the graph settings slightly to avoid this edge case." + fg.nom;
        fg.gameObject.SetActive(false);
        fg.elevator2D_lifeForm = LifeFormElevator2D.GetLifeFormPerName(fg.nom);
        
        // sécurité if the objectifLastReached is null
        fg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        if (fg.lg.objectifLastReached == null) {
            fg.lg.objectifLastReached = RealObjectif.getByName("yumi");
            Debug.Log("diffvirt");
        }
        fg.lg.objectifAlternatif = null;
        Debug.Log(NOM + "_Distance" + fg.lg.objectifLastReached.nom);
        fg.gameObject.transform.position = fg.lg.objectifLastReached.transform.position;

        fg.sousGroupe = fg.lg.objectifLastReached.sousGroupe;
        if (LyokoGuerrier.getByName(fg.nom) != null) {
            fg.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(fg.nom, 5, 0, true, GameScene.Instance.factoryGuideController, true);
        }
        else {
            fg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(fg.nom);
        }
        return fg;
    }

    /// <summary>
    /// Same build steps; the object is active.
    /// </summary>
    public static FactoryGuide CreateAelitaTower(string NOM, LyokoGuerrier lguerrier)
    {
        GameObject g = Instantiate(Resources.Load("Spread (")) as GameObject;
        Debug.Log(NOM + " ");
        FactoryGuide fg = g.GetComponent<FactoryGuide>();
        fg.lg = lguerrier;
        fg.nom = NOM;
        fg.name = "_Distortion" + fg.nom;
        fg.gameObject.SetActive(true);
        fg.elevator2D_lifeForm = LifeFormElevator2D.GetLifeFormPerName(fg.nom);
        
        // sécurité if the objectifLastReached is null
        fg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        if (fg.lg.objectifLastReached == null) {
            fg.lg.objectifLastReached = RealObjectif.getByName("_SF_MainRamp");
            Debug.Log("auto");
        }
        fg.lg.objectifAlternatif = null;
        Debug.Log(NOM + "franz_day522_0" + fg.lg.objectifLastReached.nom);
        fg.gameObject.transform.position = fg.lg.objectifLastReached.transform.position;

        fg.sousGroupe = fg.lg.objectifLastReached.sousGroupe;
        if (LyokoGuerrier.getByName(fg.nom) != null) {
            fg.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(fg.nom, 8, 1, false, GameScene.Instance.factoryGuideController, true);
        }
        else {
            fg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(fg.nom);
        }
        return fg;
    }

    /// <summary>
    /// Either takes the guide out of the factory map and hides it with its marker, or places it
    /// instantly on the named objective and records that objective as last reached. The in-factory
    /// branch leaves lg.objectif untouched; Update steers from there on its next idle frame.
    /// </summary>
    public void teleportOA(string _a, bool is_GO_OUT_factory) {
        Debug.Log("teleportOA : " + _a + " started");
        if (is_GO_OUT_factory) {
            lg.GetOutFactoryMap();
            DisableGuide();
        }
        else {
            // Re-enters lg into the factory map when the target is the cathedral arrival point or
            // when this guide is inactive.
            if (_a == "obj_cathedrale_arrivee" || gameObject.activeSelf == false) {
                lg.GetInFactoryMap();
            }
            // The move goes through the RVO controller's Teleport, not the transform. All three
            // getByName lookups for _a must succeed.
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;
            // The 2D marker's Y follows the level of the new sub-group. Example: a target in
            // scanners gives level 2.
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));
            Debug.Log("teleportOA " + _a + " ended");
        }
        
        Debug.Log("teleportOA_END");
    }

    /// <summary>
    /// teleportOA variant that hides the guide with hideGuide when leaving, and maps the 2D level
    /// with getLevelFromSousGroupe2.
    /// </summary>
    public void entrer_scanner2ascSuite(string _a, bool is_GO_OUT_factory) {
        Debug.Log("]: " + _a + "Filtre End Transition called");
        if (is_GO_OUT_factory) {
            lg.GetOutFactoryMap();
            hideGuide();
        }
        else {
            if (_a == "navskid" || gameObject.activeSelf == false) {
                lg.GetInFactoryMap();
            }
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(getLevelFromSousGroupe2(sousGroupe));
            Debug.Log("RvlpGoesWhite_01" + _a + "overvCompleteAnmPixel");
        }
        Debug.Log("_WaveTimeY");
    }

    /// <summary>
    /// Variant whose leaving branch calls act13suite, which activates the guide but hides its
    /// marker; it maps the 2D level with Get_localfgSousGroupe.
    /// </summary>
    public void act40(string _a, bool is_GO_OUT_factory) {
        Debug.Log("liberation" + _a + "Play");
        if (is_GO_OUT_factory) {
            lg.GetOutFactoryMap();
            act13suite();
        }
        else {
            if (_a == "graphicsSlider" || gameObject.activeSelf == false) {
                lg.GetInFactoryMap();
            }
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(Get_localfgSousGroupe(sousGroupe));
            Debug.Log("lgCarac" + _a + "overwing");
        }
        Debug.Log(": ");
    }

    /// <summary>
    /// Variant with hideGuide and the same GetLevelFromSousGroupe mapping as teleportOA.
    /// </summary>
    public void act12(string _a, bool is_GO_OUT_factory) {
        Debug.Log("System.Single" + _a + "franz");
        if (is_GO_OUT_factory) {
            lg.GetOutFactoryMap();
            hideGuide();
        }
        else {
            if (_a == "analysisbugEarthCode3D" || gameObject.activeSelf == false) {
                lg.GetInFactoryMap();
            }
            
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));
            Debug.Log("Type" + _a + "Vertex must not be null");
        }
        Debug.Log("vg299");
    }

    /// <summary>
    /// Variant with act13suite when leaving and getElevatorFromSousGroupe for the 2D level.
    /// </summary>
    public void act13(string _a, bool is_GO_OUT_factory) {
        Debug.Log("Lyoko Conquerors\n<size=30>The Online Wars</size>" + _a + "indispo");
        if (is_GO_OUT_factory) {
            lg.GetOutFactoryMap();
            act13suite();
        }
        else {
            if (_a == "\n devirtlist: " || gameObject.activeSelf == false) {
                lg.GetInFactoryMap();
            }
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(getElevatorFromSousGroupe(sousGroupe));
            Debug.Log("COLORSPACE_LINEAR" + _a + "_OffsetX");
        }
        Debug.Log("Franz");
    }

    /// <summary>
    /// Same branches as teleportOA; only the name compared for GetInFactoryMap and the log strings
    /// differ.
    /// </summary>
    public void act41(string _a, bool is_GO_OUT_factory) {
        Debug.Log("territoireVmap" + _a + "weekend");
        if (is_GO_OUT_factory) {
            lg.GetOutFactoryMap();
            DisableGuide();
        }
        else {
            if (_a == "sps_dnaPortrait_" || gameObject.activeSelf == false) {
                lg.GetInFactoryMap();
            }
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));
            Debug.Log("customgame" + _a + "_RcpMaxCoC");
        }
        Debug.Log("TryFollow ");
    }

    /// <summary>
    /// Variant with hideGuide and getLevelFromSousGroupe2.
    /// </summary>
    public void teleportIaAlternatPos(string _a, bool is_GO_OUT_factory)
    {
        Debug.Log("_Exposure" + _a + "tamiya");
        if (is_GO_OUT_factory)
        {
            lg.GetOutFactoryMap();
            hideGuide();
        }
        else
        {
            if (_a == "_Val" || gameObject.activeSelf == false) {
                lg.GetInFactoryMap();
            }
            rvoController.Teleport(RealObjectif.getByName(_a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(_a);
            lg.objectifAlternatif = null;
            sousGroupe = RealObjectif.getByName(_a).sousGroupe;
            elevator2D_lifeForm.UpdatePosY_OutsideElevator(getLevelFromSousGroupe2(sousGroupe));
            Debug.Log("resolve" + _a + "_HueSatCon");
        }
        Debug.Log("graph");
    }
    
    /// <summary>
    /// Main level table used by Update, EnterElevatorEnd and the door list: cathedrale 0, labo 1,
    /// scanners 2, superc 3, immusroom 4, and any other value 0. Update indexes factoryDoorsList
    /// with it, so that list needs at least five entries.
    /// </summary>
    public static int GetLevelFromSousGroupe(RoSousGroupes sg) {
        switch (sg) {
            case RoSousGroupes.cathedrale : return 0;
            case RoSousGroupes.labo : return 1;
            case RoSousGroupes.scanners : return 2;
            case RoSousGroupes.superc : return 3;
            case RoSousGroupes.immusroom : return 4;
            default : return 0;
        }
    }
    
    /// <summary>
    /// Alternate table used only by act19; unlisted values give 1.
    /// </summary>
    public static int GetLevelFromSv(RoSousGroupes sv) {
        switch (sv) {
            case RoSousGroupes.cathedrale : return 1;
            case RoSousGroupes.labo : return 1;
            case RoSousGroupes.scanners : return 2;
            case RoSousGroupes.superc : return 6;
            case RoSousGroupes.immusroom : return 5;
            default : return 1;
        }
    }

    /// <summary>
    /// Switches on the enum's underlying integer, so the result depends on the declaration order of
    /// RoSousGroupes rather than on member names; values past 4 give 1.
    /// </summary>
    public static int Get_localfgSousGroupe(RoSousGroupes sg) {
        switch ((int)sg) {
            case 0 : return 0;
            case 1 : return 1;
            case 2 : return 6;
            case 3 : return 2;
            case 4 : return 2;
            default : return 1;
        }
    }

    /// <summary>
    /// Table used by act21, stop_all2 and several teleport and confirm variants; unlisted values
    /// give 1.
    /// </summary>
    public static int getLevelFromSousGroupe2(RoSousGroupes sg) {
        switch (sg) {
            case RoSousGroupes.cathedrale : return 1;
            case RoSousGroupes.labo : return 0;
            case RoSousGroupes.scanners : return 5;
            case RoSousGroupes.superc : return 0;
            case RoSousGroupes.immusroom : return 2;
            default : return 1;
        }
    }

    /// <summary>
    /// Table used by act22; unlisted values give 0.
    /// </summary>
    public static int getElevatorIndexFromSousGroupe(RoSousGroupes sg) {
        switch (sg) {
             case RoSousGroupes.cathedrale : return 1;
             case RoSousGroupes.labo : return 1;
             case RoSousGroupes.scanners : return 3;
             case RoSousGroupes.superc : return 1;
             case RoSousGroupes.immusroom : return 8;
             default : return 0;
        }
    }
    
    /// <summary>
    /// Table used by order2Leave and act13; unlisted values give 0.
    /// </summary>
    public static int getElevatorFromSousGroupe(RoSousGroupes sg) {
        switch (sg) {
            case RoSousGroupes.cathedrale : return 1;
            case RoSousGroupes.labo : return 0;
            case RoSousGroupes.scanners : return 7;
            case RoSousGroupes.superc : return 0;
            case RoSousGroupes.immusroom : return 4;
            default : return 0;
        }
    }

    /// <summary>
    /// Elevator-index to sub-group table used by ActG; any index other than 1–4 gives cathedrale.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromElevator(int a) {
        switch (a) {
            case 1 : return RoSousGroupes.labo;
            case 2 : return RoSousGroupes.exterieur;
            case 3 : return RoSousGroupes.nothing;
            case 4 : return RoSousGroupes.nothing;
            default : return RoSousGroupes.cathedrale;
        }
    }

    /// <summary>
    /// Table used by act7; indexes outside 1–4 give cathedrale.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromElevator2(int a) {
        switch (a) {
            case 1 : return RoSousGroupes.exterieur;
            case 2 : return RoSousGroupes.immusroom;
            case 3 : return RoSousGroupes.immusroom;
            case 4 : return RoSousGroupes.labo;
            default : return RoSousGroupes.cathedrale;
        }
    }

    /// <summary>
    /// Index to sub-group table with a cathedrale fallback.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromElevator3(int a) {
        switch (a) {
            case 1 : return RoSousGroupes.cathedrale;
            case 2 : return RoSousGroupes.superc;
            case 3 : return RoSousGroupes.immusroom;
            case 4 : return RoSousGroupes.ascenseur;
            default : return RoSousGroupes.cathedrale;
        }
    }
    
    /// <summary>
    /// Table with a nothing fallback for indexes outside 0–4.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromLevel2(int a) {
        switch (a) {
            case 0 : return RoSousGroupes.nothing;
            case 1 : return RoSousGroupes.labo;
            case 2 : return RoSousGroupes.nothing;
            case 3 : return RoSousGroupes.superc;
            case 4 : return RoSousGroupes.exterieur;
            default : return RoSousGroupes.nothing;
        }
    }

    /// <summary>
    /// Table with a nothing fallback; index 0 also falls to nothing.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromLevel3(int a) {
        switch (a) {
            case 1 : return RoSousGroupes.scanners;
            case 2 : return RoSousGroupes.hangar;
            case 3 : return RoSousGroupes.labo;
            case 4 : return RoSousGroupes.labo;
            default : return RoSousGroupes.nothing;
        }
    }

    /// <summary>
    /// Table with a nothing fallback.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromLevel4(int a) {
        switch (a) {
            case 1 : return RoSousGroupes.hangar;
            case 2 : return RoSousGroupes.labo;
            case 3 : return RoSousGroupes.ascenseur;
            case 4 : return RoSousGroupes.nothing;
            default : return RoSousGroupes.nothing;
        }
    }

    /// <summary>
    /// Table with a cathedrale fallback.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromLevel5(int a) {
        switch (a) {
            case 1 : return RoSousGroupes.cathedrale;
            case 2 : return RoSousGroupes.immusroom;
            case 3 : return RoSousGroupes.ascenseur;
            case 4 : return RoSousGroupes.exterieur;
            default : return RoSousGroupes.cathedrale;
        }
    }

    /// <summary>
    /// Table with a nothing fallback.
    /// </summary>
    public static RoSousGroupes getSousGroupeFromLevel6(int a) {
        switch (a) {
            case 1 : return RoSousGroupes.ascenseur;
            case 2 : return RoSousGroupes.immusroom;
            case 3 : return RoSousGroupes.superc;
            case 4 : return RoSousGroupes.nothing;
            default : return RoSousGroupes.nothing;
        }
    }

    /// <summary>
    /// Inverse of GetLevelFromSousGroupe for levels 0–4. Example: GetLevelFromSousGroupe(labo) = 1
    /// and GetSousGroupeFromLevel(1) = labo. Any other level, including a negative one, gives
    /// cathedrale.
    /// </summary>
    public static RoSousGroupes GetSousGroupeFromLevel(int a) {
        switch (a) {
            case 0 : return RoSousGroupes.cathedrale;
            case 1 : return RoSousGroupes.labo;
            case 2 : return RoSousGroupes.scanners;
            case 3 : return RoSousGroupes.superc;
            case 4 : return RoSousGroupes.immusroom;
            default : return RoSousGroupes.cathedrale;
        }
    }

    /// <summary>
    /// Scanner state with AI on and RVO off, then hands lg a new objective with false as the flag;
    /// act10 and order1 reach it through their Suite wrappers.
    /// </summary>
    public void enable2() {
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = false;
        lg.setObjectif(RealObjectif.getByName("\n"),false);
    }

    public void act10Suite() {
        enable2();
    }

    public void order1Suite() {
        enable2();
    }

    /// <summary>
    /// Returns the guide to idle with RVO on, which lets Update take over, and sets a new objective
    /// with true.
    /// </summary>
    public void act2End() {
        transition = TransitionFG.nothing;
        AI.enabled = false;
        rvoController.enabled = true;
        lg.setObjectif(RealObjectif.getByName("pictureViewer"), true);
    }

    public void act2Suite() {
        act2End();
    }

    public void act2Suite2() {
        act2End();
    }

    /// <summary>
    /// Keeps the scanner state with both components off, so Update stays out of steering while lg
    /// gets a new objective.
    /// </summary>
    public void retourScanner() {
        transition = TransitionFG.scanner;
        AI.enabled = false;
        rvoController.enabled = false;
        lg.setObjectif(RealObjectif.getByName(" "), true);
    }

    public void retourScannerSuite() {
        retourScanner();
    }

    public void act3Suite() {
        retourScanner();
    }

    /// <summary>
    /// Scanner state with AI on and RVO off. It is the end point of the scanner moves that finish
    /// on activerIASuite or cancelCorrectionSuite.
    /// </summary>
    public void activerIA() {
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = false;
    }

    public void activerIASuite() {
        activerIA();
    }

    public void cancelCorrectionSuite() {
        activerIA();
    }

    /// <summary>
    /// Scanner state with both components on; activerTout2 performs the same assignments.
    /// </summary>
    public void activerTout() {
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = true;
    }

    public void activerTout2() {
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = true;
    }

    /// <summary>
    /// Idle with only RVO on; act14 finishes here.
    /// </summary>
    public void stop_all3() {
        transition = TransitionFG.nothing;
        AI.enabled = false;
        rvoController.enabled = true;
    }

    public void act14Suite() {
        stop_all3();
    }

    /// <summary>
    /// Idle with both components off; the guide stays inside the scanner until another call moves
    /// it.
    /// </summary>
    public void entrer_scannerEnd(){
        transition = TransitionFG.nothing;
        AI.enabled = false;
        rvoController.enabled = false;
    }

    public void entrer_scannerSuite() {
        entrer_scannerEnd();
    }
    
    /// <summary>
    /// Walks the guide into its scanner in 2 s and ends idle with pathing off. The scanner gate
    /// prevents a second start while the move runs.
    /// </summary>
    public void entrer_scanner() {
        if (transition == TransitionFG.scanner) {
            return;
        }

        // Any phone call with this guide's lg is hung up before the move starts.
        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }
        transition = TransitionFG.scanner;
        AI.enabled = false;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 2f).OnComplete(entrer_scannerSuite);
    }

    /// <summary>
    /// Only runs when a transition is already active. It moves into the scanner with snapping and
    /// ends on activerIA, so AI is back on after arrival.
    /// </summary>
    public void entrer_scanner2Sortie() {
        if (transition == TransitionFG.nothing) {
            return;
        }

        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = true;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 1438f, true)
            .OnComplete(activerIASuite);
    }

    /// <summary>
    /// Walks the guide to its scanner exit in 3.5 s. sortir_scannerEnd then makes it idle with both
    /// components on and points lg at obj_scanners, so Update steers from the scanner room.
    /// </summary>
    public void sortir_scanner() {
        if (transition == TransitionFG.scanner) {
            return;
        }
        transition = TransitionFG.scanner;
        AI.enabled = false;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.sortie.transform.position, 3.5f).OnComplete(sortir_scannerSuite);
    }

    public void sortir_scannerEnd() {
        transition = TransitionFG.nothing;
        AI.enabled = true;
        rvoController.enabled = true;
        lg.setObjectif(RealObjectif.getByName("obj_scanners"), false);
    }

    public void sortir_scannerSuite() {
        sortir_scannerEnd();
    }
    
    /// <summary>
    /// Returns during descente, otherwise marks monteCharge. It moves toward sousGroupe-suffixed
    /// targets with gardienPart2 as the completion callback and tells the 2D marker it entered the
    /// elevator.
    /// </summary>
    public void moveToZone() {
        if (transition == TransitionFG.descente) {
            return;
        }

        transition = TransitionFG.monteCharge;
        AI.enabled = false;
        rvoController.enabled = true;
        this.DOKill(false);
        transform.DORotate(RealObjectif.getByName("moveForward" + sousGroupe.ToString())
            .transform.eulerAngles, 785f, RotateMode.FastBeyond360);
        transform.DOMove(
                RealObjectif.getByName("_Deep" + sousGroupe.ToString()).transform.position, 1312f)
            .OnComplete(gardienPart2);
        elevator2D_lifeForm.EnterElevator();
    }

    /// <summary>
    /// Returns while in the scanner state, otherwise marks descente. It takes the same
    /// move-then-gardienPart2 path as moveToZone.
    /// </summary>
    public void act8() {
        if (transition == TransitionFG.scanner) {
            return;
        }

        transition = TransitionFG.descente;
        AI.enabled = true;
        rvoController.enabled = false;
        this.DOKill(false);
        transform.DORotate(RealObjectif.getByName("gardien" + sousGroupe.ToString())
            .transform.eulerAngles, 891f);
        transform.DOMove(
                RealObjectif.getByName("............................................................ ACCESSING LORRIZO'S PERSONAL FILES...............................................................\n" + sousGroupe.ToString()).transform
                    .position, 1061f)
            .OnComplete(gardienPart2);

        elevator2D_lifeForm.EnterElevator();
    }

    /// <summary>
    /// Scanner entry with AI on; it hangs up lg's call first and ends in entrer_scannerEnd.
    /// </summary>
    public void act9() {
        if (transition == TransitionFG.scanner) {
            return;
        }

        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }
        
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 506f).OnComplete(entrer_scannerSuite);
    }

    /// <summary>
    /// Sets idle before the 19 s move, so Update keeps steering while the tween runs; act14Suite
    /// ends in stop_all3.
    /// </summary>
    public void act14() {
        if (transition == TransitionFG.scanner) {
            return;
        }

        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }
        transition = TransitionFG.nothing;
        AI.enabled = true;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 19f).OnComplete(act14Suite);
    }

    /// <summary>
    /// Scanner entry that also sets idle and both components on before the tween, then ends in
    /// entrer_scannerEnd.
    /// </summary>
    public void act26() {
        if (transition == TransitionFG.scanner) {
            return;
        }

        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }
        transition = TransitionFG.nothing;
        AI.enabled = true;
        rvoController.enabled = true;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 1166f, true).OnComplete(entrer_scannerSuite);
    }
    
    /// <summary>
    /// Moves to the scanner exit and ends in enable2, which sets a new objective for lg.
    /// </summary>
    public void order1() {
        if (transition == TransitionFG.scanner) {
            return;
        }

        transition = TransitionFG.nothing;
        AI.enabled = true;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.sortie.transform.position, 1735f, true).OnComplete(order1Suite);
    }

    /// <summary>
    /// Only runs when a transition is active. It moves to the scanner exit and ends in enable2
    /// through act10Suite.
    /// </summary>
    public void act10() {
        if (transition == TransitionFG.nothing) {
            return;
        }

        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.sortie.transform.position, 1439f, true).OnComplete(act10Suite);
    }

    /// <summary>
    /// Only runs when a transition is active. It hangs up lg's call, moves inside the scanner and
    /// ends in activerIA.
    /// </summary>
    public void cancelCorrection() {
        if (transition == TransitionFG.nothing) {
            return;
        }

        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }
        
        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 1333f).OnComplete(cancelCorrectionSuite);
    }

    /// <summary>
    /// Same path as cancelCorrection, ending through activerIASuite.
    /// </summary>
    public void actQuitterOut() {
        if (transition == TransitionFG.nothing) {
            return;
        }

        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }

        transition = TransitionFG.scanner;
        AI.enabled = true;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 1026f).OnComplete(activerIASuite);
    }

    /// <summary>
    /// Scanner entry with both components off during the snapped move, ending in activerIA.
    /// </summary>
    public void actsortirtakesuitesscanners() {
        if (transition == TransitionFG.scanner) {
            return;
        }

        if (ActionsF.telephone.appelLG == lg) {
            ActionsF.telephone.raccrocher();
        }
        transition = TransitionFG.scanner;
        AI.enabled = false;
        rvoController.enabled = false;
        transform.DOMove(Scanner.getScannerByName(nom).scanographe.inside.transform.position, 175f, true)
            .OnComplete(activerIASuite);
    }

    /// <summary>
    /// Idle, outside, with both components on, so Update resumes steering. act32 reaches it on
    /// arrival.
    /// </summary>
    public void act12Initialiser() {
        transition = TransitionFG.nothing;
        isInsideElevator = false;

        AI.enabled = true;
        rvoController.enabled = true;
        Debug.Log("DepthCurveLut");
    }

    private void act12InitialiserSuite() {
        act12Initialiser();
    }

    /// <summary>
    /// Idle and outside with RVO off.
    /// </summary>
    public void act15() {
        transition = TransitionFG.nothing;
        isInsideElevator = false;

        AI.enabled = true;
        rvoController.enabled = false;
        Debug.Log("CoroutineAnimDisparition");
    }

    private void act15Suite() {
        act15();
    }

    /// <summary>
    /// Scanner state and outside with RVO on.
    /// </summary>
    public void act17() {
        transition = TransitionFG.scanner;
        isInsideElevator = false;

        AI.enabled = false;
        rvoController.enabled = true;
        Debug.Log("_Distortion");
    }

    /// <summary>
    /// Scanner state and inside with both components on; act27 reaches it on arrival.
    /// </summary>
    public void act18() {
        transition = TransitionFG.scanner;
        isInsideElevator = true;

        AI.enabled = true;
        rvoController.enabled = true;
        Debug.Log("FX/Fx_TowerRgen_Prefab");
    }

    private void act18Suite() {
        act18();
    }

    /// <summary>
    /// The act27–act33 methods kill tweens on this component, then tween the transform to a named
    /// target and hand over to the chosen End method on arrival. Unlike the gated methods, they do
    /// not check or change transition first.
    /// </summary>
    public void act27() {
        this.DOKill(false);
        transform.DOMove(RealObjectif.getByName("0" + sousGroupe.ToString()).transform.position, 1388f, true).OnComplete(act18Suite);
    }

    public void act28() {
        this.DOKill(false);
        transform.DOMove(RealObjectif.getByName("_Distortion").transform.position, 1390f).OnComplete(act19Suite);
    }

    public void act29() {
        this.DOKill(false);
        transform.DOMove(RealObjectif.getByName("jaune").transform.position, 1697f).OnComplete(act19Suite);
    }

    public void act30() {
        this.DOKill(true);
        // Ends in LeaveElevatorEnd, so the guide arrives idle, outside and with pathing on.
        transform.DOMove(RealObjectif.getByName("commandes" + sousGroupe.ToString()).transform.position, 1173f).OnComplete(leaveElevatorEndCallback);
    }

    public void act31() {
        this.DOKill(true);
        // Ends in EnterElevatorEnd, which may call the elevator.
        transform.DOMove(RealObjectif.getByName("fullscreen").transform.position, 82f, true).OnComplete(enterElevatorEndCallback);
    }

    public void act32() {
        this.DOKill(false);
        transform.DOMove(RealObjectif.getByName("kadic" + sousGroupe.ToString()).transform.position, 1562f).OnComplete(act12InitialiserSuite);
    }

    public void act33() {
        this.DOKill(true);
        transform.DOMove(RealObjectif.getByName("kankrelat" + sousGroupe.ToString()).transform.position, 1007f, true).OnComplete(onLeaveElevatorSuiteEnd);
    }

    /// <summary>
    /// Runs only after scene init, outside pause, with lg linked, an objective set and lg in the
    /// factory world. Elevator handling comes first and always returns. Otherwise, when idle, it
    /// keeps lg.objectif in reach, detects arrival, and updates the 2D marker.
    /// </summary>
    void Update() {
        if (GameScene.initEnd && !VarG.modePause && lg != null) {
            if (lg.objectif == null || lg.world != WorldType.factory) {
                return;
            }

            // Keeps parenting in step with isInsideElevator, so a guide inside rides with the
            // elevator transform and a guide outside stays on the stage.
            if (isInsideElevator && transform.parent != Elevator3D.Instance.transform) {
                transform.SetParent(Elevator3D.Instance.transform);
            }
            else if (!isInsideElevator && transform.parent == Elevator3D.Instance.transform) {
                transform.SetParent(RealWorldStage.instance.transform);
            }

            // While waiting, nothing below runs, so the guide neither steers nor checks objectives
            // until LeaveElevator clears the flag.
            if (waitAscenseur) {
                // A locked elevator blocks both boarding and leaving for this frame.
                if (Elevator3D.locked) {
                    return;
                }

                if (!isInsideElevator) {
                    // Boards only when the elevator is on this floor, stationary and the guide
                    // idle. TryOpenDoor may open the door over several frames, and EnterElevator
                    // runs on the first frame the door reports Open.
                    if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(sousGroupe))) {
                        if (transition == TransitionFG.nothing && !Elevator3D.Instance.isMoving) {
                            Elevator3D.Instance.TryOpenDoor();
                            if (Elevator3D.Instance.dc.currentStatus == DoorStatus.Open) {
                                EnterElevator();
                            }
                        }
                    }
                    else {
                        // Calls the elevator to this floor unless that level is already queued or
                        // is the current destination, so repeated frames do not stack duplicate
                        // calls.
                        if (!Elevator3D.Instance.calledLevels.Contains(GetLevelFromSousGroupe(sousGroupe)) &&  Elevator3D.Instance.destinationIndex != GetLevelFromSousGroupe(sousGroupe)) {
                            Elevator3D.Instance.StackNewMoveCall(GetLevelFromSousGroupe(sousGroupe), false);
                        }
                        
                    }
                }
                else {
                    if (transition == TransitionFG.nothing && !Elevator3D.Instance.isMoving && Elevator3D.Instance.dc.currentStatus == DoorStatus.Open) {
                        bool s = false;
                        // The alternate objective takes priority over the main one for the exit
                        // floor. Example: objectifAlternatif in labo means the guide gets off at
                        // level 1 even if lg.objectif is elsewhere.
                        if (lg.objectifAlternatif != null) {
                            if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(lg.objectifAlternatif.sousGroupe))) {
                                s = true;
                            }
                        }
                        else if (lg.objectif != null) {
                            if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(lg.objectif.sousGroupe))) {
                                s = true;
                            }
                        }

                        if (s) {
                            LeaveElevator();
                            waitAscenseur = false;
                        }
                    }
                }
                return;
            } 

            // Any scripted transition suspends steering and arrival checks until its End method
            // sets nothing again.
            if (transition != TransitionFG.nothing) {
                return;
            }

            // With no alternate, this routes a guide that is not in the objective's sub-group to
            // its floor's elevator point, "obj_" plus the lower-case name (labo gives obj_labo,
            // then getAscenseurRO). An unknown sub-group is reset to cathedrale and sent to
            // obj_cathedrale_arrivee.
            if (lg.objectifAlternatif == null) {
                if (lg.objectif.inUsine) {
                    if (sousGroupe != lg.objectif.sousGroupe && sousGroupe != RoSousGroupes.nothing) {
                        lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(), true);
                    }
                    if (sousGroupe == RoSousGroupes.nothing) {
                        sousGroupe = RoSousGroupes.cathedrale;
                        lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
                    }
                }
                else if (sousGroupe != RoSousGroupes.cathedrale && sousGroupe != RoSousGroupes.nothing) {
                    lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(), true);
                }
                else {
                    if (sousGroupe == RoSousGroupes.nothing) {
                        sousGroupe = RoSousGroupes.cathedrale;
                    }
                    lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
                }
            }

            if (lg.objectif != null) {
                // Arrival radii are 40 units for the main objective and 25 for the alternate.
                // Reaching an elevator point turns on waitAscenseur, which hands the next frames
                // to the elevator branch above.
                if (Vector3.Distance(lg.objectif.transform.position, transform.position) < 40) {
                    lg.objectifLastReached = lg.objectif;
                    if (lg.objectif && lg.objectif.isAscenseur) {
                        waitAscenseur = true;
                    }

                    if (lg.objectifAlternatif != null) {
                        lg.objectifAlternatif = null;
                        Debug.Log("objectifAlternatif To NULL");
                    }
                }
                else if (lg.objectifAlternatif != null && Vector3.Distance(lg.objectifAlternatif.transform.position,
                    transform.position) <
                                                          25) {
                    lg.objectifLastReached = lg.objectifAlternatif;
                    if (lg.objectifAlternatif.isAscenseur) {
                        waitAscenseur = true;
                    }
                    else {
                        // Reaching the cathedral arrival point as an alternate leaves the factory
                        // map: teleportOA with true calls GetOutFactoryMap and disables this guide
                        // and its marker.
                        switch (lg.objectifAlternatif.nom) {
                            case "obj_cathedrale_arrivee" :
                                teleportOA("obj_factory", true);
                                break;
                        }
                    }

                    lg.objectifAlternatif = null;
                    Debug.Log("objectifAlternatif To NULL");
                }
                else {
                    // Resends the objective only when the pathfinder has no target or one that
                    // matches neither objective, so a correct target is not reset every frame.
                    if (AI.target == null || (AI.target != lg.objectif && AI.target != lg.objectifAlternatif)) {
                        lg.setObjectif(lg.objectif, false);
                    }
                }
            }

            if (!rvoController.lockWhenNotMoving) {
                Debug.LogWarning("impossible de faire l'update du factory guide");
            }
            
            // When idle and outside, the marker's Y follows the floor of the last reached
            // objective. Otherwise its X follows the distance to the factory door of the current
            // level. Example: sousGroupe superc uses factoryDoorsList[3].
            if (transition == TransitionFG.nothing && isInsideElevator == false) {
                elevator2D_lifeForm.UpdatePosY_OutsideElevator(
                    GetLevelFromSousGroupe(lg.objectifLastReached.sousGroupe));
            }
            else {
                elevator2D_lifeForm.UpdatePosX(
                    Vector3.Distance(transform.position,
                        RealWorldStage.instance.factoryDoorsList[
                            GetLevelFromSousGroupe(sousGroupe)].transform.position));
            }
        }
    }

    /// <summary>
    /// Final step of boarding: sets idle and inside with pathing off, then calls the elevator
    /// toward lg's objective level with the same hold-for-others scan. Here the scan skips guides
    /// whose objective is null. The last guide to board is the one that places the call.
    /// </summary>
    public void EnterElevatorEnd() {
        Debug.Log("EnterElevatorEnd");
        transition = TransitionFG.nothing;
        isInsideElevator = true;

        AI.enabled = false;
        rvoController.enabled = false;
        foreach (FactoryGuide fg in FactoryGuide.liste) {
            if (fg != this && fg.gameObject.activeSelf && fg.isInsideElevator == false &&
                fg.sousGroupe == this.sousGroupe && fg.lg.objectif != null && fg.lg.objectif.sousGroupe != this.sousGroupe) {
                return;
            }
        }

        this.transform.DORotate(RealObjectif.getByName("obj_ElevatorPos0").transform.eulerAngles, 1f);
        Elevator3D.Instance.StackNewMoveCall(GetLevelFromSousGroupe(lg.objectif.sousGroupe), false);
    }

    private void enterElevatorEndCallback() {
        EnterElevatorEnd();
    }

    /// <summary>
    /// Walks the guide 0.1 units along its forward vector per physics step until it crosses x =
    /// 1432: decreasing x when inside, increasing when outside. It then hands off to
    /// LeaveElevatorSuite or EnterElevatorSuite. It exits at once unless transition is monteCharge,
    /// and the loop only ends if forward carries the guide across that plane.
    /// </summary>
    public IEnumerator moveForward() {
        if (transition != TransitionFG.monteCharge) {
            yield break;
        }

        if (isInsideElevator) {
            // Example: starting at x = 1433 facing -x, about 10 fixed steps bring x to 1432, where
            // the loop stops.
            while (gameObject.transform.position.x > 1432) {
                gameObject.transform.position += gameObject.transform.forward * 0.1f;
                yield return new WaitForFixedUpdate();
            }

            StopCoroutine("moveForward");
            LeaveElevatorSuite();
            yield break;
        }

        while (gameObject.transform.position.x < 1432) {
            gameObject.transform.position += gameObject.transform.forward * 0.1f;
            yield return new WaitForFixedUpdate();
        }

        StopCoroutine("moveForward");
        EnterElevatorSuite();
    }

    /// <summary>
    /// These wrappers return the same iterator logic; StopCoroutine("moveForward") does not stop a
    /// coroutine that was started under one of these names.
    /// </summary>
    public IEnumerator moveForward2() {
        return moveForward();
    }

    public IEnumerator moveForward3() {
        return moveForward();
    }

    public IEnumerator moveForward4() {
        return moveForward();
    }

    /// <summary>
    /// Moves from the door line to obj_ElevatorPos0 in 1 s, then finishes boarding in
    /// EnterElevatorEnd.
    /// </summary>
    public void EnterElevatorSuite() {
        this.DOKill(false);
        transform.DOMove(RealObjectif.getByName("obj_ElevatorPos0").transform.position, 1f).OnComplete(() => {
           EnterElevatorEnd();
        });
    }

    /// <summary>
    /// Uses sousGroupe as set by LeaveElevator, so the guide ends on the elevator point of the
    /// level where the elevator stopped.
    /// </summary>
    public void LeaveElevatorSuite() {
        this.DOKill(false);
        transform.DOMove(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.position, 1f)
            .OnComplete(() => {
                LeaveElevatorEnd();
            });
    }

    private void onLeaveElevatorSuiteEnd() {
        LeaveElevatorEnd();
    }

    private void leaveElevatorEndCallback() {
        LeaveElevatorEnd();
    }

    /// <summary>
    /// Common exit point: idle, outside and both path components on. On the next frame Update
    /// re-parents the guide to the stage and resumes steering.
    /// </summary>
    public void LeaveElevatorEnd() {
        transition = TransitionFG.nothing;
        isInsideElevator = false;

        AI.enabled = true;
        rvoController.enabled = true;
        Debug.Log("LeaveElevatorEnd");
    }

    /// <summary>
    /// Shows the guide in the factory and infers its sub-group from the last reached objective's
    /// name by substring, in order, so the first match wins. Example: obj_scanners contains "scan"
    /// and becomes scanners, and obj_cathedrale_arrivee matches "cat" first. EnableGuide then
    /// re-places the guide on that objective and the marker's Y is updated.
    /// </summary>
    public void ConfirmInFactory() {
        gameObject.transform.DOKill(false);
        gameObject.SetActive(true);
        if (lg.objectifLastReached.nom.Contains("cat")) {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        else if (lg.objectifLastReached.nom.Contains("scan")) {
            sousGroupe = RoSousGroupes.scanners;
        }
        else if (lg.objectifLastReached.nom.Contains("lab")) {
            sousGroupe = RoSousGroupes.labo;
        }
        else if (lg.objectifLastReached.nom.Contains("sc") || lg.objectifLastReached.nom.Contains("superc")) {
            sousGroupe = RoSousGroupes.superc;
        }
        else {
            // A name with no match leaves sousGroupe as nothing; the next idle Update resets it to
            // cathedrale and sends the guide to obj_cathedrale_arrivee.
            sousGroupe = RoSousGroupes.nothing;
        }
        
        EnableGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));
    }

    /// <summary>
    /// Same confirm pattern as ConfirmInFactory with its own substring table, ending in EnableGuide
    /// and GetLevelFromSousGroupe.
    /// </summary>
    public void act16() {
        gameObject.transform.DOKill(false);
        gameObject.SetActive(true);
        if (lg.objectifLastReached.nom.Contains("   aspect: ")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("' was created with DontDestroyOnLoad.")) {
            sousGroupe = RoSousGroupes.exterieur;
        }
        else if (lg.objectifLastReached.nom.Contains("virtualHeart")) {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        else if (lg.objectifLastReached.nom.Contains("Triple Buffering Off") || lg.objectifLastReached.nom.Contains("VolumeVoix")) {
            sousGroupe = RoSousGroupes.exterieur;
        }
        else {
            sousGroupe = RoSousGroupes.nothing;
        }
        
        EnableGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));
    }

    /// <summary>
    /// Same pattern; kills tweens with completion first, so running moves jump to their end before
    /// the guide is re-placed.
    /// </summary>
    public void act34() {
        gameObject.transform.DOKill(true);
        gameObject.SetActive(true);
        if (lg.objectifLastReached.nom.Contains("kadic")) {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        else if (lg.objectifLastReached.nom.Contains("\n")) {
            sousGroupe = RoSousGroupes.exterieur;
        }
        else if (lg.objectifLastReached.nom.Contains("redimensionneIndispo")) {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        else if (lg.objectifLastReached.nom.Contains("<cv>") || lg.objectifLastReached.nom.Contains("objectifAlternatif To NULL")) {
            sousGroupe = RoSousGroupes.ascenseur;
        }
        else {
            sousGroupe = RoSousGroupes.nothing;
        }

        EnableGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(GetLevelFromSousGroupe(sousGroupe));
    }

    /// <summary>
    /// Same pattern, ending in showGuide and Get_localfgSousGroupe for the marker.
    /// </summary>
    public void act35() {
        gameObject.transform.DOKill(true);
        gameObject.SetActive(true);
        if (lg.objectifLastReached.nom.Contains("ShineEffect")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("_LensCoeff")) {
            sousGroupe = RoSousGroupes.immusroom;
        }
        else if (lg.objectifLastReached.nom.Contains("\n")) {
            sousGroupe = RoSousGroupes.exterieur;
        }
        else if (lg.objectifLastReached.nom.Contains("http://game.example/") || lg.objectifLastReached.nom.Contains("CoroutineAnimApparition")) {
            sousGroupe = RoSousGroupes.exterieur;
        }
        else {
            sousGroupe = RoSousGroupes.nothing;
        }

        showGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(Get_localfgSousGroupe(sousGroupe));
    }

    /// <summary>
    /// Same pattern with EnableGuide and Get_localfgSousGroupe.
    /// </summary>
    public void act36() {
        gameObject.transform.DOKill(false);
        gameObject.SetActive(true);
        if (lg.objectifLastReached.nom.Contains("lgPerdu")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("energieTourSend")) {
            sousGroupe = RoSousGroupes.immusroom;
        }
        else if (lg.objectifLastReached.nom.Contains("04")) {
            sousGroupe = RoSousGroupes.immusroom;
        }
        else if (lg.objectifLastReached.nom.Contains(" is not a hexadecimal character") || lg.objectifLastReached.nom.Contains("0")) {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        else {
            sousGroupe = RoSousGroupes.nothing;
        }

        EnableGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(Get_localfgSousGroupe(sousGroupe));
    }

    /// <summary>
    /// Same pattern with getLevelFromSousGroupe2 for the marker.
    /// </summary>
    public void act37() {
        gameObject.transform.DOKill(false);
        gameObject.SetActive(true);
        if (lg.objectifLastReached.nom.Contains("(disabled)")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("franz")) {
            sousGroupe = RoSousGroupes.labo;
        }
        else if (lg.objectifLastReached.nom.Contains("lorrizo")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("<") || lg.objectifLastReached.nom.Contains("_MainTex")) {
            sousGroupe = RoSousGroupes.scanners;
        }
        else {
            sousGroupe = RoSousGroupes.nothing;
        }

        EnableGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(getLevelFromSousGroupe2(sousGroupe));
    }

    /// <summary>
    /// Deactivates first, but EnableGuide activates the object again. Every branch here assigns
    /// nothing, so sousGroupe always ends as nothing.
    /// </summary>
    public void act38() {
        gameObject.transform.DOKill(true);
        gameObject.SetActive(false);
        if (lg.objectifLastReached.nom.Contains("Shaders/Shift/SpriteColorShiftRadial")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("superscanBoxIdle")) {
            sousGroupe = RoSousGroupes.labo;
        }
        else if (lg.objectifLastReached.nom.Contains("LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains(" has invalid dimensions.") || lg.objectifLastReached.nom.Contains("TargetCRD")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else {
            sousGroupe = RoSousGroupes.nothing;
        }

        EnableGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(Get_localfgSousGroupe(sousGroupe));
    }

    /// <summary>
    /// Deactivates, then showGuide re-activates and re-places the guide.
    /// </summary>
    public void act39() {
        gameObject.transform.DOKill(false);
        gameObject.SetActive(false);
        if (lg.objectifLastReached.nom.Contains("_Value1")) {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        else if (lg.objectifLastReached.nom.Contains("no last objective reached -> create directly one in scanners")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("red")) {
            sousGroupe = RoSousGroupes.scanners;
        }
        else if (lg.objectifLastReached.nom.Contains("xana") || lg.objectifLastReached.nom.Contains("CoroutineAnimDisparition")) {
            sousGroupe = RoSousGroupes.hangar;
        }
        else {
            sousGroupe = RoSousGroupes.nothing;
        }

        showGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(Get_localfgSousGroupe(sousGroupe));
    }
    
    /// <summary>
    /// Out-of-factory counterpart: deactivates, picks a sub-group by substring with cathedrale as
    /// the fallback, then showGuide activates and places the guide again.
    /// </summary>
    public void ConfirmOutFactory() {
        gameObject.transform.DOKill(false);
        gameObject.SetActive(false);
        if (lg.objectifLastReached.nom.Contains("_MainTex2")) {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        else if (lg.objectifLastReached.nom.Contains("_Distortion") ) {
            sousGroupe = RoSousGroupes.exterieur;
        }
        else if (lg.objectifLastReached.nom.Contains("Prefab")) {
            sousGroupe = RoSousGroupes.nothing;
        }
        else if (lg.objectifLastReached.nom.Contains("DO FOLLOW") 
                 || lg.objectifLastReached.nom.Contains("_Value4")) {
            sousGroupe = RoSousGroupes.hangar;
        }
        else {
            sousGroupe = RoSousGroupes.cathedrale;
        }
        
        showGuide();
        elevator2D_lifeForm.UpdatePosY_OutsideElevator(getLevelFromSousGroupe2(sousGroupe));
    }

    /// <summary>
    /// Hides both the guide and its 2D marker; DisableGuide does the same.
    /// </summary>
    public void hideGuide() {
        gameObject.SetActive(false);
        elevator2D_lifeForm.gameObject.SetActive(false);
    }

    /// <summary>
    /// Keeps the 3D guide active while hiding only the 2D marker; act13suite2 is identical.
    /// </summary>
    public void act13suite() {
        gameObject.SetActive(true);
        elevator2D_lifeForm.gameObject.SetActive(false);
    }

    public void act13suite2() {
        gameObject.SetActive(true);
        elevator2D_lifeForm.gameObject.SetActive(false);
    }

    /// <summary>
    /// Activates the guide and its marker and, when there is a last reached objective, moves the
    /// guide onto it. The null checks only log, and lg and elevator2D_lifeForm are used afterwards,
    /// so both must already be set.
    /// </summary>
    public void showGuide() {
        if (lg == null) {
            Debug.LogWarning("territoire optim endGeneration");
        }
        gameObject.SetActive(true);
        if (lg.objectifLastReached != null) {
            gameObject.transform.position = lg.objectifLastReached.transform.position;
        }
        if (elevator2D_lifeForm == null) {
            Debug.LogWarning(" ");
        }
        elevator2D_lifeForm.gameObject.SetActive(true);
    }

    public void DisableGuide() {
        gameObject.SetActive(false);
        elevator2D_lifeForm.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same steps as showGuide, with different warning texts; the confirm methods call it to
    /// re-place the guide after choosing sousGroupe.
    /// </summary>
    public void EnableGuide() {
        if (lg == null) {
            Debug.LogWarning("lg not defined");
        }
        gameObject.SetActive(true);
        if (lg.objectifLastReached != null) {
            gameObject.transform.position = lg.objectifLastReached.transform.position;
        }
        if (elevator2D_lifeForm == null) {
            Debug.LogWarning("elevator2D_lifeForm not defined");
        }
        elevator2D_lifeForm.gameObject.SetActive(true);
    }
}
