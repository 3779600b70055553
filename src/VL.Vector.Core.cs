/*
 * Defines fixed-length generic vectors whose length comes from a struct type parameter, where V2,
 * V3 and V4 report 2, 3 and 4 through Cardinality. Vector keeps that struct and sizes its backing
 * array from it in the private constructor, which both public constructors call before copying
 * elements in. The indexer checks bounds against Cardinality, while enumeration and ToString read
 * the array directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace VL.Vector.Core
{
    public interface Dimensions
    {
        int Cardinality { get; }
    }

    public struct V2 : Dimensions
    {
        public int Cardinality => 2;
    }

    public struct V3 : Dimensions
    {
        public int Cardinality => 3;
    }

    public struct V4 : Dimensions
    {
        public int Cardinality => 4;
    }

    public class Vector<T, D> : IEnumerable<T> where D : struct, Dimensions
    {
        public int Cardinality => Dim.Cardinality;
        public readonly D Dim;
        internal readonly T[] Data;

        private Vector(D dimension)
        {
            Dim = dimension;

            Data = new T[Cardinality];
        }

        /// <summary>
        /// Copies only the first Cardinality items, so extra arguments are ignored and too few make
        /// the loop throw.
        /// </summary>
        public Vector(D dimension, params T[] input) : this(dimension)
        {
            for (int i = 0; i < Cardinality; i++)
            {
                Data[i] = input[i];
            }
        }

        public Vector(D dimension, IEnumerable<T> input) : this(dimension)
        {
            // Take stops enumerating after Cardinality items, so a longer or endless sequence
            // works.
            var inputData = input.Take(Cardinality).ToArray();

            for (int i = 0; i < Cardinality; i++)
            {
                Data[i] = inputData[i];
            }
        }

        public T this[int index]
        {
            get
            {
                // For a V3, indexes 0 to 2 pass, while 3 or -1 throw before Data is touched.
                if (index >= Cardinality || index < 0)
                    throw new ArgumentOutOfRangeException(
                             $"Vector[{typeof(D).Name}] has a length of {Cardinality}. Make sure your Index stays within.");

                return Data[index];
            }
            set
            {
                if (index >= Cardinality || index < 0)
                    throw new ArgumentOutOfRangeException(
                             $"Vector[{typeof(D).Name}] has a length of {Cardinality}. Make sure your Index stays within.");

                Data[index] = value;
            }
        }


        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>) Data).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Data.GetEnumerator();
        }

        public override string ToString()
        {
            // A V3 holding 1, 2, 3 prints as [1, 2, 3].
            return "[" + string.Join(", ", Data.Select(item => item.ToString())) + "]";
        }
    }
}
