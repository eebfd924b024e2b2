/*
 * Lets a coroutine yield on a UI Toolkit value animation. The WaitForAnimation wrapper keeps the
 * coroutine waiting while the animation reports isRunning.
 */
using UnityEngine;
using UnityEngine.UIElements.Experimental;

namespace Useful.UIToolkit
{
    public static class ValueAnimationExtensions
    {
        public static WaitForAnimation Await(this IValueAnimation animation)
        {
            return new WaitForAnimation(animation);
        }
    }

    public class WaitForAnimation : CustomYieldInstruction
    {
        private readonly IValueAnimation _animation;

        public WaitForAnimation(IValueAnimation animation)
        {
            _animation = animation;
        }
        

        /// <summary>
        /// Unity polls this once per frame, and the wait ends on the first frame isRunning is
        /// false.
        /// </summary>
        public override bool keepWaiting => _animation.isRunning;
    }
}
