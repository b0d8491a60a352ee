/*
 * Checks the CollectionsEx extensions with xUnit. The tests cover wrapping and clamping of values
 * and indices, and size checks against a Compare operator. They also cover null-or-empty tests,
 * adds that skip entries already present, Hashtable lookup by string key, and First and Last on
 * lists and arrays. Logged.Errors lets a test read what Debug.LogError wrote, because in this
 * build that call writes to standard error.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LANNOLIX.Extensions;
using Xunit;

namespace LANNOLIX.Extensions.Tests
{
    public class CollectionsExTests
    {
        [Theory]
        [InlineData(-1, 5)]
        [InlineData(6, 0)]
        [InlineData(3, 3)]
        public void WrapValue_WrapsPastEitherBoundToTheOther(int value, int expected)
        {
            // With inclusive bounds 0 and 5, -1 lands on the upper bound 5, 6 lands on the lower
            // bound 0, and 3 is already in range and stays.
            Assert.Equal(expected, CollectionsEx.WrapValue(value, 0, 5));
            // The float overload must give the same answers as the int one for the same inputs.
            Assert.Equal(expected, CollectionsEx.WrapValue((float)value, 0f, 5f));
        }

        [Fact]
        public void AddIfNoKeyExists_AddsOnlyAbsentKeys()
        {
            var dictionary = new Dictionary<string, int> { { "a", 1 } };
            // Key a already holds 1, so both overloads must leave it alone here and on the next
            // line, while b and c are new and get added.
            dictionary.AddIfNoKeyExists("a", 2);
            dictionary.AddIfNoKeyExists(new KeyValuePair<string, int>("a", 3));
            dictionary.AddIfNoKeyExists("b", 4);
            dictionary.AddIfNoKeyExists(new KeyValuePair<string, int>("c", 5));
            Assert.Equal(new Dictionary<string, int> { { "a", 1 }, { "b", 4 }, { "c", 5 } }, dictionary);
        }

        [Fact]
        public void IsNullOrEmpty_TellsNullEmptyAndFilled()
        {
            List<int> missing = null;
            // The extension is called on a null reference, which works because extension methods
            // are static calls, and null counts as empty.
            Assert.True(missing.IsNullOrEmpty());
            Assert.True(new List<int>().IsNullOrEmpty());
            Assert.False(new[] { 7 }.IsNullOrEmpty());
            Assert.False(new List<int>().IsNotNullOrEmpty());
            // The out overload also hands back the count, 2 here, when the collection is not
            // empty.
            Assert.True(new List<int> { 7, 8 }.IsNotNullOrEmpty(out int size));
            Assert.Equal(2, size);
            // Strings have their own overloads, so null and "" are checked separately from the
            // collection cases.
            Assert.True(((string)null).IsNullOrEmpty());
            Assert.False("".IsNotNullOrEmpty());
            Assert.True("a".IsNotNullOrEmpty());
        }

        [Fact]
        public void FilePathExists_AndCombinePath()
        {
            // Path.GetTempFileName creates an empty file, so the path exists until the delete on
            // the next line removes it.
            string file = Path.GetTempFileName();
            Assert.True(file.FilePathExists());
            File.Delete(file);
            Assert.False(file.FilePathExists());
            // CombinePath must agree with Path.Combine, so the separator is whatever the platform
            // uses.
            Assert.Equal(Path.Combine("root", "a", "b.txt"), "root".CombinePath("a", "b.txt"));
        }

        [Theory]
        [InlineData(Compare.GreaterThan, 2, true)]
        [InlineData(Compare.GreaterThan, 3, false)]
        [InlineData(Compare.GreaterThanOrEqual, 3, true)]
        [InlineData(Compare.LessThan, 3, false)]
        [InlineData(Compare.LessThanOrEqual, 3, true)]
        [InlineData(Compare.Equal, 3, true)]
        [InlineData(Compare.Equal, 4, false)]
        public void IsSize_ComparesTheCount(Compare comparison, int value, bool expected)
        {
            // The list has Count 3, so GreaterThan 2 is true, GreaterThan 3 is false,
            // GreaterThanOrEqual 3 is true and Equal 4 is false.
            Assert.Equal(expected, new List<int> { 1, 2, 3 }.IsSize(comparison, value));
        }

        [Fact]
        public void IsSize_OutGivesTheCountWhenTrueElseTheValue()
        {
            var list = new List<int> { 1, 2, 3 };
            // When the comparison holds, size gets the real count, 3.
            Assert.True(list.IsSize(Compare.GreaterThan, 1, out int size));
            Assert.Equal(3, size);
            Assert.False(list.IsSize(Compare.LessThan, 1, out size));
            // When it fails, size gets the compared value, 1, and not the count.
            Assert.Equal(1, size);
        }

        [Fact]
        public void IsSize_OfNullCollectionLogsAnErrorAndAnswersFalse()
        {
            List<int> missing = null;
            // A null collection gives false rather than throwing, and the error it logs must
            // mention NULL.
            string log = Logged.Errors(() => Assert.False(missing.IsSize(Compare.Equal, 0)));
            Assert.Contains("NULL", log);
        }

        [Fact]
        public void WrapIndexAndClampIndex_BringIndexIntoTheCollection()
        {
            var array = new[] { 'a', 'b', 'c' };
            // On 3 elements, -1 wraps to the last index 2 and 3 wraps to 0, while ClampIndex below
            // pins the same inputs to 0 and 2.
            Assert.Equal(2, array.WrapIndex(-1));
            Assert.Equal(0, array.WrapIndex(3));
            Assert.Equal(1, array.WrapIndex(1));
            Assert.Equal(0, array.ClampIndex(-1));
            Assert.Equal(2, array.ClampIndex(3));
        }

        [Fact]
        public void IsEqualToOneOfThese_AndItsNegation()
        {
            // The params list is searched for an equal value; the negated form must be its exact
            // opposite.
            Assert.True(3.IsEqualToOneOfThese(1, 2, 3));
            Assert.False("x".IsEqualToOneOfThese("a", "b"));
            Assert.True("x".IsNotEqualToOneOfThese("a", "b"));
            Assert.False(3.IsNotEqualToOneOfThese(3));
        }

        [Fact]
        public void HasStringKey_FindsKeyWhateverItsCase()
        {
            // The int key 1 sits in the same table, so the lookup has to cope with keys that are
            // not strings.
            var table = new Hashtable { { 1, "one" }, { "Name", "Ann" } };
            // The stored key is Name, so NAME and name both match and case is ignored.
            Assert.True(table.HasStringKey("NAME"));
            Assert.True(table.HasStringKey("name", out string value));
            Assert.Equal("Ann", value);
            Assert.False(table.HasStringKey("age", out value));
            // On a miss the out value is this fixed text, not null.
            Assert.Equal("No String Key Found!", value);
        }

        [Fact]
        public void FirstAndLast_OfListsAndArrays_AndAddIfAbsent()
        {
            var list = new List<int> { 4 };
            // 4 is already present, so only 9 is appended, giving 4 then 9.
            list.AddIfAbsent(4);
            list.AddIfAbsent(9);
            Assert.Equal(new List<int> { 4, 9 }, list);
            Assert.Equal(4, list.First());
            Assert.Equal(9, list.Last());
            // Last of an empty list gives the element type's default instead of throwing: 0 for
            // int here and null for string below.
            Assert.Equal(0, new List<int>().Last());
            Assert.Equal("a", new[] { "a", "b" }.First());
            Assert.Equal("b", new[] { "a", "b" }.Last());
            Assert.Null(new string[0].Last());
        }
    }

    /// <summary>
    /// Captures standard error around one action so a test can assert on the logged text.
    /// </summary>
    internal static class Logged
    {
        /// <summary>
        /// Runs the action and returns what it wrote to standard error, where the Unity stand-in's Debug.LogError writes.
        /// </summary>
        public static string Errors(System.Action action)
        {
            TextWriter previous = System.Console.Error;
            var errors = new StringWriter();
            // Console.SetError affects the whole process, so any output written elsewhere while
            // the action runs also ends up in this writer.
            System.Console.SetError(errors);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally puts the previous writer back even when an assertion inside
                // the action throws, so later tests still write to the real standard error.
                System.Console.SetError(previous);
            }

            return errors.ToString();
        }
    }
}
