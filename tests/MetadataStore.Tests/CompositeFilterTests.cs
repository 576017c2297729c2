/*
 * Checks each composite operator's truth table and how often it calls the second filter, using
 * filters that return a fixed answer and count their calls. It also checks that a null filter on
 * either side yields ArgumentNullException without running the other filter.
 */
using System;
using MetadataStore;
using Xunit;

namespace MetadataStore.Tests
{
    public class CompositeFilterTests
    {
        /// <summary>
        /// Returns the answer given at construction and counts each Check, so tests can see whether
        /// a composite short-circuited.
        /// </summary>
        private sealed class CountingFilter : IFilter<string>
        {
            private readonly bool answer;

            public CountingFilter(bool answer)
            {
                this.answer = answer;
            }

            public int Calls { get; private set; }

            public bool Check(string item)
            {
                Calls++;
                return answer;
            }
        }

        private static readonly OperatorFactory<string> Operators = OperatorFactory<string>.GetInstance();

        /// <summary>
        /// Requires the first filter to run exactly once in every case. A secondCalls of 0 means
        /// the operator decided from the first result alone.
        /// </summary>
        private static void AssertCheck(IOperator<string> op, bool first, bool second, bool expected, int secondCalls)
        {
            var a = new CountingFilter(first);
            var b = new CountingFilter(second);
            var filter = FilterFactory<string>.GetInstance().CreateCompositeFilter(a, b, op);

            Assert.Equal(expected, filter.Check("record"));
            Assert.Equal(1, a.Calls);
            Assert.Equal(secondCalls, b.Calls);
        }

        /// <summary>
        /// Rows with a false first answer expect zero second calls, because AND already knows the
        /// result is false.
        /// </summary>
        [Theory]
        [InlineData(true, true, true, 1)]
        [InlineData(true, false, false, 1)]
        [InlineData(false, true, false, 0)]
        [InlineData(false, false, false, 0)]
        public void AndPassesOnlyWhenBothAcceptAndSkipsSecondAfterReject(bool first, bool second, bool expected, int secondCalls)
        {
            AssertCheck(Operators.CreateAndOperator(), first, second, expected, secondCalls);
        }

        /// <summary>
        /// OR mirrors AND: a true first answer settles the result, so the second filter is skipped.
        /// </summary>
        [Theory]
        [InlineData(true, true, true, 0)]
        [InlineData(true, false, true, 0)]
        [InlineData(false, true, true, 1)]
        [InlineData(false, false, false, 1)]
        public void OrPassesWhenEitherAcceptsAndSkipsSecondAfterAccept(bool first, bool second, bool expected, int secondCalls)
        {
            AssertCheck(Operators.CreateOrOperator(), first, second, expected, secondCalls);
        }

        [Theory]
        [InlineData(true, true, false)]
        [InlineData(true, false, true)]
        [InlineData(false, true, true)]
        [InlineData(false, false, false)]
        public void XorPassesWhenExactlyOneAcceptsAndRunsBoth(bool first, bool second, bool expected)
        {
            // XOR cannot know the result from one side, so the second filter must run once in
            // every row.
            AssertCheck(Operators.CreateXorOperator(), first, second, expected, 1);
        }

        [Fact]
        public void NullFilterThrowsArgumentNullExceptionForEachOperator()
        {
            var filters = FilterFactory<string>.GetInstance();
            foreach (var op in new[] { Operators.CreateAndOperator(), Operators.CreateOrOperator(), Operators.CreateXorOperator() })
            {
                // A fresh counting filter per operator makes the zero-call check cover both null
                // positions for that operator alone.
                var other = new CountingFilter(true);
                Assert.Throws<ArgumentNullException>(() => filters.CreateCompositeFilter(null, other, op).Check("record"));
                Assert.Throws<ArgumentNullException>(() => filters.CreateCompositeFilter(other, null, op).Check("record"));
                Assert.Equal(0, other.Calls);
            }
        }
    }
}
