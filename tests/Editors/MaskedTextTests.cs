/*
 * Checks how MaskedText judges text against a regex-like mask. Partial means the text can still
 * grow into a match, Matched means it matches but more may follow, MatchedTerminally means it
 * matches and nothing more fits, and None means no continuation can match. The second test checks
 * that typing inserts the mask's literals and is refused when it can't match.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using Xunit;

namespace Tests.Editors
{
    public class MaskedTextTests
    {
        private const string NumberMask = @"[-+]?\d*(\.\d*)?([eE][-+]?\d*)?";

        /// <summary>
        /// With (ab){2,3}, "abab" is Matched because a third ab may follow, while "ababab" reaches
        /// the upper bound and is terminal. With NumberMask, "1.5," is None because no part of the
        /// mask accepts a comma.
        /// </summary>
        [Theory]
        [InlineData(@"\d{3}-\d{4}", "123-45", MaskMatchResult.Partial)]
        [InlineData(@"\d{3}-\d{4}", "123-4567", MaskMatchResult.MatchedTerminally)]
        [InlineData(@"\d{3}-\d{4}", "12a", MaskMatchResult.None)]
        [InlineData(@"(?:ab|cd)\d", "c", MaskMatchResult.Partial)]
        [InlineData(@"(?:ab|cd)\d", "cd5", MaskMatchResult.MatchedTerminally)]
        [InlineData(@"(?:ab|cd)\d", "ac", MaskMatchResult.None)]
        [InlineData(@"(ab){2,3}", "aba", MaskMatchResult.Partial)]
        [InlineData(@"(ab){2,3}", "abab", MaskMatchResult.Matched)]
        [InlineData(@"(ab){2,3}", "ababab", MaskMatchResult.MatchedTerminally)]
        [InlineData(@"(ab){2,3}", "ababa", MaskMatchResult.Partial)]
        [InlineData(@"(ab){2,3}", "abb", MaskMatchResult.None)]
        [InlineData(@"(a|bc)+d", "abcad", MaskMatchResult.MatchedTerminally)]
        [InlineData(NumberMask, "-1.5e-3", MaskMatchResult.Matched)]
        [InlineData(NumberMask, "1x", MaskMatchResult.None)]
        [InlineData(NumberMask, "1.5,", MaskMatchResult.None)]
        [InlineData(@"\p{L}+", "ab", MaskMatchResult.Matched)]
        public void MatchResultFollowsTheMask(string mask, string text, MaskMatchResult expected)
        {
            Assert.Equal(expected, new MaskedText(mask).Apply(text, true).GetMatchResult());
        }

        [Fact]
        public void TypingIntoAGroupedMaskInsertsItsLiteralsAndRefusesWhatCannotMatch()
        {
            MaskedText maskedText = new MaskedText(@"\d{2}(:\d{2})?");
            int caretIndex;

            // After two digits, the mask's only way to take a third is the optional group, so its
            // colon is inserted and the text becomes "12:3".
            MaskedText typed = maskedText.Replace(0, 0, "123", true, out caretIndex);
            Assert.Equal("12:3", typed.GetText());
            // One position is left, and it has no fixed character.
            Assert.Equal(new char?[] { null }, typed.GetCompletion());
            // The colon at index 2 was inserted from the mask, not typed.
            Assert.True(typed.IsLiteral(2));
            // "1a" can't lead to a match, so Replace returns null instead of a partial result.
            Assert.Null(maskedText.Replace(0, 0, "1a", true, out caretIndex));
            // A letter can't start a number.
            Assert.Null(new MaskedText(NumberMask).Replace(0, 0, "a", true, out caretIndex));
        }
    }
}
