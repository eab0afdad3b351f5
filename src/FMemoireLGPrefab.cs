using UnityEngine;
using UnityEngine.UI;

public class FMemoireLGPrefab : FContentPrefab
{
	public Animator animator;
	public Animator timerAnimator;
	public Animator brainGaugeAnimator;
	public Animator brainAnimator;
	public Animator miniBrainAnimator;
	public Animator miniBrainAnimator1;
	public Animator miniBrainAnimator2;
	public Animator miniBrainAnimator3;
	public AudioSource loopAudioSource;
	public GameObject xanaLogo;
	public Text blueTextField;
	public Text memoryTextField;

	/// <summary>
	/// A warrior's button: his memory is shown, by his name.
	/// </summary>
	public void callExecuteFor(string nom)
	{
		// The name is looked up on each click. Whatever getByName returns, including for an
		// unknown name, goes straight to ExecuteFor.
		ActionsF.memoireLG.ExecuteFor(LyokoGuerrier.getByName(nom));
	}
}
