/*
 * Decides whether the mouse cursor is freed and shown or locked and hidden, testing conditions in
 * order; the first that holds frees it. In the game scene, freeing hides the pointer canvas and
 * locking shows it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CursorVisibility : MonoBehaviour
{
	public static void Check()
	{
		// Checked first so other scenes never touch the game-scene singletons below.
		if (SceneManager.GetActiveScene().name != "GameScene")
		{
			makeVisible();
		}
		else if (VarG.useInterfaceCam)
		{
			makeVisible();
		}
		else if (GameScene.Instance.menuPause.gameObject.activeInHierarchy)
		{
			makeVisible();
		}
		else if (RealWorldStage.instance.popupImpossible.activated)
		{
			makeVisible();
		}
		else if (RealWorldStage.instance.realInfoScreen.currentScreen != 0)
		{
			makeVisible();
		}
		else if (!RealWorldStage.instance.realPlayer_fpsController.enabled)
		{
			makeVisible();
		}
		else
		{
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			RealWorldStage.instance.canvasPointer.SetActive(value: true);
		}
	}

	private static void makeVisible()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		if (SceneManager.GetActiveScene().name == "GameScene")
		{
			// Otherwise the cursor image is left as it was.
			if (VarG.isFl)
			{
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);
			}
			RealWorldStage.instance.canvasPointer.SetActive(value: false);
		}
	}
}
