/*
 * Runs a timed sequence that brings up a flying guide named "franz" beside the heroine's guide,
 * carries her to a jump point, drops her off and sends the carrier back to the sea.
 * CallDelayedAppearance starts it, and Invoke timers plus DOTween OnComplete callbacks chain the
 * steps: appear, rise, arrive, unload, flee, dive. The steps share currentGuide and its
 * closestJump, and each returns early while RAZ.restarting is set.
 */
using System;
using UnityEngine;
using DG.Tweening;
using Pathfinding;

public class FranzFonctions : MonoBehaviour
{
    public LyokoGuide currentGuide;
    /// <summary>
    /// True from the end of the rise until fleeing starts; ResumeActivity reads it to decide
    /// whether to replay the arrival step.
    /// </summary>
    public bool isUp;

    /// <summary>
    /// Casts down up to 800 units against the Water layer only; a hit at y = -40 gives a move at
    /// speed 20 to y = -38, then DropDive. With no hit the guide stays put.
    /// </summary>
    public void DiveInSeaDelay() { if (RAZ.restarting || currentGuide == null || currentGuide.recyclable) return; Debug.Log("DiveInSeaDelay"); currentGuide.lgTransition = LgTransitions.surface; RaycastHit hit; if (Physics.Raycast(currentGuide.transform.position, Vector3.down, out hit, 800f, LayerMask.GetMask("Water"))) { Vector3 posWater = hit.point + Vector3.up * 2f; currentGuide.transform.DOMove(posWater, 20).SetSpeedBased(true).SetEase(Ease.InOutSine).OnComplete(currentGuide.DropDive); } else { Debug.LogError("water point not found"); } }

    /// <summary>
    /// Acts only if the heroine is virtualized and nested in this guide; she is placed 1 unit above
    /// the carrier with gravity and no flight.
    /// </summary>
    public void Unload() { if (RAZ.restarting) return; if (VarG.aelita.isVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide())) { var LG = VarG.aelita.GetGuide(); Grouping.degrouper(VarG.franz.GetGuide()); LG.rvoController.gravity = true; LG.rvoController.vol = false; LG.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 1f; LG.Mpoint_spriteRenderer.enabled = true; LG.lineR.enabled = true; LG.McarteSYMB.GetComponent<SpriteRenderer>().enabled = true; LG.Mcarte._spriteRenderer.enabled = true; LG.Mcarte.updatePos = false; ActionsComCarte.openFor("aelita"); VarG.aelita.rendreInconscient(0, 25); if (LG.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 20)) LG.carthagePos = CarthagePos.onDomeBridge; } }

    /// <summary>
    /// Moves to 8 units behind the jump point at speed 5, then flees; Unload is timed separately,
    /// 2.5 s later.
    /// </summary>
    public void GoesUpEnd() { if (RAZ.restarting) return; isUp = true; currentGuide.lgTransition = LgTransitions.nothing; Vector3 _to = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * -8; currentGuide.transform.DOLocalMove(_to, 5).SetSpeedBased(true).OnComplete(FleeingDelay); if (currentGuide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 20)) currentGuide.carthagePos = CarthagePos.onDomeBridge; Invoke("Unload", 2.5f); }

    /// <summary>
    /// Cancels only the pending unload; appearance or rise timers keep running.
    /// </summary>
    public void SuspendActivity() { CancelInvoke("Unload"); currentGuide.DOPause(); }

    /// <summary>
    /// If passengers remain aboard at the top, the arrival step reruns, rescheduling Unload and
    /// starting a new tween; otherwise paused tweens resume.
    /// </summary>
    public void ResumeActivity() { if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp) { GoesUpEnd(); } else { currentGuide.DOPlay(); } }

    public void FleeingDelay() { if (RAZ.restarting || currentGuide == null || currentGuide.recyclable) return; isUp = false; Vector3 _to = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 9; currentGuide.transform.DOLocalMove(_to, 4).SetSpeedBased(true).OnComplete(DiveInSeaDelay); }

    /// <summary>
    /// Invoke calls DelayedAppearence by name 8 s later, so renaming that method silently stops the
    /// sequence.
    /// </summary>
    public void CallDelayedAppearance() { isUp = false; Invoke("DelayedAppearence", 8f); }

    /// <summary>
    /// Picks the jump point nearest the heroine; a sector with no jump point gets a warning and no
    /// appearance.
    /// </summary>
    private void DelayedAppearence() { if (RAZ.restarting) return; if (VarG.aelita.GetGuide().GetTerritoire().listeJumps.Count == 0) { Debug.LogWarning("no enough Jump points in the sector"); return; } LyokoGuide _lg = LyokoGuide.create("franz", CRDManager.c("aelita")); currentGuide = _lg; Vector3 currentPos = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (float)currentGuide.GetTerritoire().GetDigitalSeaLevel(); currentGuide.rvoController.vol = true; currentGuide.rvoController.gravity = false; currentGuide.closestJump = null; foreach (LyokoElement le in currentGuide.GetTerritoire().listeJumps) { if (currentGuide.closestJump == null) currentGuide.closestJump = le; else if (Vector3.Distance(le.transform.localPosition, currentPos) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, currentPos)) currentGuide.closestJump = le; } if (currentGuide.closestJump == null) Debug.LogWarning("no jump point found"); Vector3 cjPoint = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 5; cjPoint.y = -currentGuide.GetTerritoire().GetDigitalSeaLevel() + 1; currentGuide.gameObject.transform.localPosition = cjPoint; VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition; if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen()) ActionsF.carteVirtuelle.centrer(_lg); if (!_lg.rvoController.vol) Debug.LogError("Hopper devrait avoir la capacité vol à son initialisation"); Grouping.grouper(_lg, VarG.aelita.GetGuide()); if (currentGuide.GetTerritoire() == VarG.carthage) currentGuide.carthagePos = CarthagePos.inDomeVoid; Invoke("DelayedGoesUp", 4f); }

    /// <summary>
    /// Here 9 is a duration in seconds, not a speed. Trigger, AI and RVO controller are switched
    /// off first so nothing else steers the guide while it rises.
    /// </summary>
    public void DelayedGoesUp() { if (RAZ.restarting) return; currentGuide.lgTransition = LgTransitions.surface; currentGuide.triggerCollider.enabled = false; currentGuide.AI.enabled = false; currentGuide.EnableRvoController(false); Vector3 _to = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 8; currentGuide.transform.DOLocalMove(_to, 9).OnComplete(GoesUpEnd); }

    /// <summary>
    /// Clearing isUp keeps ResumeActivity from replaying the arrival step for a newly set guide.
    /// </summary>
    public void SetGuide(LyokoGuide _lg) { isUp = false; currentGuide = _lg; }
}
