/*
 * Chains an enumerator-based coroutine with a follow-up: every value the first yields is passed
 * through, and only after it finishes does the action run or the second enumerator get drained.
 */
using System;
using System.Collections;

namespace Useful.Extensions {
    public static class CoroutineExtensions {
        public static IEnumerator Then(this IEnumerator coroutine, Action action) {
            while (coroutine.MoveNext())
                yield return coroutine.Current;
            action();
        }

        public static IEnumerator Then(this IEnumerator coroutine, IEnumerator secondCoroutine) {
            while (coroutine.MoveNext())
                yield return coroutine.Current;
            while (secondCoroutine.MoveNext())
                yield return secondCoroutine.Current;
        }
    }
}
