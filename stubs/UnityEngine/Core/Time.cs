// Stand-in for Unity's UnityEngine.Time: the clocks. Each EngineLoop frame lasts 1/60 s: the scaled
// clock (time, deltaTime) moves by 1/60 * timeScale, the unscaled ones (unscaledTime,
// unscaledDeltaTime, realtimeSinceStartup) by 1/60.
namespace UnityEngine
{
    public static class Time
    {
        const float Step = 1f / 60f;

        static double s_Time, s_Unscaled;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static int frameCount { get; private set; }
        public static int renderedFrameCount { get { return frameCount; } }
        public static int captureFramerate { get; set; }
        public static float timeScale { get; set; } = 1f;

        internal static void BeginFrame()
        {
            frameCount++;
            unscaledDeltaTime = Step;
            s_Unscaled += 1.0 / 60.0;
            unscaledTime = (float)s_Unscaled;
            deltaTime = Step * timeScale;
            s_Time += 1.0 / 60.0 * timeScale;
            time = (float)s_Time;
        }
    }
}
