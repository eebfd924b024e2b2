/*
 * When spun with more than minCount segments on the wheel, this segment removes up to three
 * segments starting at the one before it, stepping past indestructible ones.
 */
using UnityEngine;
using System.Collections;
using Useful;

namespace Segments
{
  public class BombSegment : Segment
  {
    public int minCount;

    public override IEnumerator OnSpun()
    {
      if (segmentBase.remove) yield break;
      if (Wheel.Inst.segments.Count <= minCount) yield break;
      var e = base.OnSpun();
      while (e.MoveNext()) yield return e.Current;
      print("BOOM");
      // Adding Count keeps the index non-negative: position 0 on five segments gives 4.
      var pos = (segmentBase.position - 1 + Wheel.Inst.segments.Count) % Wheel.Inst.segments.Count;
      for (var i = 0; i < 3; i++)
      {
        if (Wheel.Inst.segments.Count <= minCount) break;
        if (pos >= Wheel.Inst.segments.Count) pos -= Wheel.Inst.segments.Count;
        // An indestructible segment still uses up one of the three tries.
        if (Wheel.Inst.segments[pos].segment.segmentBase.indestructible) pos++;
        else Wheel.Inst.RemoveSegment(pos);
      }
      yield return new WaitForSeconds(0.8f);
    }

    public override string GetTooltip()
    {
      return Wheel.Inst.segments.Count > minCount
          ? "Blows up adjacent wheel segments"
          : $"Cannot blow up when there's {minCount} or fewer segments.";
    }
  }
}
