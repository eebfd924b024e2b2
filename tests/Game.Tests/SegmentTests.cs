using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;
using Segments;
using Useful;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Each segment kind of scene 0, put on the wheel from the shop's prefabs and landed on with the wheel's own
    /// SpinTo, as a debug call does.
    /// </summary>
    public class SegmentTests
    {
        private const string Coin = "<sprite name=coin>";

        private static GameSession Begin()
        {
            var game = new GameSession();
            // One second lets the scene load and the opening fade finish.
            game.Run("wait 1");
            return game;
        }

        /// <summary>
        /// Inserts the shop's segment of that name at the index and lets it start and settle.
        /// </summary>
        private static SegmentBase Put(GameSession game, int index, string segName)
        {
            Wheel.Inst.InsertSegment(index, Shop.Inst.setSegments.First(p => p.GetComponent<SegmentBase>().segName == segName), false);
            // Half a second lets the inserted segment start and settle.
            game.Run("wait 0.5");
            return Wheel.Inst.segments[index];
        }

        /// <summary>
        /// Sends the wheel to the segment and runs until it rests with every landing event played.
        /// </summary>
        private static void Land(GameSession game, SegmentBase segment)
        {
            // A landing needs an idle wheel and must set the wheel working at once.
            Assert.False(Wheel.Inst.IsWorking);
            Wheel.Inst.SendMessage("SpinTo", Wheel.Inst.segments.IndexOf(segment));
            Assert.True(Wheel.Inst.IsWorking);
            game.RunUntil(() => !Wheel.Inst.IsWorking);
        }

        private static void AssertPot(GameSession game, BigInteger pot)
        {
            Assert.Equal(pot, GameState.Inst.pot);
            Assert.Contains($"Pot: text \"{pot.FormatNumber()} {Coin}\"", game.Screen());
        }

        /// <summary>
        /// The number of lines of the text that end with the given end.
        /// </summary>
        private static int Count(string text, string end) => Regex.Matches(text, Regex.Escape(end) + "$", RegexOptions.Multiline).Count;

        private static string Icon(GameSession game, string segName) =>
            Regex.Match(game.Screen(), $@"^Wheel/Segments/{Regex.Escape(segName)}\(Clone\)/Pivot/Content/Icon: sprite ([^,\n]+)", RegexOptions.Multiline).Groups[1].Value;

        private static string[] Names() => Wheel.Inst.segments.Select(s => s.segName).ToArray();

        [Fact]
        public void AFruitAddsTheRewardItHasWhenItLandsAndABowlRaisesEveryFruit()
        {
            using var game = Begin();
            SegmentBase bowl = Put(game, 1, "Fruit Bowl");
            Assert.Equal(("Fruit Bowl", $"Improves all your fruits by 50{Coin}"), bowl.GetTooltip());

            Land(game, bowl);
            // Each fruit's reward is 50 higher after the bowl lands; the cherry's 250 is 200 + 50.
            Assert.Equal(new[] { 250, 450, 750, 250, 450, 750 }, Wheel.Inst.segments.Select(s => s.segment).OfType<AdditiveSegment>().Select(f => f.reward));
            SegmentBase cherry = Wheel.Inst.segments[0];
            Assert.Equal(("Cherry", $"Makes 250{Coin}"), cherry.GetTooltip());

            Land(game, cherry);
            AssertPot(game, 250);
            Assert.Equal(1, Count(game.Output, "+250$"));
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void AMultMultipliesThePotKeptToTwoDecimals()
        {
            using var game = Begin();
            SegmentBase mult = Put(game, 1, "Half Again");
            Assert.Equal(("Half Again", "Multiplies your pot by 1.5x"), mult.GetTooltip());
            game.AddToPot(30);

            Land(game, mult);
            // 30 × 1.5 = 45.
            AssertPot(game, 45);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ADiceMultipliesThePotByARollFromOneToSix()
        {
            using var game = Begin();
            SegmentBase dice = Put(game, 1, "Dice");
            game.AddToPot(30);

            Land(game, dice);
            // The roll is read back from the "xN mult" output line.
            int roll = int.Parse(Regex.Match(game.Output, @"^x(\d+) mult$", RegexOptions.Multiline).Groups[1].Value);
            Assert.InRange(roll, 1, 6);
            AssertPot(game, 30 * roll);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ALuckySevenTurnsThePotIntoAsManySevensAsItHasDigits()
        {
            using var game = Begin();
            SegmentBase seven = Put(game, 1, "Lucky Seven");

            Land(game, seven);
            // An empty pot of 0 has one digit, so it becomes 7. Then 7 + 4024 = 4031 has four
            // digits and becomes 7777.
            AssertPot(game, 7);

            game.AddToPot(4024);
            Land(game, seven);
            AssertPot(game, 7777);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ASnakeEatsTheZerosOfThePot()
        {
            using var game = Begin();
            SegmentBase snake = Put(game, 1, "Snake");
            game.AddToPot(10203);

            Land(game, snake);
            // 10203 with its zeros removed is 123.
            AssertPot(game, 123);
            Assert.Contains("get snaked!", game.Output);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void AnEightBallTakesItsLossNeverBelowZeroThenItsLossAndNameDouble()
        {
            using var game = Begin();
            SegmentBase ball = Put(game, 1, "Ball of 8000");
            // The tooltip shows the loss with a space between thousands.
            Assert.Equal(("Ball of 8000", $"Lose 8 000{Coin}.\nThe loss gets bigger every time."), ball.GetTooltip());
            game.AddToPot(10000);

            Land(game, ball);
            // 10000 − 8000 = 2000. Next, 16000 is more than the pot, which stops at 0. The loss
            // and the name double on each landing.
            AssertPot(game, 2000);
            Assert.Equal(("Ball of 16000", $"Lose 16 000{Coin}.\nThe loss gets bigger every time."), ball.GetTooltip());

            Land(game, ball);
            AssertPot(game, 0);
            Assert.Equal("Ball of 32000", ball.segName);
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void AnEnvelopeStoresFiveTimesThePotAndPaysItBackNextTime()
        {
            using var game = Begin();
            SegmentBase envelope = Put(game, 1, "Envelope");
            game.AddToPot(40);

            // It stores 5 × 40 = 200 and empties the pot; the next landing pays the 200 and resets
            // the icon and tooltip.
            Land(game, envelope);
            AssertPot(game, 0);
            Assert.Equal("envelope closed", Icon(game, "Envelope"));
            Assert.Equal(("Envelope", $"Receive your stored 200{Coin}."), envelope.GetTooltip());

            Land(game, envelope);
            AssertPot(game, 200);
            Assert.Equal("envelope open", Icon(game, "Envelope"));
            Assert.Equal(("Envelope", "Store 5x your pot here and receive it later."), envelope.GetTooltip());
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void EvilGrowsAfterEverySpinFlushesThePotShrinksOnTheResetAndOutlivesABomb()
        {
            using var game = Begin();
            SegmentBase evil = Put(game, 1, "Evil");

            Land(game, Wheel.Inst.segments[0]);
            Land(game, Wheel.Inst.segments[2]);
            AssertPot(game, 600);
            // Two spins on other segments took the width to 1.5.
            Assert.Equal(1.5f, evil.width);

            Land(game, evil);
            AssertPot(game, 0);
            Assert.Contains("BUSTED!", game.Output);
            // Landing on Evil empties the pot and puts the width back to 1.
            Assert.Equal(1f, evil.width);

            // Evil is among the three from the bomb's left neighbour, yet it is still on the wheel
            // afterwards.
            Land(game, Put(game, 2, "Bomb"));
            Assert.Equal(new[] { "Cherry", "Evil", "Grape", "Cherry", "Lemon", "Grape" }, Names());
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ABombBlowsUpThreeFromItsLeftNeighbourDownToItsMinimumCountAndThenDoesNothing()
        {
            using var game = Begin();
            SegmentBase first = Put(game, 1, "Bomb");
            SegmentBase second = Put(game, 5, "Bomb");
            // The three from the first bomb's left neighbour: index 0, the bomb itself and index
            // 2.
            SegmentBase[] blown = Wheel.Inst.segments.Take(3).ToArray();
            Assert.Equal(("Bomb", "Blows up adjacent wheel segments"), second.GetTooltip());

            Land(game, first);
            Assert.Equal(new[] { "Grape", "Cherry", "Bomb", "Lemon", "Grape" }, Names());
            // Until the next spin, blown segments stay in allSegments, marked for removal, shrunk
            // to near-zero width and drawn with empty fill.
            Assert.All(blown, s => Assert.True(s.remove && Wheel.Inst.allSegments.Contains(s) && s.CurrentWidth < 0.01f));
            Assert.Equal(3, Count(game.Screen(), "Background: fill 0"));

            Land(game, second);
            // By the next landing they are destroyed, so they compare equal to null.
            Assert.All(blown, s => Assert.True(s == null));
            Assert.Equal(new[] { "Grape", "Bomb", "Lemon", "Grape" }, Names());
            // Four segments are left, the minimum, so the third landing blows nothing up and BOOM
            // is output only twice.
            Assert.Equal(("Bomb", "Cannot blow up when there's 4 or fewer segments."), second.GetTooltip());

            Land(game, second);
            Assert.Equal(new[] { "Grape", "Bomb", "Lemon", "Grape" }, Names());
            Assert.Equal(2, Count(game.Output, "BOOM"));
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void EachMirrorLandingAddsAChargeAndTheNextLandedSegmentActsOnceMorePerCharge()
        {
            using var game = Begin();
            SegmentBase mirror = Put(game, 1, "Mirror");

            Land(game, mirror);
            Assert.Equal("mirror charged", Icon(game, "Mirror"));
            // Each mirror landing adds a charge: one gives 2x and two give 3x.
            Assert.Equal(("Mirror", "Active! The next segment you spin activates 2x"), mirror.GetTooltip());
            Land(game, mirror);
            Assert.Equal(("Mirror", "Active! The next segment you spin activates 3x"), mirror.GetTooltip());

            Land(game, Wheel.Inst.segments[0]);
            AssertPot(game, 600);
            // The cherry acts three times, 3 × 200 = 600, and the charges are then used up.
            Assert.Equal(3, Count(game.Output, "+200$"));
            Assert.Equal("mirror", Icon(game, "Mirror"));
            Assert.Equal(("Mirror", "The next segment you spin activates twice."), mirror.GetTooltip());
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ASegmentMarkedForRemovalDoesNothingWhenMirroredAgain()
        {
            using var game = Begin();
            SegmentBase mirror = Put(game, 1, "Mirror");
            SegmentBase bomb = Put(game, 4, "Bomb");
            Land(game, mirror);

            Land(game, bomb);
            // The mirrored bomb has marked itself for removal on its first blast, so its repeat
            // does nothing.
            Assert.Equal(new[] { "Cherry", "Mirror", "Lemon", "Lemon", "Grape" }, Names());
            Assert.Equal(1, Count(game.Output, "BOOM"));
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ARainbowMakesBothNeighboursActAndARainbowItMadeActDoesNotActItBack()
        {
            using var game = Begin();
            SegmentBase rainbow = Put(game, 1, "Rainbow");
            Put(game, 2, "Rainbow");

            Land(game, rainbow);
            // The first rainbow makes the cherry (200) and the second rainbow act. The second
            // makes only its other neighbour act (400), not the first rainbow: 600 in all.
            AssertPot(game, 600);
            Assert.Equal(1, Count(game.Output, "+200$"));
            Assert.Equal(1, Count(game.Output, "+400$"));
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void TicketsAreGainedOrLostNeverBelowZero()
        {
            using var game = Begin();
            // A pot at the first threshold keeps the game from ending when the tickets run out.
            game.AddToPot(2000);
            SegmentBase gain = Put(game, 1, "Ticket");
            SegmentBase loss = Put(game, 2, "Lost Ticket");
            Assert.Equal(("Ticket", "Gain 1 tickets"), gain.GetTooltip());
            Assert.Equal(("Lost Ticket", "Lose 1 ticket"), loss.GetTooltip());

            // Each landing also spends a ticket: 5 − 1 + 1 = 5, then 5 − 1 − 1 = 3.
            Land(game, gain);
            Assert.Equal(5, GameState.Inst.tickets);
            Land(game, loss);
            Assert.Equal(3, GameState.Inst.tickets);

            GameState.Inst.DiffTickets(-2);
            // Waits for the ticket change to be played before the next landing.
            game.RunUntil(() => EventQueue.Inst.IsEmpty());
            Land(game, loss);
            // 1 − 1 − 1 stops at 0.
            Assert.Equal(0, GameState.Inst.tickets);
            Assert.Contains("Tickets: text \"0\"", game.Screen());
            Assert.Empty(game.Errors);
        }

        [Fact]
        public void ACowMoosAndChangesNothing()
        {
            using var game = Begin();
            SegmentBase cow = Put(game, 1, "Cow");
            game.AddToPot(100);
            string[] names = Names();

            Land(game, cow);
            Assert.Contains("MOO!", game.Output);
            AssertPot(game, 100);
            // The only change is the ticket spent on the spin.
            Assert.Equal(4, GameState.Inst.tickets);
            Assert.Equal(names, Names());
            Assert.Empty(game.Errors);
        }
    }
}
