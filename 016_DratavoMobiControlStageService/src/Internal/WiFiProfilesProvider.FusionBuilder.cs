/*
 * Turns one Fusion Wi-Fi profile into a ProfileCommandElement by appending key/value items in
 * program order. The items cover the name and SSID, network mode and country, authentication with
 * its certificate and credential fields, encryption and key material, IP addressing, and finally
 * radio and profile options. Each user-editable field goes in either as a literal or, when its
 * FusionUserDefines flag is set, as a prompt entry with a generated "varN" name, a "device" tag, a
 * resource label and the profile value as default. One running counter supplies those names for
 * the whole method. The method also writes back into the profile it is given: it forces
 * HexPassphrase to 1 for WEP with non-open authentication and fills in IP settings when they are
 * null, and the encryption step reads that forced value.
 */
using System.Globalization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Fusion;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Properties;

namespace Dratavo.MobiControlStage.Service.Internal
{
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        /// <summary>
        /// Returns null when profile is null; otherwise returns a new element holding every item
        /// added below. A null userDefines counts as every flag off, so every field is written as a
        /// literal. The profile argument is changed in place (HexPassphrase, IpSettings). A caller
        /// that reuses the object keeps HexPassphrase at 1 even after later changing its security
        /// or authentication settings.
        /// </summary>
        public ProfileCommandElement FusionAddToCommandElement(FusionWiFiProfile profile, FusionUserDefines userDefines)
        {
            // A second name for the same profile object, not a copy, so assignments made through
            // it land on the caller's argument.
            var fusion = profile;
            // Index for prompt names. In the authentication section each prompt uses "var" +
            // varCount and then increments, so the names run var0, var1, var2 in the order the
            // prompts are added.
            var varCount = 0; // Start the naming count off at 0
            ProfileCommandElement profileCommand = null;

            // A null profile skips every step and the method returns the null assigned above.
            if (fusion != null)
            {
                // The element is keyed by the profile's WiFiProfileName with the fixed type string
                // "FUSION", and every later item is appended to this one instance.
                profileCommand = new ProfileCommandElement(fusion.WiFiProfileName, "FUSION");

                // Friendly Name
                if ((userDefines != null) && userDefines.FriendlyNameUserDefine)
                {
                    // Prompt form: key, generated variable name, the "device" tag, a label from
                    // Resources, the profile value as default, and an empty final argument. With
                    // both the friendly-name and SSID flags set, ConfigName takes var0 and SSID
                    // takes var1.
                    profileCommand.AddItem("ConfigName", "var" + varCount, "device", Resources.Fusion_ProfileName2,
                        fusion.FriendlyName, "");
                    varCount++;
                }
                else
                {
                    // Literal form consumes no variable name, so varCount stays put and the next
                    // prompt takes the same index.
                    profileCommand.AddItem("ConfigName", fusion.FriendlyName);
                }

                // Ssid
                if ((userDefines != null) && userDefines.SsidUserDefine)
                {
                    // Takes var0 when the friendly name was written as a literal and var1 when it
                    // was a prompt.
                    profileCommand.AddItem("SSID", "var" + varCount, "device", Resources.Fusion_ESSID2, fusion.Ssid,
                        "");
                    varCount++;
                }
                else
                {
                    profileCommand.AddItem("SSID", fusion.Ssid);
                }


                // Written for every network type as the enum's numeric value, formatted with the
                // invariant culture so the text does not depend on the machine's locale. The
                // Country item that follows replaces a null or empty code with two spaces.
                profileCommand.AddItem("FUSION_OPERMODE",
                    ((int) fusion.NetworkType).ToString(CultureInfo.InvariantCulture));
                // Country
                profileCommand.AddItem("Country",
                    string.IsNullOrEmpty(fusion.CountryCode) ? "  " : fusion.CountryCode);

                // Only Infrastructure and AdHoc add items here. Any other network type adds no
                // security-mode, authentication, credential or channel items, and the method goes
                // straight on to encryption.
                switch (fusion.NetworkType)
                {
                    case FapiWlanNetworkType.Infrastructure:
                        // FUSION_SCUMODE carries the SecurityType number. SecurityType is read
                        // again later for the CCKM attribute, the WEP hex forcing, the key section
                        // and mixed mode.
                        profileCommand.AddItem("FUSION_SCUMODE",
                            ((int) fusion.SecurityType).ToString(CultureInfo.InvariantCulture));

                        // Maps the UI authentication choice, plus TunnelAuth for LEAP, EAP and
                        // Kerberos, to the FAPI value. The variable starts at Open, so an unlisted
                        // UI type such as WNone, or an unlisted tunnel type, ends as Open. Open
                        // then suppresses every certificate, credential and request-option item
                        // below.
                        var wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationOpen;
                        switch (fusion.AuthenticationType)
                        {
                            case FusionUIAuthType.Open:
                                wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationOpen;
                                break;
                            case FusionUIAuthType.Shared:
                                wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationShared;
                                break;
                            case FusionUIAuthType.Leap:
                                // LEAP and Kerberos accept None, Peap and Ttls, while EAP uses the
                                // separate EapPeap and EapTtls members plus Tls and Fast. A LEAP
                                // profile with TunnelAuth EapPeap matches no case here and stays
                                // Open.
                                switch (fusion.TunnelAuth)
                                {
                                    case TunnelType.None:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationLeapNoTunnel;
                                        break;
                                    case TunnelType.Peap:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationLeapPEAP;
                                        break;
                                    case TunnelType.Ttls:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationLeapTTLS;
                                        break;
                                }
                                break;
                            case FusionUIAuthType.EAP:
                                switch (fusion.TunnelAuth)
                                {
                                    case TunnelType.None:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationEAPNoTunnel;
                                        break;
                                    case TunnelType.EapPeap:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationEAPPEAP;
                                        break;
                                    case TunnelType.EapTtls:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationEAPTTLS;
                                        break;
                                    case TunnelType.Tls:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationEAPTLS;
                                        break;
                                    case TunnelType.Fast:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationEAPFAST;
                                        break;
                                }
                                break;
                            // Only the UI Psk value maps to WPA-PSK. The UI WPA2PSK value maps
                            // separately below, and the two are handled differently in the
                            // certificate, request-option and key sections.
                            case FusionUIAuthType.Psk:
                                wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationWPAPSK;
                                break;
                            case FusionUIAuthType.Kerberos:
                                switch (fusion.TunnelAuth)
                                {
                                    case TunnelType.None:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationKerberos;
                                        break;
                                    case TunnelType.Peap:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationKerberosPEAP;
                                        break;
                                    case TunnelType.Ttls:
                                        wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationKerberosTTLS;
                                        break;
                                }
                                break;
                            case FusionUIAuthType.WPA2PSK:
                                wlanAuthenticationType = FapiWlanAuthenticationType.WlanAuthenticationWPA2PSK;
                                break;
                        }

                        // Forces hex passphrase handling on the caller's profile for WEP security
                        // with any non-open authentication. The encryption step reads
                        // HexPassphrase, so SecurityType Wep, AuthenticationType Shared and
                        // EncryptionType Wep give hex WEP even if the profile arrived with
                        // HexPassphrase 0. Only the Infrastructure branch reaches this.
                        if ((fusion.SecurityType == FapiWlanSecurityType.Wep) &&
                            (wlanAuthenticationType != FapiWlanAuthenticationType.WlanAuthenticationOpen))
                        {
                            fusion.HexPassphrase = 1;
                        }

                        // Writes the mapped FAPI value, not the UI enum. The switch below and the
                        // request-option check also branch on this mapped value.
                        profileCommand.AddItem("FUSION_AUTHTYPE",
                            ((int) wlanAuthenticationType).ToString(CultureInfo.InvariantCulture));

                        // The CCX attribute value is sent only for CCKM security, and only in
                        // infrastructure mode.
                        if (FapiWlanSecurityType.Cckm == fusion.SecurityType)
                        {
                            profileCommand.AddItem("FUSION_CCKM", fusion.CcxAttributes.ToString(CultureInfo.InvariantCulture));
                        }

                        // Chooses which certificate and credential items follow. The eleven LEAP,
                        // EAP and Kerberos values share one block. Shared writes the same
                        // certificate and credential items without the user-cert gate or the
                        // advanced items. WPA2PSK gets certificate fields only, WPA-PSK gets
                        // credentials only, and Open gets nothing.
                        switch (wlanAuthenticationType)
                        {
                            // WPA-PSK writes only user, domain and password, each as a literal or
                            // a prompt, and no certificate items.
                            case FapiWlanAuthenticationType.WlanAuthenticationWPAPSK:
                            {
                                // Identity text field
                                if ((userDefines != null) && userDefines.UserCredentialIdentityUserDefine)
                                {
                                    profileCommand.AddItem("User", "var" + varCount, "device", Resources.Summit_User2,
                                        fusion.Credentials.Identity, "");
                                    varCount++;
                                }
                                else
                                {
                                    // Credentials is dereferenced with no null check on this path,
                                    // so a WPA-PSK profile must have it set or the call throws.
                                    profileCommand.AddItem("User", fusion.Credentials.Identity);
                                }
                                // Domain text field
                                if ((userDefines != null) && userDefines.UserCredentialDomainUserDefine)
                                {
                                    profileCommand.AddItem("Domain", "var" + varCount, "device",
                                        Resources.Fusion_Domain2, fusion.Credentials.Domain, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("Domain", fusion.Credentials.Domain);
                                }
                                // Password text field
                                if ((userDefines != null) && userDefines.UserCredentialPasswordUserDefine)
                                {
                                    profileCommand.AddItem("Password", "var" + varCount, "device",
                                        Resources.Main_Password2, fusion.Credentials.Password, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("Password", fusion.Credentials.Password);
                                }
                            }
                                break;
                            // All tunnelled and non-tunnelled 802.1X-style methods share this
                            // block. No item written here depends on which tunnel was chosen.
                            case FapiWlanAuthenticationType.WlanAuthenticationLeapNoTunnel: // non-tunnel
                            case FapiWlanAuthenticationType.WlanAuthenticationLeapPEAP:
                            case FapiWlanAuthenticationType.WlanAuthenticationLeapTTLS:
                            case FapiWlanAuthenticationType.WlanAuthenticationEAPNoTunnel: // non-tunnel
                            case FapiWlanAuthenticationType.WlanAuthenticationEAPPEAP:
                            case FapiWlanAuthenticationType.WlanAuthenticationEAPTLS:
                            case FapiWlanAuthenticationType.WlanAuthenticationEAPTTLS:
                            case FapiWlanAuthenticationType.WlanAuthenticationEAPFAST:
                            case FapiWlanAuthenticationType.WlanAuthenticationKerberos: // non-tunnel
                            case FapiWlanAuthenticationType.WlanAuthenticationKerberosPEAP:
                            case FapiWlanAuthenticationType.WlanAuthenticationKerberosTTLS:
                            {
                                // Fields for cert stuffs
                                profileCommand.AddItem("FUSION_UserCert", fusion.CredentialsAttributes.UserCertValidate.ToString(CultureInfo.InvariantCulture));
                                // The user certificate name, import data and PFX password are
                                // added only when UserCertValidate is exactly 1. Any other value
                                // writes just the FUSION_UserCert flag above.
                                if (1 == fusion.CredentialsAttributes.UserCertValidate)
                                {
                                    // Have to guard against users setting a user defined default value ending up with a user friendly name of "" which is bad
                                    if ((userDefines != null) && userDefines.UserCertificateFriendlyNameUserDefine)
                                    {
                                        profileCommand.AddItem("UserCertFilename", "var" + varCount, "device",
                                            Resources.Fusion_UserCertLabel2, fusion.UserCertificateFriendlyName ?? "",
                                            "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        // A null friendly name becomes an empty string, unlike the
                                        // credential fields, which are passed through unchanged.
                                        profileCommand.AddItem("UserCertFilename", fusion.UserCertificateFriendlyName ?? "");
                                    }

                                    // A null file name or null import data becomes an empty
                                    // string, so both keys are present even when no certificate
                                    // was imported.
                                    profileCommand.AddItem("FUSION_UserCertImportData_name", fusion.UserCertImportFileName ?? "");
                                    profileCommand.AddItem("FUSION_UserCertImportData", fusion.UserCertImportData ?? "");

                                    // PFX put in PW
                                    if ((fusion.UserCertImportFileName != null) &&
                                        (fusion.UserCertImportFileName.Contains(".pfx")))
                                    {
                                        // Reached only when the import file name contains ".pfx".
                                        // String.Contains is an ordinal, case-sensitive substring
                                        // test, so "user.PFX" skips the password item while
                                        // "user.pfx.bak" includes it. The password itself gets no
                                        // null fallback.
                                        if ((userDefines != null) && userDefines.UserCertPrivateKeyPasswordUserDefine)
                                        {
                                            profileCommand.AddItem("FUSION_UserCertPrivateKeyPassword", "var" + varCount,
                                                "device", Resources.Main_Password2, fusion.UserCertPrivateKeyPassword,
                                                "");
                                            varCount++;
                                        }
                                        else
                                        {
                                            profileCommand.AddItem("FUSION_UserCertPrivateKeyPassword",
                                                fusion.UserCertPrivateKeyPassword);
                                        }
                                    }
                                }

                                // Server Cert
                                if ((userDefines != null) && userDefines.ServerCertificateFriendlyNameUserDefine)
                                {
                                    // Server certificate fields are written whatever
                                    // ServerCertValidate holds. That value is only sent as its own
                                    // flag further down.
                                    profileCommand.AddItem("CertFilename", "var" + varCount, "device",
                                        Resources.Fusion_ServerCertLabel2,
                                        fusion.ServerCertificateFriendlyName ?? "", "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("CertFilename", fusion.ServerCertificateFriendlyName ?? "");
                                }

                                // Same null-to-empty handling as the user certificate import
                                // fields.
                                profileCommand.AddItem("FUSION_ServerCertImportData_name",
                                    fusion.ServerCertImportFileName ?? "");
                                profileCommand.AddItem("FUSION_ServerCertImportData", fusion.ServerCertImportData ?? "");

                                // Same ".pfx" substring test as for the user certificate, applied
                                // here to the server import file name.
                                if ((fusion.ServerCertImportFileName != null) &&
                                    (fusion.ServerCertImportFileName.Contains(".pfx")))
                                {
                                    if ((userDefines != null) && userDefines.ServerCertPrivateKeyPasswordUserDefine)
                                    {
                                        profileCommand.AddItem("FUSION_ServerCertPrivateKeyPassword", "var" + varCount,
                                            "device", Resources.Main_Password2, fusion.ServerCertPrivateKeyPassword, "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        profileCommand.AddItem("FUSION_ServerCertPrivateKeyPassword",
                                            fusion.ServerCertPrivateKeyPassword);
                                    }
                                }


                                // The validation flag goes through as a number, and none of the
                                // items above are gated on it.
                                profileCommand.AddItem("FUSION_CertValidate",
                                    fusion.CredentialsAttributes.ServerCertValidate.ToString(
                                        CultureInfo.InvariantCulture));

                                // Identity text field
                                if ((userDefines != null) && userDefines.UserCredentialIdentityUserDefine)
                                {
                                    // The same three credential fields as in the WPA-PSK case, but
                                    // numbered after any certificate prompts. With friendly name,
                                    // SSID, user-cert and server-cert prompts at var0 to var3 and
                                    // no PFX prompts, the identity prompt becomes var4.
                                    profileCommand.AddItem("User", "var" + varCount, "device", Resources.Summit_User2,
                                        fusion.Credentials.Identity, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("User", fusion.Credentials.Identity);
                                }
                                // Domain text field
                                if ((userDefines != null) && userDefines.UserCredentialDomainUserDefine)
                                {
                                    profileCommand.AddItem("Domain", "var" + varCount, "device", Resources.Fusion_Domain2,
                                        fusion.Credentials.Domain, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("Domain", fusion.Credentials.Domain);
                                }
                                // Password text field
                                if ((userDefines != null) && userDefines.UserCredentialPasswordUserDefine)
                                {
                                    profileCommand.AddItem("Password", "var" + varCount, "device",
                                        Resources.Main_Password2, fusion.Credentials.Password, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("Password", fusion.Credentials.Password);
                                }

                                // Advanced stuffs
                                profileCommand.AddItem("FUSION_AdvancedID", fusion.CredentialsAttributes.Advanced8021XAttribute.ToString(CultureInfo.InvariantCulture));

                                // When Advanced8021XAttribute is exactly 1, a separate 802.1X
                                // identity and domain are added. Each is controlled by its own
                                // user-define flag, distinct from the credential flags above.
                                if (1 == fusion.CredentialsAttributes.Advanced8021XAttribute)
                                {
                                    if ((userDefines != null) && userDefines.UserIdentityUserDefine)
                                    {
                                        // This prompt uses the running counter too, so its number
                                        // follows every certificate and credential prompt added
                                        // before it.
                                        profileCommand.AddItem("FUSION_8021xIdentity", "var" + varCount, "device",
                                            Resources.Fusion_8021xIdentity2, fusion.AdvancedSettings.UserIdentity, "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        profileCommand.AddItem("FUSION_8021xIdentity",
                                            fusion.AdvancedSettings.UserIdentity);
                                    }

                                    if ((userDefines != null) && userDefines.UserDomainUserDefine)
                                    {
                                        profileCommand.AddItem("FUSION_8021xDomain", "var" + varCount, "device",
                                            Resources.Fusion_Domain2, fusion.AdvancedSettings.Domain, "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        profileCommand.AddItem("FUSION_8021xDomain", fusion.AdvancedSettings.Domain);
                                    }
                                }
                            }
                                break;

                            // Shared authentication always writes the user certificate fields,
                            // with no FUSION_UserCert gate, and has no advanced 802.1X items.
                            // Otherwise the items and their order match the block above.
                            case FapiWlanAuthenticationType.WlanAuthenticationShared:
                            {
                                // User Cert Label
                                if ((userDefines != null) && userDefines.UserCertificateFriendlyNameUserDefine)
                                {
                                    profileCommand.AddItem("UserCertFilename", "var" + varCount, "device",
                                        Resources.Fusion_UserCertLabel2, fusion.UserCertificateFriendlyName ?? "", "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("UserCertFilename", fusion.UserCertificateFriendlyName ?? "");
                                }

                                profileCommand.AddItem("FUSION_UserCertImportData_name", fusion.UserCertImportFileName ?? "");
                                profileCommand.AddItem("FUSION_UserCertImportData", fusion.UserCertImportData ?? "");

                                if ((fusion.UserCertImportFileName != null) &&
                                    (fusion.UserCertImportFileName.Contains(".pfx")))
                                {
                                    if ((userDefines != null) && userDefines.UserCertPrivateKeyPasswordUserDefine)
                                    {
                                        profileCommand.AddItem("FUSION_UserCertPrivateKeyPassword", "var" + varCount,
                                            "device", Resources.Main_Password2, fusion.UserCertPrivateKeyPassword, "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        profileCommand.AddItem("FUSION_UserCertPrivateKeyPassword",
                                            fusion.UserCertPrivateKeyPassword);
                                    }
                                }

                                // Server Cert Label
                                if ((userDefines != null) && userDefines.ServerCertificateFriendlyNameUserDefine)
                                {
                                    profileCommand.AddItem("CertFilename", "var" + varCount, "device",
                                        Resources.Fusion_ServerCertLabel2,
                                        fusion.ServerCertificateFriendlyName ?? "", "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("CertFilename", fusion.ServerCertificateFriendlyName ?? "");
                                }

                                profileCommand.AddItem("FUSION_ServerCertImportData_name",
                                    fusion.ServerCertImportFileName ?? "");
                                profileCommand.AddItem("FUSION_ServerCertImportData", fusion.ServerCertImportData ?? "");

                                if ((fusion.ServerCertImportFileName != null) &&
                                    (fusion.ServerCertImportFileName.Contains(".pfx")))
                                {
                                    if ((userDefines != null) && userDefines.ServerCertPrivateKeyPasswordUserDefine)
                                    {
                                        profileCommand.AddItem("FUSION_ServerCertPrivateKeyPassword", "var" + varCount,
                                            "device", Resources.Main_Password2, fusion.ServerCertPrivateKeyPassword, "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        profileCommand.AddItem("FUSION_ServerCertPrivateKeyPassword",
                                            fusion.ServerCertPrivateKeyPassword);
                                    }
                                }

                                profileCommand.AddItem("FUSION_CertValidate",
                                    fusion.CredentialsAttributes.ServerCertValidate.ToString(
                                        CultureInfo.InvariantCulture));

                                // Identity
                                if ((userDefines != null) && userDefines.UserCredentialIdentityUserDefine)
                                {
                                    profileCommand.AddItem("User", "var" + varCount, "device", Resources.Summit_User2,
                                        fusion.Credentials.Identity, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("User", fusion.Credentials.Identity);
                                }
                                // Domain
                                if ((userDefines != null) && userDefines.UserCredentialDomainUserDefine)
                                {
                                    profileCommand.AddItem("Domain", "var" + varCount, "device", Resources.Fusion_Domain2,
                                        fusion.Credentials.Domain, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("Domain", fusion.Credentials.Domain);
                                }
                                // Password
                                if ((userDefines != null) && userDefines.UserCredentialPasswordUserDefine)
                                {
                                    profileCommand.AddItem("Password", "var" + varCount, "device",
                                        Resources.Main_Password2, fusion.Credentials.Password, "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("Password", fusion.Credentials.Password);
                                }
                            }
                                break;
                            // WPA2-PSK writes certificate fields and FUSION_CertValidate but no
                            // identity, domain or password items. Any key item for it comes from
                            // the encryption section below.
                            case FapiWlanAuthenticationType.WlanAuthenticationWPA2PSK:
                            {
                                if ((userDefines != null) && userDefines.UserCertificateFriendlyNameUserDefine)
                                {
                                    profileCommand.AddItem("UserCertFilename", "var" + varCount, "device",
                                        Resources.Fusion_UserCertLabel2, fusion.UserCertificateFriendlyName ?? "", "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("UserCertFilename", fusion.UserCertificateFriendlyName ?? "");
                                }

                                profileCommand.AddItem("FUSION_UserCertImportData_name", fusion.UserCertImportFileName ?? "");
                                profileCommand.AddItem("FUSION_UserCertImportData", fusion.UserCertImportData ?? "");
                                if ((fusion.UserCertImportFileName != null) &&
                                    (fusion.UserCertImportFileName.Contains(".pfx")))
                                {
                                    if ((userDefines != null) && userDefines.UserCertPrivateKeyPasswordUserDefine)
                                    {
                                        profileCommand.AddItem("FUSION_UserCertPrivateKeyPassword", "var" + varCount,
                                            "device", Resources.Main_Password2, fusion.UserCertPrivateKeyPassword, "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        profileCommand.AddItem("FUSION_UserCertPrivateKeyPassword",
                                            fusion.UserCertPrivateKeyPassword);
                                    }
                                }

                                if ((userDefines != null) && userDefines.ServerCertificateFriendlyNameUserDefine)
                                {
                                    profileCommand.AddItem("CertFilename", "var" + varCount, "device",
                                        Resources.Fusion_ServerCertLabel2,
                                        fusion.ServerCertificateFriendlyName ?? "", "");
                                    varCount++;
                                }
                                else
                                {
                                    profileCommand.AddItem("CertFilename", fusion.ServerCertificateFriendlyName ?? "");
                                }

                                profileCommand.AddItem("FUSION_ServerCertImportData_name",
                                    fusion.ServerCertImportFileName ?? "");
                                profileCommand.AddItem("FUSION_ServerCertImportData", fusion.ServerCertImportData ?? "");

                                if ((fusion.ServerCertImportFileName != null) &&
                                    (fusion.ServerCertImportFileName.Contains(".pfx")))
                                {
                                    if ((userDefines != null) && userDefines.ServerCertPrivateKeyPasswordUserDefine)
                                    {
                                        profileCommand.AddItem("FUSION_ServerCertPrivateKeyPassword", "var" + varCount,
                                            "device", Resources.Main_Password2, fusion.ServerCertPrivateKeyPassword, "");
                                        varCount++;
                                    }
                                    else
                                    {
                                        profileCommand.AddItem("FUSION_ServerCertPrivateKeyPassword",
                                            fusion.ServerCertPrivateKeyPassword);
                                    }
                                }

                                // Last item for WPA2PSK in this switch. The request-option check
                                // that follows excludes WPA2PSK as well.
                                profileCommand.AddItem("FUSION_CertValidate",
                                    fusion.CredentialsAttributes.ServerCertValidate.ToString(
                                        CultureInfo.InvariantCulture));
                            }
                                break;


                            case FapiWlanAuthenticationType.WlanAuthenticationOpen:
                                // No fields for cert stuffs nor for these creds fields
                                break;
                        } // switch( aAuthType )

                        // Credential request options go out for every mapped authentication type
                        // except Open and WPA2PSK, including WPA-PSK and Shared.
                        if ((wlanAuthenticationType != FapiWlanAuthenticationType.WlanAuthenticationOpen) &&
                            (wlanAuthenticationType != FapiWlanAuthenticationType.WlanAuthenticationWPA2PSK))
                        {
                            // The three options are sent as numbers, one item each, before the
                            // optional time details.
                            profileCommand.AddItem("FUSION_AtConnect",
                                fusion.CredentialsRequestOptions.OptionConnect.ToString(CultureInfo.InvariantCulture));
                            profileCommand.AddItem("FUSION_OnResume",
                                fusion.CredentialsRequestOptions.OptionResume.ToString(CultureInfo.InvariantCulture));
                            profileCommand.AddItem("FUSION_AtTime",
                                fusion.CredentialsRequestOptions.OptionTime.ToString(CultureInfo.InvariantCulture));

                            // Time-based details are added only when OptionTime is exactly 1. Then
                            // the code adds either a cache interval or a list of prompt times,
                            // never both.
                            if (1 == fusion.CredentialsRequestOptions.OptionTime)
                            {
                                profileCommand.AddItem("FUSION_TimeCacheOptions",
                                    ((int) fusion.LogOnTimeCacheOptions).ToString(CultureInfo.InvariantCulture));
                                // FapiCacheInterval sends CredentialsCacheInterval as FUSION_Min.
                                // Every other cache option sends the four prompt times instead.
                                if (fusion.LogOnTimeCacheOptions == FapiLogOnTimeCacheOption.FapiCacheInterval)
                                {
                                    profileCommand.AddItem("FUSION_Min",
                                        fusion.CredentialsCacheInterval.ToString(CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    // Joins the four prompt times, each followed by a comma. Times
                                    // 8, 12, 16 and 20 give "8,12,16,20,", trailing comma
                                    // included.
                                    var time = fusion.LogOnPrompts.FirstLogOnPromptTime + ",";
                                    time += fusion.LogOnPrompts.SecondLogOnPromptTime + ",";
                                    time += fusion.LogOnPrompts.ThirdLogOnPromptTime + ",";
                                    time += fusion.LogOnPrompts.FourthLogOnPromptTime + ",";
                                    profileCommand.AddItem("FUSION_TimeList", time);
                                }
                            }
                        }
                        break;
                    // Ad hoc profiles get only a channel here. They get no security mode,
                    // authentication, certificate, credential or request-option items, and no
                    // HexPassphrase forcing.
                    case FapiWlanNetworkType.AdHoc:
                        profileCommand.AddItem("FUSION_CHANNEL",
                            fusion.Channel.ToString(CultureInfo.InvariantCulture));
                        break;
                } // switch( aNetworkType )


                // Starts at Open. That is also the result when HexPassphrase is neither 0 nor 1,
                // or when EncryptionType matches none of the listed members.
                var wlanEncryptionType = WlanEncryptionType.WlanEncryptionOpen;

                // In passphrase mode several choices still pick a hex variant, depending on
                // authentication or security type, so HexPassphrase 0 does not by itself mean a
                // non-hex value.
                if (fusion.HexPassphrase == 0)
                {
                    switch (fusion.EncryptionType)
                    {
                        case FusionUIEncryptionType.Wep:
                            wlanEncryptionType = WlanEncryptionType.WlanEncryptionWep;
                            break;

                        case FusionUIEncryptionType.Tkip:
                            // TKIP stays plain only for WNone authentication. Any other choice,
                            // WPA-PSK included, selects hex TKIP.
                            if (fusion.AuthenticationType == FusionUIAuthType.WNone) //aAuthType == AdhocMode
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanEncryptionTkip;
                            }
                            else
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionTkip;
                            }
                            break;

                        case FusionUIEncryptionType.Ccmp:
                            // CCMP turns hex under CCKM or WPA2 security. For example,
                            // SecurityType Wpa with EncryptionType Ccmp stays plain CCMP.
                            if ((fusion.SecurityType != FapiWlanSecurityType.Cckm) && (fusion.SecurityType != FapiWlanSecurityType.Wpa2))
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanEncryptionCcmp;
                            }
                            else
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionCcmp;
                            }
                            break;
                           
                        case FusionUIEncryptionType.Aes:
                            // AES turns hex only under WPA2 security, so CCKM still yields plain
                            // AES here, unlike CCMP above.
                            if (fusion.SecurityType != FapiWlanSecurityType.Wpa2)
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanEncryptionAes;
                            }
                            else
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionAes; // WPA2
                            }
                            break;

                        case FusionUIEncryptionType.Auto:
                            // Auto follows the TKIP rule: plain only for WNone authentication, hex
                            // for everything else.
                            if (fusion.AuthenticationType == FusionUIAuthType.WNone)
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanEncryptionAuto;
                            }
                            else
                            {
                                wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionAuto;
                            }
                            break;
                    } // switch( aEncryptionType )
                } // (aHexPassphrase == 0)
                else if (fusion.HexPassphrase == 1)
                {
                    // Hex mode maps each encryption choice straight to its hex variant, whatever
                    // the authentication or security type.
                    switch (fusion.EncryptionType)
                    {
                        case FusionUIEncryptionType.Wep:
                            wlanEncryptionType = WlanEncryptionType.WlanHexencryptionWep;
                            break;
                        case FusionUIEncryptionType.Tkip:
                            wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionTkip;
                            break;
                        case FusionUIEncryptionType.Ccmp:
                            wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionCcmp;
                            break;
                        case FusionUIEncryptionType.Aes:
                            wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionAes;
                            break;
                        case FusionUIEncryptionType.Auto:
                            wlanEncryptionType = WlanEncryptionType.WlanHexEncryptionAuto;
                            break;
                    }
                } // (aHexPassphrase == 1)

                // The chosen encryption value is written for every non-null profile, the Open
                // default included.
                profileCommand.AddItem("FUSION_ENCRYPT",
                    ((int) wlanEncryptionType).ToString(CultureInfo.InvariantCulture));

                // No key material is written at all under CCKM or WPA2 security, whatever the
                // encryption value.
                if ((fusion.SecurityType != FapiWlanSecurityType.Cckm) &&
                    (fusion.SecurityType != FapiWlanSecurityType.Wpa2))
                {
                    // Stays empty unless the plain WEP/TKIP branch picks a key, and is used only
                    // there.
                    var wepKey = "";
                    switch (wlanEncryptionType)
                    {
                        // Hex WEP or TKIP writes a key in ad hoc mode, and hex TKIP also writes
                        // one for WPA-PSK; other infrastructure profiles get nothing from this case.
                        case WlanEncryptionType.WlanHexencryptionWep:
                        case WlanEncryptionType.WlanHexEncryptionTkip:
                            if ((fusion.AuthenticationType == FusionUIAuthType.WNone) || // Adhoc mode
                                ((wlanEncryptionType == WlanEncryptionType.WlanHexEncryptionTkip) &&
                                 (fusion.AuthenticationType == FusionUIAuthType.Psk)))
                            {
                                // Hex key case: marks the key as hex before adding the PSK value.
                                profileCommand.AddItem("FUSION_HEXPASSPHRASE", "1");
                                // This prompt consumes a variable name without bumping varCount. A
                                // prompt emitted afterwards in this method would reuse the same
                                // name. In ad hoc mode this prompt is driven by the WEP flag, and
                                // for WPA-PSK by the PSK flag.
                                if ((userDefines != null) &&
                                    (fusion.AuthenticationType == FusionUIAuthType.Psk
                                        ? userDefines.PskUserDefine
                                        : userDefines.WepUserDefine))
                                {
                                    profileCommand.AddItem("PSK", "var" + varCount, "device", Resources.Summit_PSK2,
                                        fusion.Psk, "");
                                }
                                else
                                {
                                    profileCommand.AddItem("PSK", fusion.Psk);
                                }
                            }
                            break;

                        // Plain WEP or TKIP writes a WEP key only in ad hoc (WNone) mode.
                        // Infrastructure profiles that reach this case add nothing here.
                        case WlanEncryptionType.WlanEncryptionWep:
                        case WlanEncryptionType.WlanEncryptionTkip:
                            if (fusion.AuthenticationType == FusionUIAuthType.WNone) // Adhoc mode
                            {
                                // Plain key: hex flag 0, then the selected index number, then the
                                // key text.
                                profileCommand.AddItem("FUSION_HEXPASSPHRASE", "0");

                                profileCommand.AddItem("WEPKeySelected",
                                    ((int) fusion.WepKey.KeyIndex).ToString(CultureInfo.InvariantCulture));

                                // Picks the key text for the selected index. An index outside Key1
                                // to Key4 leaves wepKey empty, while WEPKeySelected above still
                                // carries that index's number.
                                switch (fusion.WepKey.KeyIndex)
                                {
                                    case FapiWlanWepKeyIndex.Key1:
                                        wepKey = fusion.WepKey.Key1;
                                        break;
                                    case FapiWlanWepKeyIndex.Key2:
                                        wepKey = fusion.WepKey.Key2;
                                        break;
                                    case FapiWlanWepKeyIndex.Key3:
                                        wepKey = fusion.WepKey.Key3;
                                        break;
                                    case FapiWlanWepKeyIndex.Key4:
                                        wepKey = fusion.WepKey.Key4;
                                        break;
                                }
                                // The label comes from Resources.Summit_WEPKey, and the chosen key
                                // text, possibly empty, serves as the default or the literal
                                // value.
                                if ((userDefines != null) && userDefines.WepUserDefine)
                                {
                                    profileCommand.AddItem("WEPKey", "var" + varCount, "device",
                                        Resources.Summit_WEPKey, wepKey, "");
                                }
                                else
                                {
                                    profileCommand.AddItem("WEPKey", wepKey);
                                }
                            }
                            break;

                        // Hex CCMP, AES or Auto can reach here only from HexPassphrase 1, or from
                        // Auto with non-WNone authentication under HexPassphrase 0. The CCKM and
                        // WPA2 cases that also produce hex CCMP or AES are excluded by the check
                        // above.
                        case WlanEncryptionType.WlanHexEncryptionCcmp:
                        case WlanEncryptionType.WlanHexEncryptionAes:
                        case WlanEncryptionType.WlanHexEncryptionAuto:
                            // WPA2PSK authentication skips the key here. Every other
                            // authentication writes the hex flag and the PSK.
                            if (fusion.AuthenticationType != FusionUIAuthType.WPA2PSK) //WpaPSK with Hex key
                            {
                                profileCommand.AddItem("FUSION_HEXPASSPHRASE", "1");

                                if ((userDefines != null) && userDefines.PskUserDefine)
                                {
                                    profileCommand.AddItem("PSK", "var" + varCount, "device", Resources.Summit_PSK2,
                                        fusion.Psk, "");
                                }
                                else
                                {
                                    profileCommand.AddItem("PSK", fusion.Psk);
                                }
                            }
                            break;

                        // Plain CCMP, AES or Auto always writes flag 0 and the PSK, with no
                        // authentication check.
                        case WlanEncryptionType.WlanEncryptionCcmp:
                        case WlanEncryptionType.WlanEncryptionAes:
                        case WlanEncryptionType.WlanEncryptionAuto:
                            // With no authentication check here, WPA2PSK with plain CCMP under a
                            // security type other than CCKM or WPA2 does get a PSK item.
                            profileCommand.AddItem("FUSION_HEXPASSPHRASE", "0");
                            if ((userDefines != null) && userDefines.PskUserDefine)
                            {
                                profileCommand.AddItem("PSK", "var" + varCount, "device", Resources.Summit_PSK2,
                                    fusion.Psk, "");
                            }
                            else
                            {
                                profileCommand.AddItem("PSK", fusion.Psk);
                            }
                            break;
                    } // switch(wlanEncryptionType)
                } // cckm or wpa2

                // Mixed mode is reported only for WPA or WPA2 security with AES as the UI
                // encryption choice. Whether the hex or plain value was chosen does not matter.
                if ((fusion.SecurityType == FapiWlanSecurityType.Wpa) ||
                    (fusion.SecurityType == FapiWlanSecurityType.Wpa2))
                {
                    if (fusion.EncryptionType == FusionUIEncryptionType.Aes)
                    {
                        profileCommand.AddItem("FUSION_AllowMixMode",
                            ((int) fusion.AllowMixedMode).ToString(CultureInfo.InvariantCulture));
                    }
                }

                // Missing IP settings are replaced on the caller's profile with automatic DNS and
                // WINS and no static overrides. With these defaults, no DNS or WINS addresses are
                // written below in either addressing mode.
                if (fusion.IpSettings == null)
                {
                    fusion.IpSettings = new Ipv4Settings {Ipv4DnsAuto = 1, Ipv4WinsAuto = 1, Ipv4SetDns = 0, Ipv4SetWins = 0};
                }

                // IP address stuffs
                profileCommand.AddItem("FUSION_IPAuto",
                    ((int) fusion.AddressingMode).ToString(CultureInfo.InvariantCulture));
                // Manual addressing sends the address, mask, both gateways and all four DNS/WINS
                // flags. Other modes send only the two auto flags.
                if (fusion.AddressingMode == NetworkAddressingMode.Manual)
                {
                    // Address fields are passed through with no null replacement, unlike the
                    // certificate strings earlier.
                    profileCommand.AddItem("FUSION_IPv4Address", fusion.IpSettings.Ipv4Address);
                    profileCommand.AddItem("FUSION_SubnetMask", fusion.IpSettings.Ipv4SubnetMask);
                    profileCommand.AddItem("FUSION_PrefGateway", fusion.IpSettings.Ipv4Gateway1);
                    profileCommand.AddItem("FUSION_AlterGateway", fusion.IpSettings.Ipv4Gateway2);
                    // The static flags are normalized to 0 or 1, so any non-zero Ipv4SetDns, such
                    // as 2, is written as 1.
                    profileCommand.AddItem("FUSION_SetStaticDNS",
                        (fusion.IpSettings.Ipv4SetDns == 0 ? 0 : 1).ToString(CultureInfo.InvariantCulture));
                    profileCommand.AddItem("FUSION_SetStaticWINS",
                        (fusion.IpSettings.Ipv4SetWins == 0 ? 0 : 1).ToString(CultureInfo.InvariantCulture));
                    profileCommand.AddItem("FUSION_DNSAuto",
                        fusion.IpSettings.Ipv4DnsAuto.ToString(CultureInfo.InvariantCulture));
                    profileCommand.AddItem("FUSION_WINSAuto",
                        fusion.IpSettings.Ipv4WinsAuto.ToString(CultureInfo.InvariantCulture));

                    // In manual mode the addresses are added here only when both flags are 0. With
                    // Ipv4SetDns exactly 1 they are added by the check after this block instead,
                    // so they appear once either way.
                    if ((fusion.IpSettings.Ipv4DnsAuto == 0) && //To send DNS address to client, DNSAuto should be off
                        (fusion.IpSettings.Ipv4SetDns == 0)) //To send DNS address to client, SetStaticDNS should be off
                    {
                        profileCommand.AddItem("FUSION_PrefDNS", fusion.IpSettings.Ipv4Dns1);
                        profileCommand.AddItem("FUSION_AlterDNS", fusion.IpSettings.Ipv4Dns2);
                    }

                    // Same rule as the DNS pair, applied to the WINS flags and addresses.
                    if ((fusion.IpSettings.Ipv4WinsAuto == 0) && //To send WINS address to client, WINSAuto should be off
                        (fusion.IpSettings.Ipv4SetWins == 0)) //To send WINS address to client, SetStaticWINS should be off
                    {
                        profileCommand.AddItem("FUSION_PrefWINS", fusion.IpSettings.Ipv4Wins1);
                        profileCommand.AddItem("FUSION_AlterWINS", fusion.IpSettings.Ipv4Wins2);
                    }
                }
                else
                {
                    // Non-manual modes send only the auto flags. The static-override flags are not
                    // written but are still checked below.
                    profileCommand.AddItem("FUSION_DNSAuto",
                        fusion.IpSettings.Ipv4DnsAuto.ToString(CultureInfo.InvariantCulture));
                    profileCommand.AddItem("FUSION_WINSAuto",
                        fusion.IpSettings.Ipv4WinsAuto.ToString(CultureInfo.InvariantCulture));
                    // Here the addresses depend only on DnsAuto. With DnsAuto 0 and Ipv4SetDns 1,
                    // the same two keys are added again by the check below.
                    if (fusion.IpSettings.Ipv4DnsAuto == 0)
                    {
                        profileCommand.AddItem("FUSION_PrefDNS", fusion.IpSettings.Ipv4Dns1);
                        profileCommand.AddItem("FUSION_AlterDNS", fusion.IpSettings.Ipv4Dns2);
                    }
                    if (fusion.IpSettings.Ipv4WinsAuto == 0)
                    {
                        profileCommand.AddItem("FUSION_PrefWINS", fusion.IpSettings.Ipv4Wins1);
                        profileCommand.AddItem("FUSION_AlterWINS", fusion.IpSettings.Ipv4Wins2);
                    }
                } // if (aAddressingMode == Manual)

                // The static DNS override is checked in every addressing mode and needs Ipv4SetDns
                // to be exactly 1.
                if (1 == fusion.IpSettings.Ipv4SetDns)
                {
                    profileCommand.AddItem("FUSION_PrefDNS", fusion.IpSettings.Ipv4Dns1);
                    profileCommand.AddItem("FUSION_AlterDNS", fusion.IpSettings.Ipv4Dns2);
                }

                // Same override check for WINS, needing Ipv4SetWins to be exactly 1.
                if (1 == fusion.IpSettings.Ipv4SetWins)
                {
                    profileCommand.AddItem("FUSION_PrefWINS", fusion.IpSettings.Ipv4Wins1);
                    profileCommand.AddItem("FUSION_AlterWINS", fusion.IpSettings.Ipv4Wins2);
                }
                // End of IP stuffs

                // Misc stuffs
                profileCommand.AddItem("TxPower", (int) fusion.PowerLevel < 0 ? "" : ((int) fusion.PowerLevel).ToString(CultureInfo.InvariantCulture));
                // Negative enum values are replaced: TxPower above becomes an empty string and
                // BatteryUsageMode becomes "1". PowerMode -1 writes "1", while PowerMode 2 writes
                // "2".
                profileCommand.AddItem("BatteryUsageMode", (int) fusion.PowerMode < 0 ? "1" : ((int) fusion.PowerMode).ToString(CultureInfo.InvariantCulture));
                // The remaining connection and profile options are copied as numbers with the
                // invariant culture and no range checks.
                profileCommand.AddItem("SCU_ConnectsTo", ((int) fusion.ConnectsTo).ToString(CultureInfo.InvariantCulture));
                profileCommand.AddItem("FUSION_Wait", fusion.WaitForConnection.ToString(CultureInfo.InvariantCulture));
                profileCommand.AddItem("FUSION_EnableRadio", fusion.EnableRadio.ToString(CultureInfo.InvariantCulture));
                profileCommand.AddItem("FUSION_DisableProfiles", fusion.DisableExistingProfiles.ToString(CultureInfo.InvariantCulture));
                // The token-password attribute is read only for TTLS tunnels. Every other tunnel
                // type, None included, writes "1".
                profileCommand.AddItem("FUSION_UseTokenPassword", TunnelType.Ttls == fusion.TunnelAuth ? fusion.CredentialsAttributes.UseTokenPasswordAttribute.ToString(CultureInfo.InvariantCulture) : "1");
                profileCommand.AddItem("FUSION_PerformanceSettings", fusion.PerformanceSettings.ToString(CultureInfo.InvariantCulture));
                profileCommand.AddItem("FUSION_DeleteProfiles", fusion.DeleteExistingProfiles.ToString(CultureInfo.InvariantCulture));
            }

            // Null only when the profile argument was null; otherwise the element built above.
            return profileCommand;
        }
    }
}
