/*
 * After the base late update, shows the linked point's world X and Z position as whole-number text
 * each frame.
 */
using UnityEngine;

public class MiniCarteCrd : MiniCarte
{
	public TextMesh TXTWord;

	public TextMesh TXTNum_X;

	public TextMesh TXTNum_Z;

	public override void LateUpdate()
	{
		base.LateUpdate();
		// The Unity object bool check skips the update when no point is linked or it was
		// destroyed.
		if ((bool)linkedPoint)
		{
			// Floors then pads to four digits: x = 37.9 shows "0037", and x = -2.1 shows "-0003".
			TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("0000");
			TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("0000");
		}
	}
}
