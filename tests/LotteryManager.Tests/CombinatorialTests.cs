/*
 * Checks the Permutations and Combinations enumerators by collecting what they yield. Collect
 * copies each yielded array into an object[], and Key joins it into a comma string, so
 * arrangements can be counted, tested for duplicates and compared in order. Permutations must give
 * n! distinct orderings, starting with the input order and ending with its reverse, whether the
 * source is an array, an ArrayList or an enumerator. Combinations must give n choose k strictly
 * rising subsets in lexicographic order, repeat the same subsets when enumerated again, and yield
 * arrays of the input's element type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Combinatorial;
using Xunit;

namespace LotteryManager.Tests
{
    public class CombinatorialTests
    {
        /// <summary>
        /// Each yielded item is cast to Array, so the enumerator must yield arrays. Copying the
        /// elements into a fresh object[] keeps every result intact even if the same array is
        /// handed out on each step.
        /// </summary>
        private static List<object[]> Collect(IEnumerable arrangements)
        {
            List<object[]> result = new List<object[]>();
            foreach (Array arrangement in arrangements)
                result.Add(arrangement.Cast<object>().ToArray());
            return result;
        }

        /// <summary>
        /// For example, {1,2,3} gives "1,2,3". With the single letters and small numbers used here,
        /// each arrangement gets its own string, which the distinct counts rely on.
        /// </summary>
        private static string Key(object[] arrangement)
        {
            return string.Join(",", arrangement);
        }

        /// <summary>
        /// With n = 1 there is one ordering, so it is both the first and the last, and the input
        /// equals its reverse.
        /// </summary>
        [Theory]
        [InlineData(1, 1)]
        [InlineData(3, 6)]
        [InlineData(5, 120)]
        public void Permutations_YieldEveryOrderingOnce(int n, int factorial)
        {
            int[] numbers = Enumerable.Range(1, n).ToArray();

            List<object[]> orderings = Collect(new Permutations(numbers));

            Assert.Equal(factorial, orderings.Count);
            // Counting distinct keys as well as items catches one ordering being yielded in place
            // of another.
            Assert.Equal(factorial, orderings.Select(Key).Distinct().Count());
            // Sorted back, each ordering must equal 1..n, so no number is lost or repeated.
            foreach (object[] ordering in orderings)
                Assert.Equal(numbers, ordering.Cast<int>().OrderBy(x => x));
            // Lexicographic: the first ordering is the input order, the last its reverse.
            Assert.Equal(Key(numbers.Cast<object>().ToArray()), Key(orderings.First()));
            // numbers.Reverse() resolves to the LINQ extension, which returns a reversed sequence
            // and leaves the array unchanged.
            Assert.Equal(Key(numbers.Reverse().Cast<object>().ToArray()), Key(orderings.Last()));
        }

        [Fact]
        public void Permutations_FromListAndEnumerator_MatchArray()
        {
            string[] letters = { "a", "b", "c", "d" };
            List<string> expected = Collect(new Permutations(letters)).Select(Key).ToList();

            Assert.Equal(24, expected.Count);
            Assert.Equal(expected, Collect(new Permutations(new ArrayList(letters))).Select(Key));
            Assert.Equal(expected, Collect(new Permutations(letters.GetEnumerator())).Select(Key));
        }

        /// <summary>
        /// The expected count is n choose k; for example, 10!/(5!·5!) = 252. When k equals n there
        /// is the one full set, and when k is greater than n nothing is yielded.
        /// </summary>
        [Theory]
        [InlineData(5, 1, 5)]
        [InlineData(6, 2, 15)]
        [InlineData(7, 3, 35)]
        [InlineData(10, 5, 252)]
        [InlineData(4, 4, 1)]
        [InlineData(3, 4, 0)]
        public void Combinations_YieldEverySubsetOnceInLexicographicOrder(int n, int k, int expected)
        {
            Array balls = Array.CreateInstance(typeof(int), n);
            for (int i = 0; i < n; i++)
                balls.SetValue(i + 1, i);

            List<string> seen = new List<string>();
            int[] previous = null;
            // Typed as DefaultStatistics enumerates it: an int array in gives int[] out.
            foreach (Int32[] combination in new Combinations(balls, k))
            {
                Assert.Equal(k, combination.Length);
                for (int i = 1; i < combination.Length; i++)
                    Assert.True(combination[i - 1] < combination[i]);
                // Padding each number to two digits turns {1,10} into "0110", so ordinal string
                // order matches numeric order for values up to 99.
                if (previous != null)
                    Assert.True(string.CompareOrdinal(
                        string.Concat(previous.Select(x => x.ToString("00"))),
                        string.Concat(combination.Select(x => x.ToString("00")))) < 0);
                previous = combination;
                seen.Add(string.Join(",", combination));
            }

            Assert.Equal(expected, seen.Count);
            Assert.Equal(expected, seen.Distinct().Count());
        }

        [Fact]
        public void Combinations_CanBeEnumeratedAgainAndFromListOrEnumerator()
        {
            List<string> names = new List<string> { "a", "b", "c", "d", "e" };
            // Enumerating one instance twice must restart from the first subset: 5 choose 2 gives
            // the same ten pairs both times.
            Combinations combinations = new Combinations(names, 2);

            List<string> first = Collect(combinations).Select(Key).ToList();
            List<string> second = Collect(combinations).Select(Key).ToList();

            Assert.Equal(new[] { "a,b", "a,c", "a,d", "a,e", "b,c", "b,d", "b,e", "c,d", "c,e", "d,e" }, first);
            Assert.Equal(first, second);
            Assert.Equal(first, Collect(new Combinations(names.GetEnumerator(), 2)).Select(Key));
            foreach (object combination in new Combinations(names, 3))
                Assert.IsType<string[]>(combination);
        }
    }
}
