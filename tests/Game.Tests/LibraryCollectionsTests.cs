/*
 * Tests the DiagonalDirs mapping and rotation overloads that take a transform, and Array2D through
 * its read-only interface: lookups, wrapping, bounds, copying and cloning. The grid is 3 wide and
 * 2 high and stored row by row with x varying fastest, so cell (x, y) sits at y * 3 + x.
 */
using System;
using System.Linq;
using UnityEngine;
using Useful.Collections;
using Xunit;

namespace Game.Tests
{
    public class LibraryCollectionsTests
    {
        [Fact]
        public void DiagonalDirsMapAndRotateWithATransformGivenTheRawSteps()
        {
            var dirs = new DiagonalDirs<int>(1, 2, 3, 4);

            Assert.Equal(new[] { 10, 20, 30, 40 }, dirs.Map(x => x * 10).ToArray());
            // The transform gets the step count as passed: rotating by 1 puts the last value in
            // front, and each value becomes x * 10 + 1.
            Assert.Equal(new[] { 41, 11, 21, 31 }, dirs.Rotated(1, (x, steps) => x * 10 + steps).ToArray());
            // The order is taken modulo four, so -5 gives the same order as -1 (2, 3, 4, 1). The
            // transform still receives -5, which is why 1 becomes 5 and 2 becomes 15.
            Assert.Equal(new[] { 15, 25, 35, 5 }, dirs.Rotated(-5, (x, steps) => x * 10 + steps).ToArray());
        }

        [Fact]
        public void Array2DReadsThroughItsReadOnlyInterface()
        {
            var grid = new Array2D<int>(new Vector2Int(3, 2));
            grid[0, 0] = 1;
            grid[2, 0] = 3;
            grid[new Vector2Int(1, 1)] = 5;
            IReadOnlyArray2D<int> view = grid;

            Assert.True(view.TryGet(new Vector2Int(1, 1), out int found));
            Assert.Equal(5, found);
            // GetWrapping takes each axis modulo its size: (-1, 2) reads (2, 0), which holds 3,
            // and (4, 3) reads (1, 1), which holds 5.
            Assert.Equal(3, view.GetWrapping(new Vector2Int(-1, 2)));
            Assert.Equal(5, view.GetWrapping(new Vector2Int(4, 3)));
            Assert.Equal(3, view.GetOrDefault(new Vector2Int(2, 0), -1));
            Assert.Equal(-1, view.GetOrDefault(new Vector2Int(3, 0), -1));
            // Enumeration follows storage order, so (2, 0) is third and (1, 1) is fifth.
            Assert.Equal(new[] { 1, 0, 3, 0, 5, 0 }, view.IndexedEnumerable.Select(pair => pair.Item2));
            Assert.All(view.IndexedEnumerable, pair => Assert.Equal(view[pair.Item1], pair.Item2));
        }

        [Fact]
        public void Array2DKeepsEachAxisInBoundsAndItsCopiesApart()
        {
            var grid = new Array2D<int>(new Vector2Int(3, 2));
            grid[2, 1] = 6;
            IReadOnlyArray2D<int> view = grid;

            Assert.True(view.IsInBounds(new Vector2Int(2, 1)));
            Assert.False(view.IsInBounds(new Vector2Int(3, 0)));
            Assert.False(view.IsInBounds(new Vector2Int(0, -1)));
            Assert.Throws<IndexOutOfRangeException>(() => view[3, 0]);
            Assert.Throws<IndexOutOfRangeException>(() => grid[new Vector2Int(0, 2)] = 1);
            Assert.False(view.TryGet(new Vector2Int(-1, 0), out int missing));
            // A failed TryGet leaves the default value, 0, in its out parameter.
            Assert.Equal(0, missing);

            var copy = new int[6];
            view.CopyTo(copy);
            Array2D<int> clone = view.Clone();
            clone[2, 1] = 9;
            // Cell (2, 1) is at index 1 * 3 + 2 = 5 of the copied array. Changing the clone leaves
            // the grid as it was.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 6 }, copy);
            Assert.Equal(6, view[2, 1]);
            Assert.Equal(9, clone[2, 1]);
        }
    }
}
