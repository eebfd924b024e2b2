/*
 * Rents pooled arrays as Memory slices cut to the requested size, and returns byte memory to its
 * pool only when it wraps a non-empty managed array.
 */
using System;
using System.Buffers;
using System.Runtime.InteropServices;

namespace Useful.Extensions {
    public static class ArrayPoolExtensions {
        public static Memory<T> RentMemory<T>(this ArrayPool<T> pool, int size) => pool.Rent(size).AsMemory(0, size);

        public static void Return(this ArrayPool<byte> pool, Memory<byte> memory) {
            if (!MemoryMarshal.TryGetArray(memory, out ArraySegment<byte> segment)) return;

            byte[] array = segment.Array;
            if (array == null || array.Length <= 0) return;

            pool.Return(array, false);
        }
    }
}
