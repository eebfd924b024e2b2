/*
 * Unless marked for removal, a spin runs the base steps, then puts adding reward to the pot at the
 * front of the event queue.
 */
using System.Numerics;
using System.Collections;
using UnityEngine;
using Useful;

namespace Segments
{
  public class AdditiveSegment : Segment
  {
    /// <summary>
    /// Bowl spins raise this in place.
    /// </summary>
    public int reward;

    public override IEnumerator OnSpun()
    {
      if (segmentBase.remove) yield break;
      var e = base.OnSpun();
      while (e.MoveNext()) yield return e.Current;
      print($"+{reward}$"); 
      EventQueue.Inst.EnqueueFront(GameState.Inst.AddPot(reward));
    }

    public override string GetTooltip()
    {
      return $"Makes {TextUtils.FormatNumber(reward, 12)}{TextUtils.Coin}";
    }
  }
}
