/*
 * Spinning flushes the whole pot. The segment also widens by widthIncrease after every spin, and
 * OnReset returns it to baseWidth.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using Useful;

namespace Segments {
    public class EvilSegment : Segment {
        public float baseWidth;
        public float widthIncrease;
        
        public override IEnumerator OnReset() {
            // This only sets the width field. The wheel layout that reads it lies outside this
            // class.
            segmentBase.width = baseWidth;
            yield break;
        }

        public override IEnumerator OnSpun() {
            if(segmentBase.remove)
                yield break;
            
            yield return base.OnSpun();
            
            print("BUSTED!");
            EventQueue.Inst.EnqueueFront(GameState.Inst.FlushPot());
        }

        public override IEnumerator OnSpinEnded() {
            // The growth adds up. After three spins the width is baseWidth + 3*widthIncrease until
            // the next reset.
            segmentBase.width += widthIncrease;
            yield break;
        }

        public override string GetTooltip() {
            return "Flushes your pot!\nGrows with every spin.\nIndestructible.";
        }
    }
}
