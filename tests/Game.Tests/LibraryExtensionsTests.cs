using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine;
using Useful.Extensions;
using Xunit;

namespace Game.Tests
{
    public class LibraryExtensionsTests
    {
        [Fact]
        public void NonNegativeArithmeticStopsAtZeroAndTheNumberHelpersRound()
        {
            float f = 3f;
            // The value is updated in place and never drops below 0: 3 - 5 gives 0, then 0 + 2.5 -
            // 1 gives 1.5.
            f.AddNonNegative(-5f);
            Assert.Equal(0f, f);
            f.AddNonNegative(2.5f);
            f.SubtractNonNegative(1f);
            Assert.Equal(1.5f, f);
            f.SubtractNonNegative(4f);
            Assert.Equal(0f, f);
            int i = 3;
            i.AddNonNegative(-5);
            Assert.Equal(0, i);
            i.AddNonNegative(4);
            i.SubtractNonNegative(1);
            Assert.Equal(3, i);
            i.SubtractNonNegative(7);
            Assert.Equal(0, i);

            // DivCeil rounds up: 7 / 2 gives 4.
            Assert.Equal((4, 4), (7.DivCeil(2), 8.DivCeil(2)));
            // CloseTo counts a difference equal to the tolerance as close.
            Assert.True(1f.CloseTo(1.25f, 0.25f));
            Assert.False(1f.CloseTo(1.3f, 0.25f));
            // The whole part is floored, so the fraction is never negative: -1.25 splits into -2
            // and 0.75.
            Assert.Equal((-2, 0.75f), (-1.25f).SplitOffFractional());
        }

        [Fact]
        public void BoolToIntCountsTrueAsOne()
        {
            Assert.Equal(new[] { 1, 0 }, new[] { true.ToInt(), false.ToInt() });
        }

        [Fact]
        public void IncrementStartsAMissingKeyAtTheValueAndAddsToAnExistingOne()
        {
            var counts = new Dictionary<string, int>();
            // A missing key starts at the increment, which defaults to 1.
            counts.Increment("a");
            counts.Increment("a");
            counts.Increment("b", 5);

            Assert.Equal(new Dictionary<string, int> { ["a"] = 2, ["b"] = 5 }, counts);
        }

        [Fact]
        public void RentMemoryIsExactlyTheSizeAndReturnGivesItsArrayBack()
        {
            ArrayPool<byte> pool = ArrayPool<byte>.Create();
            Memory<byte> memory = pool.RentMemory(100);
            Assert.True(MemoryMarshal.TryGetArray<byte>(memory, out ArraySegment<byte> rented));
            pool.Return(memory);

            // The memory is exactly 100 long even if the rented array is larger. Return hands that
            // array back, so the next Rent gets the same one.
            Assert.Equal(100, memory.Length);
            Assert.Same(rented.Array, pool.Rent(100));
        }

        [Fact]
        public void SetChildrenLayerReachesEveryDescendantButNotTheParent()
        {
            EngineLoop.Reset();
            var parent = new GameObject("parent") { layer = 3 };
            var child = new GameObject("child");
            var grandchild = new GameObject("grandchild");
            child.transform.SetParent(parent.transform);
            grandchild.transform.SetParent(child.transform);
            parent.SetChildrenLayer(7);

            // The parent keeps its own layer.
            Assert.Equal(new[] { 3, 7, 7 }, new[] { parent.layer, child.layer, grandchild.layer });
        }

        [Fact]
        public void EverySwizzlePicksItsComponentsWithIAsOneAndOAsZero()
        {
            object[] inputs = { new Vector2(2, 3), new Vector3(2, 3, 4), new Vector4(2, 3, 4, 5), new Vector2Int(2, 3), new Vector3Int(2, 3, 4) };
            var swizzles = typeof(VectorExtensions).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.All("XYZWIO".Contains) && m.GetParameters().Length == 1).ToList();
            // The count guard fails if the name filter stops finding the swizzle methods.
            Assert.True(swizzles.Count > 2000);
            foreach (MethodInfo swizzle in swizzles)
            {
                // Each method gets the sample input of its own parameter type; Single throws if no
                // sample matches.
                object input = inputs.Single(v => v.GetType() == swizzle.GetParameters()[0].ParameterType);
                float[] components = Components(input);
                float[] expected = swizzle.Name.Select(c => c == 'I' ? 1f : c == 'O' ? 0f : components["XYZW".IndexOf(c)]).ToArray();
                Assert.True(expected.SequenceEqual(Components(swizzle.Invoke(null, new[] { input }))), swizzle.ToString());
            }
        }

        /// <summary>
        /// Components become floats so that integer and float vectors compare the same way.
        /// </summary>
        private static float[] Components(object vector) => vector switch
        {
            Vector2 v => new[] { v.x, v.y },
            Vector3 v => new[] { v.x, v.y, v.z },
            Vector4 v => new[] { v.x, v.y, v.z, v.w },
            Vector2Int v => new float[] { v.x, v.y },
            Vector3Int v => new float[] { v.x, v.y, v.z },
            _ => throw new ArgumentException(vector.GetType().Name)
        };
    }
}
