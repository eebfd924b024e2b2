/*
 * Declares a read-only 2D grid addressed by Vector2Int or x,y. It offers a size, a bounds test,
 * safe and default lookups, a wrapping lookup, copying out to a flat array, cloning into a mutable
 * Array2D, and enumeration paired with indices.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Useful.Collections {
    public interface IReadOnlyArray2D<T> : IReadOnlyCollection<T> {
        Vector2Int Size { get; }
        bool IsInBounds(Vector2Int index);
        T this[Vector2Int index] { get; }
        T this[int x, int y] { get; }
        bool TryGet(Vector2Int index, out T value);
        T GetWrapping(Vector2Int index);
        T GetOrDefault(Vector2Int index, T defaultValue = default);
        void CopyTo(T[] array);
        Array2D<T> Clone();
        IEnumerable<(Vector2Int, T)> IndexedEnumerable { get; }
    }
}
