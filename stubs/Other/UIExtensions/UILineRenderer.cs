// Stand-in for the outside half of Unity UI Extensions (UnityEngine.UI.Extensions namespace):
// UILineRenderer, the UI line through the points that
// src/UnityEngine/UI/Extensions/LineRendererObject.cs moves (a line has two points to start).
namespace UnityEngine.UI.Extensions {
	public class UILineRenderer : Graphic {
		[SerializeField] Vector2[] m_points = new Vector2[2];

		public Vector2[] Points {
			get { return m_points; }
			set { m_points = value; }
		}
	}
}
