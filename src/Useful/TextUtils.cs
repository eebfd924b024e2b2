using System.Globalization;
using System.Numerics;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Useful
{
    public static class TextUtils
    {
        /// <summary>
        /// Emits lowercase RRGGBBAA hex, so alpha is part of the tag.
        /// </summary>
        public static string Color(this string text, Color color)
        {
            return "<color=#" + ColorUtility.ToHtmlStringRGBA(color).ToLower() + ">" + text + "</color>";
        }

        public static string Bold(this string text)
        {
            return "<b>" + text + "</b>";
        }

        public static string Italics(this string text)
        {
            return "<i>" + text + "</i>";
        }

        public static string Size(this string text, string size)
        {
            return "<size=" + size + ">" + text + "</size>";
        }

        public static string NoBreak(this string text)
        {
            return "<nobr>" + text + "</nobr>";
        }

        public static string Sprite(string name)
        {
            return "<sprite name=" + name + ">";
        }

        public static string Align(this string name, string setting)
        {
            return "<align=" + setting + ">" + name + "</align>";
        }

        public static string Coin => Sprite("coin");


        public static string Hide(this string text, string invisibleSprite = "invisible")
        {
            /*
             * Remove any colors we already have (issue with rich text alpha). If we keep them, the alpha won't
             * change the opacity of the color.
             */
            text = Regex.Replace(text, "</*color[^>]*>", "");
            
            /*
             * Remove any alpha we've already hidden (this happens when scrolling)
             */
            text = Regex.Replace(text, "<alpha[^>]*>", "");

            /*
             * Make sprites transparent
             */
            text = Regex.Replace(text, "<sprite[^>]*>", Sprite(invisibleSprite));
            
            /*
             * Set opacity to zero and then return to 1
             */
            return "<alpha=#00>" + text + "<alpha=#FF>";
        }

        /// <summary>
        /// Exactly 1 gives an empty string. For example, OmitOne(3, "x") gives "3x", while
        /// OmitOne(1, "x") gives "".
        /// </summary>
        public static string OmitOne(int number, string suffix = "")
        {
            return OmitOne("", number, suffix);
        }

        public static string OmitOne(string prefix, int number, string suffix = "")
        {
            if (number == 1)
            {
                return "";
            }
            return prefix + number + suffix;
        }

        /// <summary>
        /// Groups of three, e.g. 1234567 gives "1 234 567". Negative values keep their sign.
        /// </summary>
        public static string SeparateThousands(this BigInteger number, string separator = " ")
        {
            var formatInfo = new NumberFormatInfo
            {
                NumberGroupSeparator = separator,
                NumberGroupSizes = new [] {3}
            };
            return number.ToString("#,0", formatInfo);
        }
        
        public static string FormatNumber(this BigInteger number, int maxDigits = 12)
        {
            // With maxDigits 6, 1000000 has 7 digits and gives "1.000e6", while 999999 gives
            // "999 999". Zero and negatives fall through to the grouped form. The comparison is
            // exact, since a floating-point Log10 of 10^6 can come out just under 6.
            if (number >= BigInteger.Pow(10, maxDigits)) return number.ToString("0.000e0", CultureInfo.InvariantCulture);
            return SeparateThousands(number);
        }
    }
}
