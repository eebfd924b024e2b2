/*
 * Spinning replaces the pot with a number of the same digit count made only of sevens. The change
 * is queued as an increase or a decrease of the difference, because the pot is only changed
 * through AddPot and DecreasePot.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using Useful;

namespace Segments {
    public class LuckySevenSegment : Segment {

        /// <summary>
        /// Builds the number 77…7 with as many digits as n. For example, 1234 gives 7777 and 0
        /// gives 7. A negative n skips the counting loop, so it yields 0.
        /// </summary>
        BigInteger ReplaceDigitsWith7(BigInteger n) {
            int count = 0;
            BigInteger temp = n;

            // Count the number of digits
            if (temp == 0) {
                count = 1;
            } else {
                while (temp > 0) {
                    temp /= 10;
                    count++;
                }
            }

            // construct 7777777...
            BigInteger result = 0;
            for (int i = 0; i < count; i++) {
                result = result * 10 + 7;
            }
            return result;
        }

        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;
            
            yield return base.OnSpun();

            print("sevened");

            var newPot = ReplaceDigitsWith7(GameState.Inst.pot);
            var diff = newPot - GameState.Inst.pot;
            // For pot 1234 the diff is +6543 and is added. For pot 9000 the diff is -1223, so 1223
            // is decreased.
            if(diff >= 0) {
                EventQueue.Inst.EnqueueFront(GameState.Inst.AddPot(diff));
            } else {
                EventQueue.Inst.EnqueueFront(GameState.Inst.DecreasePot(-diff));
            }
        }

        public override string GetTooltip() {
            return "Turns your pot into lucky sevens!";
        }
    }
}
