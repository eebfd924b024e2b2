/*
 * Coroutine helpers for Unity. They wrap a single value or an action as an enumerator, run an
 * action after a delay, and provide a yield instruction that is released by an explicit signal. A
 * WaitForSignal keeps a coroutine waiting until Signal is first called. A continuation passed to
 * Then runs at that moment, or runs at once if the signal has already come.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Useful
{
    public static class CoroutineUtils
    {
        public static IEnumerator SingleYieldCoroutine(object toYield)
        {
            yield return toYield;
        }

        /// <summary>
        /// The delay is the extension receiver, as in 2f.CallDelayed(action), and it is measured in
        /// scaled game time because it uses WaitForSeconds.
        /// </summary>
        public static IEnumerator CallDelayed(this float delay, Action action = null)
        {
            yield return new WaitForSeconds(delay);
            action?.Invoke();
        }

        public static void CallDelayed(this MonoBehaviour obj, float delay, Action action)
        {
            obj.StartCoroutine(CallDelayed(delay, action));
        }

        public static IEnumerator FromAction(Action action)
        {
            action();
            yield break;
        }
    }

    public sealed class WaitForSignal : CustomYieldInstruction
    {
        private bool _keepWaiting = true;
        private Action _action;

        /// <summary>
        /// Only the first call changes state and runs the stored action; later calls return early.
        /// </summary>
        public void Signal()
        {
            if (!_keepWaiting)
            {
                return;
            }
            _keepWaiting = false;
            _action?.Invoke();
        }

        public override bool keepWaiting => _keepWaiting;

        /// <summary>
        /// Only one pending action is kept, so a second Then before the signal replaces the first.
        /// </summary>
        public void Then(Action action)
        {
            if (!_keepWaiting)
            {
                action();
                return;
            }
            _action = action;
        }
        
    }
}
