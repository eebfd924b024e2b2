// Stand-in for the Unity engine (not Unity): value animations (UnityEngine.UIElements.Experimental) and UIElementsRuntime, which ticks them once per engine frame.
using System;
using System.Collections.Generic;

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
        bool isRunning { get; }
    }

    // Runs in real time (Time.realtimeSinceStartup) on the engine's frames from its creation: each frame calls valueUpdated
    // with the value interpolated at the fraction of durationMs gone; after durationMs it gives the end value and stops.
    public sealed class ValueAnimation<T> : IValueAnimation, IAnimationTick
    {
        readonly VisualElement _element;
        readonly T _from;
        readonly T _to;
        readonly int _durationMs;
        readonly Func<T, T, float, T> _interpolator;
        readonly Action<VisualElement, T> _valueUpdated;
        readonly float _startTime;

        internal ValueAnimation(VisualElement element, T from, T to, int durationMs, Func<T, T, float, T> interpolator, Action<VisualElement, T> valueUpdated)
        {
            _element = element;
            _from = from;
            _to = to;
            _durationMs = durationMs;
            _interpolator = interpolator;
            _valueUpdated = valueUpdated;
            _startTime = Time.realtimeSinceStartup;
            isRunning = true;
            UIElementsRuntime.Add(this);
        }

        public bool isRunning { get; private set; }

        void IAnimationTick.Tick()
        {
            float elapsedMs = (Time.realtimeSinceStartup - _startTime) * 1000f;
            // A hundredth of a millisecond of slack absorbs the float rounding of the frame clock.
            float t = elapsedMs >= _durationMs - 0.01f ? 1f : Math.Clamp(elapsedMs / _durationMs, 0f, 1f);
            T value = t >= 1f ? _to : _interpolator(_from, _to, t);
            _valueUpdated?.Invoke(_element, value);
            if (t >= 1f)
            {
                isRunning = false;
                UIElementsRuntime.Remove(this);
            }
        }
    }
}

namespace UnityEngine.UIElements
{
    // The engine's frame loop calls Update once per frame (after coroutines): it ticks the running value animations.
    // EngineLoop.Reset calls Clear, which stops them all.
    internal static class UIElementsRuntime
    {
        static readonly List<IAnimationTick> Running = new List<IAnimationTick>();

        internal static void Add(IAnimationTick animation) => Running.Add(animation);

        internal static void Remove(IAnimationTick animation) => Running.Remove(animation);

        internal static void Clear() => Running.Clear();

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
