/*
 * Spinning changes the ticket count by ticketChange. Unlike the pot segments, it applies the
 * change at once instead of queuing it. The tooltip words a negative change as a loss.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using Useful;

namespace Segments {
    public class TicketSegment : Segment {
        public int ticketChange;

        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;
            
            yield return base.OnSpun();

            print($"tickets changed by {ticketChange}!");
            // This is called directly, so the change takes effect before any queued pot events.
            GameState.Inst.DiffTickets(ticketChange);
        }

        public override string GetTooltip() {
            if(ticketChange < 0) {
                return $"Lose {-ticketChange} ticket";
            } else {
                return $"Gain {ticketChange} tickets";
            }
        }
    }
}
