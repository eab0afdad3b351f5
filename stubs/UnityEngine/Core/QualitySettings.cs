// Stand-in for Unity's UnityEngine.QualitySettings: the quality levels of a new Unity project, and the
// current one (the highest at start), which SetQualityLevel changes.
namespace UnityEngine
{
    public static class QualitySettings
    {
        static int s_Level = 5;

        public static string[] names { get { return new[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" }; } }
        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            if (index >= 0 && index < names.Length) s_Level = index;
        }
    }
}
