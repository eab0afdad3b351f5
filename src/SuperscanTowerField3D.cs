/*
 * Shows or hides a 3D scene object and its camera together, and drives its animator's zoom flag
 * through static calls that all read one shared instance, so initialisation must run before any
 * other call.
 */
using UnityEngine;

public class SuperscanTowerField3D : MonoBehaviour
{
	public static SuperscanTowerField3D instance;
	public Camera cam;
	public Animator animator;

	public static bool isZoomed()
	{
		return instance.animator.GetBool("ZoomedMode");
	}

	public static void initialisation()
	{
		instance = GameObject.Find("SuperscanTowerField3D").GetComponent<SuperscanTowerField3D>();
		// The object starts hidden, camera included, until Display(true) is called.
		Display(false);
	}

	public static void Display(bool onOff)
	{
		instance.gameObject.SetActive(onOff);
		instance.cam.enabled = onOff;
	}

	public static void SetTowerZoomedMode(bool onOff, bool withSwitchTower)
	{
		if(withSwitchTower)
		{
			instance.animator.SetBool("ZoomedMode", false);
			instance.animator.SetBool("ZoomedMode", onOff);
		}
		else
		{
			instance.animator.SetBool("ZoomedMode", onOff);
		}
	}
}
