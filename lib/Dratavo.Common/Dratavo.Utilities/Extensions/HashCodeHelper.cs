/*
 * Folds values or hash codes into one hash: start at 17, then multiply by 31 and add each code, so
 * order matters.
 */
namespace Dratavo.Utilities.Extensions
{
    /// <summary>
    /// Combines hash codes of several values.
    /// </summary>
    public static class HashCodeHelper
    {
        public static int CombineHashCodes(params object[] values)
        {
            var result = 17;
            if (values != null)
            {
                foreach (var value in values)
                {
                    // A null value counts as 0. Each step is a two-code CombineHashCodeValues
                    // call, so results differ from hashing the codes directly: code 5 gives
                    // (17*31+17)*31+5 = 16869 here, 532 there.
                    result = CombineHashCodeValues(result, value == null ? 0 : value.GetHashCode());
                }
            }

            return result;
        }

        public static int CombineHashCodeValues(params int[] hashCodes)
        {
            var result = 17;
            if (hashCodes != null)
            {
                foreach (var hashCode in hashCodes)
                {
                    // Overflow wraps here instead of throwing in a checked build.
                    unchecked
                    {
                        result = result * 31 + hashCode;
                    }
                }
            }

            return result;
        }
    }
}
