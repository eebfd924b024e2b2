/*
 * End-to-end tests that play the whole game through GameSession: host commands press, drag and
 * wait, Screen dumps the visible state as text, and RunUntil steps frames until a condition holds
 * or its game-time limit runs out. The assertions then read the game's singletons (GameState,
 * Wheel, Shop, EventQueue, DialogueSystem and the UI) straight from their Inst fields. Each test
 * opens its own session with the default seed, so shop offers and spins repeat from run to run.
 * Tests must not run in parallel, since they share the console and these singletons; the test
 * assembly turns parallelization off.
 */
using System.Linq;
using System.Numerics;
using Segments;
using UnityEngine;
using UnityEngine.UIElements;
using Xunit;

namespace Game.Tests
{
    public class GameJobsTests
    {
        /// <summary>
        /// Looks the prefab up by segName among the shop's set segments; First throws if no prefab
        /// has that name. The segment is read back from the wheel at the same index.
        /// </summary>
        private static SegmentBase Insert(string segName, int index = 0)
        {
            GameObject prefab = Shop.Inst.setSegments.First(p => p.GetComponent<SegmentBase>().segName == segName);
            Wheel.Inst.InsertSegment(index, prefab, false);
            return Wheel.Inst.segments[index];
        }

        private static float BarWidth(string name) => GameObject.Find(name).GetComponent<RectTransform>().rect.width;

        /// <summary>
        /// Queries the gameplay UIDocument by element name and takes the index-th match, so
        /// "shop_offer" with index 1 is the second offer.
        /// </summary>
        private static VisualElement Element(string name, int index = 0) =>
            GameplayUI.Inst.GetComponent<UIDocument>().rootVisualElement.Query(name).ToList()[index];

        [Fact]
        public void CashingInMovesThePotToTheScoreAndResetsTheSegments()
        {
            using var game = new GameSession();
            // Cashing in with an empty pot: the face is drawn greyed at half brightness, the label
            // keeps "CASH IN" and the score stays zero.
            game.Run("wait 1", "enter CashIn", "down CashIn", "up", "wait 0.5");
            string screen = game.Screen();
            Assert.Contains("CashInFace: sprite cash in RGBA(0.500, 0.500, 0.500, 1.000)", screen);
            Assert.Contains("CashInLabel: text \"CASH IN\"", screen);
            Assert.Equal(BigInteger.Zero, GameState.Inst.score);

            SegmentBase evil = Insert("Evil", 1);
            game.Run("wait 0.1");
            // SpinTo is sent through Unity's SendMessage with 0, and RunUntil waits for the wheel
            // to stop working before the pot is read.
            Wheel.Inst.SendMessage("SpinTo", 0);
            game.RunUntil(() => !Wheel.Inst.IsWorking);
            BigInteger pot = GameState.Inst.pot;
            Assert.True(pot > 0);
            Assert.Equal(1.25f, evil.width);
            game.Run("wait 0.1");
            Assert.Contains("CashInLabel: text \"TO SCORE!\"", game.Screen());

            game.Run("down CashIn", "up");
            // Waiting for both an empty queue and a zero pot lets the count-up finish before the
            // whole pot is compared with the score.
            game.RunUntil(() => EventQueue.Inst.IsEmpty() && GameState.Inst.pot == 0);
            Assert.Equal(pot, GameState.Inst.score);
            Assert.Equal(1f, evil.width);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ThresholdsPayTicketsFillTheBarsAndGrowPastTheTable()
        {
            using var game = new GameSession();
            game.Run("wait 1");
            // 2500 is enough to pass the first threshold: after cashing in, the tickets rise from
            // the starting five to 8 and the next threshold becomes 5000.
            game.AddToPot(2500);
            game.Run("down CashIn", "up");
            // Both bars must grow past 390 pixels within five seconds of game time, before they
            // settle at their final widths.
            game.RunUntil(() => BarWidth("ScoreBar") > 390 && BarWidth("PotBar") > 390, 5);
            game.RunUntil(() => GameState.Inst.tickets == 8);
            Assert.Equal(new BigInteger(5000), GameState.Inst.nextThreshold);
            game.RunUntil(() => EventQueue.Inst.IsEmpty());
            game.Run("wait 1");
            Assert.Contains("ScoreBar: width 100", game.Screen());

            game.AddToPot(1000);
            game.Run("wait 1");
            Assert.Contains("PotBar: width 200", game.Screen());
            // With 3500 in the pot and 2500 in the score the ticket icon is still at rest; the
            // next 2000 brings the total past the 5000 threshold and the icon starts to scale.
            Assert.Equal(1f, GameObject.Find("Tickets").transform.localScale.x);
            game.AddToPot(2000);
            game.Run("wait 0.1");
            Assert.NotEqual(1f, GameObject.Find("Tickets").transform.localScale.x);

            // A pot this large passes many thresholds at once; the wait ends only when the score
            // is below the next threshold, so every threshold has paid out.
            game.AddToPot(200000);
            game.Run("down CashIn", "up");
            game.RunUntil(() => EventQueue.Inst.IsEmpty() && GameState.Inst.pot == 0 && GameState.Inst.score < GameState.Inst.nextThreshold);
            Assert.Equal(new BigInteger(500000), GameState.Inst.nextThreshold);
            // Past the end of the threshold table each new threshold is found with a fallback
            // multiplier, expected here to be 3, which gives 500000.
            Assert.Equal(3f, GameState.Inst.fallbackThresholdMultiplier);
            // The expected count is written as 5 + 7 * 3, that is 26 tickets.
            Assert.Equal(5 + 7 * 3, GameState.Inst.tickets);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void TheBrakeSlowsTheWheelAndSpringsBack()
        {
            using var game = new GameSession();
            // Holding Space for 0.3 s pulls the lever and starts a spin, so the wheel has speed to
            // brake.
            game.Run("wait 1", "key Space down", "wait 0.3", "key Space up");
            float before = Wheel.Inst.speed;
            game.Run("down Brake", "mouse 1014 162", "wait 0.5");
            // Over 0.5 s the speed must drop by more than twice what the wheel's own slowdown
            // would take off in that time, so the brake does real work.
            Assert.True(before - Wheel.Inst.speed > 2 * Wheel.Inst.slowdown * 0.5f);
            Assert.True(Brake.Inst.BrakeAmount > 0.5f);
            Assert.True(DialogueSystem.Inst.braked);
            Assert.Contains("Engine Low: engine low, volume 0.", game.Screen());

            game.Run("up", "wait 1");
            Assert.Equal(0f, Brake.Inst.BrakeAmount);
            // Releasing the brake brings BrakeAmount to zero, and within a second the brake
            // springs back to x = 2.5, compared to two decimal places.
            Assert.Equal(2.5f, Brake.Inst.transform.position.x, 2);

            game.RunUntil(() => !Wheel.Inst.IsWorking);
            // Taking away every ticket ends the game once the wheel is still; after that, dragging
            // the brake does nothing and its pad is drawn greyed.
            GameState.Inst.DiffTickets(-GameState.Inst.tickets);
            game.RunUntil(() => GameState.Inst.ended);
            game.Run("down Brake", "mouse 1014 162", "wait 0.5");
            Assert.Equal(0f, Brake.Inst.BrakeAmount);
            Assert.Contains("BrakePad: sprite brake RGBA(0.500, 0.500, 0.500, 1.000)", game.Screen());
        }

        [Fact]
        public void RerollingChargesItsPriceAndFillsTheOffers()
        {
            using var game = new GameSession();
            // The reroll is pressed while the wheel is still spinning. Four tickets are left,
            // which is the five at the start less the one the spin costs, so the reroll charged
            // nothing and the first offer stays disabled.
            game.Run("wait 1", "key Space down", "wait 0.3", "key Space up", "down Reroll", "up", "wait 0.3");
            Assert.Equal(4, GameState.Inst.tickets);
            Assert.Contains("ui shop_offer#0: disabled", game.Screen());

            game.RunUntil(() => !Wheel.Inst.IsWorking);
            // Once the wheel has stopped the same reroll costs one ticket, 4 to 3, and all three
            // offers fill.
            game.Run("down Reroll", "up", "wait 0.5");
            Assert.Equal(3, GameState.Inst.tickets);
            for (int i = 0; i < 3; i++)
            {
                IShopOffer offer = GameplayUI.Inst.GetShopOffer(i);
                Assert.True(Element("shop_offer", i).enabledSelf);
                Assert.Equal(offer.Price.ToString(), Element("shop_offer", i).Q<Label>("price").text);
                var icons = Element("shop_offer", i).Q("icons").Children().ToList();
                // The first icons show the offer's sprites in order; any icon slots past the
                // sprite count must be disabled.
                Assert.Equal(offer.Sprites.Select(s => s.name), icons.Take(offer.Sprites.Length).Select(e => e.style.backgroundImage.value.sprite.name));
                Assert.All(icons.Skip(offer.Sprites.Length), e => Assert.False(e.enabledSelf));
            }
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ABoughtOfferIsDraggedOntoTheWheelOrCancelledOffIt()
        {
            using var game = new GameSession();
            game.Run("wait 1", "down Reroll", "up", "wait 0.5");
            IShopOffer offer = GameplayUI.Inst.GetShopOffer(0);
            int count = Wheel.Inst.segments.Count;

            game.Run("down shop_offer#0", "wait 0.1");
            Assert.True(Element("shop_offer").ClassListContains("selected"));
            Assert.Contains($"ui ghost: enabled, background {offer.Ghost.name}", game.Screen());
            // Dragging over the wheel inserts the offer's segments right away as faded previews
            // starting at placedStart, before anything is paid.
            game.Run("mouse 744 900", "wait 0.2");
            Assert.Equal(count + offer.Sprites.Length, Wheel.Inst.segments.Count);
            Assert.All(Wheel.Inst.segments.Skip(Shop.Inst.placedStart).Take(offer.Sprites.Length), s => Assert.True(s.fadeOut));
            int start = Shop.Inst.placedStart;
            // Moving to another point on the wheel moves the preview, so placedStart changes while
            // the segment count stays the same.
            game.Run("mouse 744 200", "wait 0.2");
            Assert.NotEqual(start, Shop.Inst.placedStart);
            game.Run("up", "wait 0.5");
            Assert.Equal(4 - offer.Price, GameState.Inst.tickets);
            Assert.Equal(count + offer.Sprites.Length, Wheel.Inst.segments.Count);
            Assert.All(Wheel.Inst.segments, s => Assert.False(s.fadeOut));
            Assert.False(Element("shop_offer").enabledSelf);
            Assert.Contains("ui ghost: disabled", game.Screen());

            int tickets = GameState.Inst.tickets;
            // Releasing the second offer away from the wheel cancels it: no tickets are charged,
            // no segments are added and the offer is no longer selected.
            game.Run("down shop_offer#1", "mouse 100 100", "wait 0.2", "up", "wait 0.3");
            Assert.Equal(tickets, GameState.Inst.tickets);
            Assert.Equal(count + offer.Sprites.Length, Wheel.Inst.segments.Count);
            Assert.False(Element("shop_offer", 1).ClassListContains("selected"));

            // DiffTickets takes a change, not a total, so 1 - tickets leaves exactly one ticket;
            // pressing the third offer with that one ticket starts no placement.
            GameState.Inst.DiffTickets(1 - tickets);
            game.Run("wait 0.5", "down shop_offer#2", "wait 0.1");
            Assert.False(Shop.Inst.PlacementInProgress);
            Assert.False(Element("shop_offer", 2).ClassListContains("selected"));
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void TooltipsNameTheHoveredSegmentOrOffer()
        {
            using var game = new GameSession();
            // At 744, 900 the pointer is over the wheel; the tooltip must match the segment
            // GetHoveredSegment reports.
            game.Run("wait 1", "mouse 744 900", "wait 0.1");
            SegmentBase hovered = Wheel.Inst.segments[Wheel.Inst.GetHoveredSegment()];
            string screen = game.Screen();
            Assert.Contains("ui tooltip: enabled", screen);
            Assert.Contains($"ui tooltip/tooltip_title: enabled, \"{hovered.segName}\"", screen);
            Assert.Contains($"ui tooltip/tooltip_text: enabled, \"{hovered.segment.GetTooltip()}\"", screen);

            game.Run("mouse 100 100", "wait 0.1");
            Assert.Contains("ui tooltip: disabled", game.Screen());

            // Hovering a shop offer gives a tooltip titled with its price and a body that holds a
            // bold name and the tooltip text for every segment in the offer.
            game.Run("down Reroll", "up", "wait 0.5", "enter shop_offer#1", "wait 0.1");
            ShopOffer offer = (ShopOffer)GameplayUI.Inst.GetShopOffer(1);
            Assert.Equal($"Deal for {offer.Price} tickets", GameplayUI.Inst._tooltipTitle.text);
            Assert.All(offer.segments, s => Assert.Contains($"<b>{s.GetComponent<SegmentBase>().segName}:</b> {s.GetComponent<Segment>().GetTooltip()}", GameplayUI.Inst._tooltipText.text));
            game.Run("exit shop_offer#1", "wait 0.1");
            Assert.Contains("ui tooltip: disabled", game.Screen());
        }

        [Fact]
        public void TheGameEndsOnTheWinningsScreenAndAClickRestartsIt()
        {
            using var game = new GameSession();
            game.Run("wait 1");
            // The 300 added to the pot is counted as winnings: taking away five tickets ends the
            // game, and the end screen and the score both show 300.
            game.AddToPot(300);
            GameState.Inst.DiffTickets(-5);
            game.RunUntil(() => GameplayUI.Inst.GetComponent<UIDocument>().rootVisualElement.Q("end_fade").enabledSelf);
            string screen = game.Screen();
            Assert.Contains("ui end_fade/end_frame/end: enabled, \"Your winnings:\n<color=#ffebcdff>300</color><sprite name=coin>\"", screen);
            Assert.Contains(": applause, volume 1, pitch 1", screen);
            Assert.Equal(new BigInteger(300), GameState.Inst.score);
            // On the end screen the lever is dead, so holding Space leaves the speed at zero.
            game.Run("key Space down", "wait 0.5", "key Space up");
            Assert.Equal(0f, Wheel.Inst.speed);

            GameState ended = GameState.Inst;
            // A click on the end frame reloads the game: after three seconds GameState is a new
            // instance, every singleton is set again and the game starts over with five tickets
            // and no score.
            game.Run("down end_frame", "up", "wait 3");
            Assert.False(ReferenceEquals(ended, GameState.Inst));
            Assert.True(GameState.Inst != null && Wheel.Inst != null && Shop.Inst != null && GameplayUI.Inst != null && EventQueue.Inst != null);
            Assert.False(GameState.Inst.ended);
            string fresh = game.Screen();
            Assert.Contains("Tickets: text \"5\"", fresh);
            Assert.Contains("Score: text \"0 <sprite name=coin>\"", fresh);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void TheHostTeachesEachLessonWhenItsMomentComes()
        {
            using var game = new GameSession();
            // Each lesson waits for the moment that triggers it: a spin, a full pot, a cash-in, a
            // reroll and a placed offer, in that order.
            game.Run("wait 26");
            game.Spin();
            game.RunUntil(() => DialogueSystem.Inst.lastText == "Every spin costs you a ticket. Once you run out, you go home.");
            game.AddToPot(2000);
            game.RunUntil(() => DialogueSystem.Inst.lastText == "Look at your pot, what a fortune! Click on it to cash in!");
            game.Run("down CashIn", "up");
            game.RunUntil(() => DialogueSystem.Inst.lastText == "Every time you fill that progress bar, you get more tickets!");
            game.RunUntil(() => DialogueSystem.Inst.lastText == "Press the square button in the shop to restock it!");
            game.Run("down Reroll", "up");
            game.RunUntil(() => DialogueSystem.Inst.lastText == "Wow, look at all those deals! Pick something and drag it to the wheel.");
            game.Run("down shop_offer#0", "mouse 744 900", "wait 0.2", "up");
            game.RunUntil(() => DialogueSystem.Inst.lastText == "I'd stop right there, you still need tickets to spin the wheel!");
            // The last lesson can take a long time to come, so this wait is allowed 70 seconds
            // instead of the default 60.
            game.RunUntil(() => DialogueSystem.Inst.lastText == "I'll tell you a little secret!", 70);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void TheHostReactsToSpinsAndNagsAnIdlePlayerWithoutRepeatingALine()
        {
            using var game = new GameSession();
            game.Run("wait 26");
            game.Spin();
            game.RunUntil(() => !DialogueSystem.Inst.tutorialing && DialogueSystem.Inst.lastText == "Every spin costs you a ticket. Once you run out, you go home.");
            // Waiting until sinceLastText passes blurbTimeout lets the host speak again, so the
            // losing spin that follows gets a reaction.
            game.RunUntil(() => DialogueSystem.Inst.sinceLastText > DialogueSystem.Inst.blurbTimeout);
            SegmentBase cow = Insert("Cow", 0);
            game.Run("wait 0.1");
            Wheel.Inst.SendMessage("SpinTo", 0);
            game.RunUntil(() => !Wheel.Inst.IsWorking);
            Assert.Contains(DialogueSystem.Inst.lastText, DialogueSystem.Inst.lossReactions);

            // A line said within blurbTimeout gets no reaction.
            string reaction = DialogueSystem.Inst.lastText;
            // This spin comes right after the loss reaction, so the last line must stay the same
            // even though the pot has grown.
            Wheel.Inst.SendMessage("SpinTo", 1);
            game.RunUntil(() => !Wheel.Inst.IsWorking);
            Assert.Equal(reaction, DialogueSystem.Inst.lastText);
            Assert.True(GameState.Inst.pot > 0);

            game.RunUntil(() => DialogueSystem.Inst.spinMotivation.Contains(DialogueSystem.Inst.lastText), 20);
            string first = DialogueSystem.Inst.lastText;
            // The second nag is taken only when a new line has just been said (sinceLastText under
            // 1) and differs from the first, so the same line is not repeated twice in a row.
            game.RunUntil(() => DialogueSystem.Inst.sinceLastText < 1 && DialogueSystem.Inst.lastText != first, 20);
            Assert.Contains(DialogueSystem.Inst.lastText, DialogueSystem.Inst.spinMotivation);

            game.RunUntil(() => DialogueSystem.Inst.sinceLastText > DialogueSystem.Inst.blurbTimeout);
            // After another quiet spell longer than blurbTimeout, cashing in draws a line from the
            // win reactions.
            game.Run("down CashIn", "up", "wait 0.1");
            Assert.Contains(DialogueSystem.Inst.lastText, DialogueSystem.Inst.winReactions);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void TimeSpeedsUpWhileTheQueueStaysBusy()
        {
            using var game = new GameSession();
            game.Run("wait 1");
            // A 30 s delay keeps the event queue busy. Time scale stays at 1 for the first 3 s and
            // is above 1 by 6 s.
            EventQueue.Inst.Enqueue(Useful.CoroutineUtils.CallDelayed(30f));
            game.Run("wait 3");
            Assert.Equal(1f, Time.timeScale);
            game.Run("wait 3");
            Assert.True(Time.timeScale > 1);
            game.RunUntil(() => EventQueue.Inst.IsEmpty());
            // Once the queue is empty, a tenth of a second is enough for the time scale to return
            // to 1.
            game.Run("wait 0.1");
            Assert.Equal(1f, Time.timeScale);
        }
    }
}
