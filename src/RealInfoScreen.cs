/*
 * Shows a modal info panel in the real-world stage with one message and up to two buttons, chosen
 * by screen type, and chains screens together. Display disables the player's FPS controller, fills
 * the texts and hides any button whose label stays empty; Hide undoes this. Button clicks apply
 * per-screen effects such as saving key bindings, then NextStep advances: keyboardChoice, then
 * tutoMove, then warningDemo, which starts the flashback cinematic. currentScreen is the state
 * every handler switches on.
 */
using UnityEngine;
using UnityEngine.UI;

public class RealInfoScreen : MonoBehaviour
{
	public RealInfoScreenType currentScreen;

	public Text TXT;

	public Text Btn0_txt;

	public Text Btn1_txt;

	public Color TXTcolor_normal;

	public Color TXTcolor_flashback;

	public ColorBlock BTNcolors_normal;

	public ColorBlock BTNcolors_flashback;

	public Button Btn0;

	public Button Btn1;

	private void Awake()
	{
	}

	public void Display(RealInfoScreenType screenType)
	{
		if (VarG.isFl)
		{
			TXT.color = this.TXTcolor_flashback;
			// Only Btn0 receives the colour block; Btn1 keeps whatever colours it already has.
			Btn0.colors = this.BTNcolors_flashback;
		}
		else
		{
			TXT.color = this.TXTcolor_normal;
			Btn0.colors = this.BTNcolors_normal;
		}
		RealWorldStage.instance.realPlayer_fpsController.enabled = false;
		base.gameObject.SetActive(true);
		// Everything is cleared first, so a type with no branch below, such as nothing, leaves all
		// elements empty and therefore hidden.
		TXT.text = string.Empty;
		Btn0_txt.text = string.Empty;
		Btn1_txt.text = string.Empty;
		currentScreen = screenType;
		RealInfoScreenType realInfoScreenType = currentScreen;
		if (realInfoScreenType != RealInfoScreenType.warningDemo)
		{
			if (realInfoScreenType != RealInfoScreenType.keyboardChoice)
			{
				if (realInfoScreenType != RealInfoScreenType.tutoMove)
				{
					if (realInfoScreenType != RealInfoScreenType.tabInfo)
					{
						if (realInfoScreenType == RealInfoScreenType.warningEndDemo)
						{
							TXT.text = (string)MSG.getSentence("immusRoom_quit");
							Btn0_txt.text = MSG.getWord("oui");
							Btn1_txt.text = MSG.getWord("non");
						}
					}
					else
					{
						TXT.text = (string)MSG.getSentence("tabToChangeMode");
						Btn0_txt.text = "OK";
					}
				}
				else
				{
					TXT.text = (string)MSG.getSentence("youCanChange");
					Btn0_txt.text = "OK";
				}
			}
			else
			{
				TXT.text = (string)MSG.getSentence("quickControlAsk");
				Btn0_txt.text = "AZERTY";
				Btn1_txt.text = "QWERTY";
			}
		}
		else
		{
			TXT.text = (string)MSG.getSentence("immusRoom_presentation");
			Btn0_txt.text = "OK";
		}
		TXT.enabled = (TXT.text != string.Empty);
		// The label's parent, the button itself, is toggled, so an empty label hides the whole
		// button; for example, tabInfo sets only Btn0_txt, so Btn1 is hidden.
		Btn0_txt.transform.parent.gameObject.SetActive(Btn0_txt.text != string.Empty);
		Btn1_txt.transform.parent.gameObject.SetActive(Btn1_txt.text != string.Empty);
		CursorVisibility.Check();
	}

	public void Hide()
	{
		base.gameObject.SetActive(false);
		currentScreen = RealInfoScreenType.nothing;
		// The controller stays disabled while the interface camera is in use.
		if (!VarG.useInterfaceCam)
		{
			RealWorldStage.instance.realPlayer_fpsController.enabled = true;
		}
		CursorVisibility.Check();
	}

	public void DoClick_Btn0()
	{
		switch (currentScreen)
		{
		// Btn0 is "oui" here, so the game ends before NextStep hides the panel.
		case RealInfoScreenType.warningEndDemo:
			GameScene.gameOver(string.Empty, true, true);
			break;
		case RealInfoScreenType.keyboardChoice:
			// Btn0 is labelled AZERTY on this screen, so it stores a ZQSD layout;
			// UpdateControlStrings runs only after every key is written.
			PlayerPrefs.SetString("keyboardInput_Up", "Z");
			PlayerPrefs.SetString("keyboardInput_Left", "Q");
			PlayerPrefs.SetString("keyboardInput_Down", "S");
			PlayerPrefs.SetString("keyboardInput_Right", "D");
			PlayerPrefs.SetString("keyboardInput_Inventory", "Escape");
			PlayerPrefs.SetString("keyboardInput_Phone", "Space");
			PlayerPrefs.SetString("keyboardInput_Interact", "E");
			PlayerPrefs.SetString("keyboardInput_Leave", "TAB");
			CustomFpsController.UpdateControlStrings();
			break;
		}
		NextStep();
	}

	public void DoClick_Btn1()
	{
		switch (currentScreen)
		{
		case RealInfoScreenType.keyboardChoice:
			PlayerPrefs.SetString("keyboardInput_Up", "W");
			PlayerPrefs.SetString("keyboardInput_Left", "A");
			PlayerPrefs.SetString("keyboardInput_Down", "S");
			PlayerPrefs.SetString("keyboardInput_Right", "D");
			PlayerPrefs.SetString("keyboardInput_Phone", "Space");
			PlayerPrefs.SetString("keyboardInput_Inventory", "Escape");
			PlayerPrefs.SetString("keyboardInput_Interact", "E");
			PlayerPrefs.SetString("keyboardInput_Leave", "TAB");
			CustomFpsController.UpdateControlStrings();
			break;
		}
		NextStep();
	}

	public void NextStep()
	{
		// Types not listed here leave the panel as it is.
		switch (currentScreen)
		{
		case RealInfoScreenType.keyboardChoice:
			Display(RealInfoScreenType.tutoMove);
			break;
		case RealInfoScreenType.tutoMove:
			Display(RealInfoScreenType.warningDemo);
			break;
		case RealInfoScreenType.warningDemo:
			// The cinematic is started before the panel hides, while currentScreen still reads
			// warningDemo.
			FlashbackManager.StartCine();
			Hide();
			break;
		case RealInfoScreenType.warningEndDemo:
			Hide();
			break;
		case RealInfoScreenType.tabInfo:
			Hide();
			CameraPupitreSwitch.Instance.SwitchCamera();
			break;
		}
	}
}
