/*
 * Routes parameterless calls on a scene object to one action on the shared ActionsF.kadikeon
 * object, chosen by the object's current name. Each public method reads the inherited name
 * property and compares it by exact, case-sensitive string equality against a short fixed set of
 * names. On a match it makes a single call with a fixed unsigned index between 0 and 8. An
 * unmatched name returns without doing anything. The class keeps no state, so calls can come in
 * any order, and the same name can lead to different actions depending on which method is invoked.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour that declares no fields, so instances on differently named objects act
/// independently. The name is read on each call, so renaming an object at runtime changes which
/// branch the next call takes.
/// </summary>
public class BtnAction : MonoBehaviour
{
	public void __BB_OBFUSCATOR_38()
	{
		switch (name)
		{
		case "sps_lorrizoFiles":
			// Every call goes to kadikeon, not to this class. The methods here take no parameters,
			// so a call with a uint argument cannot resolve to them even where the names match.
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(0u);
			return;
		case "configConsoleCodeImpo":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(1u);
			return;
		case "_Distortion":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(4u);
			return;
		case "costumes":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(2u);
			return;
		// Any other name, including one that differs only in case or spacing, falls through here
		// and the call has no effect.
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_12()
	{
		switch (name)
		{
		case "TrainStation":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(0u);
			return;
		case "_ChromaticAberration_SpectralLut":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(0u);
			return;
		case "windowedModeToggle":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(2u);
			return;
		case "franz":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(1u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Case labels are matched as whole strings. A label containing slashes or spaces, as two of
	/// these do, must be the object's entire name, not a path to it.
	/// </summary>
	public void __BB_OBFUSCATOR_36()
	{
		switch (name)
		{
		case "2DxFX/Standard/Liquify":
			ActionsF.kadikeon.BTN(0u);
			return;
		case "clone_polymorphe":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(1u);
			return;
		case "xanaWeatherDisaster":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(1u);
			return;
		case "Possible numerical imprecision. Consider adjusting tileSize and/or cellSize":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(6u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// The third label has a leading and a trailing space, so it matches only when the object's
	/// name keeps both spaces.
	/// </summary>
	public void __BB_OBFUSCATOR_32()
	{
		switch (name)
		{
		case "xana":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "ResetAttackTime":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(1u);
			return;
		case " Upgrading to version ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(4u);
			return;
		case "ciblePlural":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(6u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_31()
	{
		switch (name)
		{
		case "_FOG_DODGE":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(0u);
			return;
		case "xana":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(0u);
			return;
		case "Trying to initialize an already initialized object. ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(5u);
			return;
		case "ConsoleCodeAnm":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(4u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_23()
	{
		switch (name)
		{
		case "aelita":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(1u);
			return;
		case "_Distortion":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(0u);
			return;
		case "attaque stoppée, le rvlp est trop proche de la fin ou la fenêtre de xana terrestre est toujours ouverte":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(3u);
			return;
		case "found":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(3u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_64()
	{
		switch (name)
		{
		case "Invalid state at ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(0u);
			return;
		case "_Alpha":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(1u);
			return;
		case "_Distortion":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(2u);
			return;
		case "NOTFOUND : ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(2u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// The one-character label "_" matches only an object named exactly one underscore. Names that
	/// merely contain an underscore fall through to the default.
	/// </summary>
	public void __BB_OBFUSCATOR_51()
	{
		switch (name)
		{
		case "sps_scanPortraits_void":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(0u);
			return;
		case "SomeCoroutine":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(0u);
			return;
		case "_":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(3u);
			return;
		case "erreurCoord":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(6u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_24()
	{
		switch (name)
		{
		case "OuverturePorte":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(1u);
			return;
		case "_Value1":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(1u);
			return;
		case "_FOG_ADDITIVE":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(6u);
			return;
		case "_MainTex2":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(3u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Uses four distinct targets, one per name. String case labels must be distinct constants, so
	/// their order has no effect on which branch runs.
	/// </summary>
	public void __BB_OBFUSCATOR_74()
	{
		switch (name)
		{
		case "_InvGamma":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(1u);
			return;
		case "pasAssezEnergie":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(0u);
			return;
		case "symbole_aelita":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(5u);
			return;
		case "carthageTunnel_Close":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(2u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// The first label ends in a space, so an object named without that trailing space is ignored
	/// here.
	/// </summary>
	public void __BB_OBFUSCATOR_37()
	{
		switch (name)
		{
		case "ouvertureAnomalie ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(0u);
			return;
		case "dnaAnalysisOk":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(0u);
			return;
		case "Can only end profiling for a tag which has already been started (tag was ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(6u);
			return;
		case "Vectorscope":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(1u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Each branch returns right after its single call, so no name can trigger two actions in one
	/// invocation.
	/// </summary>
	public void __BB_OBFUSCATOR_44()
	{
		switch (name)
		{
		case "razGardien":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(1u);
			return;
		case "foncIndispo":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(0u);
			return;
		case "http://www.fanpage-one.example":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(6u);
			return;
		case "{0:00}":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(3u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Passes 1u to BTN for one name. Btn() reaches the same BTN(1u) only for "kadikeon_btn1", so
	/// two routes lead to that call.
	/// </summary>
	public void __BB_OBFUSCATOR_41()
	{
		switch (name)
		{
		case "displayValues":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(0u);
			return;
		case " Data version: ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(1u);
			return;
		case "CG_carteLorrizo_":
			ActionsF.kadikeon.BTN(1u);
			return;
		case "S3":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(0u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_39()
	{
		switch (name)
		{
		case "TryCoreAttack":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(1u);
			return;
		case "DebugMesh":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(0u);
			return;
		case "obj_factory":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(1u);
			return;
		case "<color=orange>RAZ_STEP_0</color>":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(7u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_65()
	{
		switch (name)
		{
		case "obj_scanners":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(1u);
			return;
		case "obj_factory":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(1u);
			return;
		case "Event":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(7u);
			return;
		case "lyoko":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(2u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_34()
	{
		switch (name)
		{
		case "' could be found":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "Speed":
			ActionsF.kadikeon.BTN(0u);
			return;
		case "DepthMaskMaterial":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(5u);
			return;
		case "0.00 ms":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(7u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// The second label holds newline escapes and brace placeholders. The switch treats it as plain
	/// text, so only an object whose name contains those exact characters, newlines included,
	/// matches.
	/// </summary>
	public void __BB_OBFUSCATOR_4()
	{
		switch (name)
		{
		case "No leaf node specified. Holder has no node.":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(0u);
			return;
		case "{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "TowerInterface_Appear":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(0u);
			return;
		case " - ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(2u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_20()
	{
		switch (name)
		{
		case "{0} :: This tween's target and TO target are not of the same type. Please reassign the values":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(1u);
			return;
		case "xana_":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(1u);
			return;
		case "n'est plus paralysé!":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(5u);
			return;
		case ": ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(2u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// The first label is two newline characters, matched literally like any other name.
	/// </summary>
	public void __BB_OBFUSCATOR_22()
	{
		switch (name)
		{
		case "\n\n":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(1u);
			return;
		case "Light":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "moveForward":
			ActionsF.kadikeon.BTN(7u);
			return;
		case "BitmapContent/Spritesheet/sps_AelitaPapers":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(1u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_56()
	{
		switch (name)
		{
		case "Camera Path Aniamtor: The argument specified is not an integer":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(0u);
			return;
		case "left":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(1u);
			return;
		case "Force enable anisotropic filtering!":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(5u);
			return;
		case "etat2Spectre":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(1u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_55()
	{
		switch (name)
		{
		case "_MainTex2":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(1u);
			return;
		case "grillesConnexionAnim":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(1u);
			return;
		case "non affichage - aucune fenêtre d'anomalie libre trouvée":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(1u);
			return;
		case "_WaveTimeX":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(8u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_48()
	{
		switch (name)
		{
		case "scanCamAlphaAnim":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(0u);
			return;
		case "_SF_NoiseTex":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(1u);
			return;
		case "<totalGamesPlayed>":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(7u);
			return;
		case "gameOver_aelitaXanafied":
			ActionsF.kadikeon.BTN(7u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_52()
	{
		switch (name)
		{
		case "extremité territoire":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(1u);
			return;
		case "http://www.fanpage-two.example":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(1u);
			return;
		case "clone_polymorphe":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(8u);
			return;
		case "icPersoAnimOff":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(7u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// The last label begins with a dot and a quote, and the object name must include both to
	/// match.
	/// </summary>
	public void __BB_OBFUSCATOR_76()
	{
		switch (name)
		{
		case "meduse":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(0u);
			return;
		case "confirmation, y'a moins de ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(0u);
			return;
		case ":":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(7u);
			return;
		case ".json' does not exist":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(3u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_18()
	{
		switch (name)
		{
		case ">>>>>>>>>TENTE SET inDEVIRT for ":
			ActionsF.kadikeon.BTN(1u);
			return;
		case "mission_restart":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(0u);
			return;
		case "y":
			ActionsF.kadikeon.BTN(3u);
			return;
		case "NO MORE ATTACK, TIME BEFORE NEXT ATTACK RESETTED":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(7u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Copies name into a local once and tests it with an if-else chain. String == compares by
	/// value, so this behaves like the switch methods, with three names instead of four.
	/// </summary>
	public void __BB_OBFUSCATOR_72()
	{
		string obj = name;
		if (obj == "ulrich")
		{
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(1u);
		}
		else if (obj == "_2dxFX_FireTXT")
		{
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(1u);
		}
		else if (obj == "journaldecrypt")
		{
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(7u);
		}
	}

	public void __BB_OBFUSCATOR_13()
	{
		switch (name)
		{
		case "Sprites/Default":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(0u);
			return;
		case "_LumRangeMin":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(0u);
			return;
		case " - ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(6u);
			return;
		case "D":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(7u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_73()
	{
		switch (name)
		{
		case "aelita":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "secondes":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(1u);
			return;
		case " == ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(8u);
			return;
		case "obj_factory":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(1u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_57()
	{
		switch (name)
		{
		case "Autres/CarteGraph":
			ActionsF.kadikeon.BTN(0u);
			return;
		case "Sprites/Default":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(1u);
			return;
		case "testDejaCommencer":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(4u);
			return;
		case "xana":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(1u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_1()
	{
		switch (name)
		{
		case "_Alpha":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(1u);
			return;
		case "_Lut3D_Params":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(1u);
			return;
		case "TowerInterface_Appear":
			ActionsF.kadikeon.BTN(3u);
			return;
		case "_FOG_SCREEN":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(2u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_10()
	{
		switch (name)
		{
		case "endBlip2":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(1u);
			return;
		case "indispo":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(1u);
			return;
		case "W":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(0u);
			return;
		case "). Are you releasing the path with the same object twice?":
			ActionsF.kadikeon.BTN(5u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_47()
	{
		switch (name)
		{
		case "_Inside":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(1u);
			return;
		case " Avg/Call ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(1u);
			return;
		case "_MainTex2":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(3u);
			return;
		case "teleportOA : ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(6u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Short labels such as "J" and "menu" are compared whole, so longer names that merely start
	/// with them do not match.
	/// </summary>
	public void __BB_OBFUSCATOR_40()
	{
		switch (name)
		{
		case "menu":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(1u);
			return;
		case "_Alpha":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(1u);
			return;
		case "procedure":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(4u);
			return;
		case "J":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(3u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_60()
	{
		switch (name)
		{
		case "territoire optim endGeneration":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(0u);
			return;
		case "locatorBigBarConfirm":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(0u);
			return;
		case " ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(3u);
			return;
		case "Smoothing":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(8u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_6()
	{
		switch (name)
		{
		case "translat.":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(1u);
			return;
		case "Computation Time ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(0u);
			return;
		case "DebugTimerSliderPrefab":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(8u);
			return;
		case "overv.":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(1u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Sends each name to a different target, with indices running 0u, 1u, 2u and 3u in case order.
	/// </summary>
	public void __BB_OBFUSCATOR_69()
	{
		switch (name)
		{
		case "keyboardInput_Left":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(0u);
			return;
		case "Jan":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(1u);
			return;
		case "2D_doorShutterLock":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(2u);
			return;
		case "preferences have been reset to their original values":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(3u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_66()
	{
		switch (name)
		{
		case "non affichage - aucune fenêtre d'anomalie libre trouvée":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(0u);
			return;
		case "_FOG_BLEND_OFF":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(1u);
			return;
		case "virt":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(4u);
			return;
		case " ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(4u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_78()
	{
		switch (name)
		{
		case "carthageCountdown":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(0u);
			return;
		case "virtualBuilder":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(0u);
			return;
		case "endBlip2":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(6u);
			return;
		case "LyokoGuidePrefab":
			ActionsF.kadikeon.__BB_OBFUSCATOR_46(0u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// A name made only of a closing parenthesis, like the single space above it, is a valid label
	/// and is matched exactly.
	/// </summary>
	public void __BB_OBFUSCATOR_2()
	{
		switch (name)
		{
		case "Overboard":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(0u);
			return;
		case "transLG":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(0u);
			return;
		case " ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(3u);
			return;
		case ")":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(2u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_21()
	{
		switch (name)
		{
		case " : ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(0u);
			return;
		case "left and right lists must have equal length":
			ActionsF.kadikeon.__BB_OBFUSCATOR_13(0u);
			return;
		case "shortcut2":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(3u);
			return;
		case "_2dxFX_WaterTXT":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(3u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_5()
	{
		switch (name)
		{
		case "_Distortion":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(1u);
			return;
		case "clone_polymorphe":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(1u);
			return;
		case "EndPouvoir":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(1u);
			return;
		case "_":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(2u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_42()
	{
		switch (name)
		{
		case "HumanoidIdle":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(0u);
			return;
		case "Last collect fps":
			ActionsF.kadikeon.__BB_OBFUSCATOR_56(1u);
			return;
		case "xanaDoubleTower":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(1u);
			return;
		case "EndPouvoir":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(1u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// The only method whose names follow a pattern: "kadikeon_btnN" calls BTN(N) for N from 0 to
	/// 3, so "kadikeon_btn2" passes 2u. "kadikeon_btn4" or any other name does nothing.
	/// </summary>
	public void Btn()
	{
		switch (name)
		{
		case "kadikeon_btn0":
			ActionsF.kadikeon.BTN(0u);
			return;
		case "kadikeon_btn1":
			ActionsF.kadikeon.BTN(1u);
			return;
		case "kadikeon_btn2":
			ActionsF.kadikeon.BTN(2u);
			return;
		case "kadikeon_btn3":
			ActionsF.kadikeon.BTN(3u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_7()
	{
		switch (name)
		{
		case "pas assez d'énergie pour creer spectre":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(0u);
			return;
		case "GameScene":
			ActionsF.kadikeon.BTN(0u);
			return;
		case "UTF-8":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(3u);
			return;
		case "_Value4":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(4u);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// "/Saved Games/" must include both slashes to match, and it calls BTN(1u).
	/// </summary>
	public void __BB_OBFUSCATOR_79()
	{
		switch (name)
		{
		case "pictureViewer":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(0u);
			return;
		case "/Saved Games/":
			ActionsF.kadikeon.BTN(1u);
			return;
		case "xana":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(0u);
			return;
		case "2DxFX/Standard/SkyCloud":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(0u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_19()
	{
		switch (name)
		{
		case "codesADNrecupere":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(0u);
			return;
		case "RT cam LG virt non trouvée!":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(0u);
			return;
		case "Pre processing graphs":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(5u);
			return;
		case "memoryWindowAppear":
			ActionsF.kadikeon.BTN(3u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_71()
	{
		switch (name)
		{
		case "Mdemater":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "y":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(0u);
			return;
		case "photo_":
			ActionsF.kadikeon.__BB_OBFUSCATOR_67(3u);
			return;
		case " ":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(8u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_3()
	{
		switch (name)
		{
		case "territoireVmap":
			ActionsF.kadikeon.__BB_OBFUSCATOR_25(0u);
			return;
		case "_MainTex2":
			ActionsF.kadikeon.__BB_OBFUSCATOR_63(1u);
			return;
		case "FPSToggle":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "Caught exception while deserializing data.\n":
			ActionsF.kadikeon.__BB_OBFUSCATOR_55(2u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_70()
	{
		switch (name)
		{
		case "CallHoloLighter":
			ActionsF.kadikeon.__BB_OBFUSCATOR_39(1u);
			return;
		case "obj_factory":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "monter":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(5u);
			return;
		case "_FOG_BLEND_ON":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(4u);
			return;
		default:
			return;
		}
	}

	public void __BB_OBFUSCATOR_17()
	{
		switch (name)
		{
		case "indispo":
			ActionsF.kadikeon.__BB_OBFUSCATOR_62(0u);
			return;
		case "mazeClosing":
			ActionsF.kadikeon.__BB_OBFUSCATOR_40(1u);
			return;
		case "_FOG_BLEND_ON":
			ActionsF.kadikeon.__BB_OBFUSCATOR_38(6u);
			return;
		case "Sprites/Default":
			ActionsF.kadikeon.__BB_OBFUSCATOR_3(5u);
			return;
		default:
			return;
		}
	}
}
