/*
 * Static queries and bulk actions over the shared LyokoGuide.liste registry; the class holds no
 * state of its own. The counting methods add up units by order, tower, sector or camp. They count
 * each group once through its leader (nestedIN == null) plus the size of its nestedLG list. The
 * GetAllLg* methods filter the same list by territory or virtual world, unit type, camp and,
 * optionally, group membership relative to a reference unit. The maze and monster methods walk the
 * list by index from its end while devirtualising, teleporting or redirecting units, which avoids
 * skipping entries if the current one is removed.
 */
using Pathfinding;
using UnityEngine;
using System.Collections.Generic;


public class LyokoGuideUtilities
{
    /// <summary>
    /// Counts units of type lgT in camp side whose saved order is attackTower on tower numTour.
    /// Only non-recyclable leaders pass the test, and each adds itself plus its nested units, so a
    /// leader carrying 3 nested units counts 4. The nested units' own fields are never checked.
    /// </summary>
    public static int getTotalLG_AttaquantTour(int numTour, LgTypes lgT, Camps side)
    {
        int num = 0;
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.savedOrderType == Order.attackTower && item.attaquerTourIDuniv == numTour && item.camp == side)
            {
                num = num + 1 + item.nestedLG.Count;
            }
        }
        return num;
    }
    /// <summary>
    /// Unlike the tower counts, this has no type, camp or recyclable filter: every leader whose
    /// saved order is attackGarage is counted with its nested units.
    /// </summary>
    public static int getTotalLG_AttaquantGarage()
    {
        int num = 0;
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item.nestedIN == null && item.savedOrderType == Order.attackGarage)
            {
                num = num + 1 + item.nestedLG.Count;
            }
        }
        return num;
    }
    /// <summary>
    /// Returns units of type ofType whose territory equals territoireSearched, optionally limited
    /// to camp side, never including thisLGuide. With the default null territory, it matches units
    /// whose GetTerritoire returns null. noSameGroup needs a non-null thisLGuide, because it is
    /// dereferenced. The flag has no effect when thisLGuide is in no group.
    /// </summary>
    public static List<LyokoGuide> GetAllLgIn(Territoire territoireSearched = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
    {
        List<LyokoGuide> list = new List<LyokoGuide>();
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item == thisLGuide)
            {
                continue;
            }
            if (noSameGroup)
            {
                // True when thisLGuide is in a group, either as a nested member or as a leader
                // with nested units.
                if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
                {
                    // Leaves out the leader of thisLGuide's group and the other members that share
                    // that leader. When thisLGuide is itself the leader, its nestedIN is null, so
                    // only its own nested units are dropped, below.
                    if (thisLGuide.nestedIN != item && (thisLGuide.nestedIN == null || thisLGuide.nestedIN != item.nestedIN))
                    {
                        bool flag = false;
                        // Marks item when it is one of thisLGuide's own nested units, so a leader
                        // never gets its own members back.
                        foreach (LyokoGuide item2 in thisLGuide.nestedLG)
                        {
                            if (item2 == item)
                            {
                                flag = true;
                            }
                        }
                        if (!flag && item.GetTerritoire() == territoireSearched && item.lgType == ofType)
                        {
                            if (side != null)
                            {
                                if (item.camp == side)
                                {
                                    list.Add(item);
                                }
                            }
                            else
                            {
                                list.Add(item);
                            }
                        }
                    }
                    // A grouped thisLGuide has already been handled here, so the general filter
                    // below is skipped whether or not item was added.
                    continue;
                }
            }
            // Used when noSameGroup is false or thisLGuide belongs to no group.
            if (item.GetTerritoire() == territoireSearched && item != thisLGuide && item.lgType == ofType)
            {
                if (side != null)
                {
                    if (item.camp == side)
                    {
                        list.Add(item);
                    }
                }
                else
                {
                    list.Add(item);
                }
            }
        }
        return list;
    }
    /// <summary>
    /// Runs the maze-resolution handling over every unit that is neither recyclable nor being
    /// created or destroyed. Units outside the maze and key room are left as they are.
    /// </summary>
    public static void ManageLyokoGuides_OnMazeResolved()
    {
        Debug.Log("ManageLyokoGuides_OnMazeClosing");
        for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
        {
            LyokoGuide lyokoGuide = LyokoGuide.liste[num];
            if (lyokoGuide.recyclable || lyokoGuide.enCreationDestruction)
            {
                continue;
            }
            // Warriors of the lorrizo side are kept on the map. Those already in the key room get
            // their objective refreshed, and those still in the maze are sent to the key room.
            // Every other unit left in the maze is devirtualised.
            if (LyokoGuerrier.isLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.lorrizo)
            {
                if (lyokoGuide.carthagePos == CarthagePos.inKeyRoom)
                {
                    // Reapplies the unit's current Carthage objective through
                    // UpdateCarthageObjective.
                    lyokoGuide.UpdateCarthageObjective(lyokoGuide.carthageObjective);
                    if (lyokoGuide.hasComCarte())
                    {
                        // Only for warriors that have a com card: the ActionsComCarte found by
                        // numero_Ca is told to DisplayMainMenuIfNoBloc.
                        ActionsComCarte.getByID(lyokoGuide.numero_Ca).DisplayMainMenuIfNoBloc();
                    }
                }
                else if (lyokoGuide.carthagePos == CarthagePos.inMaze)
                {
                    lyokoGuide.TeleportToKeyRoom();
                }
            }
            else if (lyokoGuide.carthagePos == CarthagePos.inMaze)
            {
                lyokoGuide.devirtualiser(false);
            }
        }
    }
    /// <summary>
    /// Counts non-recyclable leaders of type lgT in territory tSearch with their nested units,
    /// whatever their camp or order.
    /// </summary>
    public static int getTotalLGtype_OnSector(Territoire tSearch, LgTypes lgT)
    {
        int num = 0;
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.GetTerritoire() == tSearch)
            {
                num = num + 1 + item.nestedLG.Count;
            }
        }
        return num;
    }
    /// <summary>
    /// Mirrors the attacking-tower count but checks the defendTower order against
    /// defendreTourIDuniv. For example, two matching leaders with 1 and 0 nested units give 3.
    /// </summary>
    public static int getTotalLG_DefendantTour(int numTour, LgTypes lgT, Camps side)
    {
        int num = 0;
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.savedOrderType == Order.defendTower && item.defendreTourIDuniv == numTour && item.camp == side)
            {
                num = num + 1 + item.nestedLG.Count;
            }
        }
        return num;
    }
    /// <summary>
    /// Counts every leader whose saved order is attackCore, with no type, camp or recyclable
    /// filter.
    /// </summary>
    public static int getTotalLG_AttaquantCoeur()
    {
        int num = 0;
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item.nestedIN == null & item.savedOrderType == Order.attackCore)
            {
                num = num + 1 + item.nestedLG.Count;
            }
        }
        return num;
    }
    /// <summary>
    /// Collects the LyokoGuides linked to battle guides in the unit's current combat scene. It
    /// returns an empty list when the unit has no combat scene.
    /// </summary>
    public static List<LyokoGuide> GetAllFighters_FromIdenticBattle(LyokoGuide fightingLG, bool opposite)
    {
        List<LyokoGuide> list = new List<LyokoGuide>();
        if ((bool)fightingLG.currentCombatScene)
        {
            // This starting value is always replaced by the branch below.
            Camps camp = Camps.xana;
            // Chooses the camp to collect: the unit's own camp, or the other one when opposite is
            // true. A unit whose camp is neither xana nor lorrizo makes this pick xana.
            if ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.lorrizo && !opposite))
            {
                camp = Camps.lorrizo;
            }
            else
            {
                camp = Camps.xana;
            }
            foreach (BattleGuide allBattleGuide in fightingLG.currentCombatScene.AllBattleGuides)
            {
                // Skips battle guides that no longer exist, the unit's own battle guide, and any
                // whose nom Overvehicule.isOverV accepts.
                if (allBattleGuide.doExists() && allBattleGuide.camp == camp && allBattleGuide.linkedGuide != fightingLG && !Overvehicule.isOverV(allBattleGuide.nom))
                {
                    list.Add(allBattleGuide.linkedGuide);
                }
            }
        }
        return list;
    }
    /// <summary>
    /// Same rules as the territory overload, but it matches units whose territory's GetMondeV()
    /// equals mondeVirtuel, so every sector of one virtual world is covered.
    /// </summary>
    public static List<LyokoGuide> GetAllLgIn(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
    {
        List<LyokoGuide> list = new List<LyokoGuide>();
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item == thisLGuide)
            {
                continue;
            }
            if (noSameGroup)
            {
                if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
                {
                    if (thisLGuide.nestedIN != item && (thisLGuide.nestedIN == null || thisLGuide.nestedIN != item.nestedIN))
                    {
                        bool flag = false;
                        foreach (LyokoGuide item2 in thisLGuide.nestedLG)
                        {
                            if (item2 == item)
                            {
                                flag = true;
                            }
                        }
                        // Group members are excluded as in the territory overload before the world
                        // test is applied.
                        if (!flag && item.GetTerritoire().GetMondeV() == mondeVirtuel && item.lgType == ofType)
                        {
                            if (side != null)
                            {
                                if (item.camp == side)
                                {
                                    list.Add(item);
                                }
                            }
                            else
                            {
                                list.Add(item);
                            }
                        }
                    }
                    continue;
                }
            }
            if (item.GetTerritoire().GetMondeV() == mondeVirtuel && item != thisLGuide && item.lgType == ofType)
            {
                if (side != null)
                {
                    if (item.camp == side)
                    {
                        list.Add(item);
                    }
                }
                else
                {
                    list.Add(item);
                }
            }
        }
        return list;
    }
    /// <summary>
    /// Counts non-recyclable leaders of camp side in tSearch that are attacking or defending any
    /// tower there. A leader attacking with 2 nested units plus a lone defender gives 4.
    /// </summary>
    public static int getTotalLG_AttaquantDefendantTours(Territoire tSearch, Camps side)
    {
        int num = 0;
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item.nestedIN == null && !item.recyclable)
            {
                if (item.savedOrderType == Order.attackTower || item.savedOrderType == Order.defendTower)
                {
                    if (item.GetTerritoire() == tSearch && item.camp == side)
                    {
                        num = num + 1 + item.nestedLG.Count;
                    }
                }
            }
        }
        return num;
    }
    /// <summary>
    /// Handles every unit still in the maze that is neither recyclable nor being created or
    /// destroyed. Units elsewhere are skipped before the warrior test.
    /// </summary>
    public static void ManageLyokoGuides_OnMazeClosing()
    {
        Debug.Log("ManageLyokoGuides_OnMazeClosing");
        for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
        {
            LyokoGuide lyokoGuide = LyokoGuide.liste[num];
            if (lyokoGuide.recyclable || lyokoGuide.enCreationDestruction || lyokoGuide.carthagePos != CarthagePos.inMaze)
            {
                continue;
            }
            // Lorrizo warriors are woken up and sent to run on the ground toward the arena, with
            // flight turned off on their RVO controller. All other units in the maze are
            // devirtualised.
            if (LyokoGuerrier.isLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.lorrizo)
            {
                // The LyokoGuerrier with the same nom is woken before this unit's objective and
                // movement are set.
                LyokoGuerrier.getByName(lyokoGuide.nom).reveiller();
                lyokoGuide.setObjectif(LyokoElement.unique_arena);
                lyokoGuide.startMove();
                lyokoGuide.EnableRvoController(true);
                lyokoGuide.rvoController.vol = false;
                lyokoGuide.isRunningAway = true;
            }
            else
            {
                // Non-warriors and warriors of other camps are removed from play.
                lyokoGuide.devirtualiser(false);
            }
        }
    }
    /// <summary>
    /// Searches only LG.listeEntitiesProx, not the global list, and keeps non-recyclable units of
    /// type ofType other than LG. It applies no camp filter.
    /// </summary>
    public static List<LyokoGuide> GetAllLgProx(LyokoGuide LG, LgTypes ofType)
    {
        List<LyokoGuide> list = new List<LyokoGuide>();
        foreach (LyokoGuide item in LG.listeEntitiesProx)
        {
            if (item != LG && item.lgType == ofType && !item.recyclable)
            {
                list.Add(item);
            }
        }
        return list;
    }
    /// <summary>
    /// Devirtualises every non-recyclable unit of type Monstre in any camp or territory. Unlike the
    /// maze handlers, it does not skip units being created or destroyed.
    /// </summary>
    public static void KillAllMonsters()
    {
        for (int a = LyokoGuide.liste.Count - 1; a >= 0; a--)
        {
            LyokoGuide lyokoGuide = LyokoGuide.liste[a];
            if (!lyokoGuide.recyclable && lyokoGuide.lgType == LgTypes.Monstre)
            {
                lyokoGuide.devirtualiser(false);
            }
        }
    }
    /// <summary>
    /// Inverse of the world overload of GetAllLgIn: it keeps units whose territory's world differs
    /// from mondeVirtuel. With the default null, that is every unit whose world is not null.
    /// </summary>
    public static List<LyokoGuide> GetAllLgOutside(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
    {
        List<LyokoGuide> list = new List<LyokoGuide>();
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item == thisLGuide)
            {
                continue;
            }
            if (noSameGroup)
            {
                if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
                {
                    if (thisLGuide.nestedIN != item && (thisLGuide.nestedIN == null || thisLGuide.nestedIN != item.nestedIN))
                    {
                        bool flag = false;
                        foreach (LyokoGuide item2 in thisLGuide.nestedLG)
                        {
                            if (item2 == item)
                            {
                                flag = true;
                            }
                        }
                        // The same group exclusion applies before the inverted world test.
                        if (!flag && item.GetTerritoire().GetMondeV() != mondeVirtuel && item.lgType == ofType)
                        {
                            if (side != null)
                            {
                                if (item.camp == side)
                                {
                                    list.Add(item);
                                }
                            }
                            else
                            {
                                list.Add(item);
                            }
                        }
                    }
                    continue;
                }
            }
            // Used when noSameGroup is false or thisLGuide belongs to no group.
            if (item.GetTerritoire().GetMondeV() != mondeVirtuel && item != thisLGuide && item.lgType == ofType)
            {
                if (side != null)
                {
                    if (item.camp == side)
                    {
                        list.Add(item);
                    }
                }
                else
                {
                    list.Add(item);
                }
            }
        }
        return list;
    }
    /// <summary>
    /// Returns true as soon as any xana unit is found in Carthage's core room, and false if none
    /// is. Recyclable entries are not filtered out, so they count too.
    /// </summary>
    public static bool IsThereEnemies_InCore()
    {
        for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
        {
            LyokoGuide lyokoGuide = LyokoGuide.liste[num];
            if (lyokoGuide.GetTerritoire() == VarG.carthage && lyokoGuide.carthagePos == CarthagePos.inCoreRoom && lyokoGuide.camp == Camps.xana)
            {
                return true;
            }
        }
        return false;
    }
}
