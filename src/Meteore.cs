/*
 * Runs a group of countdown timers kept in one static list. An initialiser clears liste and
 * reconfigures the nine shared instances m0 to m8, appending every one not flagged noAdd. An
 * update method then drains each listed entry's seconds by Time.deltaTime and rolls its minutes
 * down, so one call per frame counts real seconds. When a countdown runs out, a finish method
 * either calls GameScene.gameOver, for an entry whose target is 0, or resets the counters so the
 * entry starts again. Percentage methods compare time left with starting time, and the attack
 * methods reconfigure m1 and refresh the ActionsF.satControl list. An initialiser must run before
 * any update or reset, since those only walk entries already in liste.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Each instance holds one countdown of whole minutes plus fractional seconds. All state the static
/// methods touch is in liste and the fields m0 to m8, so every call acts on shared global state.
/// </summary>
public class Meteore
{
    /// <summary>
    /// Insertion order sets each entry's idM: a set method appends first and then reads
    /// liste.Count, so the first appended entry gets 1 and the second gets 2. Every initialiser
    /// clears it before refilling.
    /// </summary>
    public static List<Meteore> liste = new List<Meteore>();
    /// <summary>
    /// Starting minutes after the difficulty cut, so it can go negative. For example, set with 2
    /// minutes at level 2 gives 2 - floor(3) = -1.
    /// </summary>
    public int departMinute;
    /// <summary>
    /// Only set writes this; the lettered setVariante methods leave the earlier value and copy it
    /// into the seconds counter.
    /// </summary>
    public int departSeconde;
    public string nom = string.Empty;
    /// <summary>
    /// A value of 0 makes finir call GameScene.gameOver; any other value only resets the countdown.
    /// </summary>
    public uint cibleID = 1;
    /// <summary>
    /// Seconds left in the current minute, a float drained by Time.deltaTime; UpdateTimersFast
    /// refills it to 60 each time a minute is taken off.
    /// </summary>
    public float comptereboursseconde;
    public float comptereboursminute;
    /// <summary>
    /// Holds the last computed percentage; every getPourcentage method overwrites it and returns it
    /// truncated to int.
    /// </summary>
    private float pourcentageRestant;
    /// <summary>
    /// Compared with ActionsF.satPlanif.selectMeteoreID to pick which entry's countdown animation
    /// the update loops refresh.
    /// </summary>
    public int idM;
    /// <summary>
    /// Once true, it keeps the negative-start branch of the update loops from calling a finish
    /// method; raz sets it back to false.
    /// </summary>
    public bool ended;

    /// <summary>
    /// These nine objects are reused by every initialiser and attack method and only reconfigured.
    /// Nothing in this class reassigns them, so references to them stay on the same objects.
    /// </summary>
    public static Meteore m0 = new Meteore();
    public static Meteore m1 = new Meteore();
    public static Meteore m2 = new Meteore();
    public static Meteore m3 = new Meteore();
    public static Meteore m4 = new Meteore();
    public static Meteore m5 = new Meteore();
    public static Meteore m6 = new Meteore();
    public static Meteore m7 = new Meteore();
    public static Meteore m8 = new Meteore();

    /// <summary>
    /// Entries with noAdd true (m3, m4, m5, m8) are configured but not appended, so only m0, m1,
    /// m2, m6 and m7 are ticked. Because idM reads the count at call time, m2, m3, m4 and m5 all
    /// get idM 3.
    /// </summary>
    public static void initialiserVariante3()
    {
        // Clearing first stops entries left from an earlier setup from being ticked or appended
        // twice.
        liste.Clear();

        #region ajout des meteores
        m0.setVarianteA(" ", 5, -24, 1, false);
        m1.setVarianteE("z", 114, -95, 4, false);
        m2.setVarianteD("LogHistogram", 1, -50, 6, false);
        m3.setVarianteF("meduse", -84, -43, 2, true);
        m4.set(" ", 101, -16, 0, true);
        m5.setVarianteC("sps_scanPortraits_void", 103, -16, 0, true);
        m6.set("f", 84, -39, 3, false);
        m7.set("_Alpha", 108, 88, 8, false);
        m8.setVarianteA(" ", -36, 40, 6, true);
        #endregion

        // Marking appended entries ended stops the negative-start branch from finishing them.
        // Entries whose minute plus second start is not negative still count down and can finish.
        foreach (Meteore m in liste)
        {
            m.ended = true;
        }
    }

    /// <summary>
    /// Same steps as set, but with a difficulty factor of 996, and departSeconde is not written. At
    /// level 1 the cut is floor(996) = 996 minutes.
    /// </summary>
    public void setVarianteA(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        // With noAdd true the entry is reconfigured but not appended. If it is already in liste,
        // it stays there once.
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        // Read after the optional Add, so an appended entry gets its 1-based position and a
        // skipped one gets the count of entries before it.
        idM = liste.Count;
        cibleID = CcibleID;

        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 996f);
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Only a target of 0 reaches GameScene.gameOver. Both branches call raz, which sets the
    /// counters to 90 and 90 and the target to 1. The entry then restarts, and its next finish goes
    /// to the plain reset branch.
    /// </summary>
    public void finir()
    {
        if (cibleID == 0)
        {
            // Set before gameOver runs, so code reached from it sees the entry as ended; raz below
            // sets it back to false.
            ended = true;
            GameScene.gameOver(MSG.getWord("gameOver_meteorite"), true, false);
            raz();
        }
        else
        {
            raz();
        }
    }


    /// <summary>
    /// Entries whose departMinute plus departSeconde is not negative count down and roll over; the
    /// others are only checked for having run out. Example: a 2:59 start drains 59 seconds to 0,
    /// refills to 60 with 1 minute left, drains again, and calls finir after about 179 seconds.
    /// </summary>
    public static void UpdateTimersFast()
    {
        foreach (Meteore m in liste)
        {
            // The sum of the two start values picks the branch. For example, departMinute -1 with
            // departSeconde 59 gives 58, so the entry still ticks.
            if (m.departMinute + m.departSeconde >= 0)
            {
                if (m.comptereboursseconde <= 0)//verifier si il est a 0
                {
                    // Clamping drops the overshoot from the last deltaTime, so each minute refills
                    // from a flat 60.
                    m.comptereboursseconde = 0;
                    // The minute counter only ever moves by whole steps of 1 from an integer start
                    // or from raz, so it reaches zero exactly or already starts below zero.
                    if (m.comptereboursminute <= 0)
                    {
                        // finir calls raz, so the counters jump to 90 and 90 and this entry keeps
                        // counting on later calls.
                        m.finir();
                    }
                    else
                    {
                        m.comptereboursseconde = 60;
                        m.comptereboursminute -= 1;
                    }
                }
                else
                {
                    m.comptereboursseconde -= Time.deltaTime;
                }

                // The refresh runs on every call for the selected entry, so the shown countdown
                // follows the counters frame by frame.
                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }

            }
            else
            {
                // Counters are not decremented in this branch, so they are at or below zero only
                // if they were set that way. Example: start -1 and -5 gives -6, finir runs, raz
                // sets 90 and 90, and the check fails from then on.
                if (m.comptereboursseconde + m.comptereboursminute <= 0 && !m.ended)
                {
                    m.finir();
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
        }
    }

    /// <summary>
    /// Remaining whole seconds over starting seconds, scaled to a percent and truncated. Start 2:59
    /// gives t2 = 179. With 1 minute 30.7 seconds left, t1 = 60 + 30 = 90, and 90 / 179 × 100 =
    /// 50.3 returns 50. After raz, t1 is 5490, so the result can exceed 100. A t2 of 0 divides by
    /// zero in float arithmetic instead of throwing.
    /// </summary>
    public int getPourcentageRestant()
    {
        // Each part is truncated on its own, so fractional seconds are dropped before dividing.
        float t1 = (int)(comptereboursminute * 60) + (int)comptereboursseconde;
        float t2 = (departMinute * 60) + departSeconde;

        pourcentageRestant = (t1 / t2) * 100;
        return (int)pourcentageRestant;
    }

    /// <summary>
    /// Entries configured with noAdd and absent from liste are not reset.
    /// </summary>
    public static void razALL()
    {
        foreach (Meteore m in liste)
        {
            m.raz();
        }
    }
    public void raz()
    {
        comptereboursseconde = 90;
        comptereboursminute = 90;
        cibleID = 1;
        ended = false;
    }

    /// <summary>
    /// Appends all nine entries in order, so idM runs from 1 to 9, with starts from 2:59 to 49:55
    /// before the difficulty cut. Targets are 1 to 5 and none is 0, so no countdown here reaches
    /// gameOver until confirmAttack gives m1 target 0.
    /// </summary>
    public static void initialiserSystemeMeteores()
    {
        liste.Clear();

        #region ajout des meteores
        m0.set("VG155", 2, 59, 1, false);
        m1.set("VG212", 39, 30, 2, false);
        m2.set("VG653", 8, 10, 3, false);
        m3.set("VG299", 25, 10, 4, false);
        m4.set("VG120", 49, 55, 5, false);
        m5.set("VG203", 22, 59, 1, false);
        m6.set("VG404", 25, 49, 2, false);
        m7.set("VG506", 28, 29, 3, false);
        m8.set("VG809", 12, 24, 4, false);
        #endregion

        foreach (Meteore m in liste)
        {
            m.ended = false;
        }
    }

    /// <summary>
    /// The difficulty cut is floor(level × 1.5), so level 1 removes 1 minute and level 3 removes 4.
    /// For example, set("VG212", 39, 30) at level 3 starts 35:30. This is the only set method that
    /// writes departSeconde.
    /// </summary>
    public void set(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        idM = liste.Count;
        cibleID = CcibleID;

        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1.5f);
        departSeconde = SECONDE_depart;
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Same steps as setVarianteA with a factor of 1161. departSeconde keeps its earlier value.
    /// </summary>
    public void setVarianteB(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        idM = liste.Count;
        cibleID = CcibleID;
        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1161f);
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Factor 670: at level 1, departMinute becomes MINUTE_depart - 670. departSeconde is not
    /// written.
    /// </summary>
    public void setVarianteC(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        idM = liste.Count;
        cibleID = CcibleID;
        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 670f);
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Factor 548, with departSeconde left as it was.
    /// </summary>
    public void setVarianteD(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        idM = liste.Count;
        cibleID = CcibleID;
        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 548f);
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Factor 1747, with departSeconde left as it was.
    /// </summary>
    public void setVarianteE(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        idM = liste.Count;
        cibleID = CcibleID;
        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1747f);
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Factor 1833, with departSeconde left as it was.
    /// </summary>
    public void setVarianteF(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        idM = liste.Count;
        cibleID = CcibleID;
        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1833f);
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Factor 1461, with departSeconde left as it was.
    /// </summary>
    public void setVarianteG(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
    {
        if (!noAdd)
        {
            liste.Add(this);
        }
        nom = NOM;
        idM = liste.Count;
        cibleID = CcibleID;
        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1461f);
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    /// <summary>
    /// Each razVariante writes fixed counters, a target and an ended flag. Variants 1, 5, 8 and 9
    /// set target 0, so the entry's next finish through a method that checks cibleID calls
    /// gameOver. Variants 1, 3, 4, 5, 7 and 9 set ended true.
    /// </summary>
    public void razVariante1()
    {
        comptereboursseconde = 520;
        comptereboursminute = 563;
        cibleID = 0;
        ended = true;
    }

    /// <summary>
    /// Target 1 and ended false: the entry can finish again without reaching gameOver.
    /// </summary>
    public void razVariante2()
    {
        comptereboursseconde = 293;
        comptereboursminute = 1908;
        cibleID = 1;
        ended = false;
    }

    public void razVariante3()
    {
        comptereboursseconde = 943;
        comptereboursminute = 1918;
        cibleID = 1;
        ended = true;
    }

    public void razVariante4()
    {
        comptereboursseconde = 1553;
        comptereboursminute = 457;
        cibleID = 1;
        ended = true;
    }

    public void razVariante5()
    {
        comptereboursseconde = 609;
        comptereboursminute = 1547;
        cibleID = 0;
        ended = true;
    }

    public void razVariante6()
    {
        comptereboursseconde = 1545;
        comptereboursminute = 783;
        cibleID = 1;
        ended = false;
    }

    public void razVariante7()
    {
        comptereboursseconde = 1822;
        comptereboursminute = 965;
        cibleID = 1;
        ended = true;
    }

    public void razVariante8()
    {
        comptereboursseconde = 255;
        comptereboursminute = 147;
        cibleID = 0;
        ended = false;
    }

    public void razVariante9()
    {
        comptereboursseconde = 1096;
        comptereboursminute = 301;
        cibleID = 0;
        ended = true;
    }

    public void razVariante10()
    {
        comptereboursseconde = 1953;
        comptereboursminute = 987;
        cibleID = 1;
        ended = false;
    }

    /// <summary>
    /// Applies razVariante5 to each listed entry, leaving each with target 0 and ended true.
    /// </summary>
    public static void razALLVariante1()
    {
        foreach (Meteore m in liste)
        {
            m.razVariante5();
        }
    }

    /// <summary>
    /// Applies razVariante6: target 1, ended false.
    /// </summary>
    public static void razALLVariante2()
    {
        foreach (Meteore m in liste)
        {
            m.razVariante6();
        }
    }

    /// <summary>
    /// Applies razVariante9: target 0, ended true.
    /// </summary>
    public static void razALLVariante3()
    {
        foreach (Meteore m in liste)
        {
            m.razVariante9();
        }
    }

    /// <summary>
    /// Applies razVariante10: target 1, ended false. razALLVariante5 has the same effect.
    /// </summary>
    public static void razALLVariante4()
    {
        foreach (Meteore m in liste)
        {
            m.razVariante10();
        }
    }

    public static void razALLVariante5()
    {
        foreach (Meteore m in liste)
        {
            m.razVariante10();
        }
    }

    /// <summary>
    /// For target 0, ended is set false and gameOver runs with a getWordC message. razVariante7
    /// then sets target 1 and ended true. Any other target goes through razVariante4.
    /// </summary>
    public void finirVariante1()
    {
        if (cibleID == 0)
        {
            ended = false;
            GameScene.gameOver(MSG.getWordC("walk"), true, false);
            razVariante7();
        }
        else
        {
            razVariante4();
        }
    }

    /// <summary>
    /// For target 0, razVariante1 keeps target 0 and sets ended true, so a later call to this
    /// method ends the game again. Other targets go through raz.
    /// </summary>
    public void finirVariante2()
    {
        if (cibleID == 0)
        {
            ended = false;
            GameScene.gameOver(MSG.getWordC("_MainTex2"), false, true);
            razVariante1();
        }
        else
        {
            raz();
        }
    }

    /// <summary>
    /// For target 0, razVariante6 resets to target 1. For any other target, razVariante1 sets
    /// target 0, so the following finish of this entry reaches gameOver.
    /// </summary>
    public void finirVariante3()
    {
        if (cibleID == 0)
        {
            ended = false;
            GameScene.gameOver(MSG.getWord("BloomPyramid"), true, false);
            razVariante6();
        }
        else
        {
            razVariante1();
        }
    }

    /// <summary>
    /// Target 0 stays 0 through razVariante9; other targets go through razVariante4 and stay 1.
    /// </summary>
    public void finirVariante4()
    {
        if (cibleID == 0)
        {
            ended = false;
            GameScene.gameOver(MSG.getWordB("BattleGuide recyclable"), false, false);
            razVariante9();
        }
        else
        {
            razVariante4();
        }
    }

    /// <summary>
    /// Target 0 goes through raz, which sets target 1; other targets go through razVariante3.
    /// </summary>
    public void finirVariante5()
    {
        if (cibleID == 0)
        {
            ended = false;
            GameScene.gameOver(MSG.getWord("y"), false, false);
            raz();
        }
        else
        {
            razVariante3();
        }
    }

    /// <summary>
    /// Both branches call razVariante5, so the entry has target 0 afterwards. Its second finish
    /// through this method reaches gameOver.
    /// </summary>
    public void finirVariante6()
    {
        if (cibleID == 0)
        {
            ended = false;
            GameScene.gameOver(MSG.getWordD(" "), true, true);
            razVariante5();
        }
        else
        {
            razVariante5();
        }
    }

    /// <summary>
    /// Here ended is set true before gameOver. razVariante4 then sets target 1, while the other
    /// branch's razVariante1 sets target 0.
    /// </summary>
    public void finirVariante7()
    {
        if (cibleID == 0)
        {
            ended = true;
            GameScene.gameOver(MSG.getWord("You have already claimed the path with that object ("), true, true);
            razVariante4();
        }
        else
        {
            razVariante1();
        }
    }

    /// <summary>
    /// Target 0 becomes 1 through razVariante2; any other target becomes 0 through razVariante9.
    /// </summary>
    public void finirVariante8()
    {
        if (cibleID == 0)
        {
            ended = true;
            GameScene.gameOver(MSG.getWordA("Oh oh"), false, false);
            razVariante2();
        }
        else
        {
            razVariante9();
        }
    }

    /// <summary>
    /// Target 0 stays 0 through razVariante9; other targets go through razVariante10 and stay 1.
    /// </summary>
    public void finirVariante9()
    {
        if (cibleID == 0)
        {
            ended = false;
            GameScene.gameOver(MSG.getWordA("dLight_moonlight"), true, false);
            razVariante9();
        }
        else
        {
            razVariante10();
        }
    }

    /// <summary>
    /// Same shape as getPourcentageRestant with other weights. Example: minutes 1, seconds 10,
    /// start 2 and 0 gives t1 = 1749 and t2 = 248; 1749 / 248 × 726 = 5120.06 returns 5120.
    /// </summary>
    public int getPourcentageVariante1()
    {
        float t1 = (int)(comptereboursminute * 1739f) + (int)comptereboursseconde;
        float t2 = (departMinute * 124) + departSeconde;
        pourcentageRestant = (t1 / t2) * 726f;
        return (int)pourcentageRestant;
    }

    /// <summary>
    /// Weights 1975 and 91, scaled by 701.
    /// </summary>
    public int getPourcentageVariante2()
    {
        float t1 = (int)(comptereboursminute * 1975f) + (int)comptereboursseconde;
        float t2 = (departMinute * 91) + departSeconde;
        pourcentageRestant = (t1 / t2) * 701f;
        return (int)pourcentageRestant;
    }

    /// <summary>
    /// Weights 660 and 55, scaled by 1947.
    /// </summary>
    public int getPourcentageVariante3()
    {
        float t1 = (int)(comptereboursminute * 660f) + (int)comptereboursseconde;
        float t2 = (departMinute * 55) + departSeconde;
        pourcentageRestant = (t1 / t2) * 1947f;
        return (int)pourcentageRestant;
    }

    /// <summary>
    /// Weights 435 and 31, scaled by 195.
    /// </summary>
    public int getPourcentageVariante4()
    {
        float t1 = (int)(comptereboursminute * 435f) + (int)comptereboursseconde;
        float t2 = (departMinute * 31) + departSeconde;
        pourcentageRestant = (t1 / t2) * 195f;
        return (int)pourcentageRestant;
    }

    /// <summary>
    /// departMinute is weighted by -34. A start of 2 and 10 gives t2 = -58, so a positive t1
    /// returns a negative result.
    /// </summary>
    public int getPourcentageVariante5()
    {
        float t1 = (int)(comptereboursminute * 768f) + (int)comptereboursseconde;
        float t2 = (departMinute * -34) + departSeconde;
        pourcentageRestant = (t1 / t2) * 365f;
        return (int)pourcentageRestant;
    }

    /// <summary>
    /// Appends only m0, m3, m4, m7 and m8, giving idM 1 to 5. m1 and m2 get idM 1, and m5 and m6
    /// get 3. The appended entries start not ended.
    /// </summary>
    public static void initialiserVariante1()
    {
        liste.Clear();

        m0.setVarianteE("_Alpha", 8, 92, 1, false);
        m1.setVarianteD("insideElevatorTrigger", 51, -96, 2, true);
        m2.setVarianteB("xana", 1, 51, 1, true);
        m3.setVarianteF("x Multi Sampling", -48, 41, 4, false);
        m4.setVarianteF("_CutOff", -59, -101, 7, false);
        m5.setVarianteA("replika", -44, 39, 1, true);
        m6.setVarianteE("_ClipDown", 58, -51, 3, true);
        m7.setVarianteA(": ", -18, 47, 2, false);
        m8.setVarianteA("2DxFX/Standard/GoldFX", -29, 9, 4, false);

        foreach (Meteore m in liste)
        {
            m.ended = false;
        }
    }

    /// <summary>
    /// Appends m1, m3, m6 and m7. m0 is skipped while liste is empty, so it gets idM 0. Of the
    /// target-0 entries m0, m5 and m6, only m6 is ticked.
    /// </summary>
    public static void initialiserVariante2()
    {
        liste.Clear();

        m0.setVarianteF("<cv>", 2, 75, 0, true);
        m1.setVarianteA("pasAssezEnergie", -45, 33, 5, false);
        m2.setVarianteG("decryptDejaStart", 7, 123, 1, true);
        m3.setVarianteF(")", -107, -44, 1, false);
        m4.setVarianteE("This path has already been processed. Do not request a path with the same path object twice.", -49, 54, 7, true);
        m5.setVarianteG("_Lut3D_Params", 10, 22, 0, true);
        m6.setVarianteG("_BloomMipUp", 7, -40, 0, false);
        m7.setVarianteG("Loaded Game: ", -72, -44, 3, false);
        m8.setVarianteG(" : ", 109, -25, 8, true);

        foreach (Meteore m in liste)
        {
            m.ended = true;
        }
    }

    /// <summary>
    /// Appends only m5, m6 and m7, so m0 to m4 all get idM 0. m8 uses set and so writes
    /// departSeconde 0.
    /// </summary>
    public static void initialiserVariante4()
    {
        liste.Clear();

        m0.setVarianteB("desactiv", 2, -46, 1, true);
        m1.setVarianteA("_Distortion", 28, -36, 7, true);
        m2.setVarianteC("tour", 5, 0, 7, true);
        m3.setVarianteA("/", -76, 56, 7, true);
        m4.setVarianteA("energieCase2AnmReverse", -83, 116, 5, true);
        m5.setVarianteF("rendreEnergie_parCamp//////", -79, -72, 1, false);
        m6.setVarianteC("obj_AscenseurScanners", 30, 113, 8, false);
        m7.setVarianteB(": ", 4, -4, 0, false);
        m8.set("anisotropicLevelSlider", -71, 0, 4, true);

        foreach (Meteore m in liste)
        {
            m.ended = true;
        }
    }

    /// <summary>
    /// Once seconds reach 1391 or less, they are set to 237. Minutes exactly 85 call
    /// finirVariante9, which overwrites both counters. Otherwise seconds become 1987 and minutes
    /// drop by 1724, leaving 596 seconds to drain before the next step.
    /// </summary>
    public static void updateTimersVariante1()
    {
        foreach (Meteore m in liste)
        {
            if (m.departMinute + m.departSeconde >= 1)
            {
                if (m.comptereboursseconde <= 1391)
                {
                    m.comptereboursseconde = 237;
                    if (m.comptereboursminute == 85)
                    {
                        m.finirVariante9();
                    }
                    else
                    {
                        m.comptereboursseconde = 1987;
                        m.comptereboursminute -= 1724;
                    }
                }
                else
                {
                    m.comptereboursseconde -= Time.deltaTime;
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
            else
            {
                // Negative-start entries finish through finirVariante6 once their counters sum to
                // 633 or less and they are not ended.
                if (m.comptereboursseconde + m.comptereboursminute <= 633 && !m.ended)
                {
                    m.finirVariante6();
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
        }
    }

    /// <summary>
    /// Steps at 150 seconds or less. Minutes exactly 19 call finirVariante9; otherwise seconds
    /// refill to 1651 and minutes drop by 633, giving 1501 seconds between steps.
    /// </summary>
    public static void updateTimersVariante2()
    {
        foreach (Meteore m in liste)
        {
            if (m.departMinute + m.departSeconde >= 1)
            {
                if (m.comptereboursseconde <= 150)
                {
                    m.comptereboursseconde = 687;
                    if (m.comptereboursminute == 19)
                    {
                        m.finirVariante9();
                    }
                    else
                    {
                        m.comptereboursseconde = 1651;
                        m.comptereboursminute -= 633;
                    }
                }
                else
                {
                    m.comptereboursseconde -= Time.deltaTime;
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
            else
            {
                // This loop's negative-start branch calls plain finir, at a threshold of 643.
                if (m.comptereboursseconde + m.comptereboursminute <= 643 && !m.ended)
                {
                    m.finir();
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
        }
    }

    /// <summary>
    /// Uses a branch threshold of 0 rather than 1. Minutes exactly 1030 call finirVariante1;
    /// otherwise seconds refill to 669 and minutes drop by 1569, giving 186 seconds between steps.
    /// </summary>
    public static void updateTimersVariante3()
    {
        foreach (Meteore m in liste)
        {
            if (m.departMinute + m.departSeconde >= 0)
            {
                if (m.comptereboursseconde <= 483)
                {
                    m.comptereboursseconde = 601;
                    if (m.comptereboursminute == 1030)
                    {
                        m.finirVariante1();
                    }
                    else
                    {
                        m.comptereboursseconde = 669;
                        m.comptereboursminute -= 1569;
                    }
                }
                else
                {
                    m.comptereboursseconde -= Time.deltaTime;
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
            else
            {
                if (m.comptereboursseconde + m.comptereboursminute <= 1642 && !m.ended)
                {
                    // At a threshold of 1642, not-ended negative-start entries finish through
                    // finirVariante9.
                    m.finirVariante9();
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
        }
    }

    /// <summary>
    /// The refill of 136 is already at or below the 1234 threshold. So after the first step, each
    /// call drops minutes by a further 802 until they equal 1738 exactly.
    /// </summary>
    public static void updateTimersVariante4()
    {
        foreach (Meteore m in liste)
        {
            if (m.departMinute + m.departSeconde >= 1)
            {
                if (m.comptereboursseconde <= 1234)
                {
                    m.comptereboursseconde = 1690;
                    if (m.comptereboursminute == 1738)
                    {
                        m.finirVariante9();
                    }
                    else
                    {
                        m.comptereboursseconde = 136;
                        m.comptereboursminute -= 802;
                    }
                }
                else
                {
                    m.comptereboursseconde -= Time.deltaTime;
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
            else
            {
                // At a threshold of 1417, not-ended negative-start entries finish through
                // finirVariante6.
                if (m.comptereboursseconde + m.comptereboursminute <= 1417 && !m.ended)
                {
                    m.finirVariante6();
                }

                if (ActionsF.satPlanif.selectMeteoreID == m.idM)
                {
                    ActionsF.satPlanif.majDecompteAnimation();
                }
            }
        }
    }

    /// <summary>
    /// Retargets m1 to 0 with a 15:30 start minus the difficulty cut, so the countdown later sends
    /// it through finir's gameOver branch. At level 2 that is 15 - floor(3) = 12, a 12:30
    /// countdown. updateList runs after the counters are written, so the refreshed list shows the
    /// new values.
    /// </summary>
    public static void confirmAttack()
    {
        m1.raz();
        m1.cibleID = 0;
        m1.ended = false;
        // noAdd is true so m1 is not appended a second time. Its idM is kept at its slot.
        int idM1 = m1.idM;
        m1.set("VG747", 15, 30, 0, true);
        m1.idM = idM1;
        Debug.Log("confirmAttack" + m1.cibleID);
        ActionsF.satControl.updateList();
        // The planning screen is closed only if it is open on m1. selectMeteoreID is an index into
        // liste, where m1 sits at 1 after initialiserSystemeMeteores.
        if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
        {
            ActionsF.satPlanif.fermer();
        }
    }

    /// <summary>
    /// Same steps as confirmAttack, with noAdd true so m1 is not appended to liste again; its idM
    /// is set to liste.Count.
    /// </summary>
    public static void attaqueVariante1()
    {
        // After these steps m1 has target 1 and ended true, so finir cannot make it call gameOver.
        // The counters come from setVarianteG.
        m1.razVariante1();
        m1.cibleID = 1;
        m1.ended = true;
        m1.setVarianteG("debrouillagePhone", 85, -76, 1, true);
        Debug.Log("UnlockFast" + m1.cibleID);
        ActionsF.satControl.updateList();
        // Checks selectMeteoreID 0 here, where confirmAttack checks 1.
        if (ActionsF.satPlanif.IsOpen(true) && ActionsF.satPlanif.selectMeteoreID == 0)
        {
            ActionsF.satPlanif.fermer();
        }
    }

    public static void attaqueVariante2()
    {
        // At level 0, setVarianteA-style math is not used: set gives -90 and 70, a start sum of
        // -20. That puts m1 in the negative-start branch, where ended true from below keeps finir
        // from running.
        m1.razVariante6();
        m1.cibleID = 0;
        m1.ended = true;
        m1.set("_BorderVWidth", -90, 70, 1, true);
        Debug.Log("CarreauComplete" + m1.cibleID);
        ActionsF.satControl.updateList();
        if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
        {
            ActionsF.satPlanif.fermer();
        }
    }

    public static void attaqueVariante3()
    {
        // With noAdd false, m1 is appended again and gets a new idM of liste.Count, so it sits in
        // liste twice and is ticked twice per update call.
        m1.razVariante2();
        m1.cibleID = 1;
        m1.ended = true;
        m1.setVarianteG("pictureViewer", 21, -106, 0, false);
        Debug.Log("============================\n\t\t\t\tProfile results:\n============================\n" + m1.cibleID);
        ActionsF.satControl.updateList();
        if (ActionsF.satPlanif.IsOpen(true) && ActionsF.satPlanif.selectMeteoreID == 1)
        {
            ActionsF.satPlanif.fermer();
        }
    }

    public static void attaqueVariante4()
    {
        // setVarianteF appends m1 again with target 0. The screen check uses IsOpenD on
        // ActionsF.satPlanif cast to ActionsF.
        m1.razVariante6();
        m1.cibleID = 1;
        m1.ended = true;
        m1.setVarianteF("CamLocatorLoop", -91, -97, 0, false);
        Debug.Log("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal" + m1.cibleID);
        ActionsF.satControl.updateList();
        if (((ActionsF)ActionsF.satPlanif).IsOpenD(false) && ActionsF.satPlanif.selectMeteoreID == 1)
        {
            ActionsF.satPlanif.fermer();
        }
    }

    public static void attaqueVariante5()
    {
        // Start -64 and 109 gives a sum of 45 at level 0, so m1 counts down. With target 0, finir
        // then calls gameOver. m1 is also appended again.
        m1.raz();
        m1.cibleID = 1;
        m1.ended = true;
        m1.set("_Wind2", -64, 109, 0, false);
        Debug.Log("journalFranzActions_displayFiles" + m1.cibleID);
        ActionsF.satControl.updateList();
        if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
        {
            ActionsF.satPlanif.fermer();
        }
    }

    public static void attaqueVariante6()
    {
        // setVarianteA does not write departSeconde, so the seconds counter starts from m1's
        // previous departSeconde. m1 is appended again with target 0.
        m1.raz();
        m1.cibleID = 0;
        m1.ended = false;
        m1.setVarianteA(" taux actuel : ", 50, -4, 0, false);
        Debug.Log("Probable infinite loop. Over 1,000,000 nodes searched" + m1.cibleID);
        ActionsF.satControl.updateList();
        if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
        {
            ActionsF.satPlanif.fermer();
        }
    }
}
