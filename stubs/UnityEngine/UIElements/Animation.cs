// Stand-in for the Unity engine (not Unity): value animations (UnityEngine.UIElements.Experimental) and UIElementsRuntime, which ticks them once per engine frame.
using System;
using System.Collections.Generic;
using UnityEngine.UIElements.Experimental;

namespace UnityEngine.UIElements.Experimental
{
    public interface IExperimentalFeatures
    {
        ITransitionAnimations animation { get; }
    }

    public interface ITransitionAnimations
    {
        // Starts an animation of a float from one value to another over durationMs of real time.
        ValueAnimation<float> Start(float from, float to, int durationMs, Action<VisualElement, float> onValueChanged);
    }

    public interface IValueAnimation
    {
        void Start();
        void Stop();
        void Recycle();
        bool isRunning { get; }
        int durationMs { get; set; }
    }

    // Runs in real time (Time.realtimeSinceStartup) on the engine's frames: each frame calls valueUpdated with the value
    // interpolated at the eased fraction of durationMs gone; after durationMs it gives the end value, stops and calls
    // onAnimationCompleted. The easing is linear unless set.
    public sealed class ValueAnimation<T> : IValueAnimation, IAnimationTick
    {
        float _startTime;

        public VisualElement element { get; private set; }
        public int durationMs { get; set; } = 400;
        public Func<float, float> easingCurve { get; set; } = t => t;
        public Func<T, T, float, T> interpolator { get; set; }
        public Action<VisualElement, T> valueUpdated { get; set; }
        public Action onAnimationCompleted { get; set; }
        public bool autoRecycle { get; set; } = true;
        public bool recycled { get; private set; }
        public bool isRunning { get; private set; }
        public T from { get; set; }
        public T to { get; set; }

        public static ValueAnimation<T> Create(VisualElement e, Func<T, T, float, T> interpolator)
        {
            return new ValueAnimation<T> { element = e, interpolator = interpolator };
        }

        public void Start()
        {
            if (recycled)
            {
                throw new InvalidOperationException("This animation has been recycled.");
            }
            _startTime = Time.realtimeSinceStartup;
            if (!isRunning)
            {
                isRunning = true;
                UIElementsRuntime.Add(this);
            }
        }

        public void Stop()
        {
            if (isRunning)
            {
                isRunning = false;
                UIElementsRuntime.Remove(this);
            }
        }

        public void Recycle()
        {
            Stop();
            recycled = true;
            valueUpdated = null;
            onAnimationCompleted = null;
        }

        public ValueAnimation<T> Ease(Func<float, float> easing)
        {
            easingCurve = easing;
            return this;
        }

        public ValueAnimation<T> OnCompleted(Action callback)
        {
            onAnimationCompleted = callback;
            return this;
        }

        public ValueAnimation<T> KeepAlive()
        {
            autoRecycle = false;
            return this;
        }

        void IAnimationTick.Tick()
        {
            float elapsedMs = (Time.realtimeSinceStartup - _startTime) * 1000f;
            // A hundredth of a millisecond of slack absorbs the float rounding of the frame clock.
            float t = elapsedMs >= durationMs - 0.01f ? 1f : Math.Clamp(elapsedMs / durationMs, 0f, 1f);
            T value = t >= 1f ? to : interpolator(from, to, easingCurve(t));
            valueUpdated?.Invoke(element, value);
            if (t >= 1f && isRunning)
            {
                Stop();
                onAnimationCompleted?.Invoke();
                if (autoRecycle)
                {
                    Recycle();
                }
            }
        }
    }
}

namespace UnityEngine.UIElements
{
    // The engine's frame loop calls Update once per frame (after coroutines): it ticks the running value animations.
    internal static class UIElementsRuntime
    {
        static readonly List<IAnimationTick> Running = new List<IAnimationTick>();

        internal static void Add(IAnimationTick animation) => Running.Add(animation);

        internal static void Remove(IAnimationTick animation) => Running.Remove(animation);

        internal static void Update()
        {
            foreach (IAnimationTick animation in Running.ToArray())
            {
                if (Running.Contains(animation))
                {
                    animation.Tick();
                }
            }
        }
    }

    internal interface IAnimationTick
    {
        void Tick();
    }
}
