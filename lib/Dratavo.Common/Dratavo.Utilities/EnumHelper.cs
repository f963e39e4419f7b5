using System;
using System.Linq;

namespace Dratavo.Utilities
{
    public static class EnumHelper
    {
        /// <summary>Returns the defined values of the enum type <typeparamref name="T"/>.</summary>
        public static T[] GetAllValues<T>() where T : struct
        {
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("The type is not an enum: " + typeof(T).FullName);
            }

            return Enum.GetValues(typeof(T)).Cast<T>().ToArray();
        }
    }
}
