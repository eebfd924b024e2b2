/*
 * Base type for segment behaviours. Every hook returns a coroutine that SegmentBase pushes onto
 * the event queue. Overrides of OnSpun yield return base.OnSpun() to get the spin sound.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using Useful;

namespace Segments {
    public abstract class Segment : MonoBehaviour {
        [HideInInspector] public SegmentBase segmentBase;

        // tooltip text
        public abstract string GetTooltip();

        public virtual IEnumerator OnReset() {
            yield break;
        }

        public virtual IEnumerator OnSpun() {
            // A segment with no audio source spins silently.
            if(segmentBase.audioSource != null)
                segmentBase.audioSource.Play();
            yield break;
        }

        public virtual IEnumerator OnSpinStarted() {
            yield break;
        }

        public virtual IEnumerator OnSpinEnded() {
            yield break;
        }
    }
}
