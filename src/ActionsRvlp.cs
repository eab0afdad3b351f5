/*
 * Runs the countdown window of a timeline reset. Each fast timer tick lowers a seconds and
 * hundredths display, but only while no enemies are in the core, climSc.etatclim holds and no XANA
 * tower is active. Otherwise the count freezes and its loop sound is muted. At zero, a chain of
 * tween callbacks fades a white filter in, rolls fictional time back and resets reuse times, holds
 * the white, fades it out, and finally returns energy and closes the window. The colour state also
 * decides which sound, date text and end steps apply, and orange or blue lock it until a forced
 * reset.
 */
using DG.Tweening;

using System;

using UnityEngine;
using UnityEngine.UI;

public class ActionsRvlp : ActionsF
{
    /// <summary>
    /// UI component taken from the window prefab in initialisation; every other member reads or
    /// writes it, so it must be set first.
    /// </summary>
    public FRvlpPrefab graph;
    public MainTimer T_Rvlp = new MainTimer(0);

    /// <summary>
    /// Fictional time before which the action counts as not yet reusable; GetSpanTime_TillNextReuse
    /// measures against it.
    /// </summary>
    public DateTime minimumDateTime_ToReuse;

    /// <summary>
    /// Holds the mixer's window volume captured just before it is silenced at the end of the
    /// countdown, so onWhiteDisappearEnd can restore it.
    /// </summary>
    private float savedVolume = 1;

    /// <summary>
    /// Last colour applied by SetToColor; the countdown end, initDate and onWhiteDisappearEnd all
    /// branch on it.
    /// </summary>
    private string currentColor = string.Empty;

    /// <summary>
    /// Makes sure the whitening effect under ten seconds starts only once per opening;
    /// onOpenStarted clears it.
    /// </summary>
    private bool whitest = false;
    /// <summary>
    /// Index into Camps.liste of the camp whose energy pays for gestionRetour.
    /// </summary>
    public int idCamp = 1;

    /// <summary>
    /// Inclusive bounds checked by hasMinimumSec.
    /// </summary>
    public const int rvlpMinSec = 5;
    public const int rvlpMaxSec = 99;

    /// <summary>
    /// Values of etat: 1 is fully open, 2 is opening.
    /// </summary>
    private const uint OPEN = 1u;
    private const uint FADE_IN = 2u;

    public EnergieNeeder energieProfile = new EnergieNeeder(DepensesEnergy.rvlp);

    /// <summary>
    /// Set while the countdown is held by the blocking conditions; canAttack ignores the ten-second
    /// lock while it is set.
    /// </summary>
    public bool isFreezed = false;

    public ActionsRvlp(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    public override void onCloseFinished()
    {
        T_Rvlp.Stop();
        etape = 0;
    }
    public override void onOpenCall()
    {
        T_Rvlp.Stop();
        graph.rvlpBoucle.volume = 0.04f;
        graph.rvlpBoucle.mute = true;
    }
    /// <summary>
    /// The colour branch only runs while open and VarG.isFl is false. It then sets grey, green or
    /// grey again from the same conditions that freeze the count below.
    /// </summary>
    public override void UpdateTimersFast()
    {
        if (IsOpen(false) && !VarG.isFl)
        {
            if (LyokoGuideUtilities.IsThereEnemies_InCore())
            {
                // SetToColor returns true only on an actual change, so the unavailable message
                // shows once on the switch to grey, not every tick.
                if (SetToColor("grey"))
                {
                    ActionsAnomalie.executionMultiple(MSG.getWord("indispo"), MSG.getWord("coreContainsMonsters"));
                }
            }
            else if (climSc.etatclim && !Tour.isThereActive(Camps.IDCAMP.xana))
            {
                SetToColor("green");
            }
            else
            {
                SetToColor("grey");
            }
        }
        if (T_Rvlp.incrementReach() && !graph.stopByDebug)
        {
            // Hundredths are compared with exact zero, which works because the decrement below
            // clamps them to 0.
            if (graph.milisecondes == 0)
            {
                if (graph.secondes == 0)
                {
                    T_Rvlp.Stop();
                    graph.rvlpBoucle.DOFade(0f, 0.5f);

                    // Pauses the game, hides the cursor and drops focus before the white fade so
                    // nothing reacts during the sequence.
                    VarG.modePause = true;
                    Cursor.visible = false;

                    GameScene.KillAllFocus();
                    GameScene.filtreR.color = new Color(1f, 1f, 1f, 0f);
                    GameScene.filtreR.gameObject.SetActive(false);
                    // Turning the filter object off and on after resetting its alpha to 0 starts
                    // the white fade from a clean, transparent state.
                    GameScene.filtreR.gameObject.SetActive(true);
                    if (currentColor == "orange")
                    {
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_orange);
                    }
                    else if (currentColor == "blue")
                    {
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_blue);
                    }
                    else
                    {
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp);
                    }

                    BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
                    // -80 dB is the mixer's floor, so window sounds go silent until savedVolume is
                    // restored.
                    BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80);

                    GameScene.filtreR.DOFade(1f, 2f).OnComplete(onWhiteScreen);
                }
                else
                {
                    // A second is borrowed: for example 5 s and 0 become 4 s and 99, so the
                    // display reads 04:99.
                    graph.milisecondes = 99;
                    graph.secondes = Mathf.Clamp(graph.secondes - 1, 0, 999);
                }
            }
            else if (!LyokoGuideUtilities.IsThereEnemies_InCore() && climSc.etatclim && !Tour.isThereActive(Camps.IDCAMP.xana))
            {
                isFreezed = false;
                // Subtracts real frame time in hundredths of a second; with a deltaTime of 0.02
                // the value drops by 2 per tick, and the clamp stops it at 0 instead of going
                // negative.
                graph.milisecondes = Mathf.Clamp(graph.milisecondes - (Time.deltaTime * 100), 0, 999);
                if (isVisible())
                {
                    graph.rvlpBoucle.mute = false;
                }
            }
            else
            {
                isFreezed = true;
                graph.rvlpBoucle.mute = true;
            }

            // Under ten seconds the loop fades to 0.35 over 3 s and animation layer 1 crossfades
            // to the whitening state.
            if (graph.secondes < 10 && !whitest)
            {
                whitest = true;
                graph.rvlpBoucle.DOFade(0.35f, 3);
                graph.MainAnm.CrossFade("RvlpGoesWhite_02", 0.5f, 1);
            }

            // Both fields are floored and padded to two digits, so 7.6 seconds shows as 07.
            graph.decomptesec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.secondes));
            graph.decomptemsec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.milisecondes));
        }
    }

    public void onWhiteScreen()
    {
        // If a game over was already raised, the chain stops here and the later callbacks never
        // run.
        if (!GameScene.gameOverCalled)
        {
            EndGameStats.timelineCreated++;
            ActionsF.closeAll_FromRvlp();
            RAZ.by_rvlp();
            // Rolls fictional time back twelve hours. The action's own reuse time is then set six
            // hours and five seconds after the new time, while the listed vehicle and reboot
            // actions become reusable at once.
            GameScene.SetupFictionalTime(VarG.fictionalTime.Add(new TimeSpan(-12, 0, 0)), false);
            SetReuseTime(VarG.fictionalTime.AddHours(6).AddSeconds(5));
            ActionsF.reboot.SetReuseTime(VarG.fictionalTime);
            ActionsF.overbike.SetReuseTime(VarG.fictionalTime);
            ActionsF.overwing.SetReuseTime(VarG.fictionalTime);
            ActionsF.overboard.SetReuseTime(VarG.fictionalTime);
            LyokoGuerrierUtilities.ResetAllRevirtTimes();
            Camps.xana.ResetAttackTime();
            // The filter is already fully white, so this second fade to 1 acts as a two-second
            // hold before onWaitEnd.
            GameScene.filtreR.DOFade(1f, 2f).OnComplete(onWaitEnd);
        }
    }
    public void onWaitEnd()
    {
        ActionsF.terminal.raz();
        // Orange and blue play a cinematic and set a fixed fictional time; other colours only fade
        // the white out over one second.
        if (currentColor == "orange")
        {
            FlashbackManager.CallCinematic();
            GameScene.filtreR.DOFade(0f, 2f).OnComplete(onWhiteDisappearEnd);
            VarG.fictionalTime = new DateTime(1994, 6, 6, 16, 16, 16, 10);
        }
        else if (currentColor == "blue")
        {
            FlashbackManager.CallCinematic();
            GameScene.filtreR.DOFade(0f, 2f).OnComplete(onWhiteDisappearEnd);
            VarG.fictionalTime = new DateTime(2002, 10, 9, 16, 16, 16, 10);
        }
        else
        {
            GameScene.filtreR.DOFade(0f, 1).OnComplete(onWhiteDisappearEnd);
        }
    }
    public void onWhiteDisappearEnd()
    {
        // Last step of the chain: ends the procedure, restores the saved window volume, unpauses,
        // hides the filter and gives the energy back before closing.
        GameScene.gProcedures.rvlp.terminer(true);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", savedVolume);
        VarG.modePause = false;
        GameScene.filtreR.gameObject.SetActive(false);
        energieProfile.rendreEnergie(true, true);
        fermer();
        ActionsF.terminal.raz();

        // After an orange or blue run the method returns here, so the cursor stays hidden and
        // focus, maze and auto-connection are not restored.
        if (currentColor == "orange" || currentColor == "blue")
        {
            return;
        }
        Cursor.visible = true;
        GameScene.UpdateFocus();
        VarG.carthage.EnableMaze(SavedPreferences.mazeOnStartup.toBool());
        // Reconnects automatically only when the Lyoko virtual heart has autoConnexion set.
        if (ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).autoConnexion)
        {
            ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).fastconnexion();
        }
    }

    /// <summary>
    /// Positive while the action is still waiting; zero or negative once the reuse time is reached.
    /// </summary>
    public System.TimeSpan GetSpanTime_TillNextReuse()
    {
        TimeSpan t = minimumDateTime_ToReuse - VarG.fictionalTime;
        return t;
    }

    /// <summary>
    /// True only for whole or fractional seconds from 5 through 99 inclusive, for example 4.9 fails
    /// and 99 passes.
    /// </summary>
    public bool hasMinimumSec()
    {
        if (graph.secondes >= rvlpMinSec && graph.secondes <= rvlpMaxSec)
        {
            return true;
        }
        return false;
    }

    public bool isInFadings()
    {
        return false;
    }

    /// <summary>
    /// Refuses when an open, running countdown is under ten seconds. It also refuses when the land
    /// attack window is open and noAttack is set. withMSG decides whether the reason is shown.
    /// </summary>
    public bool canAttack(bool withMSG = false, bool noAttack = true)
    {
        if (graph.secondes < 10 && IsOpen(false) && !isFreezed)
        {
            if (withMSG)
            {
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("rttpTooClose"), MSGcolor.grey);
            }

            return false;
        }

        if (ActionsF.xanaTerrestre.IsOpen(false) && noAttack)
        {
            if (withMSG)
            {
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("lastAttackNotResolved"), MSGcolor.grey);
            }

            return false;
        }
        return true;
    }

    public override void onOpenFinished()
    {
        // Restarts the countdown and unmutes the loop only if the blocking conditions are clear
        // and the window is visible; otherwise the fast update unmutes it later.
        T_Rvlp.Start();
        if (climSc.etatclim && !Tour.isThereActive(Camps.IDCAMP.xana) && isVisible())
        {
            graph.rvlpBoucle.mute = false;
        }
    }

    public override void raz()
    {
        // Makes the action reusable at once and forces green, which is the only way out of the
        // orange or blue lock besides initialisation.
        SetReuseTime(VarG.fictionalTime);
        SetToColor("green", true);
    }


    /// <summary>
    /// Skips the change and returns false when the colour is already current or orange or blue is
    /// locked in, unless forceReset is set. A name matching no case still overwrites currentColor
    /// and returns true.
    /// </summary>
    public bool SetToColor(string colorName = "", bool forceReset = false)
    {
        if (!forceReset && (currentColor == colorName || currentColor == "orange" || currentColor == "blue"))
        {
            return false;
        }
        Debug.Log("!!!! SET RTTP COLOR TO " + colorName);
        switch (colorName)
        {
            case "grey":
                graph.date.color = graph.grisText;
                graph.date.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.fond.color = graph.grisFond;
                graph.terre.color = graph.grisAnim;
                // Grey stops the main animation and turns on the noise effect on rd, the visual
                // sign of a frozen countdown.
                graph.MainAnm.speed = 0;
                graph.MainAnm.speed = 0;
                graph.rd.enabled = true;
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0.15f;
                graph.rd.noiseSpeed = 0.5f;
                graph.decomptesec.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                break;
            case "orange":
                graph.date.color = graph.orangeText;
                graph.date.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.fond.color = graph.orangeFond;
                graph.terre.color = graph.orangeAnim;
                graph.MainAnm.speed = 1;
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0;
                graph.rd.noiseSpeed = 0;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.enabled = false;
                graph.decomptesec.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                break;
            case "blue":
                graph.date.color = graph.blueText;
                graph.date.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.fond.color = graph.blueFond;
                graph.terre.color = graph.blueAnim;
                graph.MainAnm.speed = 1;
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0;
                graph.rd.noiseSpeed = 0;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.enabled = false;
                graph.decomptesec.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                break;
            case "green":
                graph.date.color = graph.vertText;
                graph.date.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.fond.color = graph.vertFond;
                graph.terre.color = graph.vertAnim;
                graph.MainAnm.speed = 1;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.strength = 0;
                graph.rd.noiseAmount = 0;
                graph.rd.noiseSpeed = 0;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.enabled = false;
                graph.decomptesec.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                break;
        }
        currentColor = colorName;
        return true;
    }

    public void SetReuseTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }
    /// <summary>
    /// Fails with a message when the camp lacks the upkeep energy. Otherwise it pays that energy to
    /// energieProfile and sets the count to newSec and zero hundredths.
    /// </summary>
    public void gestionRetour(bool desactiver, float newSec)
    {
        if (Camps.liste[idCamp].energyManager.hasEnoughEnergie(DepensesEnergy.rvlp.maintien))
        {
            Camps.liste[idCamp].energyManager.SendTo(energieProfile, DepensesEnergy.rvlp.maintien, false);
            graph.milisecondes = 0;
            graph.secondes = newSec;
            if (!desactiver)
            {
                initDate();
                // The timer restarts only while the window is opening or open, unless desactiver
                // is true.
                if (etat == OPEN || etat == FADE_IN)
                {
                    T_Rvlp.Start();
                }
            }
        }
        else
        {
            MSG.aff("pasAssezEnergie", MSGcolor.grey);
        }
    }
    public void initDate()
    {
        if (currentColor == "orange")
        {
            graph.date.text = "06 / 06 / 1994";
        }
        else if (currentColor == "blue")
        {
            graph.date.text = "09 / 10 / 2002";
        }
        else
        {
            // Shows the current fictional date as day, month, year; {2:00} still prints a
            // four-digit year in full because 00 only sets a minimum width.
            graph.date.text = string.Format("{0:00} / {1:00} / {2:00}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);
        }
    }

    public override void onOpenStarted()
    {
        // If both flags are set, blue is applied last only when orange was not yet locked;
        // SetToColor refuses to leave orange.
        if (VarG.isFl)
        {
            SetToColor("orange");
        }

        if (VarG.isSr)
        {
            SetToColor("blue");
        }
        initDate();
        whitest = false;
        // Restarts the base animation from its first frame and clears whitest so the whitening can
        // trigger again.
        graph.MainAnm.Play("RvlpGoesWhite_01", -1, 0f);
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        // Binds graph before SetToColor uses it; the loop starts muted at volume 0.04 until
        // conditions allow it to play.
        graph = fenetreGameObject.GetComponent<FRvlpPrefab>();
        graph.rvlpBoucle.mute = true;
        graph.rvlpBoucle.volume = 0.04f;
        SetToColor("green", true);
        SetReuseTime(VarG.fictionalTime);
    }
}
