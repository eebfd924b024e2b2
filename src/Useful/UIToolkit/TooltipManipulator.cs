/*
 * Turns pointer hover on an element into show and hide callbacks for a tooltip. Mouse over calls
 * show, and mouse out calls hide. When hideOnClick is set, a primary-button press also hides the
 * tooltip. The press is caught in the trickle-down phase, so children under the pointer cannot
 * stop it first. The _isShown flag lets hide fire only after a show.
 */
using System;
using UnityEngine.UIElements;

namespace Useful.UIToolkit
{
    public sealed class TooltipManipulator : Manipulator
    {
        public Action TooltipShow;
        public Action TooltipHide;

        private bool _isShown;
        private bool _hideOnClick;

        protected override void RegisterCallbacksOnTarget()
        {
            target.RegisterCallback<MouseOverEvent>(HandleMouseEnter);
            target.RegisterCallback<MouseOutEvent>(HandleMouseLeave);

            // The flag is read once here, when the manipulator is attached. CreateAndBind
            // therefore sets it in the initializer before calling AddManipulator.
            if (_hideOnClick)
            {
                target.RegisterCallback<PointerDownEvent>(HandleMouseDown, TrickleDown.TrickleDown);
            }
        }

        public static TooltipManipulator CreateAndBind(VisualElement element, Action showAction, Action hideAction, bool hideOnClick = false)
        {
            var manipulator = new TooltipManipulator
            {
                _hideOnClick = hideOnClick
            };
            manipulator.TooltipShow += showAction;
            manipulator.TooltipHide += hideAction;

            element.AddManipulator(manipulator);
            
            return manipulator;
        }

        protected override void UnregisterCallbacksFromTarget()
        {
            target.UnregisterCallback<MouseOverEvent>(HandleMouseEnter);
            target.UnregisterCallback<PointerDownEvent>(HandleMouseDown, TrickleDown.TrickleDown);
            target.UnregisterCallback<MouseOutEvent>(HandleMouseLeave);
        }

        private void Hide()
        {
            if (_isShown)
                TooltipHide?.Invoke();
            _isShown = false;
        }
        
        private void HandleMouseLeave(MouseOutEvent a)
        {
            Hide();
        }
        

        private void HandleMouseDown(PointerDownEvent evt)
        {
            // Button 0 is the primary button; other buttons leave the tooltip open.
            if (evt.button == 0) Hide();
        }

        /// <summary>
        /// Over and out events bubble up from child elements. Moving between children can therefore
        /// call hide and then show again.
        /// </summary>
        private void HandleMouseEnter(MouseOverEvent a)
        {
            _isShown = true;
            TooltipShow?.Invoke();
        }
    }
}
