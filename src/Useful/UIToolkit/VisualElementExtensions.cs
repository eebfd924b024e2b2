/*
 * Extension helpers for UI Toolkit elements: access to the experimental animation API, display and
 * opacity setters, and class-based keyframe switching.
 */
using UnityEngine.UIElements;
using UnityEngine.UIElements.Experimental;

namespace Useful.UIToolkit
{
    public static class VisualElementExtensions
    {
        public static ITransitionAnimations Animation(this VisualElement element) => element.experimental.animation;

        /// <summary>
        /// Exactly one class from animationClass + 0 to animationClass + (keyframes - 1) is left
        /// on. For example, ("fade", 3, 1) enables fade1 and removes fade0 and fade2. A keyframe
        /// outside that range clears all of them.
        /// </summary>
        public static void Animate(this VisualElement element, string animationClass, int keyframes, int keyframe)
        {
            for (var i = 0; i < keyframes; i++)
            {
                var enable = i == keyframe;
                element.EnableInClassList(animationClass + i, enable);
            }
        }
        
        public static void SetDisplay(this VisualElement element, bool flex) => element.style.display = flex ? DisplayStyle.Flex : DisplayStyle.None;
        public static void SetOpacity(this VisualElement element, float opacity) => element.style.opacity = opacity;
    }
}
