/*
 * Each spin adds one charge and shows the charged icon. Discharge returns the built-up count to
 * its caller, clears the charges, and resets the icon. The tooltip reports the next segment
 * activating charges+1 times.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using Useful;

namespace Segments {
    public class MirrorSegment : Segment {
        public int charges;
        public Sprite discharged;
        public Sprite charged;

        /// <summary>
        /// Reading and zeroing the charges in one step means each charge is handed out once only.
        /// </summary>
        public int Discharge() {
            int result = charges;
            charges = 0;
            segmentBase.contentIcon.sprite = discharged;
            return result;
        }

        public override IEnumerator OnSpun() {
            if(segmentBase.remove) yield break;
            
            // The increment comes before the base spin effect, so it is not skipped by anything
            // that waits on that effect.
            charges += 1;

            yield return base.OnSpun();

            yield return new WaitForSeconds(0.1f);
            segmentBase.contentIcon.sprite = charged;
        }

        public override string GetTooltip() {
            if(charges > 0) {
                return $"Active! The next segment you spin activates {charges+1}x";
            } else {
                return "The next segment you spin activates twice.";
            }
        }
    }
}
