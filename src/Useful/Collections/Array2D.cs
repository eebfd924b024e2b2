using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Useful.Math;

namespace Useful.Collections {
    /// <summary>
    /// A grid of Size.x columns and Size.y rows, stored row by row.
    /// </summary>
    public class Array2D<T> : IReadOnlyArray2D<T> {
        private readonly T[] _items;

        public Array2D(Vector2Int size) {
            Size = size;
            _items = new T[size.x * size.y];
        }

        public Vector2Int Size { get; }

        public int Count => _items.Length;

        public bool IsInBounds(Vector2Int index) => index.x >= 0 && index.y >= 0 && index.x < Size.x && index.y < Size.y;

        public T this[Vector2Int index] {
            get => this[index.x, index.y];
            set => this[index.x, index.y] = value;
        }

        public T this[int x, int y] {
            get {
                if (!IsInBounds(new Vector2Int(x, y))) throw new IndexOutOfRangeException($"({x}, {y}) is outside a grid of {Size}");
                return _items[y * Size.x + x];
            }
            set {
                if (!IsInBounds(new Vector2Int(x, y))) throw new IndexOutOfRangeException($"({x}, {y}) is outside a grid of {Size}");
                _items[y * Size.x + x] = value;
            }
        }

        public bool TryGet(Vector2Int index, out T value) {
            value = IsInBounds(index) ? this[index] : default;
            return IsInBounds(index);
        }

        public T GetWrapping(Vector2Int index) => this[MathUtils.Mod(index.x, Size.x), MathUtils.Mod(index.y, Size.y)];

        public T GetOrDefault(Vector2Int index, T defaultValue = default) => IsInBounds(index) ? this[index] : defaultValue;

        public void CopyTo(T[] array) => _items.CopyTo(array, 0);

        public Array2D<T> Clone() {
            var clone = new Array2D<T>(Size);
            _items.CopyTo(clone._items, 0);
            return clone;
        }

        public IEnumerable<(Vector2Int, T)> IndexedEnumerable {
            get {
                for (int y = 0; y < Size.y; y++)
                    for (int x = 0; x < Size.x; x++)
                        yield return (new Vector2Int(x, y), this[x, y]);
            }
        }

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
