// Stand-in for the Unity engine (not Unity): UI events (pointer, mouse, change), their base classes and their dispatch through the element tree.
using System;
using System.Collections.Generic;

namespace UnityEngine.UIElements
{
    public enum TrickleDown
    {
        NoTrickleDown,
        TrickleDown
    }

    public enum PropagationPhase
    {
        None,
        TrickleDown,
        AtTarget,
        BubbleUp
    }

    public delegate void EventCallback<in TEventType>(TEventType evt);

    public abstract class EventBase : IDisposable
    {
        protected EventBase()
        {
            bubbles = true;
            tricklesDown = true;
        }

        // The element the event is sent to; SendEvent fills it in when it is null.
        public IEventHandler target { get; set; }
        public IEventHandler currentTarget { get; private set; }
        public PropagationPhase propagationPhase { get; internal set; }
        public bool bubbles { get; protected set; }
        public bool tricklesDown { get; protected set; }
        public bool isPropagationStopped { get; private set; }
        public bool isImmediatePropagationStopped { get; private set; }

        // Stops the event after the callbacks of the current element.
        public void StopPropagation() => isPropagationStopped = true;

        // Stops the event at once, also for the current element's remaining callbacks.
        public void StopImmediatePropagation()
        {
            isPropagationStopped = true;
            isImmediatePropagationStopped = true;
        }

        // Pointer and mouse events are dropped when their target is disabled.
        internal virtual bool isPointerEvent => false;

        internal void ResetPropagation()
        {
            isPropagationStopped = false;
            isImmediatePropagationStopped = false;
        }

        internal virtual void SetCurrentTarget(VisualElement element) => currentTarget = element;

        public virtual void Dispose()
        {
        }
    }

    // Events are not really pooled: GetPooled makes a new one and Dispose does nothing.
    public abstract class EventBase<T> : EventBase where T : EventBase<T>, new()
    {
        public static T GetPooled() => new T();
    }

    public abstract class PointerEventBase<T> : EventBase<T> where T : PointerEventBase<T>, new()
    {
        public int pointerId { get; set; }
        public string pointerType { get; set; } = "mouse";
        public int button { get; set; }
        public int pressedButtons { get; set; }
        public int clickCount { get; set; }

        // Panel coordinates (pixels, y down); localPosition is the same point in the current element's space.
        public Vector3 position { get; set; }
        public Vector3 localPosition { get; private set; }

        internal override bool isPointerEvent => true;

        // Host helper (not Unity's): an event at a panel position, for a button (0 left, 1 right, 2 middle).
        public static T GetPooled(Vector2 position, int button = 0)
        {
            T e = GetPooled();
            e.position = position;
            e.button = button;
            return e;
        }

        internal override void SetCurrentTarget(VisualElement element)
        {
            base.SetCurrentTarget(element);
            localPosition = element.WorldToLocal(new Vector2(position.x, position.y));
        }
    }

    public abstract class MouseEventBase<T> : EventBase<T> where T : MouseEventBase<T>, new()
    {
        public int button { get; set; }
        public int pressedButtons { get; set; }
        public int clickCount { get; set; }

        // Panel coordinates (pixels, y down); localMousePosition is the same point in the current element's space.
        public Vector2 mousePosition { get; set; }
        public Vector2 localMousePosition { get; private set; }

        internal override bool isPointerEvent => true;

        // Host helper (not Unity's): an event at a panel position, for a button (0 left, 1 right, 2 middle).
        public static T GetPooled(Vector2 mousePosition, int button = 0)
        {
            T e = GetPooled();
            e.mousePosition = mousePosition;
            e.button = button;
            return e;
        }

        internal override void SetCurrentTarget(VisualElement element)
        {
            base.SetCurrentTarget(element);
            localMousePosition = element.WorldToLocal(mousePosition);
        }
    }

    public sealed class PointerDownEvent : PointerEventBase<PointerDownEvent>
    {
    }

    public sealed class PointerUpEvent : PointerEventBase<PointerUpEvent>
    {
    }

    public sealed class PointerEnterEvent : PointerEventBase<PointerEnterEvent>
    {
        public PointerEnterEvent()
        {
            bubbles = false;
        }
    }

    public sealed class PointerLeaveEvent : PointerEventBase<PointerLeaveEvent>
    {
        public PointerLeaveEvent()
        {
            bubbles = false;
        }
    }

    public sealed class MouseOverEvent : MouseEventBase<MouseOverEvent>
    {
    }

    public sealed class MouseOutEvent : MouseEventBase<MouseOutEvent>
    {
    }

    public sealed class ChangeEvent<T> : EventBase<ChangeEvent<T>>
    {
        public T previousValue { get; private set; }
        public T newValue { get; private set; }

        public static ChangeEvent<T> GetPooled(T previousValue, T newValue)
        {
            ChangeEvent<T> e = GetPooled();
            e.previousValue = previousValue;
            e.newValue = newValue;
            return e;
        }
    }

    internal static class EventDispatch
    {
        public static void Dispatch(EventBase e, VisualElement sender)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }
            VisualElement target = e.target as VisualElement ?? sender;
            e.target = target;
            if (e.isPointerEvent && !target.enabledInHierarchy)
            {
                return;
            }

            List<VisualElement> ancestors = new List<VisualElement>();
            for (VisualElement element = target.parent; element != null; element = element.parent)
            {
                ancestors.Insert(0, element);
            }

            e.ResetPropagation();
            if (e.tricklesDown)
            {
                e.propagationPhase = PropagationPhase.TrickleDown;
                foreach (VisualElement element in ancestors)
                {
                    if (e.isPropagationStopped)
                    {
                        break;
                    }
                    Invoke(e, element, true);
                }
            }
            if (!e.isPropagationStopped)
            {
                e.propagationPhase = PropagationPhase.AtTarget;
                Invoke(e, target, true);
                Invoke(e, target, false);
            }
            if (e.bubbles)
            {
                e.propagationPhase = PropagationPhase.BubbleUp;
                for (int i = ancestors.Count - 1; i >= 0 && !e.isPropagationStopped; i--)
                {
                    Invoke(e, ancestors[i], false);
                }
            }
            e.propagationPhase = PropagationPhase.None;
        }

        static void Invoke(EventBase e, VisualElement element, bool trickleDown)
        {
            if (e.isImmediatePropagationStopped)
            {
                return;
            }
            e.SetCurrentTarget(element);
            element.InvokeCallbacks(e, trickleDown);
        }
    }
}
