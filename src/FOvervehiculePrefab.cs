/*
 * Keeps every started or registered instance in a shared static list and holds one linked
 * ActionsOvervehicule for its other methods to call. Each method that takes an action stores it in
 * the field and copies it to the CurrentActionLink on overvAnm, so both hold the same reference.
 * The step and end methods each forward one call to that stored action with no checks, so an
 * action must be linked before any of them runs.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class FOvervehiculePrefab : FContentPrefab
{
    /// <summary>
    /// Static, so one list is shared by all instances; nothing in this class removes entries, and a
    /// List keeps duplicates, so Start followed by any registration method lists the same instance
    /// twice.
    /// </summary>
    public static List<FOvervehiculePrefab> liste = new List<FOvervehiculePrefab>();

    public Text utilisateur;
    public GameObject overvFill;

    public Animator overvAnm;
    public Animator overvMainAnm;
    public Animator overvMask;

    public ActionsOvervehicule action;

    public  Image overFillIMG;
    public  Image overNameIMG;

    public  Sprite overbikeFill;
    public  Sprite overboardFill;
    public  Sprite overwingFill;

    public  Sprite overbikeName;
    public  Sprite overboardName;
    public  Sprite overwingName;

    public AudioSource errorBipLoop;

    // Start is called before the first frame update
    public void Start()
    {
        // Unity calls Start once, before the first frame in which this component is enabled, so
        // each enabled instance is listed without an explicit registration call.
        liste.Add(this);
    }

    public void LinkAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        // GetComponent searches only overvAnm's own GameObject; if it has no CurrentActionLink,
        // the result is null and this line throws after the field is already set.
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void anmOverVehicleEnd()
    {
        // Forwards straight to the linked action; if no action has been linked, action is null and
        // this throws.
        action.endAnimMater();
    }

    public void AssignAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void init(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void Register()
    {
        liste.Add(this);
    }

    public void InvokeActionStepA()
    {
        // Only forwards to one method on the linked action, so what this step does depends on
        // ActionsOvervehicule.
        action.__BB_OBFUSCATOR_15();
    }

    public void BindAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void InvokeActionStepB()
    {
        action.__BB_OBFUSCATOR_67();
    }

    public void AddToList()
    {
        liste.Add(this);
    }

    public void InvokeActionStepC()
    {
        action.endAnimMater();
    }

    public void InvokeActionStepD()
    {
        action.__BB_OBFUSCATOR_41();
    }

    public void Enlist()
    {
        liste.Add(this);
    }

    public void AddSelf()
    {
        liste.Add(this);
    }

    public void RepeatActionStepB()
    {
        // Same call as InvokeActionStepB and ReplayActionStepB, so each call to any of them runs
        // that action method once more.
        action.__BB_OBFUSCATOR_67();
    }

    public void AttachAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void RegisterSelf()
    {
        liste.Add(this);
    }

    public void InvokeActionStepE()
    {
        action.__BB_OBFUSCATOR_43();
    }

    public void RepeatActionStepE()
    {
        action.__BB_OBFUSCATOR_43();
    }

    public void Track()
    {
        liste.Add(this);
    }

    public void EndAnimation()
    {
        // Same call as anmOverVehicleEnd, InvokeActionStepC, InvokeActionStepF and
        // FinishAnimation, so all five have the same effect.
        action.endAnimMater();
    }

    public void TrackSelf()
    {
        liste.Add(this);
    }

    public void AddToListe()
    {
        liste.Add(this);
    }

    public void ReplayActionStepB()
    {
        action.__BB_OBFUSCATOR_67();
    }

    public void JoinList()
    {
        liste.Add(this);
    }

    public void InvokeActionStepF()
    {
        action.endAnimMater();
    }

    public void SetAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void ListSelf()
    {
        liste.Add(this);
    }

    public void UseAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void ConnectAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void ApplyAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void InvokeActionStepG()
    {
        action.__BB_OBFUSCATOR_27();
    }

    public void FinishAnimation()
    {
        action.endAnimMater();
    }

    public void RegisterAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void SelectAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void RegisterInstance()
    {
        liste.Add(this);
    }

    public void StoreInstance()
    {
        liste.Add(this);
    }

    public void ChangeAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void UpdateAction(ActionsOvervehicule newAction)
    {
        action = newAction;
        // Passing null clears both the field and the link, after which every forwarding method
        // throws.
        overvAnm.GetComponent<CurrentActionLink>().action = newAction;
    }

    public void ReplayActionStepE()
    {
        // Same target as InvokeActionStepE and RepeatActionStepE.
        action.__BB_OBFUSCATOR_43();
    }
}
