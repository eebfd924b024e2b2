/*
 * Spinning strips every zero digit from the pot and queues the drop as a decrease. For example,
 * 10203 becomes 123, so 10080 is removed.
 */
using System.Collections;
using UnityEngine;
using System.Numerics;
using System.Globalization;
using Useful;

namespace Segments {
    public class SnakeSegment : Segment {
        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;

            print("get snaked!");
            yield return base.OnSpun();

            // removed all '0's
            BigInteger n = GameState.Inst.pot;
            // The leading "0" keeps the parse valid when every digit was zero. A pot of 0 parses
            // "0" and stays 0.
            BigInteger withoutZeros = BigInteger.Parse("0" + n.ToString("0", CultureInfo.InvariantCulture).Replace("0", ""));

            EventQueue.Inst.EnqueueFront(GameState.Inst.DecreasePot(GameState.Inst.pot - withoutZeros));
        }

        public override string GetTooltip() {
            return "Eats all zeros in your pot";
        }
    }
}
