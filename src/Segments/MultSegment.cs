/*
 * Multiplies the pot by a float factor, using fixed-point integer arithmetic with two decimals. It
 * then queues the difference and pauses briefly.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using Useful;

namespace Segments {
    public class MultSegment : Segment {
        public float mult;

        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;
            print($"x{mult} mult");
            // Scaling by 100 keeps two decimals. Any extra precision is truncated by the
            // conversion.
            var multInt = new BigInteger(mult * 100);

            yield return base.OnSpun();

            // For mult 1.5 and pot 200, 200*150/100 - 200 = 100 is added. A factor below 1 gives a
            // negative diff, which is passed to AddPot.
            var diff = (GameState.Inst.pot * multInt) / 100 - GameState.Inst.pot;
            
            EventQueue.Inst.EnqueueFront(GameState.Inst.AddPot(diff));
            yield return new WaitForSeconds(0.3f);
        }

        public override string GetTooltip() {
            return $"Multiplies your pot by {mult:g2}x";
        }
    }
}
