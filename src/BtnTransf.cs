/*
 * Routes a UI click to one of the static actions on BarreTransfert, choosing the action from the
 * name of the GameObject this component is attached to. Each public method is a separate entry
 * point with its own table of four or fewer name-to-action pairs, so the same object name can lead
 * to different actions depending on which method the button event calls. A name missing from the
 * called method's table does nothing, because no switch has a default branch. No state is kept
 * between calls; every call reads the current name.
 */
using UnityEngine;

/// <summary>
/// Holds no fields, so one instance can serve any button whose event is wired to one of these
/// methods, and its behaviour depends only on the object's name at click time.
/// </summary>
public class BtnTransf : MonoBehaviour
{
	/// <summary>
	/// Maps four names to OptionA, OptionB, OptionC and transfbtn4. The match is an exact,
	/// case-sensitive string comparison, so a name with extra spaces or a "(Clone)" suffix added by
	/// Unity on instantiation falls through without any call.
	/// </summary>
	public void ActiverA()
	{
		// name is the name of the GameObject this component is attached to, so renaming the object
		// in the scene or from code changes which branch runs.
		switch (name)
		{
		case "DoRegen":
			BarreTransfert.OptionA();
			break;
		case "AC_TONEMAPPING":
			BarreTransfert.OptionB();
			break;
		// This label ends with a newline character, so the object's name must end with one too for
		// this case to match.
		case ".............................................................. DESACTIVATING PROGRAM...............................................................\n":
			BarreTransfert.OptionC();
			break;
		case "auto":
			BarreTransfert.transfbtn4();
			break;
		}
	}

	/// <summary>
	/// OptionC is also the target of a name in this table. Many other methods route one of their
	/// names to OptionC, so a change to OptionC affects buttons wired to many different entry
	/// points.
	/// </summary>
	public void ActiverB()
	{
		switch (name)
		{
		case "Shadow":
			BarreTransfert.OptionD();
			break;
		case "carteJeuCompteur_":
			BarreTransfert.OptionE();
			break;
		case "potdecolle":
			BarreTransfert.OptionC();
			break;
		case "left and right lists must have equal length":
			BarreTransfert.OptionF();
			break;
		}
	}

	/// <summary>
	/// The names here lead to transfbtn1 and transfbtn2, the same actions that Activer reaches
	/// through barreTransfert_btn and barreTransfert_btn1.
	/// </summary>
	public void ActiverC()
	{
		switch (name)
		{
		case "indispo":
			BarreTransfert.transfbtn1();
			break;
		case "obj_bridge":
			BarreTransfert.transfbtn2();
			break;
		case "ideogrammes_idle":
			BarreTransfert.OptionC();
			break;
		// Matches only an object named exactly "0". A name such as "00" or "0 " takes no branch.
		case "0":
			BarreTransfert.OptionG();
			break;
		}
	}

	public void ActiverD()
	{
		switch (name)
		{
		case "_":
			BarreTransfert.OptionH();
			break;
		case "virtualHeart":
			BarreTransfert.OptionI();
			break;
		case "0123456789ABCDEF":
			BarreTransfert.OptionC();
			break;
		case "DatabaseRef":
			BarreTransfert.OptionJ();
			break;
		}
	}

	/// <summary>
	/// "Sprites/Default" calls OptionB here. ActiverAK uses the same name but calls OptionT, so
	/// which action runs depends on the method the button is wired to.
	/// </summary>
	public void ActiverE()
	{
		switch (name)
		{
		case " supplied)":
			BarreTransfert.OptionK();
			break;
		case "Sprites/Default":
			BarreTransfert.OptionB();
			break;
		case "IFSCL":
			BarreTransfert.OptionL();
			break;
		// The braces in this label are never filled in as a format string. They are plain
		// characters compared as written, so the object name must contain the braces and numbers
		// literally.
		case "Keyboard Move: {0}{5} | Rotate: {1} | Tilt: {2} | Zoom: {3} | Reset: {4}":
			BarreTransfert.OptionM();
			break;
		}
	}

	public void ActiverF()
	{
		switch (name)
		{
		case "grey":
			BarreTransfert.OptionK();
			break;
		case "annexeCarteOpen":
			BarreTransfert.OptionN();
			break;
		case "//":
			BarreTransfert.OptionO();
			break;
		case "DESCR":
			BarreTransfert.OptionG();
			break;
		}
	}

	/// <summary>
	/// "musicVolume" calls OptionK here, while ActiverK sends the same name to OptionY.
	/// </summary>
	public void ActiverG()
	{
		switch (name)
		{
		case "musicVolume":
			BarreTransfert.OptionK();
			break;
		case "territoireVmap":
			BarreTransfert.OptionN();
			break;
		case "skidbladnirOnStartup":
			BarreTransfert.OptionP();
			break;
		case "ShineEffect":
			BarreTransfert.transfbtn4();
			break;
		}
	}

	/// <summary>
	/// "_OffsetX" appears in three tables: it calls OptionK here, OptionH in ActiverAB and OptionQ
	/// in ActiverAJ.
	/// </summary>
	public void ActiverH()
	{
		switch (name)
		{
		case "_OffsetX":
			BarreTransfert.OptionK();
			break;
		case " - ":
			BarreTransfert.OptionI();
			break;
		case "Reset Camera (T)":
			BarreTransfert.OptionP();
			break;
		case "sps_cryptoNumbers_s0":
			BarreTransfert.OptionQ();
			break;
		}
	}

	public void ActiverI()
	{
		switch (name)
		{
		case "meduse":
			BarreTransfert.OptionR();
			break;
		case "activTableauBleu":
			BarreTransfert.OptionS();
			break;
		case "no nodes passed":
			BarreTransfert.OptionC();
			break;
		case " started":
			BarreTransfert.OptionJ();
			break;
		}
	}

	public void ActiverJ()
	{
		switch (name)
		{
		case "red_1":
			BarreTransfert.OptionD();
			break;
		case "sbCharge_virt":
			BarreTransfert.OptionT();
			break;
		case "extremeTerritoire":
			BarreTransfert.OptionP();
			break;
		case "box":
			BarreTransfert.OptionU();
			break;
		}
	}

	/// <summary>
	/// "g" is a one-character name. Like every other label, it must equal the whole object name,
	/// not just its start.
	/// </summary>
	public void ActiverK()
	{
		switch (name)
		{
		case "g":
			BarreTransfert.OptionD();
			break;
		case "musicVolume":
			BarreTransfert.OptionY();
			break;
		case "cdTourneAnm":
			BarreTransfert.OptionC();
			break;
		case "original":
			BarreTransfert.transfbtn4();
			break;
		}
	}

	public void ActiverL()
	{
		switch (name)
		{
		case "Node references not found in the data. Was this loaded from an older version of the A* Pathfinding Project?":
			BarreTransfert.OptionH();
			break;
		case " Portal Clone":
			BarreTransfert.OptionI();
			break;
		case "w":
			BarreTransfert.OptionL();
			break;
		case "deja":
			BarreTransfert.OptionV();
			break;
		}
	}

	public void ActiverM()
	{
		switch (name)
		{
		case "tarentule":
			BarreTransfert.OptionW();
			break;
		case "/$":
			BarreTransfert.OptionT();
			break;
		case "scannerFrontiere":
			BarreTransfert.OptionO();
			break;
		case "%":
			BarreTransfert.OptionQ();
			break;
		}
	}

	public void ActiverN()
	{
		switch (name)
		{
		case "{0}.{1}.{2}":
			BarreTransfert.OptionD();
			break;
		case ".json":
			BarreTransfert.OptionI();
			break;
		case "DESTINATION :":
			BarreTransfert.OptionC();
			break;
		case "movement":
			BarreTransfert.transfbtn4();
			break;
		}
	}

	public void ActiverO()
	{
		switch (name)
		{
		case "lorrizo":
			BarreTransfert.OptionW();
			break;
		case "System.Boolean":
			BarreTransfert.OptionE();
			break;
		case "jeremif.":
			BarreTransfert.OptionL();
			break;
		case "weekend":
			BarreTransfert.OptionX();
			break;
		}
	}

	public void ActiverP()
	{
		switch (name)
		{
		case "p":
			BarreTransfert.OptionK();
			break;
		case "att_puissante_description":
			BarreTransfert.OptionI();
			break;
		case "pictureViewer":
			BarreTransfert.OptionO();
			break;
		case "franz":
			BarreTransfert.transfbtn4();
			break;
		}
	}

	/// <summary>
	/// Names follow a numbered pattern: an unsuffixed name calls transfbtn1, and suffix n calls
	/// transfbtn(n+1). For example, "barreTransfert_btn2" has n = 2 and reaches transfbtn3. A name
	/// such as "barreTransfert_btn4" matches nothing.
	/// </summary>
	public void Activer()
	{
		switch (name)
		{
		case "barreTransfert_btn":
			BarreTransfert.transfbtn1();
			break;
		case "barreTransfert_btn1":
			BarreTransfert.transfbtn2();
			break;
		case "barreTransfert_btn2":
			BarreTransfert.transfbtn3();
			break;
		case "barreTransfert_btn3":
			BarreTransfert.transfbtn4();
			break;
		}
	}

	public void ActiverQ()
	{
		switch (name)
		{
		case "virtDirecteAuPifRemembered":
			BarreTransfert.OptionA();
			break;
		case "ContinousRotation":
			BarreTransfert.OptionI();
			break;
		case " > ":
			BarreTransfert.transfbtn3();
			break;
		case "<i><color=#ABCEE7FF><size=16>":
			BarreTransfert.OptionU();
			break;
		}
	}

	/// <summary>
	/// "xana" calls transfbtn2 here but OptionR in ActiverU.
	/// </summary>
	public void ActiverR()
	{
		switch (name)
		{
		case "_FOG_DODGE":
			BarreTransfert.OptionH();
			break;
		case "xana":
			BarreTransfert.transfbtn2();
			break;
		case "skidblad.":
			BarreTransfert.transfbtn3();
			break;
		case "The Grid Graph is not scanned, cannot update area ":
			BarreTransfert.OptionV();
			break;
		}
	}

	/// <summary>
	/// "lorrizo" also appears in ActiverO, where it calls OptionW instead of OptionZ.
	/// </summary>
	public void ActiverS()
	{
		switch (name)
		{
		case "lorrizo":
			BarreTransfert.OptionZ();
			break;
		case "territoire optim startGeneration":
			BarreTransfert.OptionAA();
			break;
		case "Stick1_Y":
			BarreTransfert.OptionC();
			break;
		case "attenteTour":
			BarreTransfert.OptionAB();
			break;
		}
	}

	public void ActiverT()
	{
		switch (name)
		{
		case "jérèmie":
			BarreTransfert.transfbtn1();
			break;
		case "hard":
			BarreTransfert.OptionAC();
			break;
		case "desactiv":
			BarreTransfert.OptionC();
			break;
		case "BuiltinStack":
			BarreTransfert.OptionJ();
			break;
		}
	}

	/// <summary>
	/// This table has only three names, so any other name leaves the method without a call.
	/// </summary>
	public void ActiverU()
	{
		switch (name)
		{
		case "xana":
			BarreTransfert.OptionR();
			break;
		case "oddOnStartup":
			BarreTransfert.OptionAA();
			break;
		case "erreurCoord":
			BarreTransfert.OptionO();
			break;
		}
	}

	public void ActiverV()
	{
		switch (name)
		{
		case "_MainTex2":
			BarreTransfert.OptionW();
			break;
		case "commandes":
			BarreTransfert.OptionS();
			break;
		case "att_speciale_":
			BarreTransfert.transfbtn3();
			break;
		case "OK":
			BarreTransfert.transfbtn4();
			break;
		}
	}

	public void ActiverW()
	{
		switch (name)
		{
		case "Multi Target Path":
			BarreTransfert.OptionA();
			break;
		case "Prefab":
			BarreTransfert.OptionS();
			break;
		case "elevator2D_locking":
			BarreTransfert.OptionL();
			break;
		case "_MainTex":
			BarreTransfert.OptionM();
			break;
		}
	}

	/// <summary>
	/// The one-space label matches only a name that is exactly one space. The same label appears in
	/// ActiverZ, where it calls OptionG instead of OptionC.
	/// </summary>
	public void ActiverX()
	{
		switch (name)
		{
		case "500":
			BarreTransfert.OptionR();
			break;
		case "territoire_cable":
			BarreTransfert.transfbtn2();
			break;
		case " ":
			BarreTransfert.OptionC();
			break;
		case "_Speed":
			BarreTransfert.OptionX();
			break;
		}
	}

	public void ActiverY()
	{
		switch (name)
		{
		case "gris_":
			BarreTransfert.OptionH();
			break;
		case "ascenseurDome_ToPrimary":
			BarreTransfert.OptionS();
			break;
		case "VolumeSfx":
			BarreTransfert.OptionL();
			break;
		case "strategies":
			BarreTransfert.OptionQ();
			break;
		}
	}

	public void ActiverZ()
	{
		switch (name)
		{
		case "_Offset2":
			BarreTransfert.OptionW();
			break;
		case "scanner":
			BarreTransfert.OptionB();
			break;
		case "ez":
			BarreTransfert.OptionL();
			break;
		case " ":
			BarreTransfert.OptionG();
			break;
		}
	}

	public void ActiverAA()
	{
		switch (name)
		{
		case "aelita":
			BarreTransfert.OptionR();
			break;
		case "Paused":
			BarreTransfert.transfbtn2();
			break;
		case " / devirt manuelle : ":
			BarreTransfert.transfbtn3();
			break;
		case "redimensionneIndispo":
			BarreTransfert.OptionV();
			break;
		}
	}

	public void ActiverAB()
	{
		switch (name)
		{
		case "_OffsetX":
			BarreTransfert.OptionH();
			break;
		case "sphereHopper_Disappear":
			BarreTransfert.OptionB();
			break;
		case "screen edges":
			BarreTransfert.transfbtn3();
			break;
		case " / is fakeDepart: ":
			BarreTransfert.OptionJ();
			break;
		}
	}

	public void ActiverAC()
	{
		switch (name)
		{
		case "Generating Tile ":
			BarreTransfert.OptionR();
			break;
		case "tv":
			BarreTransfert.OptionB();
			break;
		case ":<size=40>":
			BarreTransfert.OptionC();
			break;
		case ": ":
			BarreTransfert.OptionX();
			break;
		}
	}

	public void ActiverAD()
	{
		switch (name)
		{
		case "2DxFX/Standard/NoiseAnimated":
			BarreTransfert.OptionK();
			break;
		case " ms Searched Nodes ":
			BarreTransfert.OptionAD();
			break;
		case "Food":
			BarreTransfert.OptionC();
			break;
		case "xanac":
			BarreTransfert.OptionF();
			break;
		}
	}

	/// <summary>
	/// "\n" matches a name made of a single newline. "franz" calls OptionO here but transfbtn4 in
	/// ActiverP.
	/// </summary>
	public void ActiverAE()
	{
		switch (name)
		{
		case "_Distortion":
			BarreTransfert.OptionW();
			break;
		case "\n":
			BarreTransfert.OptionE();
			break;
		case "franz":
			BarreTransfert.OptionO();
			break;
		case "_DetailTex":
			BarreTransfert.OptionM();
			break;
		}
	}

	public void ActiverAF()
	{
		switch (name)
		{
		case "_SF_BlendRamp":
			BarreTransfert.transfbtn1();
			break;
		case "_Value2":
			BarreTransfert.OptionT();
			break;
		case "\nPaths (":
			BarreTransfert.OptionC();
			break;
		case "lg.objectif: ":
			BarreTransfert.OptionF();
			break;
		}
	}

	public void ActiverAG()
	{
		switch (name)
		{
		case " erode iterations and starting with tag ":
			BarreTransfert.OptionH();
			break;
		case "ScrollPanel":
			BarreTransfert.OptionAD();
			break;
		case "OnMouseDown":
			BarreTransfert.OptionL();
			break;
		case "Index out of range":
			BarreTransfert.OptionX();
			break;
		}
	}

	/// <summary>
	/// "erreurCoord" calls OptionA here and OptionO in ActiverU.
	/// </summary>
	public void ActiverAH()
	{
		switch (name)
		{
		case "erreurCoord":
			BarreTransfert.OptionA();
			break;
		case "init":
			BarreTransfert.OptionAD();
			break;
		case "Appear":
			BarreTransfert.OptionO();
			break;
		case "_Alpha":
			BarreTransfert.OptionU();
			break;
		}
	}

	public void ActiverAI()
	{
		switch (name)
		{
		case "_centralspot":
			BarreTransfert.OptionR();
			break;
		case "_ClipDown":
			BarreTransfert.OptionN();
			break;
		case "_Vignette_Mode":
			BarreTransfert.OptionL();
			break;
		case "Cannot track changed nodes when creating or deleting nodes.\nWill not update LayerGridGraph":
			BarreTransfert.OptionG();
			break;
		}
	}

	public void ActiverAJ()
	{
		switch (name)
		{
		case "satcontrol":
			BarreTransfert.OptionA();
			break;
		case "\nSearch Iterations ":
			BarreTransfert.OptionAA();
			break;
		case " #":
			BarreTransfert.OptionO();
			break;
		case "_OffsetX":
			BarreTransfert.OptionQ();
			break;
		}
	}

	/// <summary>
	/// "Sprites/Default" calls OptionT here, while ActiverE sends the same name to OptionB.
	/// </summary>
	public void ActiverAK()
	{
		switch (name)
		{
		case "suiteRAZ344":
			BarreTransfert.OptionK();
			break;
		case "Sprites/Default":
			BarreTransfert.OptionT();
			break;
		case "waitLeaveEnd":
			BarreTransfert.OptionP();
			break;
		case "carthage":
			BarreTransfert.OptionX();
			break;
		}
	}
}
