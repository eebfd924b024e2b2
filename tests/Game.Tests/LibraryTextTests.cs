using System.Numerics;
using Useful;
using Xunit;
using Color = UnityEngine.Color;

namespace Game.Tests
{
    public class LibraryTextTests
    {
        [Fact]
        public void RichTextTagsWrapTheTextWithColourAsLowercaseRgbaHex()
        {
            // Each channel is scaled to 0–255 and rounded: 1 → ff, 0.5 → 80, 0 → 00, 0.25 → 40.
            Assert.Equal("<color=#ff800040>x</color>", "x".Color(new Color(1f, 0.5f, 0f, 0.25f)));
            // The last call wraps outermost.
            Assert.Equal("<b><i>x</i></b>", "x".Italics().Bold());
            Assert.Equal("<size=50%><nobr>x</nobr></size>", "x".NoBreak().Size("50%"));
            Assert.Equal("<align=center>x</align><sprite name=star>", "x".Align("center") + TextUtils.Sprite("star"));
        }

        [Fact]
        public void HideDropsColourAndAlphaTagsAndSwapsSpritesForAnInvisibleOne()
        {
            // Text is hidden by a leading alpha 00 and shown again by a closing alpha FF. Colour
            // and alpha tags inside are dropped, and any sprite, in either tag form, is replaced.
            Assert.Equal("<alpha=#00>ab<sprite name=invisible>c<alpha=#FF>", "a<color=#ff0000>b</color><sprite name=coin><alpha=#80>c".Hide());
            Assert.Equal("<alpha=#00>a<sprite name=blank><alpha=#FF>", "a<sprite=3>".Hide("blank"));
        }

        [Fact]
        public void OmitOneGivesNothingForExactlyOne()
        {
            Assert.Equal("", TextUtils.OmitOne(1, "x"));
            Assert.Equal("3x", TextUtils.OmitOne(3, "x"));
            // With a prefix, the number goes between prefix and suffix.
            Assert.Equal("x2!", TextUtils.OmitOne("x", 2, "!"));
        }

        [Fact]
        public void SeparateThousandsGroupsByThreeWithTheGivenSeparatorKeepingTheSign()
        {
            Assert.Equal("-1,234,567", new BigInteger(-1234567).SeparateThousands(","));
            // Zero has no groups, so no separator appears.
            Assert.Equal("0", BigInteger.Zero.SeparateThousands(","));
        }
    }
}
