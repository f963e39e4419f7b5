using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Dratavo.MobiControl.Core
{
    /// <summary>
    /// Provides utility methods for the reflection
    /// </summary>
    public static class ReflectionUtilities
    {
        /// <summary>
        /// Converts the given enum value to the string representation
        /// </summary>
        /// <param name="classType">Type of the enum</param>
        /// <param name="value">enum Value to be converted to its string representation</param>
        /// <returns>The string representation of the enum</returns>
        public static string EnumValueByName(Type classType, object value)
        {
            // Returns null when value is not a defined member of the enum.
            return Enum.GetName(classType, value);
        }

        /// <summary>
        /// Returns the fully qualified method name 
        /// for the ClassType and methodName provide in input.
        /// If the input is null, returns an empty string.
        /// </summary>
        /// <param name="classType">Type of the parent class</param>
        /// <param name="parameter">paramter will be appended to the default log text</param>
        /// <returns>
        /// The name of the method.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMethodName(Type classType, string parameter)
        {
            if (classType == null)
            {
                return string.Empty;
            }
            var trace = new StackTrace(new StackFrame(1));
            // Only the method name of the caller is taken; the class part comes from classType,
            // which may not be the caller's actual type.
            string currentMethodName = classType.Name + "." + trace.GetFrame(0).GetMethod().Name;
            if (!string.IsNullOrEmpty(parameter))
            {
                return currentMethodName + " "+parameter;
            }
            return currentMethodName;
        }
    }
}
