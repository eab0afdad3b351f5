/*
 * Forwards parameterless calls to the linked CombatScene's turn steps and then, in many methods,
 * shows or hides this component's own GameObject. Each public method calls exactly one of
 * tourEtape0, tourEtape1, tourEtape2, tourEtape3 or launchNewTurn. Methods with Show or Hide in
 * their names follow that call with SetActive(true) or SetActive(false), and endAnim_callTour3
 * also hides. The mettreMonstresAttaque, callSuiteTour and continueAssaut families and
 * endAnim_callSuiteTour leave visibility alone. Many bodies are identical, so the step a method
 * triggers comes from its call, not its letter suffix.
 */
using UnityEngine;

public class VersusTXT : MonoBehaviour {
    /// <summary>
    /// Every method reads this first. If it is null, each method throws NullReferenceException on
    /// its first line, before any SetActive runs, so this object's visibility stays as it was.
    /// </summary>
    public CombatScene linkedCS;
    public Animator anim;

    /// <summary>
    /// The scene step runs before the hide, so SetActive(false) is the last word on this object's
    /// state. If tourEtape3 reactivated this object and the two lines were swapped, the object
    /// would end up visible.
    /// </summary>
    public void endTourHideA(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Only advances the scene to tourEtape1 and leaves this object's active state unchanged, like
    /// every other callSuiteTour and continueAssaut method.
    /// </summary>
    public void callSuiteTourA(){
        linkedCS.tourEtape1();
    }

    /// <summary>
    /// One-line form of the same tourEtape1 forwarder.
    /// </summary>
    public void continueAssautA(){linkedCS.tourEtape1();}

    public void continueAssautB(){
        linkedCS.tourEtape1();
    }

    /// <summary>
    /// Show counterpart of endTourHideA: the scene step comes first, then SetActive(true).
    /// Activating an already active object changes nothing further.
    /// </summary>
    public void endTourShowA(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Starts a new turn on the scene, then makes this object visible. The prendreTourHide methods
    /// make the same call but leave the object inactive.
    /// </summary>
    public void prendreTourShowA(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void continueAssautC(){
        linkedCS.tourEtape1();
    }

    /// <summary>
    /// Runs the tourEtape2 step, then shows this object. The tuerMonstresHide methods make the same
    /// call and hide it instead.
    /// </summary>
    public void tuerMonstresShowA(){
        linkedCS.tourEtape2();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Triggers tourEtape0 with no visibility change. Every other mettreMonstresAttaque letter does
    /// the same.
    /// </summary>
    public void mettreMonstresAttaqueA(){
        linkedCS.tourEtape0();
    }

    public void mettreMonstresAttaqueB(){
        linkedCS.tourEtape0();
    }

    public void callSuiteTourB(){
        linkedCS.tourEtape1();
    }

    public void mettreMonstresAttaqueC(){
        linkedCS.tourEtape0();
    }

    public void endTourShowB(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Starts a new turn, then deactivates this object. Because SetActive(false) comes last, the
    /// object ends hidden even if launchNewTurn had activated it.
    /// </summary>
    public void prendreTourHideA(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(false);
    }

    public void prendreTourShowB(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void prendreTourShowC(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void continueAssautD(){
        linkedCS.tourEtape1();
    }

    public void prendreTourHideB(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(false);
    }

    public void callSuiteTourC(){
        linkedCS.tourEtape1();
    }

    public void prendreTourHideC(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(false);
    }

    public void callSuiteTourD(){
        linkedCS.tourEtape1();
    }

    public void continueAssautE(){linkedCS.tourEtape1();}

    public void endTourShowC(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void callSuiteTourE(){
        linkedCS.tourEtape1();
    }

    public void mettreMonstresAttaqueD(){
        linkedCS.tourEtape0();
    }

    public void endTourShowD(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Same effect as the callSuiteTour methods: tourEtape1 with no change to visibility.
    /// </summary>
    public void endAnim_callSuiteTour(){
        linkedCS.tourEtape1();
    }

    public void prendreTourShowD(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void callSuiteTourF(){
        linkedCS.tourEtape1();
    }

    public void continueAssautF(){
        linkedCS.tourEtape1();
    }

    public void prendreTourShowE(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void prendreTourHideD(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(false);
    }

    public void prendreTourShowF(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void continueAssautG(){
        linkedCS.tourEtape1();
    }

    public void tuerMonstresShowB(){
        linkedCS.tourEtape2();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Runs tourEtape2, then hides. The object stays inactive until a Show method, or any other
    /// caller, runs SetActive(true).
    /// </summary>
    public void tuerMonstresHideA(){
        linkedCS.tourEtape2();
        gameObject.SetActive(false);
    }

    public void prendreTourShowG(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void callSuiteTourG(){
        linkedCS.tourEtape1();
    }

    public void endTourHideB(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void endTourShowE(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void prendreTourShowH(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void endTourHideC(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }
    
    public void endTourShowF(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }
    
    public void endTourShowG(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void tuerMonstresHideB(){
        linkedCS.tourEtape2();
        gameObject.SetActive(false);
    }

    public void mettreMonstresAttaqueE(){
        linkedCS.tourEtape0();
    }

    public void callSuiteTourH(){
        linkedCS.tourEtape1();
    }

    public void mettreMonstresAttaqueF(){
        linkedCS.tourEtape0();
    }

    public void prendreTourHideE(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(false);
    }

    public void tuerMonstresShowC(){
        linkedCS.tourEtape2();
        gameObject.SetActive(true);
    }

    public void tuerMonstresShowD(){
        linkedCS.tourEtape2();
        gameObject.SetActive(true);
    }

    public void mettreMonstresAttaqueG(){
        linkedCS.tourEtape0();
    }

    public void callSuiteTourI(){
        linkedCS.tourEtape1();
    }

    public void prendreTourHideF(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(false);
    }

    public void mettreMonstresAttaqueH(){
        linkedCS.tourEtape0();
    }

    public void tuerMonstresHideC(){
        linkedCS.tourEtape2();
        gameObject.SetActive(false);
    }

    public void tuerMonstresShowE(){
        linkedCS.tourEtape2();
        gameObject.SetActive(true);
    }

    public void callSuiteTourJ(){
        linkedCS.tourEtape1();
    }

    public void continueAssautH(){
        linkedCS.tourEtape1();
    }

    public void endTourHideD(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void continueAssautI(){
        linkedCS.tourEtape1();
    }

    public void prendreTourShowI(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Acts exactly like the endTourHide methods: tourEtape3 first, then this object is
    /// deactivated.
    /// </summary>
    public void endAnim_callTour3(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void prendreTourShowJ(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void endTourShowH(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void tuerMonstresHideD(){
        linkedCS.tourEtape2();
        gameObject.SetActive(false);
    }

    public void continueAssautJ(){linkedCS.tourEtape1();}
    
    public void callSuiteTourK(){
        linkedCS.tourEtape1();
    }

    public void endTourHideE(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void continueAssautK(){linkedCS.tourEtape1();}
    
    public void prendreTourShowK(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void prendreTourHideG(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(false);
    }

    public void mettreMonstresAttaqueI(){
        linkedCS.tourEtape0();
    }

    /// <summary>
    /// Another tourEtape3-then-show method, identical in effect to endTourShowA.
    /// </summary>
    public void endTourShowI(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }
    
    public void tuerMonstresShowF(){
        linkedCS.tourEtape2();
        gameObject.SetActive(true);
    }

    public void prendreTourShowL(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void endTourShowJ(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void prendreTourShowM(){
        linkedCS.launchNewTurn();
        gameObject.SetActive(true);
    }

    public void tuerMonstresShowG(){
        linkedCS.tourEtape2();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The last of the tourEtape0 forwarders. Like the rest of its family, it does not touch this
    /// object's active state.
    /// </summary>
    public void mettreMonstresAttaqueJ(){
        linkedCS.tourEtape0();
    }
    
}
