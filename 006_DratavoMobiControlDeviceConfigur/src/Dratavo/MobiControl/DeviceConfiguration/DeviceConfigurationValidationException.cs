/*
 * Builds the errors raised when a configuration section's contents are rejected, each through a
 * static factory that pairs a code from 403 to 477 with a message template. The class derives from
 * BusinessLogicException, so an overridden Validate can yield these objects directly and report
 * several problems in one pass. Parameters are forwarded in the order of the template's numbered
 * placeholders. The private constructor keeps codes and texts tied together, and codes 425 to 471
 * all belong to the Windows VPN group.
 */
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    [Serializable]
    public class DeviceConfigurationValidationException : BusinessLogicException
    {
        /// <summary>
        /// Deserialization constructor that the [Serializable] attribute needs; it forwards both
        /// arguments unchanged to BusinessLogicException.
        /// </summary>
        protected DeviceConfigurationValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Private, so callers cannot make up their own code and text pairs; every instance comes
        /// from a factory in this class.
        /// </summary>
        private DeviceConfigurationValidationException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters) { }

        /// <summary>
        /// The four arguments map to {0} through {3}. For example, ("LogMaxSize", 900000, 204800,
        /// 819200) names the field, the rejected value and the two bounds. No comparison happens
        /// here: the caller decides the value is out of range before it builds the error.
        /// </summary>
        public static DeviceConfigurationValidationException ParameterValueOutOfRange(string parameterName, object value, object minValue, object maxValue)
        {
            return new DeviceConfigurationValidationException(403, "{0} has invalid value {1}. It must be between {2} and {3}.", parameterName, value, minValue, maxValue);
        }

        /// <summary>
        /// Takes no arguments because it reports a combination of settings, roaming enforced while
        /// not disabled, and not a single bad value.
        /// </summary>
        public static DeviceConfigurationValidationException OnlyDisabledRoamingCanBeEnforced()
        {
            return new DeviceConfigurationValidationException(404, "Only a disabled roaming setting can be enforced.");
        }

        /// <summary>
        /// The bookmark argument fills {0} so the message identifies which bookmark lacks a title.
        /// </summary>
        public static DeviceConfigurationValidationException BookmarkTitleCannotBeEmpty(string bookmark)
        {
            return new DeviceConfigurationValidationException(405, "Bookmark '{0}' title cannot be empty.", bookmark);
        }

        /// <summary>
        /// The 0 - 65535 limits exist only as text in the message. portNumber is an int, so a value
        /// such as -1 or 70000 can reach this factory and be echoed back as given.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidPortNumber(string portName, int portNumber)
        {
            return new DeviceConfigurationValidationException(406, "{0} value '{1}' is invalid. It must be a number between 0 - 65535.", portName, portNumber);
        }

        /// <summary>
        /// The message lists the forbidden characters inline. The factory does not scan name
        /// itself; it only quotes the rejected value back.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidNameForJunOsPulseVpn(string name)
        {
            return new DeviceConfigurationValidationException(407, "Invalid Name '{0}' for JunOS Pulse VPN. It cannot be empty and cannot contain empty space or any of the following characters : (, ), \\, /, :, ?, *, \", <, >, |, `", name);
        }

        /// <summary>
        /// Here {0} receives the connection name, not the package family name, because the package
        /// family name is the empty part.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidVpnV2PluginPackageFamilyName(string name)
        {
            return new DeviceConfigurationValidationException(408, "Plugin Package Family Name for '{0}' cannot be empty", name);
        }

        /// <summary>
        /// Same shape as the JunOS Pulse factory, but with a short template that states no naming
        /// rules, under its own code 409.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidNameForPulseSecureVpn(string name)
        {
            return new DeviceConfigurationValidationException(409, "Invalid name '{0}' for Pulse Secure VPN.", name);
        }

        /// <summary>
        /// The rejected address is quoted back through {0}, and the message tells the user a
        /// well-formed URL is expected.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidServerAddress(string address)
        {
            return new DeviceConfigurationValidationException(410, "Invalid Server Address '{0}'. Address must be well-formed URL.", address);
        }

        public static DeviceConfigurationValidationException InvalidCustomProfilePayloadFormat(string parameter, object value)
        {
            return new DeviceConfigurationValidationException(411, "Invalid format for custom configuration profile.", parameter, value);
        }

        /// <summary>
        /// Carries no parameters, so the message does not say which payload id or name is repeated.
        /// </summary>
        public static DeviceConfigurationValidationException CustomProfileDuplicatedPayloadIdOrName()
        {
            return new DeviceConfigurationValidationException(412, "Custom Profile has duplicated payload id or name.");
        }

        /// <summary>
        /// General VPN naming error. The JunOS Pulse, Pulse Secure and Windows VPN factories use
        /// their own codes for the same kind of problem.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidNameForVpnConnection(string name)
        {
            return new DeviceConfigurationValidationException(413, "Invalid name '{0}' for VPN connection.", name);
        }

        /// <summary>
        /// Reports a VPN section with no connection at all, so there is no name or value to
        /// include.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidConnectionForVpnSection()
        {
            return new DeviceConfigurationValidationException(414, "Invalid Vpn Configuration Section. Connection must be defined.");
        }

        /// <summary>
        /// General form of the bracketed [Section].[Field] message: source fills the first brackets
        /// and name the second. For example, ("General", "VPN Name") yields the same text as code
        /// 425, but under code 415.
        /// </summary>
        public static DeviceConfigurationValidationException MissingMandatoryField(string source, string name)
        {
            return new DeviceConfigurationValidationException(415, "Missing mandatory field [{0}].[{1}].", source, name);
        }

        /// <summary>
        /// Adds the rejected value as {2}, quoted, after the same [source].[name] path that
        /// MissingMandatoryField uses.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidFieldValue(string source, string name, string value)
        {
            return new DeviceConfigurationValidationException(416, "Invalid value [{0}].[{1}] = '{2}'.", source, name, value);
        }

        /// <summary>
        /// The AppLocker factories, 417 to 424, cover an empty rule set, bad identifiers and bad
        /// rule content. Only the SID, path and hash variants carry a value.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsAppLockerNoRules()
        {
            return new DeviceConfigurationValidationException(417, "No rules configured.");
        }

        /// <summary>
        /// The SID is echoed as text in {0}; its format is not parsed here.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsAppLockerInvalidUserOrGroupSid(string userOrGroupSid)
        {
            return new DeviceConfigurationValidationException(418, "Invalid user or group SID '{0}'.", userOrGroupSid);
        }

        /// <summary>
        /// The rule name, description, publisher and version errors (419 to 422) take no argument,
        /// so their messages do not echo the rejected text.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsAppLockerInvalidRuleName()
        {
            return new DeviceConfigurationValidationException(419, "Invalid rule name specified.");
        }

        public static DeviceConfigurationValidationException WindowsAppLockerInvalidDescription()
        {
            return new DeviceConfigurationValidationException(420, "Invalid rule description specified.");
        }

        public static DeviceConfigurationValidationException WindowsAppLockerInvalidPublisherName()
        {
            return new DeviceConfigurationValidationException(421, "Publisher name can not be empty.");
        }

        public static DeviceConfigurationValidationException WindowsAppLockerInvalidVersion()
        {
            return new DeviceConfigurationValidationException(422, "Invalid binary version.");
        }

        /// <summary>
        /// The path argument is quoted through {0} so the user can see which rule path was refused.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsAppLockerInvalidPath(string path)
        {
            return new DeviceConfigurationValidationException(423, "Invalid path specified '{0}'.", path);
        }

        public static DeviceConfigurationValidationException WindowsAppLockerInvalidHashData(string path)
        {
            return new DeviceConfigurationValidationException(424, "Invalid hash data specified '{0}'.", path);
        }

        /// <summary>
        /// From here to code 470 the Windows VPN factories come in Missing and Invalid forms.
        /// Missing ones take no argument because the [Section].[Field] pair is written into the
        /// template. Invalid ones quote the rejected value after '='.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2VpnNameMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(425, "Missing mandatory field [General].[VPN Name].");
        }

        /// <summary>
        /// The template states the rule for VPN Name, no spaces or special characters. The check
        /// itself is not done here; value is only quoted through {0}.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2VpnNameInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(426, "Invalid value [General].[VPN Name]='{0}'. No space or special characters are allowed.", value);
        }

        /// <summary>
        /// VPN Server has both a Missing and an Invalid factory, so an absent server can be
        /// reported apart from a present but unusable one.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2VpnServerMandatoryField()
        {
            return new DeviceConfigurationValidationException(427, "Missing mandatory field [General].[VPN Server].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2VpnServerInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(428, "Invalid value [General].[VPN Server]='{0}'.", value);
        }

        /// <summary>
        /// DNS Suffix and Custom Configuration, codes 429 and 430, have only Invalid factories and
        /// no dedicated Missing one.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2DnsSuffixInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(429, "Invalid value [General].[DNS Suffix]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2CustomConfigurationInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(430, "Invalid value [General].[Custom Configuration]='{0}'.", value);
        }

        /// <summary>
        /// Plugin Package pair, 431 and 432. Compare InvalidVpnV2PluginPackageFamilyName at 408,
        /// which builds its message from the connection name and not from the field path.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2PluginPackageMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(431, "Missing mandatory field [General].[Plugin Package].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2PluginPackageInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(432, "Invalid value [General].[Plugin Package]='{0}'.", value);
        }

        /// <summary>
        /// Trusted Network Detection and EDP Mode Id, 433 and 434, sit under [Connection] and also
        /// have only Invalid variants.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2TrustedNetworkDetectionInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(433, "Invalid value [Connection].[Trusted Network Detection]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2EdpModeIdInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(434, "Invalid value [Connection].[EDP Mode Id]='{0}'.", value);
        }

        /// <summary>
        /// DNS Info group, 435 to 440: Domain Name, DNS Server and Web Proxy Server each get a
        /// Missing and an Invalid factory.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2DomainNameMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(435, "Missing mandatory field [DNS Info].[Domain Name].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2DomainNameInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(436, "Invalid value [DNS Info].[Domain Name]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2DnsServersMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(437, "Missing mandatory field [DNS Info].[DNS Server].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2DnsServersInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(438, "Invalid value [DNS Info].[DNS Server]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2WebProxyServersMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(439, "Missing mandatory field [DNS Info].[Web Proxy Server].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2WebProxyServersInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(440, "Invalid value [DNS Info].[Web Proxy Server]='{0}'.", value);
        }

        /// <summary>
        /// Proxy group, 441 to 446, covers Auto Config URL, Server and Port. The rejected Port
        /// value arrives as a string, so non-numeric input can be quoted back as typed.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2AutoConfigUrlMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(441, "Missing mandatory field [Proxy].[Auto Config URL].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2AutoConfigUrlInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(442, "Invalid value [Proxy].[Auto Config URL]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2ProxyServerMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(443, "Missing mandatory field [Proxy].[Server].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2ProxyServerInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(444, "Invalid value [Proxy].[Server]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2ProxyPortMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(445, "Missing mandatory field [Proxy].[Port].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2ProxyPortInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(446, "Invalid value [Proxy].[Port]='{0}'.", value);
        }

        /// <summary>
        /// Device Traffic group, 447 to 454. It covers four range fields, local and remote address
        /// and port, which App Traffic repeats at 457 to 464.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficLocalAddressRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(447, "Missing mandatory field [Device Traffic].[Local Address Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficLocalAddressRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(448, "Invalid value [Device Traffic].[Local Address Ranges]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficLocalPortRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(449, "Missing mandatory field [Device Traffic].[Local Port Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficLocalPortRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(450, "Invalid value [Device Traffic].[Local Port Ranges]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficRemoteAddressRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(451, "Missing mandatory field [Device Traffic].[Remote Address Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficRemoteAddressRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(452, "Invalid value [Device Traffic].[Remote Address Ranges]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficRemotePortRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(453, "Missing mandatory field [Device Traffic].[Remote Port Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2DeviceTrafficRemotePortRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(454, "Invalid value [Device Traffic].[Remote Port Ranges]='{0}'.", value);
        }

        /// <summary>
        /// App Id, 455 and 456, comes first in the App Traffic group, ahead of that group's range
        /// fields.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficAppIdMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(455, "Missing mandatory field [App Traffic].[App Id].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficAppIdInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(456, "Invalid value [App Traffic].[App Id]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficLocalAddressRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(457, "Missing mandatory field [App Traffic].[Local Address Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficLocalAddressRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(458, "Invalid value [App Traffic].[Local Address Ranges]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficLocalPortRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(459, "Missing mandatory field [App Traffic].[Local Port Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficLocalPortRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(460, "Invalid value [App Traffic].[Local Port Ranges]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficRemoteAddressRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(461, "Missing mandatory field [App Traffic].[Remote Address Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficRemoteAddressRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(462, "Invalid value [App Traffic].[Remote Address Ranges]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficRemotePortRangesMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(463, "Missing mandatory field [App Traffic].[Remote Port Ranges].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTrafficRemotePortRangesInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(464, "Invalid value [App Traffic].[Remote Port Ranges]='{0}'.", value);
        }

        /// <summary>
        /// App Triggers, Routes and Claims, 465 to 470, each have one field with a Missing and an
        /// Invalid factory.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2AppTriggersAppIdPfnMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(465, "Missing mandatory field [App Triggers].[App Id Pfn].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2AppTriggersAppIdPfnInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(466, "Invalid value [App Triggers].[App Id Pfn]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2RoutesAddressMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(467, "Missing mandatory field [Routes].[Address].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2RoutesAddressInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(468, "Invalid value [Routes].[Address]='{0}'.", value);
        }

        public static DeviceConfigurationValidationException WindowsVpn2ClaimsClaimsMissingMandatoryField()
        {
            return new DeviceConfigurationValidationException(469, "Missing mandatory field [Claims].[Claims].");
        }

        public static DeviceConfigurationValidationException WindowsVpn2ClaimsClaimsInvalidValue(string value)
        {
            return new DeviceConfigurationValidationException(470, "Invalid value [Claims].[Claims]='{0}'.", value);
        }

        /// <summary>
        /// Fixed message for a rejected pairing of MSChapV2 authentication with the IKEv2 native
        /// protocol; it closes the Windows VPN group at 471.
        /// </summary>
        public static DeviceConfigurationValidationException WindowsVpn2MschapV2NotSupported()
        {
            return new DeviceConfigurationValidationException(471, "MSChapV2 Authentication mode not supported for IKEv2 Native VPN protocol.");
        }

        /// <summary>
        /// The Azure application value fills {0}. The message describes a uniqueness rule across
        /// Azure connections that share a Tenant ID, but the comparison is not done here.
        /// </summary>
        public static DeviceConfigurationValidationException LdapConnectionUniqueViolationAzureTenant(string value)
        {
            return new DeviceConfigurationValidationException(472, "Azure application '{0}' is already in use under another Azure connection of the same Tenant ID. Application must be unique for each Azure connection of a given Tenant.", value);
        }

        /// <summary>
        /// The two Android lockdown factories, 473 and 474, name the missing menu item field but
        /// not which menu item, since they take no arguments.
        /// </summary>
        public static DeviceConfigurationValidationException AndroidWorkLockdownMissingMandatoryFieldMenuItemDisplayName()
        {
            return new DeviceConfigurationValidationException(473, "A Menu Item is missing mandatory field 'Display Name'.");
        }

        public static DeviceConfigurationValidationException AndroidWorkLockdownMissingMandatoryFieldMenuItemProgramPath()
        {
            return new DeviceConfigurationValidationException(474, "A Menu Item is missing mandatory field 'Program Path'.");
        }

        /// <summary>
        /// field fills {0} and payload {1}. Code 475 covers an absent mandatory field, while 476
        /// below covers a non-mandatory field whose value is refused.
        /// </summary>
        public static DeviceConfigurationValidationException SecureMacroMissingMandatoryFieldInPayload(string field, string payload)
        {
            return new DeviceConfigurationValidationException(475, "A mandatory field '{0}' is missing in payload '{1}'.", field, payload);
        }

        /// <summary>
        /// Same argument order as 475, field then payload, so both errors read alike for one
        /// payload.
        /// </summary>
        public static DeviceConfigurationValidationException SecureMacroInvalidValueInPayloadNonMandatoryField(string field, string payload)
        {
            return new DeviceConfigurationValidationException(476, "Field '{0}' contains invalid value in payload '{1}'.", field, payload);
        }

        /// <summary>
        /// For a Wi-Fi section without a single connection. The fixed message cannot say how many
        /// connections were found.
        /// </summary>
        public static DeviceConfigurationValidationException InvalidWifiConfigurationMustHaveSingeConnection()
        {
            return new DeviceConfigurationValidationException(477, "Invalid Wifi configuration. It must have single connection.");
        }
    }
}
