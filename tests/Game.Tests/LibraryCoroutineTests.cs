/*
 * Tests the CoroutineUtils helpers, CallDelayed, WaitForSignal and the Then extension, stepping
 * frames with EngineLoop after a reset so that times and frame counts start from zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Useful;
using Useful.Extensions;
using Xunit;

namespace Game.Tests
{
    public class LibraryCoroutineTests
    {
        [Fact]
        public void CoroutineUtilsYieldOnceWrapAnActionAndCallAfterADelay()
        {
            EngineLoop.Reset();
            var wait = new WaitForSeconds(0.1f);
            IEnumerator single = CoroutineUtils.SingleYieldCoroutine(wait);
            Assert.True(single.MoveNext());
            Assert.Same(wait, single.Current);
            // SingleYieldCoroutine yields its value once and then ends. FromAction runs its action
            // on the first MoveNext and yields nothing.
            Assert.False(single.MoveNext());
            int calls = 0;
            IEnumerator wrapped = CoroutineUtils.FromAction(() => calls++);
            Assert.Equal(0, calls);
            Assert.False(wrapped.MoveNext());
            Assert.Equal(1, calls);

            var runner = new GameObject("runner").AddComponent<LibraryRunner>();
            float calledAt = -1;
            runner.CallDelayed(0.5f, () => calledAt = Time.time);
            EngineLoop.Run(0.48f);
            Assert.Equal(-1, calledAt);
            EngineLoop.Run(0.1f);
            // The call must not have run after 0.48 s and must have run by 0.58 s, and it is
            // stamped at 0.5.
            Assert.Equal(0.5f, calledAt, 3);
        }

        [Fact]
        public void CallDelayedStopsWithItsBehaviour()
        {
            EngineLoop.Reset();
            var runner = new GameObject("runner").AddComponent<LibraryRunner>();
            bool called = false;
            runner.CallDelayed(0.1f, () => called = true);
            // Deactivating the GameObject stops its coroutines, so reactivating it does not bring
            // the pending call back.
            runner.gameObject.SetActive(false);
            EngineLoop.Run(0.2f);
            runner.gameObject.SetActive(true);
            EngineLoop.Run(0.2f);

            Assert.False(called);
        }

        [Fact]
        public void WaitForSignalHoldsUntilSignalledAndRunsTheLastThenOnce()
        {
            EngineLoop.Reset();
            var runner = new GameObject("runner").AddComponent<LibraryRunner>();
            var signal = new WaitForSignal();
            bool resumed = false;
            runner.StartCoroutine(LibraryScene.After(signal, () => resumed = true));
            int replaced = 0, last = 0;
            // A second Then replaces the first continuation, so only the later one runs. A second
            // Signal does not run it again, leaving the counts at (0, 1).
            signal.Then(() => replaced++);
            signal.Then(() => last++);
            EngineLoop.Run(0.2f);
            Assert.False(resumed);

            signal.Signal();
            signal.Signal();
            Assert.Equal((0, 1), (replaced, last));
            // The waiting coroutine resumes on the next frame, not inside Signal.
            EngineLoop.RunFrame();
            Assert.True(resumed);
            // Then on a signal that has already fired runs its action at once, taking last from 1
            // to 11.
            signal.Then(() => last += 10);
            Assert.Equal(11, last);
        }

        [Fact]
        public void ThenRunsASecondCoroutineAndThenAnActionPassingEveryYieldThrough()
        {
            EngineLoop.Reset();
            var runner = new GameObject("runner").AddComponent<LibraryRunner>();
            var log = new List<string>();
            runner.StartCoroutine(Frames(log, "a", 2).Then(Frames(log, "b", 2)).Then(() => log.Add("done " + Time.frameCount)));
            EngineLoop.Run(0.2f);

            // Each yield of the first coroutine takes a frame, the second starts on the frame
            // after, and the action runs one frame after the second's last yield, giving frame
            // counts 0 to 4.
            Assert.Equal(new[] { "a0 0", "a1 1", "b0 2", "b1 3", "done 4" }, log);
        }

        private static IEnumerator Frames(List<string> log, string name, int count)
        {
            for (int i = 0; i < count; i++)
            {
                log.Add($"{name}{i} {Time.frameCount}");
                yield return null;
            }
        }
    }
}
