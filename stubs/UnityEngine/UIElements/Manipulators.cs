// Stand-in for the Unity engine (not Unity): manipulators (Manipulator, Clickable) and AddManipulator.
using System;

namespace UnityEngine.UIElements
{
    public abstract class Manipulator
    {
        VisualElement _target;

        protected abstract void RegisterCallbacksOnTarget();

        // Scripts override it; nothing takes a manipulator off its element here, so it is never called.
        protected virtual void UnregisterCallbacksFromTarget()
        {
        }

        // Setting the target registers the callbacks on it.
        public VisualElement target
        {
            get => _target;
            set
            {
                _target = value;
                if (_target != null)
                {
                    RegisterCallbacksOnTarget();
                }
            }
        }
    }

    // A left-button PointerDownEvent on the target (or bubbling up to it) followed by a left-button PointerUpEvent invokes the handler once.
    public class Clickable : Manipulator
    {
        readonly Action _handler;
        bool _active;

        public Clickable(Action handler)
        {
            _handler = handler;
        }

        protected override void RegisterCallbacksOnTarget()
        {
            target.RegisterCallback<PointerDownEvent>(OnPointerDown);
            target.RegisterCallback<PointerUpEvent>(OnPointerUp);
        }

        void OnPointerDown(PointerDownEvent e)
        {
            if (e.button == 0)
            {
                _active = true;
            }
        }

        void OnPointerUp(PointerUpEvent e)
        {
            if (e.button != 0 || !_active)
            {
                return;
            }
            _active = false;
            _handler?.Invoke();
        }
    }

    public static class VisualElementExtensions
    {
        public static void AddManipulator(this VisualElement ele, Manipulator manipulator)
        {
            if (manipulator != null)
            {
                manipulator.target = ele;
            }
        }
    }
}
