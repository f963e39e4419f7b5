/*
 * Expands %...% placeholders in configuration strings with values from an enrolled user
 * (DeviceUser) and a device (Device). Every public method funnels into ReplaceMacroWithString,
 * which rewrites the string through a ref parameter and reports whether the macro was found. The
 * per-macro helpers only pick the placeholder text and the value, and use empty text when the
 * source object is null. GetConfigurationUserName also pairs the expanded name with a password
 * from the credential cache, which it resolves through the service locator, but only when the name
 * came from a UPN, user name or email macro.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CommonServiceLocator;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Core.Configuration
{
    public sealed class ConfigurationDeviceUserInfo
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since every member is
        /// static.
        /// </summary>
        private ConfigurationDeviceUserInfo()
        {
        }

        /// <summary>
        /// Null or empty input is returned as it is. Otherwise the macros are processed in the
        /// fixed order below, against the device's user info or the device itself. A null device
        /// turns every macro into empty text, and %Prompt% always becomes empty text.
        /// </summary>
        public static string GetConfigurationDeviceUserInfo(string macroDeviceUserInfo, Device device)
        {
            var deviceUserInfo = macroDeviceUserInfo;
            if (!string.IsNullOrEmpty(deviceUserInfo))
            {
                ReplaceUpnMacroWithString(ref deviceUserInfo, device?.DeviceUserInfo);
                ReplaceDomainMacroWithString(ref deviceUserInfo, device?.DeviceUserInfo);
                ReplaceUserNameMacroWithString(ref deviceUserInfo, device?.DeviceUserInfo);
                ReplacePromptUserMacroWithString(ref deviceUserInfo);
                ReplaceEmailMacroWithString(ref deviceUserInfo, device?.DeviceUserInfo);
                ReplaceDeviceNameMacroWithString(ref deviceUserInfo, device);
                ReplaceMacAddressMacroWithString(ref deviceUserInfo, device);
                ReplaceSerialNumberMacroWithString(ref deviceUserInfo, device);
                // The platform is written as the enum member name that ToString() gives.
                ReplacePlatformMacroWithString(ref deviceUserInfo, device);
                ReplaceDeviceIdMacroWithString(ref deviceUserInfo, device);
            }
            return deviceUserInfo;
        }

        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase", Justification = "Normalized to lower case to avoid unicode string compares")]
        public static Tuple<string, string> GetConfigurationUserName(string macroUserName, DeviceUser deviceUser, bool useUserPrincipalNameIfBlank, string deviceId)
        {
            string configurationUserName = macroUserName;
            // The helper turns a null, empty or whitespace-only name into null in Item1, and Item2
            // carries the password unchanged.
            Func<string, string, Tuple<string, string>> convertToTuple = (user, pass) => Tuple.Create(string.IsNullOrWhiteSpace(user) ? null : user, pass);

            // With a null or empty macro the result depends on the flag. When it is set, the name
            // is the user's UPN, or empty text when deviceUser is null. When it is clear, control
            // falls through to the final return, which yields (null, null).
            if (string.IsNullOrEmpty(configurationUserName))
            {
                if (useUserPrincipalNameIfBlank)
                {
                    configurationUserName = deviceUser == null ? string.Empty : deviceUser.UPN;
                    return convertToTuple(configurationUserName, null);
                }
            }
            else
            {
                // The short-circuit stops at the first of UPN, user name or email that matches.
                // The cached password is paired only with a name taken from one of these three,
                // and in that case the prompt macro is left unexpanded.
                if (ReplaceUpnMacroWithString(ref configurationUserName, deviceUser) ||
                    ReplaceUserNameMacroWithString(ref configurationUserName, deviceUser) ||
                    ReplaceEmailMacroWithString(ref configurationUserName, deviceUser))
                {
                    ReplaceDomainMacroWithString(ref configurationUserName, deviceUser);
                    // The cached credential is looked up by deviceId. When the cache returns null,
                    // the password in the tuple is null.
                    var userCredential = ServiceLocator.Current.GetInstance<IDeviceUserCredentialCache>().Find(deviceId);
                    return convertToTuple(configurationUserName, userCredential?.Password);
                }

                // No user macro was present, so only the domain and prompt macros are expanded and
                // no password is returned.
                ReplaceDomainMacroWithString(ref configurationUserName, deviceUser);
                ReplacePromptUserMacroWithString(ref configurationUserName);
            }

            return convertToTuple(configurationUserName, null);
        }

        public static string GetConfigurationDomain(string macroDomain, DeviceUser deviceUser)
        {
            // A null or empty macroDomain is returned unchanged.
            ReplaceDomainMacroWithString(ref macroDomain, deviceUser);
            return macroDomain;
        }

        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase", Justification = "Normalized to lower case to avoid unicode string compares")]
        public static Tuple<string, string> GetConfigurationUserName(string macroUserName, DeviceUser deviceUser, string deviceId)
        {
            // This overload never falls back to the UPN when the macro is blank.
            return GetConfigurationUserName(macroUserName, deviceUser, false, deviceId);
        }
        
        public static string GetConfigurationUserEmail(string macroUserEmail, DeviceUser deviceUser, bool useEmailIfBlank)
        {
            var configurationUserEmail = macroUserEmail;
            // A blank macro with useEmailIfBlank set takes the user's email outright. In every
            // other case the email macro is expanded, which leaves null or empty input as it is.
            if (string.IsNullOrEmpty(configurationUserEmail) && useEmailIfBlank)
            {
                configurationUserEmail = deviceUser == null ? string.Empty : deviceUser.Email;
            }
            else
            {
                ReplaceEmailMacroWithString(ref configurationUserEmail, deviceUser);
            }
            return configurationUserEmail;
        }

        public static string GetConfigurationUserEmail(string macroUserEmail, DeviceUser deviceUser)
        {
            // This overload never falls back to the user's email.
            return GetConfigurationUserEmail(macroUserEmail, deviceUser, false);
        }

        /// <summary>
        /// Returns true whenever the macro is found, even when the value is empty and the
        /// placeholder is simply removed. The search ignores case, but the spelling found first is
        /// what gets passed to string.Replace, which matches exactly. So "%devicename%
        /// %DEVICENAME%" has only its lower-case spelling replaced, and the other stays.
        /// </summary>
        private static bool ReplaceMacroWithString(ref string deviceUserInfoMacro, string macro, string userInfoString)
        {
            if (!string.IsNullOrEmpty(deviceUserInfoMacro))
            {
                var macroIndex = deviceUserInfoMacro.IndexOf(macro, StringComparison.OrdinalIgnoreCase);
                if (macroIndex >= 0)
                {
                    // A null or empty value becomes empty text, so an unknown value deletes the
                    // placeholder rather than leaving it.
                    deviceUserInfoMacro = deviceUserInfoMacro.Replace(deviceUserInfoMacro.Substring(macroIndex, macro.Length), string.IsNullOrEmpty(userInfoString) ? string.Empty : userInfoString);
                    return true;
                }
            }
            return false;
        }
        
        private static bool ReplaceUpnMacroWithString(ref string deviceUserInfoMacro, DeviceUser deviceUser)
        {
            // The bool results of the UPN, user name and email helpers drive the short-circuit in
            // GetConfigurationUserName, and the other helpers discard theirs.
            return ReplaceMacroWithString(ref deviceUserInfoMacro, "%EnrolledUser_Upn%", deviceUser == null ? string.Empty : deviceUser.UPN);
        }

        private static void ReplaceDomainMacroWithString(ref string deviceUserInfoMacro, DeviceUser deviceUser)
        {
            ReplaceMacroWithString(ref deviceUserInfoMacro, "%EnrolledUser_Domain%", deviceUser == null ? string.Empty : deviceUser.DomainName);
        }

        private static bool ReplaceUserNameMacroWithString(ref string deviceUserInfoMacro, DeviceUser deviceUser)
        {
            return ReplaceMacroWithString(ref deviceUserInfoMacro, "%EnrolledUser_Username%", deviceUser == null ? string.Empty : deviceUser.UserName);
        }

        private static void ReplacePromptUserMacroWithString(ref string deviceUserInfoMacro)
        {
            ReplaceMacroWithString(ref deviceUserInfoMacro, "%Prompt%", string.Empty);
        }

        private static bool ReplaceEmailMacroWithString(ref string deviceUserInfoMacro, DeviceUser deviceUser)
        {
            return ReplaceMacroWithString(ref deviceUserInfoMacro, "%EnrolledUser_Email%", deviceUser == null ? string.Empty : deviceUser.Email);
        }

        private static void ReplaceDeviceNameMacroWithString(ref string deviceUserInfoMacro, Device device)
        {
            ReplaceMacroWithString(ref deviceUserInfoMacro, "%DeviceName%", device == null ? string.Empty : device.DeviceName);
        }

        private static void ReplaceMacAddressMacroWithString(ref string deviceUserInfoMacro, Device device)
        {
            ReplaceMacroWithString(ref deviceUserInfoMacro, "%MACAddress%", device == null ? string.Empty : device.MACAddress);
        }

        private static void ReplaceSerialNumberMacroWithString(ref string deviceUserInfoMacro, Device device)
        {
            ReplaceMacroWithString(ref deviceUserInfoMacro, "%SerialNumber%", device == null ? string.Empty : device.SerialNumber);
        }

        private static void ReplacePlatformMacroWithString(ref string deviceUserInfoMacro, Device device)
        {
            ReplaceMacroWithString(ref deviceUserInfoMacro, "%Platform%", device == null ? string.Empty : device.Platform.ToString());
        }

        private static void ReplaceDeviceIdMacroWithString(ref string deviceUserInfoMacro, Device device)
        {
            ReplaceMacroWithString(ref deviceUserInfoMacro, "%DeviceID%", device == null ? string.Empty : device.DeviceId);
        }
    }
}
