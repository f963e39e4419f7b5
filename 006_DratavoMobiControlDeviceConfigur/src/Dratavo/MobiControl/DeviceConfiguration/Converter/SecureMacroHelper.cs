/*
 * Recognises the literal %USE_EXISTING% marker with an exact, case-sensitive ordinal comparison,
 * and lets callers replace the marker with a stored earlier value.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Converter
{
    public static class SecureMacroHelper
    {
        public const string UseExistingMacro = "%USE_EXISTING%";

        /// <summary>
        /// Null-safe even as an extension call, because Equals runs on the constant and a null
        /// argument simply gives false.
        /// </summary>
        public static bool IsExistingMacro(this string sensitiveData)
        {
            return SecureMacroHelper.UseExistingMacro.Equals(sensitiveData, StringComparison.Ordinal);
        }

        /// <summary>
        /// Returns oldValue only when value is exactly the marker; any other value, null included,
        /// passes through. For example ("%USE_EXISTING%", "abc") gives "abc", while
        /// ("%use_existing%", "abc") gives "%use_existing%".
        /// </summary>
        public static string SecureMacroRestore(string value, string oldValue)
        {
            return !SecureMacroHelper.ValidateFieldIsNotExistingMacro(value) ? oldValue : value;
        }

        public static bool ValidateFieldIsNotEmptyOrExistingMacro(string field)
        {
            return !string.IsNullOrEmpty(field) && SecureMacroHelper.ValidateFieldIsNotExistingMacro(field);
        }

        public static bool ValidateFieldIsNotExistingMacro(string field)
        {
            return !SecureMacroHelper.UseExistingMacro.Equals(field, StringComparison.Ordinal);
        }
    }
}
