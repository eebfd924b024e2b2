/*
 * Drives the host's spoken lines. It runs a scripted tutorial coroutine from Start, adds random
 * reactions after spins and cash-ins, and nudges the player to spin when they idle. OnSpin,
 * OnSpinEnded and OnCashIn report events, and shopRestocked and braked are public flags that the
 * tutorial waits on. Say shows a line through GameplayUI.ShowText. While tutorialing is true,
 * reactions and nudges stay silent so they do not cut into the script.
 */
using System;
using System.Collections;
using System.Linq;
using System.Numerics;
using Segments;
using Useful;
using Useful.Extensions;
using UnityEngine;
using UnityEngine.UIElements;
using Random = UnityEngine.Random;

public class DialogueSystem : SingletonBehaviour<DialogueSystem>
{
    [Header("References")]
    public float h;
    [Header("Settings")]

    public string[] lossReactions;
    public string[] winReactions;

    public string[] spinMotivation;

    public float blurbTimeout, motivationTimeout;

    [SerializeField]
    private AudioSource introMusic;

    [Header("Runtime variables")]

    public string lastText;
    public float sinceLastText;
    public float sinceLastSpin;
    public bool tutorialing = false;
    public BigInteger lastPot;
    public bool shopRestocked;
    public bool braked = false;

    private bool spun = false;
    private bool cashed_in = false;

    public override bool IsPersistent => false;

    public void OnSpin()
    {
        sinceLastSpin = 0;
        // The pot is recorded at spin start so OnSpinEnded can tell a win (the pot grew) from a
        // loss.
        lastPot = GameState.Inst.pot;
        spun = true;
    }

    public void OnSpinEnded()
    {
        sinceLastSpin = 0;
        
        // A reaction needs the last line to have finished animating more than blurbTimeout seconds
        // ago, so reactions do not pile onto recent text.
        if (tutorialing || sinceLastText <= blurbTimeout) return;
        
        // A pot equal to lastPot counts as a loss.
        Say(GameState.Inst.pot > lastPot ? winReactions.PickRandom() : lossReactions.PickRandom());
    }

    public void OnCashIn()
    {
        cashed_in = true;
        
        if (tutorialing || sinceLastText <= blurbTimeout) return;
        
        Say(winReactions.PickRandom());
    }

    void Start()
    {
        StartCoroutine(Tutorial());
    }

    void Update()
    {
        sinceLastSpin += Time.deltaTime;
        
        // Holding the timer at 0 during animation makes sinceLastText measure the time since the
        // current text finished showing.
        if (GameplayUI.Inst.TextAnimating)
        {
            sinceLastText = 0;
        }
        else
        {
            sinceLastText += Time.deltaTime;
        }
        
        // Both timers must exceed motivationTimeout. Say resets sinceLastText, so nudges come at
        // most once per timeout. If the random pick repeats lastText, Say drops it and this
        // retries on the next frame.
        if (!tutorialing && sinceLastSpin > motivationTimeout && sinceLastText > motivationTimeout)
        {
            Say(spinMotivation.PickRandom());
        }
    }

    void Say(string text)
    {
        // A line identical to the previous one is dropped, and lastText and the timer are left
        // unchanged.
        if (text == lastText) return;
        lastText = text;
        sinceLastText = 0;
        // The text is shown as a coroutine, so Say returns at once. The tutorial waits on
        // TextAnimating to know when a line is done.
        StartCoroutine(GameplayUI.Inst.ShowText(text));
    }

    IEnumerator Tutorial()
    {
        tutorialing = true;
        
        GameplayUI.Inst.Fade = true;
        
        yield return new WaitForSeconds(0.2f);

        GameplayUI.Inst.Fade = false;
        
        yield return new WaitForSeconds(2.5f);
        
        Say("Ladies and gentlemen, I'm your host " + "John Wheel".Bold() + " and welcome to...");

        // Waiting for the animation to stop lets each line finish before the pause and the next
        // line.
        yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

        yield return new WaitForSeconds(2f);

        Say("BUILD YOUR FORTUNE!".Size("300%"));

        yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

        yield return new WaitForSeconds(2f);
        
        Say("Please give a round of applause to today's handsome contestant");
        
        yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

        yield return new WaitForSeconds(0.4f);
        
        Audio.Inst.apploause.PlayOneShot();

        yield return new WaitForSeconds(4);
        
        introMusic.Play();
        
        Say("But now without further ado, it's time to...");

        yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

        yield return new WaitForSeconds(2f);
        
        Say("SPIN".Size("400%"));
        
        yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

        yield return new WaitForSeconds(0.4f);
        
        Say("THAT".Size("400%"));
        
        yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

        yield return new WaitForSeconds(0.4f);
        
        Say("WHEEL!".Size("400%"));
        
        yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

        yield return new WaitForSeconds(3f);

        // The lever hint is skipped if the player already spun during the intro.
        if (!spun)
        {
            Say("Pull the purple lever to spin! (Use your mouse or space key.)");
        
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
        }

        tutorialing = false;
        
        // This waits for a spin within the last 10 seconds. OnSpin and OnSpinEnded both reset
        // sinceLastSpin.
        yield return new WaitUntil(() => sinceLastSpin < 10f);
        
        // It then waits for text to start animating, such as the reaction to that spin, before
        // speaking again.
        yield return new WaitUntil(() => GameplayUI.Inst.TextAnimating);
        
        // The ticket and cash-in lessons run only if the player has not cashed in yet.
        if (!cashed_in)
        {
            tutorialing = true;
            
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

            yield return new WaitForSeconds(2f);
            
            Say("Every spin costs you a ticket. Once you run out, you go home.");

            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
            
            yield return new WaitForSeconds(3f);

            // Reactions are allowed again while the player builds the pot toward 2000.
            tutorialing = false;
            
            yield return new WaitUntil(() => GameState.Inst.pot >= 2000);

            tutorialing = true;

            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

            yield return new WaitForSeconds(2f);
            
            Say("Look at your pot, what a fortune! Click on it to cash in!");

            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

            yield return new WaitUntil(() => GameState.Inst.score >= 2000);
            
            Say("Every time you fill that progress bar, you get more tickets!");

            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
            
            yield return new WaitForSeconds(5f);
        }

        if (!shopRestocked)
        {
            tutorialing = true;
            
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

            Say("Since you have some tickets to spare, let's restock the shop.");
            
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);

            yield return new WaitForSeconds(3f);
            
            // This is checked again because the player may have restocked during the previous line
            // and pause.
            if (!shopRestocked)
            {
                Say("Press the square button in the shop to restock it!");
        
                yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
            }

            yield return new WaitUntil(() => shopRestocked);

            Say("Wow, look at all those deals! Pick something and drag it to the wheel.");
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
            // This waits until the wheel holds more segments than it started with and none is
            // fading out.
            yield return new WaitUntil(() => Wheel.Inst.segments.Count > Wheel.Inst.startingSegmentPrefabs.Length && 
                                             Wheel.Inst.segments.All(s => !s.fadeOut));
            Say("I'd stop right there, you still need tickets to spin the wheel!");
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
        }

        tutorialing = false;

        // A minute of free play passes before the brake hint.
        yield return new WaitForSeconds(60);

        // brakes
        while (!braked)
        {
            tutorialing = true;
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
            yield return new WaitForSeconds(2f);
            Say("I'll tell you a little secret!");
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
            yield return new WaitForSeconds(5f);
            Say("You can pull on the red diamond at the bottom right of the wheel to brake it and influence the outcome.");
            yield return new WaitUntil(() => !GameplayUI.Inst.TextAnimating);
            yield return new WaitUntil(() => braked);
            tutorialing = false;
            yield return new WaitForSeconds(30);
        }
        
        tutorialing = false;
    }
}
