/*
 * Holds the game's economy: tickets, the pot won from spins, and the score banked by cashing in.
 * Changes to these play as CoolVFX count-ups, mostly queued on EventQueue. When score reaches
 * nextThreshold, ThresholdReached is pushed to the front of the queue to award tickets and pick
 * the next threshold. With no tickets, an idle wheel and no threshold in reach even after cashing
 * in, End banks the pot and shows the final winnings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using Segments;
using Useful;
using Useful.Extensions;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public class GameState : SingletonBehaviour<GameState>
{
    [Header("Settings")]

    public Vector2Int[] thresholdsXEY;

    public int ticketsPerThreshold;

    public float fallbackThresholdMultiplier, multiplierIncrease;

    [SerializeField]
    private int initialTickets = 5;

    [Header("Runtime variables")]

    public int nextThresholdIndex;

    public bool dispensingTickets;

    private BigInteger _pot;

    public BigInteger prevThreshold;

    public BigInteger score;
    public BigInteger nextThreshold;

    [SerializeField]
    private int _tickets;

    public bool ended;
    public bool cashInEnabled = true;

    public override bool IsPersistent => false;

    public BigInteger pot => _pot;

    public int tickets => _tickets;

    void Start()
    {
        _tickets = initialTickets;
        GameplayUI.Inst.TicketGoalDopamineProgress = 0;
        GameplayUI.Inst.TicketGoalPotProgress = 0;
    }

    [SerializeField] private Transform dopamineScaler, potScaler, ticketScaler;

    void Update()
    {
        // dispensingTickets stops the same threshold from being queued again while its award is
        // still running.
        if (!dispensingTickets && score >= nextThreshold)
        {
            dispensingTickets = true;
            EventQueue.Inst.EnqueueFront(ThresholdReached());
        }

        GameplayUI.Inst.Dopamine = $"{score.FormatNumber(60)} {TextUtils.Coin}";
        GameplayUI.Inst.Pot = $"{pot.FormatNumber(12)} {TextUtils.Coin}";
        GameplayUI.Inst.Tickets = ((BigInteger)tickets).FormatNumber(12) ?? "";
        
        GameplayUI.Inst.ExpectedTickets = $"{ticketsPerThreshold}";

        if (nextThreshold > 0 && !dispensingTickets)
        {
            // Multiplying by 1,000,000 before the integer division keeps six decimals of the
            // ratio. For example, 1 out of 3 gives 333333, times 0.000001 is 0.333333.
            GameplayUI.Inst.TicketGoalDopamineProgress = Mathf.Clamp01((float)((score - prevThreshold) * 1000000 / (nextThreshold - prevThreshold)) * 0.000001f);
            // The pot bar shows how far the score would reach if the pot were cashed in now.
            GameplayUI.Inst.TicketGoalPotProgress = Mathf.Clamp01((float)((score + pot - prevThreshold) * 1000000 / (nextThreshold - prevThreshold)) * 0.000001f);
        }
        
        // The game ends only when no tickets remain, the wheel is idle, and even cashing in the
        // pot could not reach the next award.
        if (!ended && tickets <= 0 && !Wheel.Inst.IsWorking && score + pot < nextThreshold)
        {
            StartCoroutine(End());
        }
    }

    public IEnumerator AddScore(BigInteger amount)
    {
        // AddScore is not an iterator, so the sound plays and the start and target values are
        // fixed when it is called. The count-up only begins once the returned coroutine runs.
        Audio.Inst.jackpot.PlayOneShot();
        return CoolVFX.Inst.GenerateJackpot(score, score+amount,
            (scale, value) =>
            {
                dopamineScaler.localScale = Vector3.one * scale;
                // The pot pulses at half strength, halfway between the score's scale and 1.
                potScaler.localScale = Vector3.Lerp(Vector3.one * scale, Vector3.one, 0.5f);

                // Each step's gain is moved out of the pot, so the pot drains as the score counts
                // up. AddScore(pot) therefore empties it.
                var diff = value - score;
                score = value;
                _pot -= diff;
            }, 
            10, 
            0.2f);
    }

    public IEnumerator AddPot(BigInteger amount)
    {
        if (amount == 0)
        {
            // A zero amount skips the animation and returns a zero-delay CallDelayed instead.
            return CoroutineUtils.CallDelayed(0, null);
        }

        return CoolVFX.Inst.GenerateJackpot(pot, pot + amount,
            (scale, value) =>
            {
                _pot = value;
                potScaler.localScale = Vector3.one * scale;
            }, 
            3, 
            0.2f);
    }

    public IEnumerator DecreasePot(BigInteger amount)
    {
        // The amount is clamped so the pot never drops below zero. For example, a pot of 50 and an
        // amount of 80 decrease it by 50.
        amount = BigInteger.Min(amount, pot);
        if (amount == 0)
        {
            return CoroutineUtils.CallDelayed(0, null);
        }

        return CoolVFX.Inst.GenerateJackpot(pot, pot - amount,
            (scale, value) =>
            {
                _pot = value;
                potScaler.localScale = Vector3.one * scale;
            }, 
            3, 
            0.2f);
    }
    
    IEnumerator PlayTicketSound()
    {
        Audio.Inst.ticket.PlayOneShot();

        yield break;
    }

    public void DiffTickets(BigInteger amount)
    {
        // No more tickets are removed than are held. For example, -7 with 5 tickets becomes -5.
        amount = BigInteger.Max(amount, -tickets);
        if (amount == 0)
        {
            return;
        }

        // The count-up is pushed to the front with at most 3 pops. The sound is pushed afterwards,
        // so it lands ahead of the count-up and plays first.
        EventQueue.Inst.EnqueueFront(CoolVFX.Inst.GenerateJackpot(_tickets, _tickets + amount,
            (scale, value) =>
            {
                _tickets = (int)value;
                ticketScaler.localScale = Vector3.one * scale;
            }, 
            Math.Min(Math.Abs((int)amount), 3), 
            0.2f));

        if (amount > 0)
        {
            EventQueue.Inst.EnqueueFront(PlayTicketSound());
        }
    }

    public IEnumerator FlushPot()
    {
        // The pot counts down in 1000 steps of 0.001 s. It reaches zero in about a second, with
        // many steps per frame.
        return CoolVFX.Inst.GenerateJackpot(pot, 0,
            (scale, value) =>
            {
                _pot = value;
                potScaler.localScale = Vector3.one;
            }, 
            1000,
            0.001f);
    }

    public void CashIn()
    {
        if (!CanCashIn())
        {
            return;
        }

        DialogueSystem.Inst.OnCashIn();
        // The segment reset is queued behind the score count-up, so it only starts once the pot is
        // banked.
        EventQueue.Inst.Enqueue(AddScore(pot));
        EventQueue.Inst.Enqueue(CoroutineUtils.CallDelayed(0.5f, Wheel.Inst.ResetSegments));
    }

    public bool CanCashIn()
    {
        return pot > 0 && !Wheel.Inst.IsWorking && cashInEnabled;
    }

    /// <summary>
    /// Its signature fits CoolButton.Validate, so it can grey out a button whenever cash-in is not
    /// possible.
    /// </summary>
    public void ValidateCashIn(CoolButton button)
    {
        if (CanCashIn())
        {
            button.SetValid();
            return;
        }
        button.Invalidate();
    }

    IEnumerator ThresholdReached()
    {
        nextThresholdIndex++;
        
        prevThreshold = nextThreshold;

        if (nextThresholdIndex < thresholdsXEY.Length)
        {
            // Thresholds are x × 10^y. For example, (5, 3) gives 5000.
            nextThreshold = thresholdsXEY[nextThresholdIndex].x *
                            BigInteger.Pow(10, thresholdsXEY[nextThresholdIndex].y);
        }
        else
        {
            // Past the table, the threshold is scaled by the multiplier truncated to hundredths.
            // For example, 1.5 on 10000 gives 15000. The multiplier then grows, so each later gap
            // widens.
            var f = new BigInteger(fallbackThresholdMultiplier * 100f);
            nextThreshold = nextThreshold * f / 100;

            fallbackThresholdMultiplier += multiplierIncrease;
        }

        // An index at or below zero only sets up the threshold and awards no tickets.
        if (nextThresholdIndex <= 0)
        {
            dispensingTickets = false;
            yield break;
        }

        DiffTickets(ticketsPerThreshold);
        GameplayUI.Inst.TicketGoalDopamineProgress = 1;
        GameplayUI.Inst.TicketGoalPotProgress = 1;

        // Both bars hold full for a second, then reset to empty.
        yield return new WaitForSeconds(1);

        GameplayUI.Inst.TicketGoalDopamineProgress = 0;
        GameplayUI.Inst.TicketGoalPotProgress = 0;

        GameplayUI.Inst.SkipBarAnimations();

        yield return new WaitForSeconds(0.2f);
        
        dispensingTickets = false;
    }

    public IEnumerator End()
    {
        // Any remaining pot is banked if CanCashIn allows. The end screen waits for the queue to
        // empty so that the count-up finishes first.
        CashIn();
        ended = true;

        yield return new WaitUntil(() => EventQueue.Inst.IsEmpty());
        
        yield return new WaitForSeconds(1f);

        GameplayUI.Inst.EndText = $"Your winnings:\n" +
                                  $"{score.FormatNumber(60).Color(Color.blanchedAlmond)}{TextUtils.Coin}";
         GameplayUI.Inst.End = true;
        
        Audio.Inst.apploause.PlayOneShot();
    }
}
