/*
 * Counts the set bits in a BitArray, an int array or a single int; the first two reduce to the
 * single-int count.
 */
using System;
using System.Collections;
using System.Linq;
namespace Dratavo.MobiControl.Entities.Utility
{
    public static class BitwiseOperations
    {
        public static int BitCount(BitArray array)
        {
            if (array == null)
            {
                return 0;
            }

            // One int for each full 32 bits, plus one more, e.g. 40 bits need 2 ints and 32 bits
            // also need 2.
            var ints = new int[(array.Count >> 5) + 1];

            array.CopyTo(ints, 0);

            // Clear unused high bits
            ints[ints.Length - 1] &= ~(-1 << (array.Count % 32));

            return BitCount(ints);
        }

        public static int BitCount(int[] bitFields)
        {
            // A null array counts as zero, as a null BitArray does.
            return bitFields != null ? bitFields.Sum(bitField => BitCount(bitField)) : 0;
        }

        public static int BitCount(int bitField)
        {
            // Parallel popcount: adds bit pairs, then nibbles, then multiplies so that the top
            // byte holds the total, e.g. 0xF0 gives 4 and -1 gives 32.
            bitField -= ((bitField >> 1) & 0x55555555);
            bitField = (bitField & 0x33333333) + ((bitField >> 2) & 0x33333333);
            bitField = (((bitField + (bitField >> 4))) & 0xF0F0F0F) * 0x1010101 >> 24;
            return bitField;
        }
    }
}
