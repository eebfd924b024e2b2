// Stand-in for the Unity engine (not Unity): coroutines and the instructions they yield.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    /// <summary>
    /// Yielded, it is a nested routine: checked at once, then once a frame while keepWaiting holds.
    /// </summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current => null;

        public bool MoveNext() => keepWaiting;

        public virtual void Reset()
        {
        }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> _predicate;

        public WaitUntil(Func<bool> predicate) => _predicate = predicate;

        public override bool keepWaiting => !_predicate();
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private float _until = -1;

        public float waitTime { get; set; }

        public WaitForSecondsRealtime(float time) => waitTime = time;

        public override bool keepWaiting
        {
            get
            {
                if (_until < 0)
                    _until = Time.realtimeSinceStartup + waitTime;
                if (Time.realtimeSinceStartup < _until)
                    return true;
                _until = -1;
                return false;
            }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }

        /// <summary>
        /// Progress here is only 0 or 1, jumping when isDone is set, unlike Unity, whose operations
        /// report fractional progress while they load.
        /// </summary>
        public float progress => isDone ? 1 : 0;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new();
        internal object waitingOn;
        internal int waitFrame;
        internal double resumeTime;
        internal bool finished;
    }

    /// <summary>
    /// The scheduler: a started routine runs its first step at once; after that each routine resumes by the
    /// instruction it yielded (null: next frame; WaitForSeconds: game time; a nested routine or
    /// CustomYieldInstruction: runs first; a Coroutine or AsyncOperation: when it finishes; WaitForEndOfFrame:
    /// at the frame's end). A routine stops with its behaviour.
    /// </summary>
    internal static class Coroutines
    {
        private static readonly List<Coroutine> running = new();

        public static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = owner };
            coroutine.stack.Push(routine);
            running.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        public static void Stop(Coroutine coroutine)
        {
            if (coroutine == null)
                return;
            coroutine.finished = true;
            running.Remove(coroutine);
        }

        public static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine coroutine in running.Where(c => c.owner == owner || ReferenceEquals(c.owner, owner)).ToList())
                Stop(coroutine);
        }

        public static void Clear() => running.Clear();

        public static void StepFrame()
        {
            foreach (Coroutine coroutine in running.ToList())
            {
                if (coroutine.finished || coroutine.waitingOn is WaitForEndOfFrame || coroutine.waitFrame >= Time.frameCount)
                    continue;
                bool ready = coroutine.waitingOn switch
                {
                    WaitForSeconds => Time.time >= coroutine.resumeTime - 1e-5,
                    Coroutine other => other.finished,
                    AsyncOperation operation => operation.isDone,
                    _ => true
                };
                if (ready)
                    Step(coroutine);
            }
        }

        public static void StepEndOfFrame()
        {
            foreach (Coroutine coroutine in running.ToList())
                if (!coroutine.finished && coroutine.waitingOn is WaitForEndOfFrame && coroutine.resumeTime <= Time.frameCount)
                    Step(coroutine);
        }

        private static void Step(Coroutine coroutine)
        {
            coroutine.waitingOn = null;
            while (coroutine.stack.Count > 0 && !coroutine.finished)
            {
                if (coroutine.owner.destroyed || !coroutine.owner.gameObject.activeInHierarchy)
                {
                    Stop(coroutine);
                    return;
                }
                IEnumerator top = coroutine.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Stop(coroutine);
                    return;
                }
                if (!moved)
                {
                    coroutine.stack.Pop();
                    continue;
                }
                object yielded = top.Current;
                if (yielded is IEnumerator nested)
                {
                    coroutine.stack.Push(nested);
                    continue;
                }
                coroutine.waitingOn = yielded;
                coroutine.waitFrame = Time.frameCount;
                if (yielded is WaitForSeconds wait)
                    coroutine.resumeTime = Time.time + wait.seconds;
                if (yielded is WaitForEndOfFrame)
                    coroutine.resumeTime = EngineLoop.InFrame ? Time.frameCount : Time.frameCount + 1;
                if (yielded is Coroutine other && other.finished || yielded is AsyncOperation { isDone: true })
                {
                    coroutine.waitingOn = null;
                    continue;
                }
                return;
            }
            coroutine.finished = true;
            running.Remove(coroutine);
        }
    }
}
