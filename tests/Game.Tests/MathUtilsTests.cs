using Useful.Math;
using Xunit;

namespace Game.Tests
{
    public class MathUtilsTests
    {
        [Fact]
        public void CircularHelpersWrapAcrossZero()
        {
            // Unlike %, which gives -1 here, the result is never negative.
            Assert.Equal(3, MathUtils.Mod(-1, 4));
            Assert.Equal(3, MathUtils.Mod(-5, 4));

            // The signed distance is the first argument minus the second, taken the short way
            // round. 0.1 − 0.9 wraps to +0.2, and 10 − 350 on a 360 circle wraps to 20.
            Assert.Equal(0.2, MathUtils.CircularDistance(0.1f, 0.9f), 5);
            Assert.Equal(-0.2, MathUtils.CircularDistance(0.9f, 0.1f), 5);
            Assert.Equal(20, MathUtils.CircularDistance(10, 350, 360), 3);

            // The range 0.9 to 0.1 runs forward through 0.
            Assert.True(MathUtils.IsBetweenCircular(0.95f, 0.9f, 0.1f));
            Assert.True(MathUtils.IsBetweenCircular(0.05f, 0.9f, 0.1f));
            Assert.False(MathUtils.IsBetweenCircular(0.5f, 0.9f, 0.1f));
            // Equal ends count as the whole circle.
            Assert.True(MathUtils.IsBetweenCircular(0.5f, 0.3f, 0.3f));

            // Halfway between 0.9 and 0.1 the short way is 0, not 0.5.
            Assert.Equal(0f, MathUtils.LerpCircular(0.9f, 0.1f, 0.5f, 1));
            float backwards = MathUtils.LerpCircular(0.1f, 0.9f, 0.5f, 1);
            Assert.Equal(0f, backwards);
            Assert.True(MathUtils.IsBetweenCircular(backwards, 0, 0.2f));
        }
    }
}
