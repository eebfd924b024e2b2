/*
 * Number helpers that update a value in place and clamp it at zero, plus ceiling division, a
 * tolerance check and a split into integer and fraction.
 */
using UnityEngine;
using System;

namespace Useful.Extensions {
    public static class NumberExtensions {
        public static void AddNonNegative(this ref float value, float amount) => value = MathF.Max(0f, value + amount);

        public static void AddNonNegative(this ref int value, int amount) => value = System.Math.Max(0, value + amount);

        public static void SubtractNonNegative(this ref float value, float amount) => value = MathF.Max(0f, value - amount);

        public static void SubtractNonNegative(this ref int value, int amount) => value = System.Math.Max(0, value - amount);

        /// <summary>
        /// Rounds up for positive operands: for 7 and 3, this gives (7 + 2) / 3 = 3.
        /// </summary>
        public static int DivCeil(this int x, int y) => (x + y - 1) / y;

        public static bool CloseTo(this float value, float other, float tolerance) => Mathf.Abs(value - other) <= tolerance;

        /// <summary>
        /// Floors rather than truncating, so -1.25 splits into -2 and 0.75.
        /// </summary>
        public static (int, float) SplitOffFractional(this float value) {
            int integralPart = Mathf.FloorToInt(value);
            float fractionalPart = value - integralPart;
            return (integralPart, fractionalPart);
        }
    }
}
