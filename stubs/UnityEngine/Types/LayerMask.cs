// Stand-in for Unity's UnityEngine.LayerMask: a bit mask of layers (implicit int conversion),
// GetMask/NameToLayer/LayerToName. With no project settings, Unity's built-in layers keep their
// numbers and any other layer name gets the next free user layer (8..31) the first time it is named.

namespace UnityEngine
{
    public struct LayerMask
    {
        int m_Mask;

        static readonly string[] layerNames = NewLayerNames();

        static string[] NewLayerNames()
        {
            string[] n = new string[32];
            n[0] = "Default"; n[1] = "TransparentFX"; n[2] = "Ignore Raycast"; n[4] = "Water"; n[5] = "UI";
            return n;
        }

        public int value { get { return m_Mask; } set { m_Mask = value; } }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }

        public static string LayerToName(int layer)
        {
            if (layer < 0 || layer > 31) return "";
            return layerNames[layer] ?? "";
        }

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            for (int i = 0; i < 32; i++) if (layerNames[i] == layerName) return i;
            for (int i = 8; i < 32; i++)
                if (layerNames[i] == null) { layerNames[i] = layerName; return i; }
            return -1;
        }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string name in layerNames)
            {
                int layer = NameToLayer(name);
                if (layer != -1) mask |= 1 << layer;
            }
            return mask;
        }
    }
}
