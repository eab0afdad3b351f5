/*
 * Holds the static registries and settings shared by all guides, with razAll to empty them. It
 * also holds small helpers for elevator exit, clone analysis and Carthage proximity.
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
    /// <summary>
    /// Added to the virtualisation point in determiner when DoRaycastMaze fails.
    /// </summary>
    public static Vector3 virtOffset = new Vector3(0f, 5f, 0f);
    /// <summary>
    /// Source of each idUnique given out in determiner.
    /// </summary>
    public static int universalCounter = 0;
    public static int tileDistance = 20;
    public static bool debugLyokoGuideV = true;
    public static bool verifContinuelleON = false;
    public static List<LyokoGuide> liste = new List<LyokoGuide>();
    public static List<LyokoGuide> listeRecyclable = new List<LyokoGuide>();
    public static List<LyokoGuide> listeFMD = new List<LyokoGuide>();
    public static List<LyokoGuide> diffVirtInfo_lastVirt = new List<LyokoGuide>();

    /// <summary>
    /// Empties the four lists and turns continuous checking off; universalCounter and the other
    /// settings keep their values, so ids keep growing across resets.
    /// </summary>
    public static void razAll()
    {
        liste.Clear();
        listeRecyclable.Clear();
        listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        verifContinuelleON = false;
    }

    /// <summary>
    /// Called on each guide inside an elevator as it arrives, like ExitCarthageElevator.
    /// </summary>
    public void __BB_OBFUSCATOR_3(bool direct, CarthageAscenseur ascenseur)
    {
        ExitCarthageElevator(direct, ascenseur);
    }

    /// <summary>
    /// The clone analysis shows on the map at the guide's place.
    /// </summary>
    public void LaunchCloneAnalysis()
    {
        Fx_Vmap.create(FxType.cloneAnalysis, transform.localPosition, GetTerritoire(), gameObject.layer);
    }

    /// <summary>
    /// Works only in Carthage, and the distance must be strictly under 20 plus the bonus. With a
    /// bonus of 10, a guide 29.9 units away counts and one at 30 does not.
    /// </summary>
    public bool hasCarthageElementProximity(LyokoElement element,int distanceBonus = 0)
    {

        if (GetTerritoire() != VarG.carthage)
        {
            return false;
        }

        if (Vector3.Distance(transform.position,element.transform.position)<(20+distanceBonus))
        {
            return true;
        }
        return false;
    }

}
