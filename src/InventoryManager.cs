/*
 * Keeps the items the player possesses in a static list that belongs to the type rather than to
 * any InventoryManager component. Each add method logs a text taken from the item and then appends
 * it, and each clear method logs and empties the list; the variants differ only in what they log.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryManager : MonoBehaviour
{
	/// <summary>
	/// There is no duplicate check, so adding the same item twice stores it twice. A null argument
	/// throws at the log call before Add runs, so null never reaches the list through these
	/// methods.
	/// </summary>
	public static void AddItem(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("Inventory // AddItem: " + inventoryItem.GetNomTraduit());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	public static void AddDialogItem(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("franz" + inventoryItem.GetDialogName());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	public static void AddMessageItem(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("clonageLoadTarget" + inventoryItem.GetMessageName());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	public static void AddTintedItem(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("_TintColor" + inventoryItem.GetMessageName());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	public static void AddInventoryItem(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("vt1" + inventoryItem.GetInventoryTitle());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	/// <summary>
	/// Empties only the possessed list; the items stay registered in InventoryItem.liste and can
	/// still be found by name.
	/// </summary>
	public static void RAZ()
	{
		UnityEngine.Debug.Log("Inventory // Clear items");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems()
	{
		UnityEngine.Debug.Log("terrainSurvol");
		InventoryManager.possessedItems.Clear();
	}

	public static void ResetItems()
	{
		UnityEngine.Debug.Log("\n");
		InventoryManager.possessedItems.Clear();
	}

	public static void EmptyItems()
	{
		UnityEngine.Debug.Log("Shaders/Ramp/SpriteColorRampMask");
		InventoryManager.possessedItems.Clear();
	}

	/// <summary>
	/// Being static, its contents survive the destruction of any InventoryManager component and
	/// persist until a clear method runs.
	/// </summary>
	public static List<InventoryItem> possessedItems = new List<InventoryItem>();
}
