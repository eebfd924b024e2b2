using System;
using System.Linq;
using Useful.Random;
using Xunit;

namespace Game.Tests
{
    public class LibraryRandomTests
    {
        [Fact]
        public void GetAndPopDrawByWeightThroughBothRandomAdapters()
        {
            // Seeding UnityEngine.Random makes the null-adapter pass repeatable, just as the
            // seeded System.Random does for the other.
            UnityEngine.Random.InitState(7);
            // null is the default: UnityEngine.Random through UnityRandomAdapter.
            foreach (IRandom random in new IRandom[] { new SystemRandomAdapter(new System.Random(7)), null })
            {
                var kept = new WeightedRandomSet<string>(new[] { ("a", 1f), ("b", 3f) }, random);
                int gotA = 0, poppedA = 0;
                // With weights 1 and 3, "a" should come up 1 / 4 = 0.25 of the time. Over 4000
                // draws the window is ±0.03.
                for (int i = 0; i < 4000; i++)
                {
                    if (kept.GetRandom() == "a")
                        gotA++;
                    // A fresh set each round because PopRandom removes the drawn item.
                    var set = new WeightedRandomSet<string>(new[] { ("a", 1f), ("b", 3f) }, random);
                    string popped = set.PopRandom(out float weight);
                    if (popped == "a")
                        poppedA++;
                    Assert.Equal(popped == "a" ? 1f : 3f, weight);
                    Assert.Equal(popped == "a" ? "b" : "a", Assert.Single(set).Item1);
                }
                // GetRandom leaves the set unchanged.
                Assert.Equal(2, kept.Count);
                Assert.InRange(gotA / 4000f, 0.22f, 0.28f);
                Assert.InRange(poppedA / 4000f, 0.22f, 0.28f);
            }
        }

        [Fact]
        public void ZeroWeightRemovesNegativeWeightThrowsAndUpdatingAnAbsentItemThrows()
        {
            var set = new WeightedRandomSet<string>(new[] { ("a", 1f), ("b", 2f), ("c", 3f) }, new SystemRandomAdapter(new System.Random(1)));
            set.AddOrUpdate("b", 5f);
            // A zero weight removes an item that is present and doesn't add one that is absent.
            set.AddOrUpdate("a", 0f);
            set.AddOrUpdate("x", 0f);
            set.UpdateWeight("c", 4f);
            // Setting an absent item to zero doesn't throw, but setting it to any other weight
            // does.
            set.UpdateWeight("x", 0f);

            // Removing "a" moved the last item, "c", into its place.
            Assert.Equal(new[] { ("c", 4f), ("b", 5f) }, set.ToArray());
            Assert.Throws<ArgumentOutOfRangeException>(() => set.AddOrUpdate("b", -1f));
            Assert.Throws<ArgumentOutOfRangeException>(() => set.UpdateWeight("b", -1f));
            Assert.Throws<InvalidOperationException>(() => set.UpdateWeight("x", 1f));
            Assert.False(set.Remove("a"));
            Assert.True(set.Remove("c"));
            // Weight 0 removes "b", the last item, so both draws then throw on the empty set.
            set.UpdateWeight("b", 0f);
            Assert.Throws<InvalidOperationException>(() => set.PopRandom());
            Assert.Throws<InvalidOperationException>(() => set.GetRandom());
        }
    }
}
