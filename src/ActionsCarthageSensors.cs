using UnityEngine;

/// <summary>
/// Window of the Carthage sensors, which follow the maze of the Lyoko world: its state line takes
/// the colour of the maze state, and the maze's opening, closing and key events play their
/// animation and sound while the window is open.
/// </summary>
public class ActionsCarthageSensors : ActionsF
{
	public FCarthageSensorsPrefab graph;

	public MazeKeyManager mazeManager;

	public ActionsCarthageSensors(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageSensorsPrefab>();
	}

	public override void onOpenStarted()
	{
		UpdateTextColor_FromMaze();
	}

	public void SetMazeManager(MazeKeyManager manager)
	{
		mazeManager = manager;
	}

	/// <summary>
	/// Green while the maze is open, blue while it opens, red while it closes, white otherwise.
	/// </summary>
	public void UpdateTextColor_FromMaze()
	{
		if (graph == null || mazeManager == null)
		{
			return;
		}
		switch (mazeManager.status)
		{
			case MazeStatus.opened:
				graph.mazeStatusText.color = GameScene.colorParameters.LGuideColorGreen;
				break;
			case MazeStatus.opening:
				graph.mazeStatusText.color = GameScene.colorParameters.LGuideColorBlue;
				break;
			case MazeStatus.closing:
				graph.mazeStatusText.color = GameScene.colorParameters.LGuideColorRed;
				break;
			default:
				graph.mazeStatusText.color = GameScene.colorParameters.LGuideColorWhite;
				break;
		}
	}

	public void OnMazeOpenEvent()
	{
		CallAnim("mazeOpen", BanqueSonore.Instance.sonCarthageSensors_ToBigger);
	}

	public void MazeClosing_CallAnim()
	{
		CallAnim("mazeClosing", BanqueSonore.Instance.sonCarthageSensors_Fail);
	}

	public void KeyActivated_CallAnim()
	{
		CallAnim("keyActivated", BanqueSonore.Instance.sonCarthageSensors_Win);
	}

	private void CallAnim(string state, AudioClip son)
	{
		if (!IsOpen(false) || graph == null)
		{
			return;
		}
		graph.anim.Play(state, -1, 0f);
		audioSourceFenetre.PlayOneShot(son);
	}
}
