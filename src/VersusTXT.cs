using UnityEngine;

/// <summary>
/// Relay from animation events to the linked CombatScene. Each public method is meant to be picked
/// by name from an animation clip's event list, so renaming or removing one silently breaks every
/// clip event that points at it.
/// </summary>
public class VersusTXT : MonoBehaviour {
    public CombatScene linkedCS;
    public Animator anim;

    /// <summary>
    /// The CombatScene call runs before this object is hidden, so the stage advances even though
    /// this script stops receiving updates from here on.
    /// </summary>
    public void endTourHideA(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void callSuiteTourA(){
        linkedCS.tourEtape1();
    }

    /// <summary>
    /// Many methods below share one body under different letter suffixes; each clip event binds to
    /// one exact name, so keep every variant even when it looks like a duplicate.
    /// </summary>
    public void continueAssautA(){linkedCS.continueAssaut();}

    public void continueAssautB(){
        linkedCS.continueAssaut();
    }

    /// <summary>
    /// Unlike the Hide variants, this leaves the object active after the stage call, so later
    /// events on the same animator can still fire.
    /// </summary>
    public void endTourShowA(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Show means SetActive(true), Hide means SetActive(false); the CombatScene call always comes
    /// first in both.
    /// </summary>
    public void prendreTourShowA(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void continueAssautC(){
        linkedCS.continueAssaut();
    }

    public void tuerMonstresShowA(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Only forwards to CombatScene and does not change this object's active state.
    /// </summary>
    public void mettreMonstresAttaqueA(){
        linkedCS.mettreMonstresAttaque();
    }

    public void mettreMonstresAttaqueB(){
        linkedCS.mettreMonstresAttaque();
    }

    public void callSuiteTourB(){
        linkedCS.tourEtape1();
    }

    public void mettreMonstresAttaqueC(){
        linkedCS.mettreMonstresAttaque();
    }

    public void endTourShowB(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void prendreTourHideA(){
        linkedCS.prendreTour();
        gameObject.SetActive(false);
    }

    public void prendreTourShowB(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void prendreTourShowC(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void continueAssautD(){
        linkedCS.continueAssaut();
    }

    public void prendreTourHideB(){
        linkedCS.prendreTour();
        gameObject.SetActive(false);
    }

    public void callSuiteTourC(){
        linkedCS.tourEtape1();
    }

    public void prendreTourHideC(){
        linkedCS.prendreTour();
        gameObject.SetActive(false);
    }

    public void callSuiteTourD(){
        linkedCS.tourEtape1();
    }

    public void continueAssautE(){linkedCS.continueAssaut();}

    public void endTourShowC(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void callSuiteTourE(){
        linkedCS.tourEtape1();
    }

    public void mettreMonstresAttaqueD(){
        linkedCS.mettreMonstresAttaque();
    }

    public void endTourShowD(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Same effect as the callSuiteTour variants; kept under its own name for the clip events that
    /// use it.
    /// </summary>
    public void endAnim_callSuiteTour(){
        linkedCS.tourEtape1();
    }

    public void prendreTourShowD(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void callSuiteTourF(){
        linkedCS.tourEtape1();
    }

    public void continueAssautF(){
        linkedCS.continueAssaut();
    }

    public void prendreTourShowE(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void prendreTourHideD(){
        linkedCS.prendreTour();
        gameObject.SetActive(false);
    }

    public void prendreTourShowF(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void continueAssautG(){
        linkedCS.continueAssaut();
    }

    public void tuerMonstresShowB(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(true);
    }

    public void tuerMonstresHideA(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(false);
    }

    public void prendreTourShowG(){
        linkedCS.prendreTour();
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
        linkedCS.prendreTour();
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
        linkedCS.tuerMonstres();
        gameObject.SetActive(false);
    }

    public void mettreMonstresAttaqueE(){
        linkedCS.mettreMonstresAttaque();
    }

    public void callSuiteTourH(){
        linkedCS.tourEtape1();
    }

    public void mettreMonstresAttaqueF(){
        linkedCS.mettreMonstresAttaque();
    }

    public void prendreTourHideE(){
        linkedCS.prendreTour();
        gameObject.SetActive(false);
    }

    public void tuerMonstresShowC(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(true);
    }

    public void tuerMonstresShowD(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(true);
    }

    public void mettreMonstresAttaqueG(){
        linkedCS.mettreMonstresAttaque();
    }

    public void callSuiteTourI(){
        linkedCS.tourEtape1();
    }

    public void prendreTourHideF(){
        linkedCS.prendreTour();
        gameObject.SetActive(false);
    }

    public void mettreMonstresAttaqueH(){
        linkedCS.mettreMonstresAttaque();
    }

    public void tuerMonstresHideC(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(false);
    }

    public void tuerMonstresShowE(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(true);
    }

    public void callSuiteTourJ(){
        linkedCS.tourEtape1();
    }

    public void continueAssautH(){
        linkedCS.continueAssaut();
    }

    public void endTourHideD(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void continueAssautI(){
        linkedCS.continueAssaut();
    }

    public void prendreTourShowI(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Same effect as the endTourHide variants: stage 3, then deactivate.
    /// </summary>
    public void endAnim_callTour3(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void prendreTourShowJ(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void endTourShowH(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void tuerMonstresHideD(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(false);
    }

    public void continueAssautJ(){linkedCS.continueAssaut();}
    
    public void callSuiteTourK(){
        linkedCS.tourEtape1();
    }

    public void endTourHideE(){
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

    public void continueAssautK(){linkedCS.continueAssaut();}
    
    public void prendreTourShowK(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void prendreTourHideG(){
        linkedCS.prendreTour();
        gameObject.SetActive(false);
    }

    public void mettreMonstresAttaqueI(){
        linkedCS.mettreMonstresAttaque();
    }

    public void endTourShowI(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }
    
    public void tuerMonstresShowF(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(true);
    }

    public void prendreTourShowL(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void endTourShowJ(){
        linkedCS.tourEtape3();
        gameObject.SetActive(true);
    }

    public void prendreTourShowM(){
        linkedCS.prendreTour();
        gameObject.SetActive(true);
    }

    public void tuerMonstresShowG(){
        linkedCS.tuerMonstres();
        gameObject.SetActive(true);
    }

    public void mettreMonstresAttaqueJ(){
        linkedCS.mettreMonstresAttaque();
    }
    
}
