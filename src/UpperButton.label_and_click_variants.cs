/*
 * Sets an upper UI button's label and handles its clicks, choosing what to do from the button's
 * GameObject name. Each label method looks the name up in a static table, ahq, and writes a fixed
 * string, a MSG lookup or an F-key command name into texte. Each click method first plays an
 * interface sound, then looks the name up in a second static table, ahr, and either pauses,
 * toggles fullscreen, drives the ActionsF terminal, web and kiwi actions, fires an F-key shortcut,
 * or saves a timestamped screenshot. The label methods share ahq and the click methods share ahr,
 * across every instance, so whichever variant runs first fixes that table's contents. VarG.isFl
 * blanks F-key labels and blocks F-key shortcuts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{
	/// <summary>
	/// Name-to-case table for the label methods. It stays null until the first label call builds
	/// it; after that, every instance and all four label variants reuse that one table unchanged.
	/// </summary>
	private static Dictionary<string, int> ahq;

	/// <summary>
	/// Name-to-case table for the click methods, built lazily on the first click. Like ahq it is
	/// static, so the first click variant to run decides the entries that every later click of any
	/// variant uses.
	/// </summary>
	private static Dictionary<string, int> ahr;

	/// <summary>
	/// Rewrites texte from the GameObject name. A name missing from the table, or mapped to a
	/// number with no case below, leaves the current text as it is, so texte must already hold a
	/// usable default.
	/// </summary>
	public void UpdateLabelVariantA()
	{
		string text = base.name;
		// A null key would make TryGetValue throw ArgumentNullException, so a null name skips the
		// whole lookup.
		if (text != null)
		{
			// Builds the table only once. The 13 passed to the constructor is an initial capacity,
			// not a limit on entries.
			if (ahq == null)
			{
				ahq = new Dictionary<string, int>(13)
				{
					{
						"wantedResolutionY",
						1
					},
					{
						"memoryBrainGaugeFill",
						1
					},
					{
						"_Size",
						4
					},
					{
						"_Alpha",
						7
					},
					{
						"purple_1",
						3
					},
					{
						"FxNoVirtanmEnd",
						3
					},
					{
						"Switch to Normal",
						5
					},
					{
						" ",
						8
					},
					{
						"CLIP_ONE",
						2
					},
					{
						"_Output",
						-89
					},
					{
						"territoireVmap",
						-64
					},
					{
						"2DxFX/Standard/Jelly",
						-26
					},
					{
						"navskidP",
						-97
					}
				};
			}
			// Several names can share one case number; here "wantedResolutionY" and
			// "memoryBrainGaugeFill" both map to 1. Worked case: a button named "_Size" gets 4, so
			// case 4 sets its text to the MSG lookup for its key.
			if (ahq.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					texte.text = "oui";
					break;
				case 1:
					// The MSG result is followed by a fixed suffix, so the label is the lookup
					// result followed by that suffix.
					texte.text = MSG.__BB_OBFUSCATOR_1("_Value3") + "blocUtiliseInterface";
					break;
				case 2:
					// While VarG.isFl is true the label is set to empty rather than left as it
					// was, so toggling the flag and calling again clears it.
					texte.text = ((!VarG.isFl) ? MSG.__BB_OBFUSCATOR_70("CamLocatorLoop") : string.Empty);
					break;
				case 3:
					texte.text = "bleu";
					break;
				case 4:
					texte.text = MSG.__BB_OBFUSCATOR_127("territoire");
					break;
				case 5:
					texte.text = "_OffsetX";
					break;
				case 6:
					// Cases 6 to 13 show the names of the F1 to F8 commands in order, so label
					// case n shows command F(n-5); for example, case 6 shows F1.
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F1command.nom : string.Empty);
					break;
				case 7:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F2command.nom : string.Empty);
					break;
				case 8:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F3command.nom : string.Empty);
					break;
				case 9:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F4command.nom : string.Empty);
					break;
				case 10:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F5command.nom : string.Empty);
					break;
				case 11:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F6command.nom : string.Empty);
					break;
				case 12:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F7command.nom : string.Empty);
					break;
				case 13:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F8command.nom : string.Empty);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Handles a click. The sound comes before the table lookup, so a button whose name matches no
	/// action still gives audible feedback.
	/// </summary>
	public void OnClickVariantA()
	{
		// Only a button with exactly this name plays the screenshot sound; every other name,
		// including names with no action, plays the ordinary button sound.
		if (base.name == "_ChannelMixerGreen")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		if (text != null)
		{
			if (ahr == null)
			{
				ahr = new Dictionary<string, int>(13)
				{
					{
						"z",
						1
					},
					{
						"redimensionneIndispo",
						1
					},
					{
						"ContinousRotation",
						1
					},
					{
						"overboard",
						0
					},
					{
						"trans_tableauJaugeAnimReverse",
						4
					},
					{
						"line",
						1
					},
					{
						"TowerInterface_RetrieveData",
						5
					},
					{
						" : ",
						6
					},
					{
						"xana",
						7
					},
					{
						"_Alpha",
						-113
					},
					{
						">",
						-106
					},
					{
						"_Speed",
						23
					},
					{
						"franz",
						-57
					}
				};
			}
			// Names not in ahr do nothing beyond the sound. Worked case: "overboard" maps to 0,
			// which calls GameScene.enablePause.
			if (ahr.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					GameScene.enablePause();
					break;
				case 1:
					// Every name mapped to 1 gives the same fullscreen toggle, so several buttons
					// can share this action.
					GameScene.fullscreenChange();
					break;
				case 2:
					// web is switched with false while kiwi gets true. kiwi is cast to ActionsF to
					// reach Execution, and the cast throws InvalidCastException if kiwi holds a
					// different type.
					ActionsF.web.Execution(false);
					((ActionsF)ActionsF.kiwi).Execution(true);
					break;
				case 3:
				{
					// The timestamp is the short date, a literal, the short time and the current
					// second. The second is appended with no padding, so second 7 adds "7" and
					// second 42 adds "42", which makes the name length vary.
					string text2 = DateTime.Now.ToShortDateString() + "LightMeter" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
					// The replacements run in order, and each sees the previous result. A pattern
					// that does not occur changes nothing, and replacing with string.Empty deletes
					// every occurrence.
					text2 = text2.Replace("The Grid Graph is not scanned, cannot update area ", "_Color1");
					text2 = text2.Replace("Autres/CombatScenePrefab", "_SMAA_Flop");
					text2 = text2.Replace("Mouse ScrollWheel", "MONTE SUR");
					text2 = text2.Replace("_Alpha", string.Empty);
					text2 = text2.Replace("SHOULDN'T HAPPEN", string.Empty);
					// The timestamp passes through ToFileName before it is logged and used, so the
					// logged text and the saved name match.
					text2 = ToFileName(text2);
					Debug.Log("_AlphaMask" + text2);
					string screenshotPath = VarG.screenshotPath;
					// The array starts with three null slots that are filled below. string.Concat
					// would treat any slot left null as empty.
					string[] obj2 = new string[5]
					{
						"_VectorscopeBuffer",
						Application.version.ToString(),
						null,
						null,
						null
					};
					// num is only a reused index. After these assignments the name reads: prefix,
					// application version, literal, timestamp, literal.
					int num = 2;
					obj2[num] = "_MaxCoC";
					obj2[3] = text2;
					num = 4;
					obj2[num] = "_OutLineSpread";
					// Path.Combine puts the separator between the folder in VarG.screenshotPath
					// and the built file name, so neither part needs its own slash.
					Application.CaptureScreenshot(System.IO.Path.Combine(screenshotPath, string.Concat(obj2)));
					// Turns the screenshot filter object on right after the capture is requested.
					FiltresSystem.instance._fScreenshot.SetActive(value: true);
					break;
				}
				case 4:
					ActionsF.terminal.Execution(true);
					break;
				case 5:
					// Click cases 5 to 12 fire the F1 to F8 shortcuts, so click case n fires
					// F(n-4), one lower than the matching label case. While VarG.isFl is set,
					// nothing is called.
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
					}
					break;
				case 6:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
					}
					break;
				case 7:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
					}
					break;
				case 8:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
					}
					break;
				case 9:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
					}
					break;
				case 10:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
					}
					break;
				case 11:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
					}
					break;
				case 12:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// A second label variant with the same case layout. Its table entries only take effect if it
	/// is the first label method to fill ahq; otherwise the entries already stored are used.
	/// </summary>
	public void UpdateLabelVariantB()
	{
		string text = base.name;
		if (text != null)
		{
			if (ahq == null)
			{
				ahq = new Dictionary<string, int>(6)
				{
					{
						"dnaAnalysisIdle",
						0
					},
					{
						" ",
						1
					},
					{
						"_Params",
						5
					},
					{
						"PhoneIdle",
						4
					},
					{
						"retourP",
						2
					},
					{
						"inputExtraMeshes not set",
						7
					},
					{
						"{0:00}.{1:00}.{2:0000}",
						1
					},
					{
						"Created new GUID - ",
						8
					},
					{
						"pasAssezEnergie",
						8
					},
					{
						"on désactive les RT cam des éléments toujours actifs de l'interface",
						-103
					},
					{
						"camCity_district",
						16
					},
					{
						"_DistanceX",
						51
					},
					{
						"UnityEngine.",
						-65
					},
					{
						"garageSkidOnStartup",
						-110
					}
				};
			}
			// Worked case: "retourP" maps to 2, so its text becomes the MSG lookup, or empty while
			// VarG.isFl is set. Both " " and "{0:00}.{1:00}.{2:0000}" map to 1.
			if (ahq.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					texte.text = "megatank";
					break;
				case 1:
					texte.text = MSG.__BB_OBFUSCATOR_97("skidbladnir") + "=> tickX";
					break;
				case 2:
					texte.text = ((!VarG.isFl) ? MSG.__BB_OBFUSCATOR_13("A*Pathfinding") : string.Empty);
					break;
				case 3:
					texte.text = "init";
					break;
				case 4:
					// Unlike case 1, this MSG result gets no suffix.
					texte.text = MSG.__BB_OBFUSCATOR_1("\n");
					break;
				case 5:
					texte.text = "2D_doorShutterClose";
					break;
				case 6:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F1command.nom : string.Empty);
					break;
				case 7:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F2command.nom : string.Empty);
					break;
				case 8:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F3command.nom : string.Empty);
					break;
				case 9:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F4command.nom : string.Empty);
					break;
				case 10:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F5command.nom : string.Empty);
					break;
				case 11:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F6command.nom : string.Empty);
					break;
				case 12:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F7command.nom : string.Empty);
					break;
				case 13:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F8command.nom : string.Empty);
					break;
				}
			}
		}
	}

	/// <summary>
	/// A third label variant with the same case numbers. Here both "maze" and " " map to 0, which
	/// sets the text to a single newline.
	/// </summary>
	public void UpdateLabelVariantC()
	{
		string text = base.name;
		if (text != null)
		{
			if (ahq == null)
			{
				// The 57 is only the starting capacity; the table holds the entries listed.
				ahq = new Dictionary<string, int>(57)
				{
					{
						"2DxFX/Standard/DesintegrationFX",
						1
					},
					{
						"maze",
						0
					},
					{
						": ",
						1
					},
					{
						" ",
						0
					},
					{
						"errorLevelPreferenceValue is not meant to be a Boolean",
						6
					},
					{
						" / devirt manuelle : ",
						1
					},
					{
						"overwing",
						3
					},
					{
						"vidageScanner ",
						7
					},
					{
						"aucuneTourTrouvée pour remonter à la surface!!",
						7
					},
					{
						"Recast graph must be marked as dynamic to enable graph updates with updatePhysics = true",
						52
					},
					{
						"array",
						61
					},
					{
						"mater",
						89
					},
					{
						"retrieveData",
						-21
					}
				};
			}
			if (ahq.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					// A newline label shows as an empty line in the UI text.
					texte.text = "\n";
					break;
				case 1:
					// The MSG lookup takes a tab as its key, and a fixed suffix is appended to its
					// result.
					texte.text = MSG.__BB_OBFUSCATOR_100("\t") + "BALANCING_ON";
					break;
				case 2:
					texte.text = ((!VarG.isFl) ? MSG.__BB_OBFUSCATOR_127("_Value4") : string.Empty);
					break;
				case 3:
					texte.text = "Graph contains no nodes";
					break;
				case 4:
					texte.text = MSG.__BB_OBFUSCATOR_70("Left-drag to orbit camera");
					break;
				case 5:
					texte.text = "Escape";
					break;
				case 6:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F1command.nom : string.Empty);
					break;
				case 7:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F2command.nom : string.Empty);
					break;
				case 8:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F3command.nom : string.Empty);
					break;
				case 9:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F4command.nom : string.Empty);
					break;
				case 10:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F5command.nom : string.Empty);
					break;
				case 11:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F6command.nom : string.Empty);
					break;
				case 12:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F7command.nom : string.Empty);
					break;
				case 13:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F8command.nom : string.Empty);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Static, so it needs no instance, but GameScene.Instance and its UIHighlight must be set, or
	/// the call throws NullReferenceException. It does the same as SetHighlightVariantB.
	/// </summary>
	public static void SetHighlightVariantA(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Click variant with its own screenshot-sound name. Unlike variant A, case 2 passes false to
	/// both web and kiwi, and the screenshot case turns the filter off.
	/// </summary>
	public void OnClickVariantB()
	{
		if (base.name == "kongre")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		if (text != null)
		{
			if (ahr == null)
			{
				ahr = new Dictionary<string, int>(13)
				{
					{
						"xana",
						1
					},
					{
						"_Alpha",
						1
					},
					{
						"Failed generating random pivot points for heuristic optimizations",
						4
					},
					{
						"_OffsetX",
						6
					},
					{
						"lgToCarthage.count ",
						8
					},
					{
						"FermeturePorteCoulissante",
						2
					},
					{
						"NBcopies",
						2
					},
					{
						"virt",
						3
					},
					{
						"creerMonstre ",
						1
					},
					{
						"redimensionneIndispo",
						-23
					},
					{
						"progressionlog",
						-32
					},
					{
						"y",
						12
					},
					{
						"A*Pathfinding",
						109
					}
				};
			}
			// Worked case: "xana" and "_Alpha" both map to 1 and toggle fullscreen; "virt" maps to
			// 3 and saves a screenshot.
			if (ahr.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					GameScene.enablePause();
					break;
				case 1:
					GameScene.fullscreenChange();
					break;
				case 2:
					ActionsF.web.Execution(false);
					// kiwi is called without a cast here, which compiles only if its declared type
					// exposes Execution(bool).
					ActionsF.kiwi.Execution(false);
					break;
				case 3:
				{
					// Same timestamp layout as variant A, with a different literal between date
					// and time.
					string text2 = DateTime.Now.ToShortDateString() + ")" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
					text2 = text2.Replace("territoireVmap", "franz");
					// This replaces every "00" in the timestamp, for example in a minute of 00 or
					// a year containing "00", with the long text. Any such timestamp becomes much
					// longer.
					text2 = text2.Replace("00", "NodeRuns must be assigned to the threadInfo.runData.nodes field before threads are started\nthreadInfo is an argument to the thread functions");
					text2 = text2.Replace("wantedResolutionX", "controleSatPasOuvert");
					text2 = text2.Replace("yumiOnStartup", string.Empty);
					text2 = text2.Replace("tunnelTerritoire", string.Empty);
					// This variant logs the timestamp without passing it through ToFileName first.
					Debug.Log("meduse" + text2);
					string screenshotPath = VarG.screenshotPath;
					// Only indices 0, 1, 4 and 5 are assigned. Indices 2 and 3 stay null and add
					// nothing when concatenated, and the later write to index 0 replaces the
					// version string.
					string[] obj2 = new string[6];
					obj2[1] = "pas de monstres dispo pour attaquer tour ";
					obj2[0] = Application.version.ToString();
					obj2[5] = "_Alpha";
					obj2[4] = text2;
					obj2[0] = "2DxFX/Standard/PatternAdditive";
					Application.CaptureScreenshot(System.IO.Path.Combine(screenshotPath, string.Concat(obj2)));
					// Passes false, so after this capture the screenshot filter object is hidden.
					FiltresSystem.instance._fScreenshot.SetActive(value: false);
					break;
				}
				case 4:
					// Passes false to the terminal where variant A passes true.
					ActionsF.terminal.Execution(false);
					break;
				case 5:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
					}
					break;
				case 6:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
					}
					break;
				case 7:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
					}
					break;
				case 8:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
					}
					break;
				case 9:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
					}
					break;
				case 10:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
					}
					break;
				case 11:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
					}
					break;
				case 12:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// Another click variant. Case 2 passes true to both web and kiwi, and the screenshot case
	/// hides the filter.
	/// </summary>
	public void OnClickVariantC()
	{
		if (base.name == "obj_scannerentree")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		if (text != null)
		{
			if (ahr == null)
			{
				ahr = new Dictionary<string, int>(96)
				{
					{
						"BattleGuide recyclable",
						0
					},
					{
						"_Params",
						1
					},
					{
						"{0:00}",
						8
					},
					{
						"_Distortion",
						6
					},
					{
						"test",
						1
					},
					{
						"potdecolle",
						0
					},
					{
						"delmas",
						6
					},
					{
						"franz",
						4
					},
					{
						": ",
						8
					},
					{
						"orange",
						-34
					},
					{
						"_OffsetY",
						34
					},
					{
						" > ",
						94
					},
					{
						"BitmapContent/Spritesheet/sps_scanner_green",
						78
					}
				};
			}
			// Worked case: "BattleGuide recyclable" maps to 0 and pauses; "franz" maps to 4 and
			// calls the terminal with false.
			if (ahr.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					GameScene.enablePause();
					break;
				case 1:
					GameScene.fullscreenChange();
					break;
				case 2:
					ActionsF.web.Execution(true);
					((ActionsF)ActionsF.kiwi).Execution(true);
					break;
				case 3:
				{
					// The literal between date and time contains a newline, which the replacement
					// below turns into a space.
					string text2 = DateTime.Now.ToShortDateString() + "From {0} at Index {1} \n" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
					text2 = text2.Replace("_Alpha", "megatank");
					text2 = text2.Replace("elevatorlock", "_ClipRight");
					// Every newline becomes a single space, including the one inserted in the
					// timestamp above.
					text2 = text2.Replace("\n", " ");
					text2 = text2.Replace("loopTest", string.Empty);
					text2 = text2.Replace("{0:D2}:{1:D2}:{2:D2}", string.Empty);
					text2 = ToFileName(text2);
					Debug.Log("closing" + text2);
					string screenshotPath = VarG.screenshotPath;
					// Only indices 0, 1 and 4 end up in the name, each holding its last assigned
					// value. Indices 2 and 3 stay null and add nothing.
					string[] obj2 = new string[5];
					obj2[1] = "overboard";
					obj2[0] = Application.version.ToString();
					obj2[4] = "AZERTY";
					obj2[1] = text2;
					obj2[0] = " is set to dontSave = true, continuing loop.";
					Application.CaptureScreenshot(System.IO.Path.Combine(screenshotPath, string.Concat(obj2)));
					// Hides the screenshot filter after the capture request, as in variant B.
					FiltresSystem.instance._fScreenshot.SetActive(value: false);
					break;
				}
				case 4:
					ActionsF.terminal.Execution(false);
					break;
				case 5:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
					}
					break;
				case 6:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
					}
					break;
				case 7:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
					}
					break;
				case 8:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
					}
					break;
				case 9:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
					}
					break;
				case 10:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
					}
					break;
				case 11:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
					}
					break;
				case 12:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// Click variant whose screenshot-sound name is "%". Its case layout matches the other click
	/// methods.
	/// </summary>
	public void OnClickVariantD()
	{
		if (base.name == "%")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		if (text != null)
		{
			if (ahr == null)
			{
				// Worked case: "Pause" maps to 1, so it toggles fullscreen, while "FxNoVirtanm"
				// maps to 0 and pauses.
				ahr = new Dictionary<string, int>(23)
				{
					{
						"FxNoVirtanm",
						0
					},
					{
						"Control numbers do not match ",
						1
					},
					{
						"Pause",
						1
					},
					{
						" ",
						2
					},
					{
						"totalFictionalTime",
						5
					},
					{
						"_radius2",
						6
					},
					{
						"Autres/Fenetre",
						5
					},
					{
						"_2dxFX_Lightning2TXT",
						0
					},
					{
						"Something is setup incorrectly with the dropdownlist component causing a Null Refernece Exception",
						1
					},
					{
						"franz",
						108
					},
					{
						"\nPaths (",
						-62
					},
					{
						"xanaToxicGaz",
						118
					},
					{
						"locatorBigBarConfirm",
						77
					}
				};
			}
			if (ahr.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					GameScene.enablePause();
					break;
				case 1:
					GameScene.fullscreenChange();
					break;
				case 2:
					ActionsF.web.Execution(true);
					((ActionsF)ActionsF.kiwi).Execution(true);
					break;
				case 3:
				{
					// Timestamp with its own literal between date and time; it is then edited by
					// the replacements below.
					string text2 = DateTime.Now.ToShortDateString() + "animTerreBleu" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
					// Each pattern is replaced in order; later patterns can match text inserted by
					// earlier ones.
					text2 = text2.Replace(": ", "needsAnalyze");
					text2 = text2.Replace("- ", " : create factory guide");
					text2 = text2.Replace("_repair", "3D factory elevator has reached destination! : ");
					text2 = text2.Replace("erreurCoord", string.Empty);
					text2 = text2.Replace("Sprites/Default", string.Empty);
					text2 = ToFileName(text2);
					Debug.Log("hit " + text2);
					string screenshotPath = VarG.screenshotPath;
					// Indices 0, 1, 3, 7 and 8 are assigned. Indices 2, 4, 5 and 6 stay null, so
					// the name is the strings at 0, 1, 3, 7 and 8 joined with nothing between.
					string[] obj2 = new string[9];
					obj2[1] = "indispo";
					obj2[0] = Application.version.ToString();
					obj2[8] = "lyoko";
					obj2[7] = text2;
					obj2[3] = "_Lut3D_Params";
					Application.CaptureScreenshot(System.IO.Path.Combine(screenshotPath, string.Concat(obj2)));
					// Hides the screenshot filter object after requesting the capture.
					FiltresSystem.instance._fScreenshot.SetActive(value: false);
					break;
				}
				case 4:
					ActionsF.terminal.Execution(false);
					break;
				case 5:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
					}
					break;
				case 6:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
					}
					break;
				case 7:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
					}
					break;
				case 8:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
					}
					break;
				case 9:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
					}
					break;
				case 10:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
					}
					break;
				case 11:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
					}
					break;
				case 12:
					if (!VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// Fourth label variant with the same case numbers. Case 4 calls MSG.getWord instead of the
	/// numbered MSG helpers.
	/// </summary>
	public void UpdateLabelVariantD()
	{
		string text = base.name;
		if (text != null)
		{
			if (ahq == null)
			{
				ahq = new Dictionary<string, int>(96)
				{
					{
						" onSector ",
						1
					},
					{
						"\n",
						1
					},
					{
						"<color=cyan>----------transReduceFrontiere------------</color>",
						2
					},
					{
						"virt",
						1
					},
					{
						"Could not find root transform",
						5
					},
					{
						"crbTXT_idle",
						5
					},
					{
						"[AmplifyColor] ",
						7
					},
					{
						"809",
						5
					},
					{
						"Hopper ne doit pas activer une tour KO",
						5
					},
					{
						"diffVirtNoRef",
						0
					},
					{
						"{0:0000}",
						14
					},
					{
						"tutoVmap0",
						60
					},
					{
						"obj_",
						112
					}
				};
			}
			// Worked case: "diffVirtNoRef" maps to 0 and sets the text to "graph"; "\n" and "virt"
			// map to 1.
			if (ahq.TryGetValue(text, out var value))
			{
				switch (value)
				{
				case 0:
					texte.text = "graph";
					break;
				case 1:
					texte.text = MSG.__BB_OBFUSCATOR_97("carteGraphVirt_appear") + "DITHER_TRIANGULAR";
					break;
				case 2:
					texte.text = ((!VarG.isFl) ? MSG.__BB_OBFUSCATOR_13("_3D") : string.Empty);
					break;
				case 3:
					texte.text = "RT cam LG virt non trouvée!";
					break;
				case 4:
					// The text is whatever MSG.getWord returns for this key, with nothing
					// appended.
					texte.text = MSG.getWord(": ");
					break;
				case 5:
					texte.text = "_GreenShiftX";
					break;
				case 6:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F1command.nom : string.Empty);
					break;
				case 7:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F2command.nom : string.Empty);
					break;
				case 8:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F3command.nom : string.Empty);
					break;
				case 9:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F4command.nom : string.Empty);
					break;
				case 10:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F5command.nom : string.Empty);
					break;
				case 11:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F6command.nom : string.Empty);
					break;
				case 12:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F7command.nom : string.Empty);
					break;
				case 13:
					texte.text = ((!VarG.isFl) ? FKeyCommandes.F8command.nom : string.Empty);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Same body as SetHighlightVariantA; it needs GameScene.Instance and its UIHighlight to be set
	/// before it is called.
	/// </summary>
	public static void SetHighlightVariantB(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}
}
