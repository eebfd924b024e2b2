using System;

namespace Useful.Random {
    public interface IRandom {
        float NextFloat();
        /// <returns>random number in range [min, max]</returns>
        float NextFloat(float min, float max);
        /// <returns>random number in range [0, maxExclusive)</returns>
        int NextInt(int maxExclusive);
    }
}
