using System;
using System.Collections.Generic;
using System.Linq;

namespace Useful.Extensions {
    public static class CollectionExtensions {
        /// <summary>
        /// A uniformly random item, drawn with UnityEngine.Random.
        /// </summary>
        public static T PickRandom<T>(this IReadOnlyList<T> items) => items[UnityEngine.Random.Range(0, items.Count)];

        /// <summary>
        /// Shuffles in place (Fisher-Yates), drawing with UnityEngine.Random.
        /// </summary>
        public static void Shuffle<T>(this IList<T> items) {
            for (int i = items.Count - 1; i > 0; i--) {
                int j = UnityEngine.Random.Range(0, i + 1);
                (items[i], items[j]) = (items[j], items[i]);
            }
        }

        /// <summary>
        /// The first item with the smallest key; throws on an empty sequence.
        /// </summary>
        public static T ArgMin<T>(this IEnumerable<T> items, Func<T, float> key) {
            using IEnumerator<T> enumerator = items.GetEnumerator();
            if (!enumerator.MoveNext()) throw new InvalidOperationException("Sequence contains no elements");
            T best = enumerator.Current;
            float bestKey = key(best);
            while (enumerator.MoveNext()) {
                float current = key(enumerator.Current);
                if (current < bestKey) {
                    best = enumerator.Current;
                    bestKey = current;
                }
            }
            return best;
        }

        public static IEnumerable<(int, T)> WithIndexes<T>(this IEnumerable<T> items) => items.Select((item, index) => (index, item));
    }
}
