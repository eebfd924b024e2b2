// Stand-in for the Unity engine (not Unity): UI events (pointer, mouse, change) and their base classes; VisualElement.SendEvent dispatches them through the element tree.
using System;

namespace UnityEngine.UIElements
{
    public enum TrickleDown
    {
        NoTrickleDown,
        TrickleDown
    }

    public delegate void EventCallback<in TEventType>(TEventType evt);

    public abstract class EventBase : IDisposable
    {
        public bool bubbles { get; protected set; } = true;

        // Pointer and mouse events are dropped when their target is disabled.
        internal virtual bool isPointerEvent => false;

        public void Dispose()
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
        public int button { get; set; }

        // Panel coordinates (pixels, y down).
        public Vector3 position { get; set; }

        internal override bool isPointerEvent => true;

        // Host helper (not Unity's): an event at a panel position, for a button (0 left, 1 right, 2 middle).
        public static T GetPooled(Vector2 position, int button = 0)
        {
            T e = GetPooled();
            e.position = position;
            e.button = button;
            return e;
        }
    }

    public abstract class MouseEventBase<T> : EventBase<T> where T : MouseEventBase<T>, new()
    {
        // Panel coordinates (pixels, y down).
        public Vector2 mousePosition { get; set; }

        internal override bool isPointerEvent => true;

        // Host helper (not Unity's): an event at a panel position.
        public static T GetPooled(Vector2 mousePosition)
        {
            T e = GetPooled();
            e.mousePosition = mousePosition;
            return e;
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
        public T newValue { get; private set; }

        public static ChangeEvent<T> GetPooled(T newValue)
        {
            ChangeEvent<T> e = GetPooled();
            e.newValue = newValue;
            return e;
        }
    }
}
