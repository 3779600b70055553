/*
 * Checks that a vector sized by its dimension type takes its components from listed values or the
 * front of a longer sequence, reads and writes them by index, prints as bracketed text, and throws
 * for indices outside the dimension.
 */
using System;
using System.Linq;
using Xunit;

namespace VL.Vector.Core.Tests
{
    public class VectorTests
    {
        [Fact]
        public void ListedValuesFillTheDimensionAndShowAsText()
        {
            var v = new Vector<int, V4>(new V4(), 1, 2, 3, 4);

            Assert.Equal(4, v.Cardinality);
            Assert.Equal("[1, 2, 3, 4]", v.ToString());
        }

        [Fact]
        public void SequenceGivesItsFirstItemsInOrder()
        {
            // Range(7, 10) yields 7 through 16, and only the first two fit V2.
            Assert.Equal(new[] { 7, 8 }, new Vector<int, V2>(new V2(), Enumerable.Range(7, 10)));
        }

        [Fact]
        public void ComponentIsWrittenAndReadByIndex()
        {
            var v = new Vector<int, V3>(new V3(), 1, 2, 3);
            v[1] = 5;

            Assert.Equal(5, v[1]);
        }

        [Fact]
        public void IndexOutsideTheDimensionThrows()
        {
            var v = new Vector<int, V3>(new V3(), 1, 2, 3);

            // Both the index just below zero and the index equal to the length must fail, for
            // reading and for writing.
            foreach (var i in new[] { -1, 3 })
            {
                Assert.Contains("Vector[V3] has a length of 3.", Assert.Throws<ArgumentOutOfRangeException>(() => v[i]).Message);
                Assert.Throws<ArgumentOutOfRangeException>(() => v[i] = 0);
            }
        }
    }
}
