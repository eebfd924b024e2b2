/*
 * Simulates the prize wheel using the live ordered segments list plus allSegments, which also
 * holds segments marked for removal until PruneSegments destroys them. Every physics step,
 * FixedUpdate relaxes the segment layout, decays speed by slowdown and braking, and lets the
 * pointer arrow catch segment starts. When the wheel stops, it queues the landed segment's OnSpun
 * and reset steps on EventQueue. IsWorking reports whether any of this is still in progress and
 * gates spinning. InsertSegment and RemoveSegment keep both lists in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Segments;
using UnityEngine;
using Useful;
using Useful.Extensions;
using Useful.Math;

public class Wheel : SingletonBehaviour<Wheel>, ITooltipHaver
{
    [Header("References")]
    public Transform segmentHolder;
    public List<SegmentBase> segments;
    public List<SegmentBase> allSegments;
    public Brake brake;
    public Transform arrowPivot;
    public AnimationCurve relativeSpeedToPitch;

    [Header("Settings")]
    public GameObject[] startingSegmentPrefabs;
    public Vector2 startSpeedRange;
    public float speedPerSegment;
    public float slowdown;
    public Vector2 brakingRange;
    public float arrowRange;
    public float arrowSpinMult;
    public float arrowStrength;

    [Header("Runtime variables")]
    public float hoverRadius = 5;
    public bool interactingWithArrow;
    public float speed;
    public SegmentBase currentSegment;
    public float currentBrakingStrength;
    public float brakingProportion;
    /// <summary>
    /// Turn-fraction boundary that stops the wheel once speed turns negative; it is updated from
    /// the current segment's end.
    /// </summary>
    public float travelLimit;
    public bool arrowEnabled = false;

    public override bool IsPersistent => false;

    private void Start()
    {
        foreach (GameObject obj in startingSegmentPrefabs)
            InsertSegment(segments.Count, obj, false);
    }

    public bool IsWorking
    {
        get
        {
            // The wheel is idle only with no arrow contact, zero speed, an empty event queue and
            // no shop placement; even then it reports true after the game has ended.
            if (!interactingWithArrow && speed == 0 && EventQueue.Inst.IsEmpty() && !(Shop.Inst != null && Shop.Inst.PlacementInProgress))
                return GameState.Inst.ended;

            return true;
        }
    }

    public void Spin()
    {
        TrySpin();
    }

    public bool TrySpin()
    {
        if (IsWorking)
            return false;
        DialogueSystem.Inst.OnSpin();
        PruneSegments();
        GameState.Inst.DiffTickets(-1);
        // Start speed grows with segment count: a roll of 300 with 10 segments at 5 per segment
        // gives 350.
        speed = UnityEngine.Random.Range(startSpeedRange.x, startSpeedRange.y) + segments.Count * speedPerSegment;
        foreach (SegmentBase segment in segments)
        {
            segment.OnSpinStarted();
        }
        arrowEnabled = true;
        return true;
    }

    private void FixedUpdate()
    {
        // Update
        UpdateSegments();

        brakingProportion = Mathf.Clamp01(brake.BrakeAmount);

        // While the brake is released, a fresh braking strength is rolled each step, so the last
        // roll is held for the whole braking press.
        if (brakingProportion == 0)
        {
            currentBrakingStrength = UnityEngine.Random.Range(brakingRange.x, brakingRange.y);
        }
        else
        {
            // Any brake input maps to 0.4–1.0 of full strength; half brake gives 0.7.
            brakingProportion = 0.4f + 0.6f * brakingProportion;
            if (brakingProportion > 0.6f && Mathf.Abs(speed) > 30f)
                DialogueSystem.Inst.braked = true;
        }

        float target = currentSegment.targetWheelEnd;

        if (travelLimit <= -1 || MathUtils.CircularDistance(target, travelLimit) <= 0)
            travelLimit = target;

        if (speed != 0 || interactingWithArrow)
        {
            float slowdownIncrease = (slowdown + currentBrakingStrength * brakingProportion) * Time.deltaTime;

            // Small reverse speeds from the arrow's push, between -1 and 0, decay at a fifth of
            // the normal rate.
            if (interactingWithArrow)
            {
                // Smooth transition
                if (speed < 0 && speed >= -1)
                    slowdownIncrease *= 0.2f;
            }

            speed -= slowdownIncrease * Mathf.Sign(speed);

            if (speed < 0 && MathUtils.CircularDistance(segmentHolder.eulerAngles.z / 360f, travelLimit) >= 0)
            {
                speed = 0;
                arrowEnabled = false;
            }

            // This is the forward turn fraction from the pointer to the nearest segment start;
            // adding 2 before % 1 keeps it non-negative.
            float d = Mathf.Min(segments.Select(s => (s.targetWheelStart + 2 - segmentHolder.eulerAngles.z / 360f) % 1).ToArray());

            bool prev = interactingWithArrow;

            // While the arrow touches a segment start, its pivot deflects with the distance and it
            // keeps pushing speed down. That push can turn speed negative and roll the wheel back.
            interactingWithArrow = arrowEnabled && d <= arrowRange;

            if (interactingWithArrow)
            {
                arrowPivot.eulerAngles = Vector3.forward * (d * arrowSpinMult);
                speed -= arrowStrength * Time.deltaTime;
            }
            else
            {
                arrowPivot.eulerAngles = Vector3.forward * Mathf.Lerp(arrowPivot.eulerAngles.z, 0, Interpolation.EaseOutExp(50));
                // A tick sounds as the arrow slips off a start while the wheel still moves
                // forward. Its pitch is read from the curve at speed relative to the lowest start
                // speed.
                if (prev && speed > 0)
                {
                    float normalizedSpeed = speed / startSpeedRange.x;
                    float pitch = relativeSpeedToPitch.Evaluate(normalizedSpeed);
                    Audio.Inst.tick.PlayOneShot(pitch);
                }
            }

            // The wheel stops once a step's slowdown would reach past zero. The landed segment
            // triggers once plus whatever each MirrorSegment discharges, followed by a 0.4 s pause
            // and the reset steps. OnSpinEnded runs on every segment immediately, before any
            // queued event.
            if (Mathf.Abs(speed) <= slowdownIncrease && !interactingWithArrow)
            {
                speed = 0;

                int triggerCount = 1;

                foreach (SegmentBase segment in segments)
                {
                    if (segment.segment is MirrorSegment m)
                        triggerCount += m.Discharge();
                }

                for(int i=0;i<triggerCount;i++)
                    EventQueue.Inst.Enqueue(CoroutineUtils.FromAction(currentSegment.OnSpun));

                EventQueue.Inst.Enqueue(0.4f.CallDelayed());
                EventQueue.Inst.Enqueue(CoroutineUtils.FromAction(BenevolentReset));

                foreach (SegmentBase segment in segments)
                {
                    segment.OnSpinEnded();
                }

                EventQueue.Inst.Enqueue(CoroutineUtils.FromAction(BenevolentReset));
                EventQueue.Inst.Enqueue(CoroutineUtils.FromAction(DialogueSystem.Inst.OnSpinEnded));
            }
        }
        else
        {
            arrowPivot.eulerAngles = Vector3.forward * Mathf.Lerp(arrowPivot.eulerAngles.z, 0, Interpolation.EaseOutExp(50));
        }

        // Positive speed lowers the z angle, turning the holder clockwise.
        segmentHolder.Rotate(Vector3.forward, -speed * Time.deltaTime);
    }

    private void SpinTo(int segmentIndex)
    {
        if (segmentIndex >= segments.Count)
            return;

        if (!TrySpin())
            return;

        float angle = segments[segmentIndex].TargetCenter;

        // A speed of float.Epsilon, with the holder set to the segment's centre, makes the next
        // step stop there at once and trigger that segment.
        speed = float.Epsilon;
        segmentHolder.eulerAngles = Vector3.forward * angle * 360;
    }

    private void UpdateSegments()
    {
        int count = segments.Count;

        for (int i = 0; i < segments.Count; i++)
        {
            segments[i].position = i;
        }

        float totalWidth = 0;
        foreach (SegmentBase segment in segments)
        {
            totalWidth += segment.width;
        }
        if (totalWidth == 0)
            totalWidth = 1;

        float[] sizes = new float[count];
        for (int i = 0; i < count; i++)
        {
            sizes[i] = (segments[i].width / totalWidth);
        }

        float[] angles = new float[count];
        for (int i = 0; i < count; i++)
        {
            angles[i] = segments[i].targetWheelStart;
        }

        // Runs twenty relaxation passes. Each pass moves every start 20% toward its ideal
        // cumulative position shifted by the mean offset, then rebuilds contiguous starts from the
        // first. Widths 1, 1 and 2 give sizes 0.25, 0.25 and 0.5, with ideal starts 0, 0.25 and
        // 0.5 plus that offset.
        for (int loop = 0; loop < 20; loop++)
        {
            float[] sumWeights = new float[count];

            sumWeights[0] = 0;
            for (int i = 1; i < count; i++)
            {
                sumWeights[i] = sumWeights[i - 1] + sizes[i - 1];
            }

            float meanOffset = 0;
            for (int i = 0; i < count; i++)
            {
                meanOffset += MathUtils.CircularDistance(angles[i], sumWeights[i]);
            }

            meanOffset /= count;

            for (int i = 0; i < count; i++)
            {
                float dest = sumWeights[i] + meanOffset;
                float diff = MathUtils.CircularDistance(dest - Mathf.Floor(dest), angles[i]);
                angles[i] += 0.2f * diff;
                angles[i] -= Mathf.Floor(angles[i]);
            }

            float nextStart = angles[0];
            for (int i = 0; i < count; i++)
            {
                angles[i] = nextStart;
                nextStart += sizes[i];
                if (nextStart >= 1.0)
                    nextStart -= 1.0f;
            }
        }

        for (int i = 0; i < count; i++)
        {
            segments[i].targetWheelStart = angles[i] % 1;
            // Each end is the next segment's start, the last wrapping to the first, so the arcs
            // tile the whole turn.
            segments[i].targetWheelEnd = angles[(i + 1) % count] % 1;
        }

        for (int i = 0; i < allSegments.Count; i++)
        {
            SegmentBase s = allSegments[i];
            // Segments marked for removal collapse to zero width at the end of the entry before
            // them in allSegments.
            if (s.remove)
            {
                s.targetWheelStart = s.targetWheelEnd = allSegments[(i - 1 + allSegments.Count) % allSegments.Count].targetWheelEnd;
            }
        }

        currentSegment = segments[segments.FindIndex(r => MathUtils.IsBetweenCircular(segmentHolder.eulerAngles.z / 360, r.targetWheelStart, r.targetWheelEnd))];

        // Each shared boundary's current position moves to the midpoint of the neighbours' current
        // end and start, so adjacent displayed edges always coincide.
        for (int i = 0; i < count; i++)
        {
            float s = segments[i].currentWheelEnd;
            float e = segments[(i + 1) % count].currentWheelStart;
            float l = Mathf.Abs(MathUtils.CircularDistance(s, e));
            float m = (s + l * 0.5f) % 1;
            segments[i].currentWheelEnd = m;
            segments[(i + 1) % count].currentWheelStart = m;
        }

        foreach (SegmentBase s in allSegments)
        {
            s.MyUpdate();
        }
    }

    private float GetHoverAngle()
    {
        Vector3 v = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        Vector2 worldMousePosition = segmentHolder.worldToLocalMatrix.MultiplyPoint(v).XY();

        if (worldMousePosition.magnitude > hoverRadius)
            return float.NaN;

        // Converts the pointer to a clockwise turn fraction from the holder's local up axis: local
        // (0,1) gives 0 and (1,0) gives 0.25.
        return (((Mathf.Atan2(worldMousePosition.y, worldMousePosition.x) - Mathf.PI / 2) * -1 + 2 * Mathf.PI) % (2 * Mathf.PI)) / (Mathf.PI * 2);
    }

    /// <summary>
    /// Returns the position of the segment that is hovered by the mouse.
    /// If the mouse is not hovering over a segemnt, returns -1.
    /// </summary>
    public int GetHoveredSegment()
    {
        float angle = GetHoverAngle();
        if (float.IsNaN(angle))
            return -1;
        return segments.FindIndex(s => MathUtils.IsBetweenCircular(angle, s.targetWheelStart, s.targetWheelEnd));
    }

    /// <summary>
    /// Returns the position of the closest border between two segments that is
    /// hovered by the mouse. If the mouse is not hovering over a segemnt, returns
    /// -1.
    /// </summary>
    public int GetHoveredEdge()
    {
        float angle = GetHoverAngle();
        if (float.IsNaN(angle))
            return -1;
        // Picks the segment whose start is nearest the angle, also comparing with ±1 shifts for
        // wrap-around; its position is the index of the edge before it.
        return segments.ArgMin(s => Mathf.Min(Mathf.Abs(s.targetWheelStart - angle), Mathf.Abs((s.targetWheelStart - angle) - 1), Mathf.Abs((s.targetWheelStart - angle) + 1))).position;
    }

    public void InsertSegment(int index, GameObject segment, bool fadedOut)
    {
        SegmentBase obj = Instantiate(segment, segmentHolder).GetComponent<SegmentBase>();
        segments.Insert(index, obj);
        obj.fadeOut = fadedOut;
        // The new segment begins with zero-width targets at the boundary it was inserted into;
        // with a single segment, it neighbours itself.
        obj.targetWheelStart = segments[(index - 1 + segments.Count) % segments.Count].targetWheelEnd;
        obj.targetWheelEnd  = segments[(index + 1) % segments.Count].targetWheelStart;
        obj.currentWheelStart = obj.targetWheelStart;
        obj.currentWheelEnd = obj.targetWheelEnd;
        UpdateSegments();

        if (segments.Count == 0)
        {
            allSegments.Add(obj);
        }
        else
        {
            // The segment goes into allSegments right after its live predecessor, keeping both
            // lists in the same order. For the first segment, p is obj itself, so IndexOf gives -1
            // and it goes to index 0.
            SegmentBase p = segments[(index - 1 + segments.Count) % segments.Count];
            int pindex = allSegments.IndexOf(p);
            allSegments.Insert(pindex + 1, obj);
        }

        UpdateSegments();
    }

    public void RemoveSegment(int index, bool immediate = false)
    {
        SegmentBase s = segments[index];
        s.remove = true;
        segments.RemoveAt(index);
        // Without immediate, the segment stays in allSegments, collapsed to zero width, until
        // PruneSegments destroys it at the next spin.
        if(immediate)
        {
            allSegments.Remove(s);
            Destroy(s.gameObject);
        }

        UpdateSegments();
    }

    public void PruneSegments()
    {
        var toRemove = allSegments.Where(seg => seg.remove);

        foreach(SegmentBase s in toRemove)
            Destroy(s.gameObject);
        // Also drops entries already destroyed elsewhere, which compare equal to null.
        allSegments.RemoveAll(s => s == null || s.remove);
        UpdateSegments();
    }

    public void ResetSegments()
    {
        foreach (SegmentBase s in segments)
        {
            s.OnReset();
        }
    }

    public void BenevolentReset()
    {
        if (GameState.Inst.pot != 0)
            return;
        ResetSegments();
    }

    public (string, string)? Tooltip
    {
        get
        {
            if (IsWorking)
                return null;

            int segment = GetHoveredSegment();

            if (segment == -1)
                return null;

            return segments[segment].GetTooltip();
        }
    }
}
