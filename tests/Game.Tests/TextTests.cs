/*
 * Checks FormatNumber: numbers within the digit limit are grouped in threes with spaces, and
 * longer ones switch to a three-decimal mantissa with an exponent, rounded (1234567890123 gives
 * 1.235e12).
 */
using System.Numerics;
using Useful;
using Xunit;

namespace Game.Tests
{
    public class TextTests
    {
        [Fact]
        public void FormatNumberGroupsThousandsBelowMaxDigitsAndUsesAnExponentAtIt()
        {
            Assert.Equal("999 999", new BigInteger(999999).FormatNumber(6));
            Assert.Equal("1.000e6", new BigInteger(1000000).FormatNumber(6));
            // With no limit given, 12 digits still group, as the next line's 13 digits do not.
            Assert.Equal("123 456 789 012", TextUtils.FormatNumber(123456789012));
            Assert.Equal("1.235e12", TextUtils.FormatNumber(1234567890123));
        }
    }
}
