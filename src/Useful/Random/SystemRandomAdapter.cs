/*
 * Wraps a System.Random as an IRandom, so the caller can seed it and replay draws without touching
 * Unity's global random state.
 */
using UnityEngine;

namespace Useful.Random
{
    public sealed class SystemRandomAdapter : IRandom
    {
        private readonly System.Random _random;

        public SystemRandomAdapter(System.Random random)
        {
            _random = random;
        }

        public float NextFloat()
        {
            return (float)_random.NextDouble();
        }

        public float NextFloat(float min, float max)
        {
            // NextDouble lies in [0, 1), and the clamp keeps the result in [min, max] after the
            // double-to-float conversion rounds it.
            return Mathf.Clamp((float)(min + _random.NextDouble() * (max - min)), min, max);
        }

        public int NextInt(int maxExclusive)
        {
            return _random.Next(maxExclusive);
        }
    }
}
