// Stand-in for Unity's UnityEngine.QualitySettings: the quality levels of a new Unity project, and the
// current one, which SetQualityLevel changes. As the Unity player does, the level set is kept in the
// PlayerPrefs (key UnityGraphicsQuality) and is the current one at the next launch (the highest before any).
namespace UnityEngine
{
    public static class QualitySettings
    {
        const string Key = "UnityGraphicsQuality";
        static int s_Level = -1;

        public static string[] names { get { return new[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" }; } }
        public static int GetQualityLevel()
        {
            if (s_Level < 0) s_Level = PlayerPrefs.GetInt(Key, names.Length - 1);
            return s_Level;
        }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            if (index >= 0 && index < names.Length)
            {
                s_Level = index;
                PlayerPrefs.SetInt(Key, index);
            }
        }
    }
}
