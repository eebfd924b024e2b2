/*
 * Tests a capacity-limited stack from Useful.Collections and the rotation, flip and wrapping index
 * of a four-slot diagonal set.
 */
using System;
using System.Linq;
using Useful.Collections;
using Xunit;

namespace Game.Tests
{
    public class CollectionsTests
    {
        [Fact]
        public void FixedCapacityStackDropsTheOldestAndPopsNewestFirst()
        {
            var stack = new FixedCapacityStack<string>(3);
            foreach (string item in new[] { "a", "b", "c", "d" })
                stack.Push(item);

            Assert.Equal(3, stack.Count);
            // Pushing "d" into a full stack of three drops "a", so the pops come back newest first
            // and a fourth pop throws.
            Assert.Equal(new[] { "d", "c", "b" }, new[] { stack.Pop(), stack.Pop(), stack.Pop() });
            Assert.Throws<InvalidOperationException>(() => stack.Pop());
        }

        [Fact]
        public void DiagonalDirsRotateFlipAndWrapTheirIndex()
        {
            var dirs = new DiagonalDirs<string>("nw", "ne", "se", "sw");

            Assert.Equal(new[] { "sw", "nw", "ne", "se" }, dirs.Rotated(1).ToArray());
            Assert.Equal(new[] { "ne", "se", "sw", "nw" }, dirs.Rotated(-1).ToArray());
            Assert.Equal(new[] { "ne", "nw", "sw", "se" }, dirs.Flipped().ToArray());
            // Indices wrap modulo four: 5 reads slot 1, "ne", and -1 reads slot 3, "sw".
            Assert.Equal("ne", dirs[5]);
            Assert.Equal("sw", dirs[-1]);
        }
    }
}
