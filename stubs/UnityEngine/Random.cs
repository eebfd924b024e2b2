// Stand-in for the Unity engine (not Unity): the static UnityEngine.Random number source, backed by one System.Random.
using System;

namespace UnityEngine
{
    public static class Random
    {
        private static global::System.Random s_random = new global::System.Random(Environment.TickCount);

        public static void InitState(int seed)
        {
            s_random = new global::System.Random(seed);
        }

        // A float in [0, 1], both ends included.
        public static float value => (float)(s_random.Next(0, int.MaxValue) / (double)(int.MaxValue - 1));

        // A float between min and max, both ends included; min may be larger than max.
        public static float Range(float minInclusive, float maxInclusive)
        {
            if (minInclusive == maxInclusive)
            {
                return minInclusive;
            }
            float t = value;
            return t >= 1f ? maxInclusive : minInclusive + (maxInclusive - minInclusive) * t;
        }

        // An int in [min, max) when min < max, min when they are equal, and one in (max, min] when min > max.
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive < maxExclusive)
            {
                return (int)s_random.NextInt64(minInclusive, maxExclusive);
            }
            if (minInclusive == maxExclusive)
            {
                return minInclusive;
            }
            return (int)(minInclusive - s_random.NextInt64(0, (long)minInclusive - maxExclusive));
        }
    }
}
