/*
 * Spinning this segment multiplies the pot by a random factor from 1 to 6. It plays the base spin
 * effect first, then queues the pot change at the front of the event queue.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using Useful;

namespace Segments {
    public class DiceSegment : Segment {
        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;

            int mult = Random.Range(1,7);
            print($"x{mult} mult");

            yield return base.OnSpun();
            // The pot grows by (mult-1)*pot. For example, pot 100 with mult 3 adds 200, which
            // gives 300. A roll of 1 adds nothing.
            EventQueue.Inst.EnqueueFront(GameState.Inst.AddPot((mult-1)*GameState.Inst.pot));
        }

        public override string GetTooltip() {
            return "Multiplies your pot by a random number from 1x to 6x";
        }
    }
}
