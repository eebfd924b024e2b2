/*
 * Each spin removes a growing loss from the pot. The current loss is queued first, and only then
 * is the loss for the next spin raised. The segment name is rewritten so every number in it
 * doubles.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using Useful;

namespace Segments {
    public class EightBallSegment : Segment {
        public BigInteger loss = 8000;
        public int mult;

        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;
            
            yield return base.OnSpun();

            print($"balled for {loss}$");
            EventQueue.Inst.EnqueueFront(GameState.Inst.DecreasePot(loss));
            // The loss grows geometrically. With loss 8000 and mult 2, the next spin costs 16000.
            // The regex below always doubles, whatever mult is.
            loss *= mult;

            // mainly used for updating the tooltip
            segmentBase.segName = System.Text.RegularExpressions.Regex.Replace(segmentBase.segName, @"\d+",
                match => (long.Parse(match.Value)*2).ToString());
        }

        public override string GetTooltip() {
            return "Lose " + TextUtils.FormatNumber(loss) + TextUtils.Coin + ".\nThe loss gets bigger every time.";
        }
    }
}
