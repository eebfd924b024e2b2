// Stand-in for the Unity engine (not Unity): manipulators (IManipulator, Manipulator, Clickable) and AddManipulator/RemoveManipulator.
using System;

namespace UnityEngine.UIElements
{
    public interface IManipulator
    {
        VisualElement target { get; set; }
    }

    public abstract class Manipulator : IManipulator
    {
        VisualElement _target;

        protected abstract void RegisterCallbacksOnTarget();

        protected abstract void UnregisterCallbacksFromTarget();

        // Setting the target unregisters the callbacks from the old one and registers them on the new one.
        public VisualElement target
        {
            get => _target;
            set
            {
                if (_target != null)
                {
                    UnregisterCallbacksFromTarget();
                }
                _target = value;
                if (_target != null)
                {
                    RegisterCallbacksOnTarget();
                }
            }
        }
    }

    // A left-button PointerDownEvent on the target (or bubbling up to it) followed by a left-button PointerUpEvent invokes clicked once.
    public class Clickable : Manipulator
    {
        bool _active;

        public event Action clicked;

        public Clickable(Action handler)
        {
            clicked = handler;
        }

        // True between the press and the release.
        public bool active => _active;

        protected override void RegisterCallbacksOnTarget()
        {
            target.RegisterCallback<PointerDownEvent>(OnPointerDown);
            target.RegisterCallback<PointerUpEvent>(OnPointerUp);
        }

        protected override void UnregisterCallbacksFromTarget()
        {
            target.UnregisterCallback<PointerDownEvent>(OnPointerDown);
            target.UnregisterCallback<PointerUpEvent>(OnPointerUp);
            _active = false;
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
            clicked?.Invoke();
        }
    }

    public static class VisualElementExtensions
    {
        public static void AddManipulator(this VisualElement ele, IManipulator manipulator)
        {
            if (manipulator != null)
            {
                manipulator.target = ele;
            }
        }

        public static void RemoveManipulator(this VisualElement ele, IManipulator manipulator)
        {
            if (manipulator != null && manipulator.target == ele)
            {
                manipulator.target = null;
            }
        }
    }
}
