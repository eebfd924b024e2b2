/*
 * Runs count-up animations for BigInteger values. GenerateJackpot registers a Jackpot and returns
 * a coroutine that waits on its signal, and Update steps every registered Jackpot each frame. A
 * Jackpot moves from initial toward goal in equal steps, one per popDuration, and passes a pulsing
 * scale and the current value to its setter. At the end it writes goal with scale 1, removes
 * itself from the list and signals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using Segments;
using Useful;
using UnityEngine;

public class CoolVFX : SingletonBehaviour<CoolVFX>
{
    public override bool IsPersistent => false;
    List<Jackpot> jackpots = new List<Jackpot>();

    void Update()
    {
        for (var index = 0; index < jackpots.Count; index++)
        {
            var jackpot = jackpots[index];
            try
            {
                jackpot.Update();
            }
            catch (InvalidOperationException)
            {
                // A finished jackpot throws after removing itself; the next one now stands at this
                // index, so the pass goes on from there and no jackpot is updated twice this frame.
                index--;
            }
        }
    }
    
    class Jackpot
    {
        public BigInteger initial;
        public BigInteger diff;
        public BigInteger goal;
        public int popCount;
        public float popDuration;
        public Action<float, BigInteger> setter;
        public WaitForSignal signal;
        private float elapsed;
        public void Update()
        {
            elapsed += Time.deltaTime;
            // d counts the whole pops elapsed. For example, 0.45 s at 0.2 s per pop gives d = 2.
            var d = (int)Math.Floor(elapsed / popDuration);
            if (d >= popCount)
            {
                setter(1, goal);
                if (!Inst.jackpots.Remove(this))
                {
                    throw new Exception("AAAAAAAAAA");
                }
                signal.Signal();
                throw new InvalidOperationException();
            }
            else
            {
                // t runs from 0 to 1 within each pop, so the scale rises from 1.5 to 2 at mid-pop
                // and falls back to 1.5.
                var t = (elapsed % popDuration) / popDuration;
                // diff comes from integer division, so the steps can fall short. For example, 0 to
                // 10 in 3 pops shows 0, 3 and 6, and the final call writes 10 exactly.
                var amount = initial + diff * d;
                setter(1.5f + 0.5f * Mathf.Sin(Mathf.PI * t), amount);
            }
        }
    }
    
    // generate jackpot
    public IEnumerator GenerateJackpot(BigInteger initial, BigInteger target, Action<float, BigInteger> setter, int popCount, float popDuration)
    {
        var signal = new WaitForSignal();
        // A popCount of zero makes this division throw DivideByZeroException.
        var jackpot = new Jackpot
        {
            initial = initial,
            diff = (target - initial) / popCount,
            popDuration = popDuration,
            goal = target,
            setter = setter,
            popCount = popCount,
            signal = signal,
        };
        jackpots.Add(jackpot);
        // The enumerator yields the signal object, and Jackpot.Update calls Signal on it once the
        // goal is written.
        yield return signal;
    }
}
