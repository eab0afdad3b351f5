/*
 * Defines inventory items as name and visual-ID pairs that add themselves to a shared static list
 * when constructed, so any item built can later be found by its name. The nine predefined items
 * are created as static fields during type initialization, and their constructor calls fill the
 * list in declaration order. Static search methods walk that list and compare names. Instance
 * methods build text keys from the item's name, sometimes with a suffix appended, and pass them to
 * MSG methods.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryItem
{
	/// <summary>
	/// Each construction grows liste by one, even when the name is already used, because the
	/// constructor does no check. The nine static items are built first, so the first log reports
	/// listeCount:1 and the ninth reports listeCount:9.
	/// </summary>
	public InventoryItem(string _nom, int _visualID)
	{
		this.nom = _nom;
		this.visualID = _visualID;
		InventoryItem.liste.Add(this);
		// string.Concat over an object array boxes visualID and the count and formats them as
		// text, so the log reads like "Create item phoneOdd, visualID:4, listeCount:5".
		UnityEngine.Debug.Log(string.Concat(new object[]
		{
			"Create item ",
			this.nom,
			", visualID:",
			this.visualID,
			", listeCount:",
			InventoryItem.liste.Count
		}));
	}

	/// <summary>
	/// Scans liste in insertion order and returns the first item whose nom equals _nom, using
	/// ordinal, case-sensitive string equality. If two items share a name, the one constructed
	/// earlier is returned. The result is null when nothing matches or liste is empty, so callers
	/// must check before using it.
	/// </summary>
	public static InventoryItem GetByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("found");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("not found");
		return null;
	}

	/// <summary>
	/// The bare name is the key, and the text is fetched from MSG on every call rather than stored
	/// on the item.
	/// </summary>
	public string GetNomTraduit()
	{
		return MSG.getInventory(this.nom);
	}

	/// <summary>
	/// The suffix is joined with no separator, so phoneOdd is looked up as phoneOddDESCR.
	/// </summary>
	public string GetDescriptionTraduite()
	{
		return MSG.getInventory(this.nom + "DESCR");
	}

	/// <summary>
	/// Stops at the first match; an empty liste gives false.
	/// </summary>
	public static bool ContainsName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return true;
			}
		}
		return false;
	}

	public string GetUiTitle()
	{
		return MSG.__BB_OBFUSCATOR_54(this.nom);
	}

	public static bool IsKnownItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return true;
			}
		}
		return false;
	}

	public static bool NeverMatchesName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return false;
			}
		}
		return false;
	}

	public static bool AlwaysFalseForName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return false;
			}
		}
		return false;
	}

	/// <summary>
	/// Uses the same first-match scan as GetByName and differs only in the strings it logs; it also
	/// returns null on a miss.
	/// </summary>
	public static InventoryItem FindByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("_Offset");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("hopper3D_sphere");
		return null;
	}

	/// <summary>
	/// Plain concatenation builds the key, for example phoneJeremy becomes phoneJeremytransfenergy.
	/// </summary>
	public string GetEnergyText()
	{
		return MSG.getInventory(this.nom + "transfenergy");
	}

	public static bool AlwaysFalseForItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return false;
			}
		}
		return false;
	}

	public static bool isItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return true;
			}
		}
		return false;
	}

	public string GetMessageText()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom);
	}

	public static bool AlwaysTrueForItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return true;
			}
		}
		return true;
	}

	public static bool AlwaysTrueForName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return true;
			}
		}
		return true;
	}

	public string GetMessageCaption()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom);
	}

	public string GetMessageLabel()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom);
	}

	public string GetUiLabel()
	{
		return MSG.__BB_OBFUSCATOR_54(this.nom);
	}

	public string GetInventoryTitle()
	{
		return MSG.getInventory(this.nom);
	}

	public string GetNameWithEllipsis()
	{
		return MSG.getInventory(this.nom + "...");
	}

	public string GetInventoryLabel()
	{
		return MSG.getInventory(this.nom);
	}

	public string GetFacesText()
	{
		return MSG.getInventory(this.nom + "sps_telephoneFaces_");
	}

	public string GetFinishText()
	{
		return MSG.__BB_OBFUSCATOR_128(this.nom + "terminer");
	}

	public string GetSectorErrorText()
	{
		return MSG.__BB_OBFUSCATOR_128(this.nom + "erreurSectorVirt");
	}

	public string GetMessageString()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom);
	}

	public string GetValueText()
	{
		return MSG.getInventory(this.nom + "_Value4");
	}

	public string GetNotFoundText()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom + "NOTFOUND");
	}

	public string GetLockedText()
	{
		return MSG.getInventory(this.nom + "PushBoxAction / islocked:");
	}

	public string GetLoadSceneText()
	{
		return MSG.__BB_OBFUSCATOR_122(this.nom + "loadGameScene");
	}

	public string GetCyText()
	{
		return MSG.getInventory(this.nom + "cy");
	}

	public string GetLutText()
	{
		return MSG.__BB_OBFUSCATOR_128(this.nom + "KGenLut3D_NoTonemap");
	}

	public string GetMenuName()
	{
		return MSG.__BB_OBFUSCATOR_128(this.nom);
	}

	public string GetMenuLabel()
	{
		return MSG.__BB_OBFUSCATOR_128(this.nom);
	}

	public string GetGainText()
	{
		// The suffix ends in a space, so the key for phoneUlrich is "phoneUlrichGAIN AP POUR "
		// with the trailing space kept.
		return MSG.__BB_OBFUSCATOR_54(this.nom + "GAIN AP POUR ");
	}

	public string GetMenuTitle()
	{
		return MSG.__BB_OBFUSCATOR_128(this.nom);
	}

	public string GetDialogLabel()
	{
		return MSG.__BB_OBFUSCATOR_122(this.nom);
	}

	public string GetTeleportText()
	{
		return MSG.__BB_OBFUSCATOR_54(this.nom + "teleportFloorTrigger");
	}

	public string GetDialogName()
	{
		return MSG.__BB_OBFUSCATOR_122(this.nom);
	}

	public string GetUiName()
	{
		return MSG.__BB_OBFUSCATOR_54(this.nom);
	}

	public string GetMessageTitle()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom);
	}

	/// <summary>
	/// This lookup behaves like GetByName, first match or null, and only its log strings differ.
	/// </summary>
	public static InventoryItem LocateByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log(" ");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log(" > ");
		return null;
	}

	public static InventoryItem FindItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("There is no AstarPath object in the scene or it has not been initialized yet");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log(" but cancelled because no chance");
		return null;
	}

	public static InventoryItem LookupByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log(": ");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("THAPSUS");
		return null;
	}

	public static InventoryItem GetItemNamed(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("<color=orange>RAZ_STEP_3</color>");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("cbVertanim");
		return null;
	}

	public static InventoryItem ResolveByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("rightPivot");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log(" > ");
		return null;
	}

	public static InventoryItem SearchByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("REMOVE DEVIRT LIST ");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("CloseMaze_End");
		return null;
	}

	public static InventoryItem ResolveItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("credits_thanksBeta");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("idUniversel");
		return null;
	}

	public static InventoryItem SearchItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("photo_");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("2D_doorLock");
		return null;
	}

	public static InventoryItem FetchByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("Portal");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("FX/Fx_ChuteColumn_Prefab");
		return null;
	}

	public static InventoryItem FetchItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("0.00 ms");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("calledLevels[");
		return null;
	}

	/// <summary>
	/// Returns true only when no item in liste has this name, so it is the negation of
	/// ExistsByName. Because the constructor accepts duplicates, checking here first is the only
	/// shown way to keep names unique.
	/// </summary>
	public static bool IsNameAvailable(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns the same result as ContainsName, IsKnownItem, isItem and HasItemNamed for every
	/// input.
	/// </summary>
	public static bool ExistsByName(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return true;
			}
		}
		return false;
	}

	public static InventoryItem LookupItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				UnityEngine.Debug.Log("Anisotropic Filtering Off");
				return inventoryItem;
			}
		}
		UnityEngine.Debug.Log("VG212");
		return null;
	}

	public static bool NeverMatchesItem(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return false;
			}
		}
		return false;
	}

	public static bool IsNameFree(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return false;
			}
		}
		return true;
	}

	public static bool HasItemNamed(string _nom)
	{
		foreach (InventoryItem inventoryItem in InventoryItem.liste)
		{
			if (inventoryItem.nom == _nom)
			{
				return true;
			}
		}
		return false;
	}

	public string GetPathText()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom + "A to B path");
	}

	public string GetInventoryName()
	{
		return MSG.getInventory(this.nom);
	}

	public string GetClickText()
	{
		return MSG.getInventory(this.nom + "Click on the ");
	}

	public string GetMessageName()
	{
		return MSG.__BB_OBFUSCATOR_15(this.nom);
	}

	/// <summary>
	/// Must stay declared above the static item fields. Static initializers run in textual order,
	/// and each InventoryItem constructor adds to this list. If it were declared below them, the
	/// constructors would find it null and type initialization would fail.
	/// </summary>
	public static List<InventoryItem> liste = new List<InventoryItem>();

	/// <summary>
	/// The constructor body runs after this initializer and replaces the value with _nom, so items
	/// built through the shown constructor never keep this default.
	/// </summary>
	public string nom = "inventoryItemName";

	public bool pickable = true;

	/// <summary>
	/// Set once in the constructor; the predefined items use 0 through 8 in declaration order.
	/// </summary>
	public int visualID;

	public bool isBroken;

	/// <summary>
	/// These are created during type initialization, so they fill the first nine slots of liste in
	/// this order. Any later item with the same name loses every first-match lookup to them.
	/// </summary>
	public static InventoryItem phoneJeremy = new InventoryItem("phoneJeremy", 0);

	public static InventoryItem punicWarsT1 = new InventoryItem("punicWarsT1", 1);

	public static InventoryItem phoneWilliam = new InventoryItem("phoneWilliam", 2);

	public static InventoryItem phoneYumi = new InventoryItem("phoneYumi", 3);

	public static InventoryItem phoneOdd = new InventoryItem("phoneOdd", 4);

	public static InventoryItem phoneUlrich = new InventoryItem("phoneUlrich", 5);

	public static InventoryItem phoneAelita = new InventoryItem("phoneAelita", 6);

	public static InventoryItem smartphoneJeremy = new InventoryItem("smartphoneJeremy", 7);

	public static InventoryItem glassesJeremy = new InventoryItem("glassesJeremy", 8);
}
