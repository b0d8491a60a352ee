/*
 * Checks GeneralEx string helpers with xUnit: letter and hex character tests, whitespace detection
 * and removal including non-ASCII spaces, and URL joining that trims parts and rejects blank ones.
 */
using System;
using LANNOLIX.Extensions;
using Xunit;

namespace LANNOLIX.Extensions.Tests
{
    public class GeneralExTests
    {
        [Fact]
        public void StringCharacters_AreCheckedAndStripped()
        {
            Assert.True("abcXYZ".IsAllLetters());
            Assert.False("ab1".IsAllLetters());
            Assert.True("09afAF".IsHex());
            Assert.False("0g".IsHex());
            // Tab, newline and the ideographic space U+3000 are all removed, not only the ASCII
            // space.
            Assert.Equal("ab", GeneralEx.RemoveAllWhitespace(" a\t\u3000b\n"));
            Assert.True(GeneralEx.ContainsWhitespace("a\u00A0b"));
            Assert.False(GeneralEx.ContainsWhitespace("ab"));
            Assert.False(GeneralEx.IsWhiteSpace('x'));
        }

        [Fact]
        public void CombineUrlToString_JoinsWithOneSlash_AndRefusesEmptyParts()
        {
            // Outer spaces are trimmed and the slash ending the base and the slash starting the
            // path merge into one.
            Assert.Equal("https://example.test/api/v1", GeneralEx.CombineUrlToString("https://example.test/ ", " /api/v1"));
            // A part that is only whitespace counts as empty and throws ArgumentNullException, the
            // same as an empty string.
            Assert.Throws<ArgumentNullException>(() => GeneralEx.CombineUrlToString(" ", "api"));
            Assert.Throws<ArgumentNullException>(() => GeneralEx.CombineUrlToString("https://example.test", ""));
        }
    }
}
