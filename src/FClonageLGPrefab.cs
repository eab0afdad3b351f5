/*
 * Forwards cloning-window actions, each a parameterless call, to ActionsF.clonageLG. All effects
 * happen inside that object, and every method here returns nothing. Several entry points share a
 * target: three reach Switch_MoveAnalysisStop, three reach TryLocate and two reach
 * confirmBackToIdle. The serialized fields hold arrows, text fields and animators, and no method
 * in this class reads them.
 */
using UnityEngine;
using UnityEngine.UI;

public class FClonageLGPrefab : FContentPrefab
{
	public GameObject greyArrow;

	public GameObject greenArrow;

	public Text target;

	public Text coords;

	public Text loc;

	public Text selectInfo;

	public Animator dna;

	public Animator dna1;

	public Animator mainArrowAnimator;

	public Animator targetTextFieldAnimator;

	/// <summary>
	/// This holds a controller asset, not an Animator instance, so it plays nothing unless assigned
	/// to an Animator.
	/// </summary>
	public RuntimeAnimatorController runtimeController;

	public Animator model3dAnimator;

	public void RelayClonageAlt1()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_90();
	}

	public void BackToIdleAlt1()
	{
		// Same call as backToIdle; either name reaches confirmBackToIdle.
		ActionsF.clonageLG.confirmBackToIdle();
	}

	public void backToIdle()
	{
		ActionsF.clonageLG.confirmBackToIdle();
	}

	public void RelayClonageAlt2()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_40();
	}

	/// <summary>
	/// One call covers both start and stop; which happens is decided inside ActionsF.clonageLG.
	/// </summary>
	public void BTN_StartStopMove()
	{
		ActionsF.clonageLG.Switch_MoveAnalysisStop();
	}

	public void RelayClonageAlt3()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_90();
	}

	public void RelayClonageAlt4()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_63();
	}

	public void RelayClonageAlt5()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_85();
	}

	public void RelayClonageAlt6()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_34();
	}

	/// <summary>
	/// Calls TryLocate, which is also reached through BTN_Locate and LocateAlt2.
	/// </summary>
	public void LocateAlt1()
	{
		ActionsF.clonageLG.TryLocate();
	}

	public void RelayClonageAlt7()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_17();
	}

	public void RelayClonageAlt8()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_40();
	}

	public void RelayClonageAlt9()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_81();
	}

	public void RelayClonageAlt10()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_40();
	}

	public void RelayClonageAlt11()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_17();
	}

	public void RelayClonageAlt12()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_63();
	}

	public void RelayClonageAlt13()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_2();
	}

	public void RelayClonageAlt14()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_2();
	}

	public void RelayClonageAlt15()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_85();
	}

	public void RelayClonageAlt16()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_2();
	}

	public void RelayClonageAlt17()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_85();
	}

	public void StartStopMoveAlt1()
	{
		ActionsF.clonageLG.Switch_MoveAnalysisStop();
	}

	public void RelayClonageAlt18()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_62();
	}

	public void BTN_Locate()
	{
		ActionsF.clonageLG.TryLocate();
	}

	public void RelayClonageAlt19()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_87();
	}

	public void RelayClonageAlt20()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_34();
	}

	public void RelayClonageAlt21()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_2();
	}

	public void RelayClonageAlt22()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_2();
	}

	public void StartStopMoveAlt2()
	{
		ActionsF.clonageLG.Switch_MoveAnalysisStop();
	}

	public void RelayClonageAlt23()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_40();
	}

	public void RelayClonageAlt24()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_85();
	}

	public void RelayClonageAlt25()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_2();
	}

	public void RelayClonageAlt26()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_90();
	}

	public void LocateAlt2()
	{
		ActionsF.clonageLG.TryLocate();
	}

	public void RelayClonageAlt27()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_2();
	}

	public void RelayClonageAlt28()
	{
		ActionsF.clonageLG.__BB_OBFUSCATOR_17();
	}
}
