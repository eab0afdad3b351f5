/*
 * Keeps a shared pool of picture viewer windows and routes requests to open an image file into it.
 * Each instance joins the static list in initialisation, and executionMultiple either brings
 * forward a window already showing the file or hands the file to a free window. The lifecycle
 * overrides cancel pending invokes on the graph when opening or closing starts, load the file once
 * opening finishes, and clear the file name after closing. Group helpers close or minimize open
 * windows by substrings of their file names.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class ActionsPictureViewer : ActionsF
{
	/// <summary>
	/// List order sets which free window is reused first.
	/// </summary>
	public static List<ActionsPictureViewer> liste = new List<ActionsPictureViewer> ();

	public string fileName = string.Empty;
	public FPictureViewerPrefab graph;

	public ActionsPictureViewer(
		float crdX = 0, float crdY = 0, string Nfenetre = "unnamed"
		,bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Clears each window's file name before emptying the pool, so windows must be initialised
	/// again to be reused.
	/// </summary>
	public static void razAll()
	{
		foreach (ActionsPictureViewer loop in liste)
		{
			loop.fileName = string.Empty;
		}
		liste.Clear ();
	}

	public static void executionMultiple(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer loop in liste)
		{
			// Brings the existing window to the front and shows a grey message.
			if (loop.IsOpen(false) && loop.fileName == _fileName)
			{
				loop.pushFront (false);
				MSG.affMultiple (MSG.getWord("deja")+" "+MSG.getWord("ouvert"), MSGcolor.grey);
				return; // PAS PLUS D'OPEN DU MEME FICHIER // 
			}
		}
		for (int i = 0; i < liste.Count; i++)
		{
			// Only the first window with etat 0 takes the file; if there is none, nothing opens
			// and no message is shown.
			if (liste[i].etat == 0)
			{
				liste[i].fileName = _fileName;
				// A given spritesheet goes to the graph with the name; otherwise only the name is
				// passed.
				if (_spritesheet != null)
				{
					liste [i].graph.setFile (_spritesheet, _fileName);
				}
				else
				{
					liste [i].graph.setFile (_fileName);
				}
				liste[i].ouvrir();
				break; // SORTIE //
			}
		}
	}


	public override void onOpenCall()
	{
		graph.CancelInvoke();
	}
	public override void onOpenFinished()
	{
		// Loading waits until opening finishes; executionMultiple has already set the file.
		graph.loadFile();
	}


	public override void onCloseStarted()
	{
		graph.CancelInvoke();
	}
	public override void onCloseFinished()
	{
		fileName = string.Empty;
	}


	public static void CloseLorrizosPictures()
	{
		foreach (ActionsPictureViewer loop in liste)
		{
			if (loop.IsOpen(false) && loop.fileName.Contains("sps_lorrizoFiles") || loop.fileName.Contains("sps_AelitaPapers"))
			{
				loop.fermer ();
			}
		}
	}

	/// <summary>
	/// Minimizes the open viewers that show Lorrizo's files, the ones CloseLorrizosPictures closes.
	/// </summary>
	public static void MinimizeLorrizosPictures()
	{
		foreach (ActionsPictureViewer loop in liste)
		{
			if (loop.IsOpen(false) && (loop.fileName.Contains("sps_lorrizoFiles") || loop.fileName.Contains("sps_AelitaPapers")))
			{
				loop.reduire ();
			}
		}
	}

	public static void CloseHoppersPictures()
	{
		foreach (ActionsPictureViewer loop in liste)
		{
			// Closes every open window whose file name has neither of the two substrings.
			if (loop.IsOpen(false) && !loop.fileName.Contains("sps_lorrizoFiles") && !loop.fileName.Contains("sps_AelitaPapers"))
			{
				loop.fermer ();
			}
		}
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = fenetreGameObject as FPictureViewerPrefab;
		// The back-reference lets the graph reach this window.
		graph.ac = this;
		
		liste.Add (this);
	}
}
