/*
 * Pulses this object's scale with a sine while score plus pot reaches nextThreshold; otherwise the
 * phase eases back to 0, returning the scale to 1.
 */
using UnityEngine;
using Useful;
using Useful.Math;

public class TicketsPulsing : MonoBehaviour
{
    public float speed;
    public float time;
    public float scale;

    private void Update()
    {
        if (GameState.Inst.score + GameState.Inst.pot >= GameState.Inst.nextThreshold)
        {
            time += Time.deltaTime * speed;
        }
        else
        {
            time = Mathf.Lerp(time, 0, Interpolation.EaseOutExp(10));
        }
        time %= 1;
        transform.localScale = Vector3.one * (1 + scale * Mathf.Sin(time * 2 * Mathf.PI));
    }
}
