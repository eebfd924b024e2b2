/*
 * Scripted end-to-end checks of the game: each test opens its own GameSession, feeds it timed
 * input commands (waits, key presses, lever drags with the mouse), then reads the rendered screen
 * dump, console output and the shared GameState, Wheel and DialogueSystem singletons. RunUntil
 * advances the session until a condition holds, so assertions can wait for typed text or a
 * stopping wheel.
 */
using System.Numerics;
using Segments;
using Xunit;

namespace Game.Tests
{
    public class StartAndSpinTests
    {
        [Fact]
        public void TheSceneLoadsTheFadeLiftsAndTheHostTypesTheIntro()
        {
            using var game = new GameSession();
            game.Run("wait 1");
            string screen = game.Screen();

            Assert.Contains("ui fade: disabled", screen);
            Assert.Contains("Score: text \"0 <sprite name=coin>\"", screen);
            Assert.Contains("Pot: text \"0 <sprite name=coin>\"", screen);
            Assert.Contains("Tickets: text \"5\"", screen);
            // A fresh game starts at the first threshold, index 0 with value 2000.
            Assert.Equal(new BigInteger(2000), GameState.Inst.nextThreshold);
            Assert.Equal(0, GameState.Inst.nextThresholdIndex);

            game.RunUntil(() => GameSession.Text("HostText").StartsWith("Ladies"));
            // While the intro is still typing, the untyped rest is hidden behind a fully
            // transparent alpha tag.
            Assert.Contains("<alpha=#00>", GameSession.Text("HostText"));
            game.RunUntil(() => GameSession.Text("HostText") == "Ladies and gentlemen, I'm your host <b>John Wheel</b> and welcome to...");
            game.RunUntil(() => GameSession.Text("HostText") == "<size=300%>BUILD YOUR FORTUNE!</size>");
            Assert.Equal(5, GameState.Inst.tickets);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void PullingTheLeverCostsATicketAndTheLandedSegmentActs()
        {
            using var game = new GameSession();
            // The first 30 seconds pass before the Space press, and holding Space for half a
            // second pulls the lever.
            game.Run("wait 30", "key Space down", "wait 0.5", "key Space up");
            Assert.True(Wheel.Inst.speed > 0);
            Assert.Equal(4, GameState.Inst.tickets);

            // A busy wheel keeps the lever from pulling.
            game.Run("key Space down", "wait 0.5", "key Space up");
            Assert.Equal(4, GameState.Inst.tickets);

            game.RunUntil(() => !Wheel.Inst.IsWorking);
            Segment landed = Wheel.Inst.currentSegment.segment;
            // Only an additive segment adds its reward to the empty pot; any other landing is
            // expected to leave the pot at 0 and print "mult".
            BigInteger expected = landed is AdditiveSegment fruit ? fruit.reward : 0;
            Assert.Equal(expected, GameState.Inst.pot);
            Assert.Contains(landed is AdditiveSegment ? $"+{expected}$" : "mult", game.Output);
            Assert.Contains($"Pot: text \"{expected} <sprite name=coin>\"", game.Screen());
            // The host picks a line from the win reactions when the pot grew, otherwise from the
            // loss reactions.
            Assert.Contains(DialogueSystem.Inst.lastText, expected > 0 ? DialogueSystem.Inst.winReactions : DialogueSystem.Inst.lossReactions);
            // The second argument bounds the wait at 10.
            game.RunUntil(() => DialogueSystem.Inst.lastText == "Every spin costs you a ticket. Once you run out, you go home.", 10);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void WithNoTicketLeftTheLeverDoesNotPull()
        {
            using var game = new GameSession();
            game.Run("wait 30");
            GameState.Inst.DiffTickets(-5);
            // The ticket change is not visible at once, so the test waits until the count reads 0.
            game.RunUntil(() => GameState.Inst.tickets == 0);

            game.Run("down Lever", "mouse 1300 100", "wait 1", "up", "wait 1");

            Assert.Equal(0f, Wheel.Inst.speed);
            // The lever handle is drawn at half grey when no ticket is left.
            Assert.Contains("LeverHandle: sprite lever RGBA(0.500, 0.500, 0.500, 1.000)", game.Screen());
        }
    }
}
