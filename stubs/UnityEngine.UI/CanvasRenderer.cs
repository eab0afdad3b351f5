// Stand-in for Unity's CanvasRenderer (UnityEngine).
// Keeps the alpha that Graphic.CrossFadeAlpha sets; UiActions.Screen hides text whose alpha is 0.
namespace UnityEngine
{
    public sealed class CanvasRenderer : Component
    {
        private float m_Alpha = 1f;

        public float GetAlpha() { return m_Alpha; }

        public void SetAlpha(float alpha) { m_Alpha = alpha; }
    }
}
