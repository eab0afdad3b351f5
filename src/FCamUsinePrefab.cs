/*
 * Holds references assigned in the scene: four buttons, four case objects and a camera-number
 * object; Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCamUsinePrefab : FContentPrefab
{	
	public void Start()
	{
	}
	public GameObject btn0;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	public GameObject case0;
	public GameObject case1;
	public GameObject case2;
	public GameObject case3;
	public GameObject numerCam;
}
