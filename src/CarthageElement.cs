/*
 * Stores the Carthage scene elements into static slots on LyokoElement during Init, then drives
 * two of them through static helpers: the Carthage tower interface and the maze closing radius.
 * The interface is shown by activating its object and its animated child, playing the appear
 * animation and opening the data flux. KillCarthageInterface_User closes the flux, clears the
 * current user and plays the disappear animation. The radius is resized on X and Z only. The
 * interface and radius helpers dereference fields set in Init, so they need Init to have run on
 * the matching element first.
 */
using DG.Tweening;
using UnityEngine;

public class CarthageElement : LyokoElement
{
    /// <summary>
    /// Holds the interface's animated child so CallCarthageInterface can re-enable it along with
    /// the parent.
    /// </summary>
    private static GameObject carthageInterfaceChild = null;

    public static void CallCarthageInterface()
    {
        LyokoElement.carthageInterface.gameObject.SetActive(true);
        carthageInterfaceChild.SetActive(true);
        LyokoElement.carthageInterface.GetComponentInChildren<Animator>().Play("TowerInterface_Appear");
        ActionsF.carthageDataFlux.Execution(true);
    }

    public static void DisableRadius()
    {
        // Both horizontal axes shrink to zero over half a second at constant speed. Y stays as it
        // is, and the object is left active.
        LyokoElement.mazeClosingRadius.transform.DOScaleX(0f, 0.5f).SetEase(Ease.Linear);
        LyokoElement.mazeClosingRadius.transform.DOScaleZ(0f, 0.5f).SetEase(Ease.Linear);
    }

    public static void EnableRadius(float distance)
    {
        // Stops a running shrink tween first, otherwise it would keep overwriting this scale. A
        // distance of 12 gives a scale of (12, 1, 12).
        LyokoElement.mazeClosingRadius.transform.DOKill(false);
        LyokoElement.mazeClosingRadius.transform.localScale = new Vector3(distance, 1f, distance);
        LyokoElement.mazeClosingRadius.gameObject.SetActive(true);
    }

    public static void KillCarthageInterface_User()
    {
        if (ActionsF.carthageDataFlux.IsOpen(false))
        {
            ActionsF.carthageDataFlux.fermer();
        }
        // The retrieval flag is reset only when a user exists, but the reference is cleared either
        // way.
        if (LyokoElement.carthageInterfaceUser != null)
        {
            LyokoElement.carthageInterfaceUser.isRetrievingData = false;
        }
        LyokoElement.carthageInterfaceUser = null;
        LyokoElement.carthageInterface.GetComponentInChildren<Animator>().Play("TowerInterface_Disappear");
    }

    public static void KillRadius()
    {
        LyokoElement.mazeClosingRadius.transform.DOKill(false);
        // Tweens that target the material are separate from those on the transform, so they are
        // stopped on their own.
        LyokoElement.mazeClosingRadius.GetComponentInChildren<MeshRenderer>().material.DOKill(false);
        LyokoElement.mazeClosingRadius.gameObject.SetActive(false);
    }

    public static void SetCarthageInterface_User(LyokoGuide lg)
    {
        LyokoElement.carthageInterfaceUser = lg;
        // KillCarthageInterface_User resets this flag when the user is released.
        lg.isRetrievingData = true;
    }

    public static void UpdateRadiusSize(float distance)
    {
        // Unlike EnableRadius, this leaves the object's active state unchanged.
        LyokoElement.mazeClosingRadius.transform.DOKill(false);
        LyokoElement.mazeClosingRadius.transform.localScale = new Vector3(distance, 1f, distance);
    }

    public override void Init()
    {
        base.Init();

        switch (elementType)
        {
            case ElementTypes.Arena:
                LyokoElement.unique_arena = this;
                break;

            case ElementTypes.Core:
                LyokoElement.unique_core = this;
                break;

            case ElementTypes.CoreDown:
                LyokoElement.unique_coreDown = this;
                break;

            case ElementTypes.SouthPole:
                LyokoElement.unique_southPole = this;
                break;

            case ElementTypes.GarageSkid:
                LyokoElement.unique_garageSkid = this;
                break;

            case ElementTypes.DomeBridge:
                LyokoElement.unique_domeBridge = this;
                break;

            case ElementTypes.DomeVoid:
                LyokoElement.unique_domeVoid = this;
                break;

            case ElementTypes.InterfaceCarthage:
                carthageInterface = this;
                // The object is briefly activated because GetComponentInChildren skips inactive
                // objects by default, then hidden again.
                carthageInterface.gameObject.SetActive(true);
                carthageInterfaceChild = carthageInterface.GetComponentInChildren<Animator>().gameObject;
                carthageInterface.gameObject.SetActive(false);
                break;

            case ElementTypes.MazeClosingRadius:
                mazeClosingRadius = this;
                mazeClosingRadius.gameObject.SetActive(false);
                break;
        }
    }

    public override void raz()
    {
        base.raz();
    }

    public override void OnMouseDownRaycast(bool isDoubleClick = false)
    {
        // Only the object named corePlane reacts. A click moves the virtual map to the Carthage
        // position and follows the core plane, and a double click also opens the core status
        // panel.
        if (name == "corePlane")
        {
            ActionsF.carteVirtuelle.locstart(CRDManager.c("carthage", new Vector3(0f, -168f, 0f)));
            ActionsF.carteVirtuelle.camStrategicRTS.Follow(GameScene.Instance.corePlane.transform, true);
            if (isDoubleClick)
            {
                ActionsF.carthageCoreStatus.Execution(true);
            }
        }
    }
}
