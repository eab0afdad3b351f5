/*
 * Positions 2D life-form sprites on an X axis relative to an elevator and moves them in and out of
 * it with DOTween. A static list set by Initialisation gives each entry its list index as ID,
 * which spaces them: outside at 15 + 3·ID, inside the mini box at -2 + 2·ID. Entries whose name
 * contains "player" or "lorrizo" are tinted cyan, pinned to X 20 and level 1, and never tween.
 * inTransition and isInsideElevator, set by tween callbacks, keep UpdatePosX from snapping a
 * moving or boarded entry.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class LifeFormElevator2D : MonoBehaviour
{
    public static List<LifeFormElevator2D> lifeFormlist = new List<LifeFormElevator2D>();
    public bool isInsideElevator;
    public int ID;
    public Vector3 newXPos = Vector3.zero;
    public bool inTransition;

    public static void Initialisation(List<LifeFormElevator2D> list)
    {
        // The caller's list becomes the shared list by reference.
        lifeFormlist = list;

        int a = 0;
        foreach (LifeFormElevator2D lf in lifeFormlist)
        {
            // ID is the list index; the third entry gets ID 2, so its outside X is 21.
            lf.ID = a;
            if (lf.name.Contains("player") || lf.name.Contains("lorrizo"))
            {
                lf.gameObject.GetComponent<SpriteRenderer>().color = Color.cyan;
                lf.gameObject.GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
                lf.UpdatePosY_OutsideElevator(1);
            }
            else
            {
                // Inactive entries are skipped by UpdatePosX.
                lf.gameObject.SetActive(false);
                lf.gameObject.GetComponent<SpriteRenderer>().color = Color.yellow;
                // Passing true is needed because the object was just deactivated; otherwise the
                // lookup skips inactive components.
                lf.gameObject.GetComponentInChildren<SpriteRenderer>(true).color = Color.yellow;
            }
            a++;
            // Runs for every entry, player included; LeaveElevator returns early for names
            // containing "player" or "lorrizo", so only the others tween out.
            lf.LeaveElevator(true);
        }
    }

    void Start()
    {
        isInsideElevator = false;
        inTransition = false;
        UpdatePosX(0);
    }

    public void LeaveElevator(bool init = false)
    {
        if (init == false)
        {
            // Being under graph3D already means the entry is outside, so repeat calls do nothing;
            // init bypasses this and keeps the current parent.
            if (transform.parent == ActionsF.elevator.graph3D.transform)
                return;
        }

        if (name.Contains("player") || name.Contains("lorrizo"))
            return;

        inTransition = true;

        if (init == false)
            transform.SetParent(ActionsF.elevator.graph3D.transform);

        // Stops any running enter or leave tween so two moves don't fight over X.
        transform.DOKill(false);
        // isInsideElevator clears when the two-second tween starts; inTransition clears when it
        // completes.
        transform.DOLocalMoveX(15 + ID * 3, 2, false)
            .OnComplete(() => {
                inTransition = false;
            })
            .OnStart(() =>
            {
                isInsideElevator = false;
            });

    }

    public void EnterElevator()
    {
        // Repeat calls while already parented to the mini box do nothing.
        if (transform.parent == ActionsF.elevator.graph3D.miniBox.transform)
            return;

        if (name.Contains("player") || name.Contains("lorrizo"))
            return;

        inTransition = true;
        transform.SetParent(ActionsF.elevator.graph3D.miniBox.transform);
        transform.DOKill(false);
        // Inside slots start at -2, 2 apart: ID 3 lands at 4.
        transform.DOLocalMoveX(-2 + ID * 2, 2, false)
            .OnComplete(() => {
                inTransition = false;
            })
            .OnStart(() =>
            {
                isInsideElevator = true;
            })
            ;

    }

    public void UpdatePosX(float distanceFromElevator)
    {
        if (name.Contains("player") || name.Contains("lorrizo"))
        {
            newXPos = new Vector3(20, transform.localPosition.y, transform.localPosition.z);
            transform.localPosition = newXPos;
            return;
        }
        if (isInsideElevator == false && inTransition == false && gameObject.activeSelf == true)
        {
            // ID 1 at distance 5 gives X 23.
            newXPos = new Vector3(15 + ID * 3 + distanceFromElevator, transform.localPosition.y, transform.localPosition.z);
            transform.localPosition = newXPos;
        }
    }

    public void UpdatePosY_OutsideElevator(float factoryLevelIndex)
    {
        if (name.Contains("player") || name.Contains("lorrizo"))
        {
            factoryLevelIndex = 1;
        }
        // Each level sits 90 units lower: level 1 gives -94.8, level 2 gives -184.8.
        float newY = ((-90 * factoryLevelIndex) - 4.8f);
        transform.localPosition = new Vector3(transform.localPosition.x,newY ,transform.localPosition.z);
    }

    public static LifeFormElevator2D GetLifeFormPerName(string lifeformName)
    {
        foreach(LifeFormElevator2D lf in lifeFormlist)
        {
            // Only the query is lowered, so uppercase letters in an object name never match.
            if (lf.name.Contains(lifeformName.ToLower()))
                return lf;
        }
        return null;
    }

    public static int GetLifeFormIDPerName(string lifeformName)
    {
        int ID = 0;
        foreach (LifeFormElevator2D lf in lifeFormlist)
        {
            if (lf.name.Contains(lifeformName.ToLower()))
                return ID;
            ID++;
        }
        // With no match, the result equals the list's count.
        return ID;
    }
}
