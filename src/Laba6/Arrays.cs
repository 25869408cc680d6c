/*
 * Holds a fixed-length int array that starts out filled with random values, checks every indexed
 * access against Length, and sorts in place in ascending order. It also answers minimum, maximum
 * and average queries that return 0 when empty, and it hands out only element values or a cloned
 * copy, never the internal array itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Laba6
{
    public class Arrays
    {
        private int[] array;
        public int Length { get; private set; }

        /// <summary>
        /// The default length is 10 elements, built through the sized constructor.
        /// </summary>
        public Arrays()
            : this(10)
        {
        }

        public Arrays(int n)
        {
            Length = n;
            // A length of 0 gives an empty array, for which the min, max and average queries
            // return 0.
            array = new int[Length];
            FillRandom();
        }
        
        public Arrays DeepCopy()
        {
            // The new instance is first filled with random values, which Array.Copy then
            // overwrites with all Length elements of this array.
            Arrays newArray = new Arrays(Length);
            Array.Copy(this.array, newArray.array, Length);
            return newArray;
        }

        private void FillRandom()
        {
            Random rand = new Random();
            for (int i = 0; i < Length; i++)
            {
                // The upper bound of Next is exclusive, so values run from -100 to 99.
                array[i] = rand.Next(-100, 100);
            }
        }

        public int this[int index]
        {
            get
            {
                if (index < 0 || index >= Length)
                    throw new IndexOutOfRangeException("Индекс вне диапазона массива.");
                return array[index];
            }
            set
            {
                if (index < 0 || index >= Length)
                    throw new IndexOutOfRangeException("Индекс вне диапазона массива.");
                array[index] = value;
            }
        }

        public int[] GetArray()
        {
            return (int[])array.Clone();
        }

        public void BubbleSort()
        {
            // Makes Length full passes with no early exit, and each pass moves the largest
            // remaining value to the end.
            for (int i = 0; i < Length; i++)
            {
                for (int j = 0; j < Length - 1; j++)
                {
                    if (array[j] > array[j + 1])
                    {
                        Swap(ref array[j], ref array[j + 1]);
                    }
                }
            }
        }

        public void ShellSort()
        {
            // The gap halves each round, so Length 10 gives gaps 5, 2 and 1. The final gap of 1 is
            // a plain insertion sort that completes the ascending order.
            for (int d = Length / 2; d >= 1; d /= 2)
            {
                for (int i = d; i < Length; i++)
                {
                    for (int j = i; j >= d && array[j - d] > array[j]; j -= d)
                    {
                        Swap(ref array[j], ref array[j - d]);
                    }
                }
            }
        }
        
        private void Swap(ref int a, ref int b)
        {
            int temp = a;
            a = b;
            b = temp;
        }

        public int FindMinValue()
        {
            if (Length == 0)
                return 0;
            return array.Min();
        }

        public int FindMaxValue()
        {
            if (Length == 0)
                return 0;
            return array.Max();
        }

        public double CalculateAverage()
        {
            if (Length == 0)
                return 0;
            return array.Average();
        }
    }
}
