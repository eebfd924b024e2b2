/*
 * Beyond the base spin steps, a spun segment not marked for removal only logs a message and pauses
 * briefly.
 */
using UnityEngine;
using System.Collections;
using Useful;

namespace Segments
{
  public class CowSegment : Segment
  {
    public override IEnumerator OnSpun()
    {
      if (segmentBase.remove) yield break;
      var e = base.OnSpun();
      while (e.MoveNext()) yield return e.Current;
      print("MOO!");
      yield return new WaitForSeconds(0.1f);
    }

    public override string GetTooltip()
    {
      return "The cow goes " + TextUtils.Italics("Moo!") + ".";
    }
  }
}
