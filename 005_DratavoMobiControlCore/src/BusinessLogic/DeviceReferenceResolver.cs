using System;
using System.Collections.Generic;
using System.Globalization;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.BusinessLogic;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Unity;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// Deals with resolving references to device properties in strings.
    /// </summary>
    public class DeviceReferenceResolver : IDeviceReferenceResolver
    {
        private const string QUOTE = "%";
        private const string AUTONUM = "AutoNum";
        private const string DEVICENAME = "DeviceName";
        private const string DEVICEID = "DeviceIdentifier";
        private const string ESN = "ESN";
        private const string IMEI = "IMEI";
        private const string IMSI = "IMSI";
        private const string ICCID = "ICCID";
        private const string MAC = "MAC";
        private const string MACADDRESS = "MACAddress";
        private const string SERIALNUM = "SerialNum";
        private const string SERIALNUMBER = "SerialNumber";
        private const string PHONENUMBER = "PhoneNumber";
        private const string PLATFORM = "Platform";
        private const string ENROLLEDUSERUPN = "EnrolledUser_Upn";
        private const string ENROLLEDUSERDOMAIN = "EnrolledUser_Domain";
        private const string ENROLLEDUSERUSERNAME = "EnrolledUser_Username";
        private const string ENROLLEDUSEREMAIL = "EnrolledUser_Email";
        private const string PERSONALIZEDDEVICENAME = "Personalized_Device_Name";
        private const string MODEL = "Model";
        private const string MANUFACTURER = "Manufacturer";
        private const string IP = "IP";
        private const string ENROLLEDUSERUPNPREFIX = "EnrolledUser_UpnPrefix";
        private const string ENROLLEDUSERUPNSUFFIX = "EnrolledUser_UpnSuffix";

        [Dependency]
        public ISequenceProvider SequenceProvider { get; set; }

        [Dependency]
        public IRuleProvider RuleProvider { get; set; }

        private static readonly string[] References = new[]
        {
            AUTONUM,
            DEVICENAME,
            DEVICEID,
            ESN,
            IMEI,
            IMSI,
            ICCID,
            MAC,
            MACADDRESS,
            SERIALNUM,
            SERIALNUMBER,
            PHONENUMBER,
            PLATFORM,
            ENROLLEDUSERUPN,
            ENROLLEDUSERDOMAIN,
            ENROLLEDUSERUSERNAME,
            ENROLLEDUSEREMAIL,
            PERSONALIZEDDEVICENAME,
            MODEL,
            MANUFACTURER,
            IP,
            ENROLLEDUSERUPNPREFIX,
            ENROLLEDUSERUPNSUFFIX
        };

        /// <summary>
        /// Gets a list of the device parameters used to resolve device references.
        /// </summary>
        /// <param name="device">The device to find its property values.</param>
        /// <param name="autoNumberIdentifier">Auto-number identified, or <c>null</c> if this item is not to be resolved.</param>
        /// <param name="undefinedParameters">Returns the parameters that were detected in the reference string but could not be resolved.</param>
        /// <returns>The dictionary of device parameters.</returns>
        public IDictionary<string, string> GetDeviceParameters(Device device, string autoNumberIdentifier, out List<string> undefinedParameters)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            undefinedParameters = new List<string>();

            var deviceReferences = new Dictionary<string, string>();
            foreach (string reference in References)
            {
                // Keys are wrapped in "%" delimiters, e.g. "%IMEI%". Matching in ResolveReferences
                // ignores case, so "%imei%" resolves too.
                string key = QUOTE + reference + QUOTE;
                string value = null;

                switch (reference)
                {
                    case AUTONUM:
                        // Leave the value unset if this reference is not to be resolved.
                        if (string.IsNullOrEmpty(autoNumberIdentifier))
                        {
                            break;
                        }

                        // Each call takes a new number from the "AN_" + identifier sequence in its
                        // own committed transaction. The counter moves on even if the template has
                        // no %AutoNum%.
                        using (ITransaction transaction = ((IDataProvider)SequenceProvider).BeginTransaction())
                        {
                            value = SequenceProvider.GetNext("AN_" + autoNumberIdentifier).ToString(CultureInfo.InvariantCulture);
                            transaction.Commit();
                        }

                        break;

                    case DEVICENAME:
                        value = device.DeviceName;
                        break;

                    case DEVICEID:
                        value = device.DeviceId;
                        break;

                    case ESN:
                    // ESN and IMEI are aliases. Both come from SerialNumber, while SERIALNUM reads
                    // HardwareSerialNumber instead.
                    case IMEI:
                        value = device.SerialNumber;
                        break;

                    case IMSI:
                        value = device.SubscriberNumber;
                        break;

                    case ICCID:
                        value = device.ICCID;
                        break;

                    case MAC:
                    case MACADDRESS:
                        value = device.MACAddress;
                        break;

                    case SERIALNUM:
                    case SERIALNUMBER:
                        value = device.HardwareSerialNumber;
                        break;

                    case PHONENUMBER:
                        value = device.PhoneNumber;
                        break;

                    case PLATFORM:
                        value = device.Platform.ToString();
                        break;

                    case ENROLLEDUSERUPN:
                        if (device.DeviceUserInfo != null && !string.IsNullOrEmpty(device.DeviceUserInfo.UPN))
                        {
                            value = device.DeviceUserInfo.UPN;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case ENROLLEDUSERDOMAIN:
                        if (device.DeviceUserInfo != null && !string.IsNullOrEmpty(device.DeviceUserInfo.DomainName))
                        {
                            value = device.DeviceUserInfo.DomainName;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case ENROLLEDUSERUPNPREFIX:
                        if (device.DeviceUserInfo != null && !string.IsNullOrEmpty(device.DeviceUserInfo.UPN))
                        {
                            if (device.DeviceUserInfo.UPN.IndexOf('@') >= 0)
                            {
                                value = device.DeviceUserInfo.UPN.Substring(0, device.DeviceUserInfo.UPN.IndexOf('@'));
                            }
                            else
                            {
                                value = device.DeviceUserInfo.UPN;
                            }
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case ENROLLEDUSERUPNSUFFIX:
                        if (device.DeviceUserInfo != null && !string.IsNullOrEmpty(device.DeviceUserInfo.UPN))
                        {
                            if (device.DeviceUserInfo.UPN.IndexOf('@') < 0)
                            {
                                value = device.DeviceUserInfo.UPN;
                            }
                            else
                            {
                                value = device.DeviceUserInfo.UPN.Substring(device.DeviceUserInfo.UPN.IndexOf('@') + 1);
                            }
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;
                    case ENROLLEDUSERUSERNAME:
                        if (device.DeviceUserInfo != null && !string.IsNullOrEmpty(device.DeviceUserInfo.UserName))
                        {
                            value = device.DeviceUserInfo.UserName;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case ENROLLEDUSEREMAIL:
                        if (device.DeviceUserInfo != null && !string.IsNullOrEmpty(device.DeviceUserInfo.Email))
                        {
                            value = device.DeviceUserInfo.Email;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case PERSONALIZEDDEVICENAME:
                        if (!string.IsNullOrEmpty(device.PersonalizedName))
                        {
                            value = device.PersonalizedName;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case MODEL:
                        if (!string.IsNullOrEmpty(device.Model))
                        {
                            value = device.Model;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case MANUFACTURER:
                        if (!string.IsNullOrEmpty(device.Manufacturer))
                        {
                            value = device.Manufacturer;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    case IP:
                        if (!string.IsNullOrEmpty(device.HostName))
                        {
                            value = device.HostName;
                        }
                        else
                        {
                            value = string.Empty;
                        }

                        break;

                    default:
                        break;
                }

                // Null or empty values never become dictionary entries. The key goes on the
                // undefined list, and its token is left as it stands in the template.
                if (!string.IsNullOrEmpty(value))
                {
                    deviceReferences.Add(key, value);
                }
                else
                {
                    undefinedParameters.Add(key);
                }
            }

            return deviceReferences;
        }

        /// <summary>
        /// Gets a list of the device parameters used to resolve device references.
        /// </summary>
        /// <param name="device">The device to find its property values.</param>
        /// <param name="autoNumberIdentifier">Auto-number identified, or <c>null</c> if this item is not to be resolved.</param>
        /// <returns>The dictionary of device parameters.</returns>
        public IDictionary<string, string> GetDeviceParameters(Device device, string autoNumberIdentifier)
        {
            List<string> dumped;
            return GetDeviceParameters(device, autoNumberIdentifier, out dumped);
        }

        /// <summary>
        /// Gets a list of the device parameters used to resolve device references.
        /// </summary>
        /// <param name="device">The device to find its property values.</param>
        /// <returns>The dictionary of device parameters.</returns>
        public IDictionary<string, string> GetDeviceParameters(Device device)
        {
            List<string> dumped;
            return GetDeviceParameters(device, null, out dumped);
        }

        /// <summary>
        /// Resolves the device references in string.
        /// </summary>
        /// <param name="value">The value to be resolved.</param>
        /// <param name="device">The device to find its property values.</param>
        /// <param name="autoNumberIdentifier">Auto-number identified, or <c>null</c> if this item is not to be resolved.</param>
        /// <param name="numberUnresolved">Gets the number of references detected in the reference string that could not be resolved.</param>
        /// <returns>The string with the device reference resolved to the value of the device's corresponding property.</returns>
        public string ResolveReferences(string value, Device device, string autoNumberIdentifier, out int numberUnresolved)
        {
            List<string> undefinedParameters;
            string resultStr = ResolveReferences(value, device, autoNumberIdentifier, out undefinedParameters);
            numberUnresolved = 0;
            // Only undefined keys still present in the result are counted. Unused empty parameters
            // do not count as unresolved.
            foreach (string unresolvedParam in undefinedParameters)
            {
                if (resultStr.IndexOf(unresolvedParam, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    numberUnresolved = numberUnresolved + 1;
                }
            }

            return resultStr;
        }

        /// <summary>
        /// Resolves the device references in string.
        /// </summary>
        /// <param name="value">The value to be resolved.</param>
        /// <param name="device">The device to find its property values.</param>
        /// <param name="autoNumberIdentifier">Auto-number identified, or <c>null</c> if this item is not to be resolved.</param>
        /// <returns>The string with the device reference resolved to the value of the device's corresponding property.</returns>
        public string ResolveReferences(string value, Device device, string autoNumberIdentifier)
        {
            List<string> dumped;
            return ResolveReferences(value, device, autoNumberIdentifier, out dumped);
        }

        /// <summary>
        /// Resolves the device references in string.
        /// </summary>
        /// <param name="value">The value to be resolved.</param>
        /// <param name="device">The device to find its property values.</param>
        /// <returns>The string with the device reference resolved to the value of the device's corresponding property.</returns>
        public string ResolveReferences(string value, Device device)
        {
            return ResolveReferences(value, device, null);
        }

        /// <summary>
        /// Resolves the device references in string.
        /// </summary>
        /// <param name="value">The value to be resolved.</param>
        /// <param name="device">The device to find its property values.</param>
        /// <param name="autoNumberIdentifier">Auto-number identified, or <c>null</c> if this item is not to be resolved.</param>
        /// <param name="undefinedParameters">Returns the parameters that were detected in the reference string but could not be resolved.</param>
        /// <returns>The string with the device reference resolved to the value of the device's corresponding property.</returns>
        private string ResolveReferences(string value, Device device, string autoNumberIdentifier, out List<string> undefinedParameters)
        {
            string deviceRef = value;
            IDictionary<string, string> deviceParameters = GetDeviceParameters(device, autoNumberIdentifier, out undefinedParameters);
            // Keys are replaced in References order, so text brought in by an earlier value, such
            // as a device name holding "%IMEI%", can be replaced again by a later key.
            foreach (string refKey in deviceParameters.Keys)
            {
                int keyIndex = deviceRef.IndexOf(refKey, StringComparison.OrdinalIgnoreCase);
                if (keyIndex >= 0)
                {
                    // The matched text is cut from the template with its own casing. Replace then
                    // swaps every copy of that casing; copies in other casings remain.
                    deviceRef = deviceRef.Replace(deviceRef.Substring(keyIndex, refKey.Length), deviceParameters[refKey]);
                }
            }

            return deviceRef;
        }
    }
}
