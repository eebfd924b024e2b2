/*
 * When spun and not marked for removal, raises each AdditiveSegment's reward on the wheel, then
 * runs the base spin steps.
 */
using System.Collections;
using UnityEngine;
using Useful;

namespace Segments
{
  public class BowlSegment : Segment
  {
    public int increase;

    public override IEnumerator OnSpun()
    {
      if (segmentBase.remove) yield break;
      // Rewards change in place, so spins stack: increase 2 spun twice adds 4.
      foreach (var seg in Wheel.Inst.segments)
        if (seg.segment is AdditiveSegment add)
          add.reward += increase;
      var e = base.OnSpun();
      while (e.MoveNext()) yield return e.Current;
      yield return new WaitForSeconds(0.2f);
    }

    public override string GetTooltip()
    {
      return $"Improves all your fruits by {TextUtils.FormatNumber(increase, 12)}{TextUtils.Coin}";
    }
  }
}
