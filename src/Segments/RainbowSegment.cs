/*
 * Spinning activates both neighbours on the wheel in a random order. Rainbow neighbours are routed
 * through TryTriggerByRainbow, and each one records who triggered it. A chain of rainbows
 * therefore spreads outward, but two adjacent rainbows do not bounce back and forth. The
 * triggered_by links are cleared when each spin starts, so the chain rule applies per spin.
 */
using System.Collections;
using Useful;
using UnityEngine;
using TMPro;

namespace Segments {
    /// <summary>
    /// The rainbow segments meant to be placed like yyxyy and can trigger eachother.
    /// </summary>
    public class RainbowSegment : Segment {
        public RainbowSegment triggered_by;

        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;

            yield return base.OnSpun();

            // Adding Count before the modulo keeps the index non-negative. For position 0 on a
            // 5-segment wheel, the left neighbour is index 4.
            var left  = Wheel.Inst.segments[(segmentBase.position-1 + Wheel.Inst.segments.Count)%Wheel.Inst.segments.Count];
            var right = Wheel.Inst.segments[(segmentBase.position+1)%Wheel.Inst.segments.Count];

            if(Random.value < 0.5f) {
                Trigger(left.segment);
                Trigger(right.segment);
            } else {
                Trigger(right.segment);
                Trigger(left.segment);
            }
        } 

        public override IEnumerator OnSpinStarted() {
            triggered_by = null;
            yield break;
        }

        void Trigger(Segment s) {
            var asRainbow = s as RainbowSegment;
            if(asRainbow != null) {
                // Each trigger goes to the front of the queue, so the neighbour triggered last
                // runs first.
                EventQueue.Inst.EnqueueFront(asRainbow.TryTriggerByRainbow(this));
            } else {
                EventQueue.Inst.EnqueueFront(s.OnSpun());
            }
        }

        public IEnumerator TryTriggerByRainbow(RainbowSegment source) {
            // If this rainbow caused the source's activation, it does nothing. This stops A→B→A
            // loops.
            if(source.triggered_by == this)
                yield break;

            triggered_by = source;
            EventQueue.Inst.EnqueueFront(OnSpun());
        }

        public override string GetTooltip() {
            return "Activates the two adjacent segments.";
        }
    }
}
