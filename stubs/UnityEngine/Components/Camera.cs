// Stand-in for Unity's UnityEngine.Camera: keeps its settings (Unity's defaults) and converts
// points between world, viewport and screen space with real perspective or orthographic maths
// from the camera's transform. Nothing is drawn. Every camera made is kept in a list for main.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        static readonly List<Camera> all = new List<Camera>();

        public Camera() { all.Add(this); }

        // the first enabled camera on an active object tagged MainCamera, else the first enabled one
        public static Camera main
        {
            get
            {
                all.RemoveAll(c => c == null);
                Camera first = null;
                foreach (Camera c in all)
                {
                    if (!c.enabled || !c.gameObject.activeInHierarchy) continue;
                    if (c.gameObject.tag == "MainCamera") return c;
                    if (first == null) first = c;
                }
                // Unity gives null when no enabled camera is tagged MainCamera; this stub falls
                // back to the first enabled one.
                return first;
            }
        }

        public static Camera current { get; private set; }
        public static void SetupCurrent(Camera cur) { current = cur; }

        public RenderTexture targetTexture { get; set; }
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = new Color(0.19215687f, 0.3019608f, 0.4745098f, 0f);
        public TransparencySortMode transparencySortMode { get; set; }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float depth { get; set; }
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;

        float m_Aspect = -1f;
        // width / height of the output unless set
        public float aspect
        {
            get { return m_Aspect > 0f ? m_Aspect : (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); }
            set { m_Aspect = value; }
        }

        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

        // half extents of the view at distance 1 (perspective) or in units (orthographic)
        Vector2 HalfView()
        {
            float h = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector2(h * aspect, h);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector2 half = HalfView();
            float sx = (position.x * 2f - 1f) * half.x, sy = (position.y * 2f - 1f) * half.y;
            Vector3 local = orthographic ? new Vector3(sx, sy, position.z) : new Vector3(sx * position.z, sy * position.z, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 half = HalfView();
            float sx = local.x, sy = local.y;
            if (!orthographic) { sx /= local.z; sy /= local.z; }
            return new Vector3((sx / half.x + 1f) * 0.5f, (sy / half.y + 1f) * 0.5f, local.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            // Unity measures from the camera's pixel rect; this stub always treats the whole
            // target as the viewport.
            return new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 origin = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 direction = orthographic ? transform.rotation * Vector3.forward : origin - transform.position;
            return new Ray(origin, direction);
        }

        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
    }
}
