/*
 * Puts a guide into a combat scene: it is marked as fighting, stopped along with its vehicle,
 * keeps its objectives for later, and moves to a spot in the battle zone.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using Pathfinding;

public partial class LyokoGuide : LyokoElement 
{
    public void engager_combat(CombatScene CS)
    {
        // A second call while the guide is already fighting does nothing.
        if (en_combatEnCours)
        {
            return;
        }

        T_SuperVitesse.Stop();
        en_combatEnCours = true;
        debugLyokoGuide(nom + " engageCombat, [" + idUnique + "] en_combatEnCours : " + en_combatEnCours);
        currentCombatScene = CS;



        stopMove(true);
        if (_currentVehicule && !_currentVehicule.en_combatEnCours)
        {
            _currentVehicule.stopMove(true);
        }
        autoSet_EndReachDistance();
        
        // Both objectives are saved in this order, null ones included.
        objectiveSaveBeforeBattle = new List<LyokoElement>();
        objectiveSaveBeforeBattle.Add(objectif);
        objectiveSaveBeforeBattle.Add(objectifAlternatif);

        EnableRvoController(false);
        Vector3 destination = CS.actionCombat.graph.battleZone.getCrdToMove(rvoController.vol);

        Debug.Log("BZR "+nom+" "+destination);

        // The all-9999 vector means the battle zone gave no spot. Nested guides and that case stay
        // put; others tween there over 2 seconds, then face their opponents.
        if (nestedIN == null && destination != new Vector3(9999,9999, 9999))//9999 codé en dur spécial
        {
            transform.DOLocalMove(destination, 2f).OnComplete(opposantsLookAt);
        }
    }

}
