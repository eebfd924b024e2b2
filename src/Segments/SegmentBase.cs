/*
 * Draws one wheel slice and forwards game events to its Segment behaviour. Positions are fractions
 * of a full turn, from 0 to 1. MyUpdate eases the current start and end toward their targets
 * around the circle and derives the fill, the rotation, and the icon size from the resulting
 * width. Start links the behaviour back to this object, and it must run before any event is
 * forwarded.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Useful;
using Useful.Math;

namespace Segments {
    public class SegmentBase : MonoBehaviour {
        public enum Rarity {
            NotInShop,
            Common,
            Rare,
            Epic,
            Legendary,
            Bad,
            Terrible
        }

        [Header("References")]
        public Image fadedSegmentOverlay;
        public SpriteRenderer contentIcon;
        public Sprite Icon => contentIcon.sprite;
        public Image segmentBackground;
        public Transform content;
        public GameObject realContent;
        public Transform positionPivot;
        public AudioSource audioSource;
        
        [Header("Settings")]
        public string segName;
        public Rarity rarity;
        public float width;
        public float maxIconScale;
        public bool indestructible;
        
        [Header("Runtime variables")]
        public int position;
        public float targetWheelStart;
        public float targetWheelEnd;
        public float currentWheelStart;
        public float currentWheelEnd;
        [HideInInspector] public Segment segment;
        public bool fadeOut;
        /// <summary>
        /// Once set, every event forwarder returns at once, and each overridden OnSpun exits early.
        /// </summary>
        public bool remove;
        public bool snap;
        
        void Start() {
            segment = GetComponent<Segment>();
            segment.segmentBase = this;
        }

        /// <summary>
        /// Eases each edge separately, so the width changes smoothly while a slice moves or grows.
        /// </summary>
        public void MyUpdate() {
            currentWheelStart = MathUtils.LerpCircular(currentWheelStart, targetWheelStart, Interpolation.EaseOutExp(15f), 1);
            currentWheelEnd   = MathUtils.LerpCircular(currentWheelEnd,   targetWheelEnd,   Interpolation.EaseOutExp(15f), 1);
            float myWidth = CurrentWidth;
            if(myWidth > 0.5f)
                print(myWidth);
            segmentBackground.fillAmount   = myWidth;
            fadedSegmentOverlay.fillAmount = myWidth;
            // Rotating by half the width, in degrees (width*360/2), centres the content. A width
            // of 0.25 turns it -45°.
            content.localEulerAngles = Vector3.forward * (-myWidth*180);
            positionPivot.localEulerAngles = Vector3.forward * (-currentWheelStart*360);
            // The icon scales with the width. A width of 0.1 gives scale 2, capped at
            // maxIconScale.
            contentIcon.transform.localScale = Vector3.one * Mathf.Clamp(20*myWidth, 0, maxIconScale);
            fadedSegmentOverlay.enabled = fadeOut;
        }

        /// <summary>
        /// The distance is measured circularly, so a slice that crosses 0 still gets its real
        /// width.
        /// </summary>
        public float TargetWidth => Mathf.Abs(MathUtils.CircularDistance(targetWheelStart,  targetWheelEnd,  1));
        public float CurrentWidth => Mathf.Abs(MathUtils.CircularDistance(currentWheelStart,  currentWheelEnd,  1));
        /// <summary>
        /// For start 0.9 and width 0.2, the centre is (0.9+0.1)%1 = 0.
        /// </summary>
        public float TargetCenter => (targetWheelStart + TargetWidth*0.5f)%1;
        public float CurrentCenter => (currentWheelStart + CurrentWidth*0.5f)%1;

        public (string, string) GetTooltip() {
            return (segName, segment.GetTooltip());
        }

        public void OnReset() {
            if(remove) return;
            // Reset, spin-start, and spin-end hooks are appended in order.
            EventQueue.Inst.Enqueue(segment.OnReset());
        }

        public void OnSpun() {
            if(remove) return;
            // The spin effect jumps ahead of the waiting events, so it resolves right away.
            EventQueue.Inst.EnqueueFront(segment.OnSpun());
        }

        public void OnSpinStarted() {
            if(remove) return;
            EventQueue.Inst.Enqueue(segment.OnSpinStarted());
        }
        
        public void OnSpinEnded() {
            if(remove) return;
            EventQueue.Inst.Enqueue(segment.OnSpinEnded());
        }
    }
}
