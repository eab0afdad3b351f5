/*
 * Runs a scanner booth's open and close animations and sounds, and tracks its door state. Start
 * opens it instantly. Non-direct calls set the Opening or Closing state, which becomes final only
 * when OpenEnd or CloseEnd is called. Init gives its three objectives names that are unique per
 * ID.
 */
using UnityEngine;

public class Scanographe3D : MonoBehaviour
{
	public DoorStatus currentStatus = DoorStatus.Closed;
	public RealObjectif entree;
	public RealObjectif sortie;
	public RealObjectif inside;
	public AudioSource audioSource;
	public Animator animator;

	void Start() => Open(true);

	public void Init(int IDinList)
	{
		// Suffixing with IDinList keeps the objective names of several booths distinct.
		entree.name = "obj_ScannerEntree_"+IDinList;
		inside.name = "obj_ScannerInside_"+IDinList;
		sortie.name = "obj_ScannerSortie_"+IDinList;

		entree.UpdateNom();
		inside.UpdateNom();
		sortie.UpdateNom();
	}

	
	
	public void Open(bool direct = false)
	{ 
		// While RAZ.restarting is set, neither the animation nor the state changes.
		if (RAZ.restarting) { return;}
		if (direct)
		{
			// Normalized time 1 jumps straight to the end of the idle pose.
			animator.Play("scanographeIdleOpen", -1, 1);
			OpenEnd();
		}
		else
		{
			// Crossfades over one unit and stays in Opening until something calls OpenEnd.
			animator.CrossFade("scanographeOpen",1);
			currentStatus = DoorStatus.Opening;
			audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
		}
	}
	public void OpenEnd() => currentStatus = DoorStatus.Open;


	public void Close(bool direct = false)
	{ 
		if (RAZ.restarting) { return;}
		if (direct)
		{
			// Mirrors Open: the direct path snaps to the final pose and marks the booth Closed at
			// once.
			animator.Play("scanographeIdleClose", -1, 1);
			CloseEnd();
		}
		else
		{
			animator.CrossFade("scanographeClose",1);
			currentStatus = DoorStatus.Closing;
			audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
		}
	}
	public void CloseEnd() => currentStatus = DoorStatus.Closed;


// static ***************************************


	public static void soundOpening() => BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDevirtScanners);

}
