/*
 * Singleton IRandom that forwards to UnityEngine.Random's shared global state. The float Range
 * includes max, while the int Range excludes maxExclusive.
 */
using UnityEngine;

namespace Useful.Random
{
    public sealed class UnityRandomAdapter : IRandom
    {
        private UnityRandomAdapter() { }
        
        public static UnityRandomAdapter Instance { get; } = new();
        
        public float NextFloat() => UnityEngine.Random.value;
        public float NextFloat(float min, float max) => UnityEngine.Random.Range(min, max);
        public int NextInt(int maxExclusive) => UnityEngine.Random.Range(0, maxExclusive);
    }
}
