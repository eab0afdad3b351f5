/*
 * Every frame, shows an Image's fill amount as a whole percentage, truncated so 0.996 reads 99%.
 */
using UnityEngine;
using UnityEngine.UI;

public class FillToNumber : MonoBehaviour {
	public Image fill;
	public Text txt;
	void Update () {
		txt.text = ((int)(fill.fillAmount * 100)) + "%";
	}
}
