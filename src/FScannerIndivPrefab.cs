/*
 * Drives one scanner's loading-bar animation and ties it to an ActionsF instance. StartAnim plays
 * the loading state, either from its start or already finished, and StopAnim resets the bars to
 * idle. OnCompleteAnim reports completion back to the linked action and then closes through the
 * inherited logicAction, so SetLinkedAction must run first.
 */
using UnityEngine.UI;
using UnityEngine;

public class FScannerIndivPrefab : FContentPrefab
{
    /// <summary>
    /// Animator that must contain states named exactly scannerIndiv_Idle and scannerIndiv_Loading
    /// for the Play calls to work.
    /// </summary>
    public Animator barres;
    public ActionsF linkedAction;
    /// <summary>
    /// Layer -1 plays the first layer holding the state, and time 0 restarts idle from its
    /// beginning.
    /// </summary>
    public void StopAnim() { barres.Play("scannerIndiv_Idle", -1, 0f); }
    public FScannerIndivPrefab() : base() { }
    /// <summary>
    /// The linked action is notified before fermer runs; linkedAction must already be assigned or
    /// this fails on null.
    /// </summary>
    public void OnCompleteAnim() { linkedAction.OnCompleteScannerIndiv(); logicAction.fermer(); }
    public void SetLinkedAction(ActionsF f) { linkedAction = f; }
    /// <summary>
    /// direct true jumps to normalized time 1, the end of loading, skipping the fill; otherwise
    /// playback starts at 0.
    /// </summary>
    public void StartAnim(bool direct = false) { if (direct) { barres.Play("scannerIndiv_Loading", -1, 1f); } else { barres.Play("scannerIndiv_Loading", -1, 0f); } }
    public void __BB_OBFUSCATOR_0() { }
    public void __BB_OBFUSCATOR_6() { }
    public void __BB_OBFUSCATOR_7() { }
    public void __BB_OBFUSCATOR_9() { }
    public void __BB_OBFUSCATOR_10(bool direct) { }
    public void __BB_OBFUSCATOR_17() { }
    public void __BB_OBFUSCATOR_18() { }
    public void __BB_OBFUSCATOR_21() { }
    public void __BB_OBFUSCATOR_26() { }
    public void __BB_OBFUSCATOR_30(bool direct) { }
    public void __BB_OBFUSCATOR_31(bool direct) { }
    public void __BB_OBFUSCATOR_33() { }
    public void __BB_OBFUSCATOR_39(bool direct) { }
    public void __BB_OBFUSCATOR_46() { }
    public void __BB_OBFUSCATOR_47() { }
    public void __BB_OBFUSCATOR_48() { }
    public void __BB_OBFUSCATOR_49(bool direct) { }
    public void __BB_OBFUSCATOR_54(bool direct) { }
    public void __BB_OBFUSCATOR_56(bool direct) { }
    public void __BB_OBFUSCATOR_60() { }
    public void __BB_OBFUSCATOR_61(bool direct) { }
    public void __BB_OBFUSCATOR_62() { }
    public void __BB_OBFUSCATOR_63(bool direct) { }
    public void __BB_OBFUSCATOR_64(bool direct) { }
    public void __BB_OBFUSCATOR_65() { }
    public void __BB_OBFUSCATOR_69(bool direct) { }
    public void __BB_OBFUSCATOR_71() { }
    public void __BB_OBFUSCATOR_72() { }
    public void __BB_OBFUSCATOR_73() { }
    public void __BB_OBFUSCATOR_75(bool direct) { }
    public void __BB_OBFUSCATOR_84() { }
    public void __BB_OBFUSCATOR_88() { }
    public void __BB_OBFUSCATOR_90(bool direct) { }
    public void __BB_OBFUSCATOR_93() { }
    public void __BB_OBFUSCATOR_98(bool direct) { }
    public void __BB_OBFUSCATOR_100() { }
    public void __BB_OBFUSCATOR_102(bool direct) { }
    public void __BB_OBFUSCATOR_103(bool direct) { }
    public void __BB_OBFUSCATOR_104(bool direct) { }
    public void __BB_OBFUSCATOR_107() { }
    public void __BB_OBFUSCATOR_113(bool direct) { }
    public void __BB_OBFUSCATOR_114() { }
    public void __BB_OBFUSCATOR_117(bool direct) { }
    public void __BB_OBFUSCATOR_119(bool direct) { }
    public void __BB_OBFUSCATOR_120(bool direct) { }
}
