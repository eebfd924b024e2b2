/*
 * Runs queued coroutines one at a time in order. Update starts the first one after an idle period,
 * and EventEnded chains each later one as the previous one finishes. Time.timeScale rises with how
 * long the queue has stayed busy, so long chains play faster.
 */
using System.Collections;
using System.Collections.Generic;
using Useful;
using Useful.Extensions;
using UnityEngine;

public class EventQueue : SingletonBehaviour<EventQueue>
{
    readonly LinkedList<IEnumerator> _events = new();
    public float speedUpAfter, speedUpSpeed;
    public float timeExecuting;
    
    private bool _running = false;

    public override bool IsPersistent => false;

    void Update()
    {
        if (_events.Count > 0 && !_running)
        {
            NextEvent();
        }
        
        if (IsEmpty())
        {
            timeExecuting = 0;
        } 
        else
        {
            // Unscaled time is used, so the speed-up does not accelerate its own timer.
            timeExecuting += Time.unscaledDeltaTime;   
        }

        // After speedUpAfter seconds busy, the scale is sqrt(speedUpSpeed × overtime + 1), clamped
        // to 1..100. For example, speedUpSpeed 1 and 3 s over gives 2, and an empty queue resets
        // it to 1.
        Time.timeScale = Mathf.Clamp(Mathf.Sqrt(Mathf.Max(1, (speedUpSpeed * (timeExecuting - speedUpAfter) + 1))), 1f, 100f);
    }

    void NextEvent()
    {
        _running = true;

        var next = _events.First.Value;
        _events.RemoveFirst();
        StartCoroutine(next.Then(EventEnded));
    }

    private void EventEnded()
    {
        if (_events.Count > 0)
        {
            NextEvent();
        }
        else
        {
            _running = false;
        }
    }

    public void Enqueue(IEnumerator e)
    {
        _events.AddLast(e);
    }
    
    public void EnqueueFront(IEnumerator e)
    {
        // The event runs ahead of everything waiting, but only after the event currently running.
        _events.AddFirst(e);
    }

    public bool IsEmpty()
    {
        return _events.Count == 0 && !_running;
    }
    
    public int EventCount()
    {
        return _events.Count;
    }
}
