using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A point of Carthage where vehicles appear: one above the dome void, one in the core room. Each
/// has a fader, shown or hidden for all points at once by the RAZ routines; their many reset names
/// all hide it.
/// </summary>
public class CarthageAppearPointElement : CarthageElement
{
	public static List<CarthageAppearPointElement> liste = new List<CarthageAppearPointElement>();

	/// <summary>
	/// Set on the core room point, clear on the dome point.
	/// </summary>
	public bool inCoreRoom;

	public GameObject fader;

	public override void Init()
	{
		base.Init();
		if (!liste.Contains(this))
		{
			liste.Add(this);
		}
	}

	/// <summary>
	/// The core room point when inCoreRoom is set, else the dome point; null when Carthage has none.
	/// </summary>
	public static CarthageAppearPointElement Get_VehicleAppearPoint(bool inCoreRoom)
	{
		foreach (CarthageAppearPointElement point in liste)
		{
			if (point != null && point.inCoreRoom == inCoreRoom)
			{
				return point;
			}
		}
		return null;
	}

	public static void showFader()
	{
		SetFaders(true);
	}

	public static void hideFader()
	{
		SetFaders(false);
	}

	private static void SetFaders(bool visible)
	{
		foreach (CarthageAppearPointElement point in liste)
		{
			if (point != null && point.fader != null)
			{
				point.fader.SetActive(visible);
			}
		}
	}

	public static new void raz() { hideFader(); }
	public static void RAZ() { hideFader(); }
	public static void RAZ_t1() { hideFader(); }
	public static void raz_virt() { hideFader(); }
	public static void reset() { hideFader(); }
	public static void razAll() { hideFader(); }
	public static void razAllFast() { hideFader(); }
	public static void razAllSoft() { hideFader(); }
	public static void razAllStopped() { hideFader(); }
	public static void reinitAll() { hideFader(); }
}
