namespace Useful.Math
{
    public static class MathUtils
    {
        /// <summary>
        /// The remainder of a divided by m, always in [0, m); e.g. Mod(-1, 4) gives 3.
        /// </summary>
        public static int Mod(int a, int m)
        {
            return (a % m + m) % m;
        }

        /// <summary>
        /// The signed shortest distance a - b on a circle of the given length, in [-length/2, length/2);
        /// e.g. CircularDistance(0.1, 0.9) gives 0.2 and CircularDistance(0.9, 0.1) gives -0.2.
        /// </summary>
        public static float CircularDistance(float a, float b, float length = 1)
        {
            float distance = (a - b) % length;
            if (distance < -length / 2)
                distance += length;
            else if (distance >= length / 2)
                distance -= length;
            return distance;
        }

        /// <summary>
        /// Whether x lies on the arc running up from start to end, both ends included, wrapping at 1. Equal
        /// ends mean the whole turn.
        /// </summary>
        public static bool IsBetweenCircular(float x, float start, float end)
        {
            if (start == end)
                return true;
            if (start < end)
                return start <= x && x <= end;
            return x >= start || x <= end;
        }

        /// <summary>
        /// Moves a by t of the short way towards b, wrapped into [0, length); e.g. from 0.9 to 0.1 by half
        /// gives 0.
        /// </summary>
        public static float LerpCircular(float a, float b, float t, float length)
        {
            float result = (a + CircularDistance(b, a, length) * t) % length;
            return result < 0 ? (result + length) % length : result;
        }
    }
}
