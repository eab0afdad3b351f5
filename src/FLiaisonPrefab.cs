/*
 * Routes the liaison screen's buttons to ActionsF.liaison, which shows the two enigmas, unlocks
 * them, resets the circle, opens the room or closes the screen. The class holds only scene
 * references and keeps no state. Every handler is a single forwarding call, and the numbered
 * copies differ only in name.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLiaisonPrefab : FContentPrefab
{
    public Text enigma, enigmaTitle, enigma2, enigmaTitle2;

    public Image enigmaLock, enigmaLock2;

    public Sprite enigmaLockYellow, enigmaLockGreen;

    /// <summary>
    /// The circle object itself is never used here; resetting and pressing the circle both go
    /// through ActionsF.liaison.
    /// </summary>
    public GameObject circlePress;
    public GameObject BGgreen, BGgreen2;

	/// <summary>
	/// DoConfirmEnigma through DoConfirmEnigma7 all call OpenRoom; the numbered copies let
	/// several buttons be wired to the same action.
	/// </summary>
	public void DoConfirmEnigma()
	{
		ActionsF.liaison.OpenRoom();
	}

	public FLiaisonPrefab()
	{
		
	}

	/// <summary>
	/// DoShowEnigma, DoShowEnigma2 and DoShowEnigma3 all call ShowEnigma, while every
	/// DoShowSecondEnigma variant calls ShowEnigma2.
	/// </summary>
	public void DoShowEnigma()
	{
		ActionsF.liaison.ShowEnigma();
	}

	public void DoShowSecondEnigma()
	{
		ActionsF.liaison.ShowEnigma2();
	}

    /// <summary>
    /// DoUnlockEnigma through DoUnlockEnigma4 unlock the first puzzle, and the DoUnlockSecondEnigma
    /// variants call UnlockEnigma_2 for the second.
    /// </summary>
    public void DoUnlockEnigma()
    {
        ActionsF.liaison.UnlockEnigma();
    }

    public void DoUnlockEnigma2()
    {
        ActionsF.liaison.UnlockEnigma();
    }

    public void DoUnlockEnigma3()
    {
        ActionsF.liaison.UnlockEnigma();
    }

    public void DoUnlockEnigma4()
    {
        ActionsF.liaison.UnlockEnigma();
    }

    public void DoUnlockSecondEnigma()
    {
        ActionsF.liaison.UnlockEnigma_2();
    }

    public void DoUnlockSecondEnigma2()
    {
        ActionsF.liaison.UnlockEnigma_2();
    }

    public void DoUnlockSecondEnigma3()
    {
        ActionsF.liaison.UnlockEnigma_2();
    }

    public void DoUnlockSecondEnigma4()
    {
        ActionsF.liaison.UnlockEnigma_2();
    }

    public void DoUnlockSecondEnigma5()
    {
        ActionsF.liaison.UnlockEnigma_2();
    }
	
    public void DoConfirmEnigma2()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void DoConfirmEnigma3()
	{
        ActionsF.liaison.OpenRoom();
    }

	public void DoConfirmEnigma4()
	{
        ActionsF.liaison.OpenRoom();
    }

	public void DoConfirmEnigma5()
	{
        ActionsF.liaison.OpenRoom();
    }

	public void DoConfirmEnigma6()
	{
        ActionsF.liaison.OpenRoom();
    }

    public void DoConfirmEnigma7()
    {
        ActionsF.liaison.OpenRoom();
    }

    /// <summary>
    /// All five DoResetCircle handlers call ResetCircle with no arguments.
    /// </summary>
    public void DoResetCircle()
    {
        ActionsF.liaison.ResetCircle();
    }

    public void DoResetCircle2()
    {
        ActionsF.liaison.ResetCircle();
    }

    public void DoResetCircle3()
    {
        ActionsF.liaison.ResetCircle();
    }

    public void DoResetCircle4()
    {
        ActionsF.liaison.ResetCircle();
    }

    public void DoResetCircle5()
    {
        ActionsF.liaison.ResetCircle();
    }

    /// <summary>
    /// All DoCloseLiaison variants call fermer.
    /// </summary>
    public void DoCloseLiaison()
	{
        ActionsF.liaison.fermer();
    }

	/// <summary>
	/// The numbered close copies behave identically, so unwiring one from a button leaves the
	/// others unchanged.
	/// </summary>
	public void DoCloseLiaison2()
	{
        ActionsF.liaison.fermer();
    }

	public void DoCloseLiaison3()
	{
        ActionsF.liaison.fermer();
    }

	public void DoCloseLiaison4()
	{
        ActionsF.liaison.fermer();
    }

	public void DoCloseLiaison5()
	{
        ActionsF.liaison.fermer();
    }

	public void DoCloseLiaison6()
	{
        ActionsF.liaison.fermer();
    }
    
    /// <summary>
    /// Further entry points: DoShowEnigma2 and 3 show the first enigma, and DoShowSecondEnigma2 to
    /// 4 show the second.
    /// </summary>
    public void DoShowEnigma2()
    {
        ActionsF.liaison.ShowEnigma();
    }

    public void DoShowSecondEnigma2()
    {
        ActionsF.liaison.ShowEnigma2();
    }

    public void DoShowEnigma3()
    {
        ActionsF.liaison.ShowEnigma();
    }

    public void DoShowSecondEnigma3()
    {
        ActionsF.liaison.ShowEnigma2();
    }

    public void DoShowSecondEnigma4()
    {
        ActionsF.liaison.ShowEnigma2();
    }
    
    /// <summary>
    /// Makes the same call as the DoConfirmEnigma handlers, so opening the room and confirming an
    /// enigma are one action here.
    /// </summary>
    public void DoOpenRoom()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void DoOpenRoom2()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void DoOpenRoom3()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void DoOpenRoom4()
    {
        ActionsF.liaison.OpenRoom();
    }

    /// <summary>
    /// Pressing the circle calls OpenRoom, the same target as the confirm and open-room handlers.
    /// </summary>
    public void DoPressCircle()
    {
        ActionsF.liaison.OpenRoom();
    }
}
