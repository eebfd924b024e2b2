/*
 * Spinning works as a two-state envelope. When the envelope is empty and the pot is positive, it
 * stores five times the pot and flushes the pot. When it holds coins, it pays them all back into
 * the pot. The icon switches between the open and closed sprites after a short delay. The tooltip
 * reads the same stored value to describe the next action.
 */
using System.Collections;
using System.Numerics;
using Useful;
using UnityEngine;

namespace Segments {
    public class EnvelopeSegment : Segment {
        public BigInteger stored;
        public Sprite closed;
        public Sprite open;

        /// <summary>
        /// The envelope starts empty, so it shows the open sprite.
        /// </summary>
        private void Start() {
            segmentBase.contentIcon.sprite = open;
        }

        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;

            yield return base.OnSpun();

            // A payout takes priority. The envelope never stores and pays on the same spin.
            if(stored > 0) {
                EventQueue.Inst.EnqueueFront(GameState.Inst.AddPot(stored));
                stored = 0;
                yield return new WaitForSeconds(0.1f);
                segmentBase.contentIcon.sprite = open;
            } else if(GameState.Inst.pot > 0) {
                // This is captured before the flush runs. With pot 40, stored becomes 200, and the
                // next spin adds 200.
                stored = 5 * GameState.Inst.pot;
                EventQueue.Inst.EnqueueFront(GameState.Inst.FlushPot());
                yield return new WaitForSeconds(0.1f);
                segmentBase.contentIcon.sprite = closed;
            }
        }

        public override string GetTooltip() {
            if(stored > 0) {
                return $"Receive your stored {TextUtils.FormatNumber(stored)}{TextUtils.Coin}.";
            } else {
                return "Store 5x your pot here and receive it later.";
            }
        }
    }
}
