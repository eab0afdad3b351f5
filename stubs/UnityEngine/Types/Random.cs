// Stand-in for Unity's UnityEngine.Random: Range (int: max exclusive; float: both ends inclusive)
// and value, drawn from one System.Random seeded at start as Unity seeds per run.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random rng = new System.Random();

        // 0..1 with both ends reachable
        public static float value { get { return rng.Next(0, 0x1000001) / (float)0x1000000; } }

        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (maxInclusive - minInclusive) * value;
        }

        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive < maxExclusive) return rng.Next(minInclusive, maxExclusive);
            if (minInclusive > maxExclusive) return minInclusive - rng.Next(0, minInclusive - maxExclusive);
            return minInclusive;
        }

    }
}
