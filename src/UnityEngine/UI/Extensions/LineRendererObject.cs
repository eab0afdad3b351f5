/*
 * Each frame after scene init, while VarG.aelita.isVirt() holds, pins the UI line's second point
 * to where the strategy camera shows aelita's guide.
 */
using UnityEngine;

namespace UnityEngine.UI.Extensions {
public class LineRendererObject : MonoBehaviour {

	public UILineRenderer uil;


	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (GameScene.initEnd && VarG.aelita.isVirt()) {
			uil.Points[1]=new Vector2(GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).x, GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).y);
		}
	}
}
}
