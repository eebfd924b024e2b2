/*
 * Gives a frame-rate-independent lerp factor: 1 - exp(-deltaTime * speed).
 */
using UnityEngine;

namespace Useful.Math
{
    public static class Interpolation
    {
        public static float EaseOutExp(float speed)
        {
            return 1 - Mathf.Exp(-Time.deltaTime * speed);
        }
    }
}
