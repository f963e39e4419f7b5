/*
 * Builds a ProfileCommandElement from one of two WiFi profile types, with one builder per type,
 * and each builder returns null when given no profile. Each builder creates the element with a
 * fixed tag string and then adds name/value items in a set sequence. Identity fields and
 * security-mode numbers come first, then only the credential items the chosen security combination
 * uses, and finally a common block of radio and connection settings. A matching user-defines
 * object decides, field by field, whether a value goes in as a plain item or through the
 * six-argument AddItem form with a sequential "var" name; a null user-defines object makes every
 * field plain. Enums are written as integers and flags as "1" or "0", formatted with the invariant
 * culture, and the second builder also assigns the profile's EapType in some authentication modes
 * before reading it back.
 */
using System.Globalization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Properties;

namespace Dratavo.MobiControlStage.Service.Internal
{
    /// <summary>
    /// Handles wifi profile functionality.
    /// </summary>
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        #region IntermecFunkAddToCommandElement

        /// <summary>
        /// Add Intermec Funk WiFi profile to profile command element.
        /// </summary>
        public ProfileCommandElement IntermecFunkAddToCommandElement(IntermecFunkWiFiProfile profile, IntermecFunkUserDefines userDefines)
        {
            // p is only a short alias for profile. The whole body is skipped when it is null, so a
            // null profile yields a null element rather than an exception.
            var p = profile;
            // i numbers the variable items of this one element and restarts at 0 on every call.
            // Each six-argument AddItem call uses "var" + i and then advances it: with
            // ProfileLabelUserDefine and SsidUserDefine both set, ConfigName gets var0 and SSID
            // gets var1, leaving i at 2. A call that is the last possible variable item on its
            // path does not advance it, since nothing after it reads i.
            int i = 0;
            // Stays null unless a profile is supplied; the single return at the end hands back
            // whichever value it holds.
            ProfileCommandElement cmdElement = null;

            if (p != null)
            {
                // The element is created from the profile's WiFiProfileName and a fixed tag
                // string; the second builder passes a different tag, so the two element kinds
                // differ by this value.
                cmdElement = new ProfileCommandElement(p.WiFiProfileName, "INTERMEC");

                // ProfileIndex is written as a culture-invariant number so the digits do not
                // depend on the process's current culture settings.
                cmdElement.AddItem("Intermec_Profile", p.ProfileIndex.ToString(CultureInfo.InvariantCulture));

                // Every user-define check tests userDefines for null first, so a missing
                // user-defines object sends every field to the plain two-argument form.
                if (userDefines != null && userDefines.ProfileLabelUserDefine)
                {
                    // The variable form passes the item name, the current var name, the fixed
                    // "device" string, a label from Resources, the profile's value and an empty
                    // final argument; only the label and value differ between fields.
                    cmdElement.AddItem("ConfigName", "var" + i, "device", Resources.Intermec_ProfileLabel, p.ProfileLabel, "");
                    i++;
                }
                else
                {
                    cmdElement.AddItem("ConfigName", p.ProfileLabel);
                }

                // NetworkType is emitted as its underlying integer, not its enum name, like every
                // other enum in this method.
                cmdElement.AddItem("Intermec_NetworkType", ((int)p.NetworkType).ToString(CultureInfo.InvariantCulture));

                // The channel item is present only in ad-hoc mode; any other network type leaves
                // it out of the element entirely.
                if (p.NetworkType == Contracts.Data.Intermec.FunkNetworkMode.AdHoc)
                {
                    // Add channel number.
                    cmdElement.AddItem("Intermec_Channel", p.Channel.ToString(CultureInfo.InvariantCulture));
                }

                // SSID uses the same plain-or-variable choice; its var number depends on whether
                // ConfigName already took one, e.g. var1 if it did and var0 if not.
                if (userDefines != null && userDefines.SsidUserDefine)
                {
                    cmdElement.AddItem("SSID", "var" + i, "device", Resources.Summit_SSID2, p.Ssid, "");
                    i++;
                }
                else
                {
                    cmdElement.AddItem("SSID", p.Ssid);
                }

                // These four numbers are written whatever the security setup; the switches below
                // add only the credential items the chosen combination uses. The Intermec_8021x
                // item carries the SecurityMethod value.
                cmdElement.AddItem("Intermec_PowerMode", ((int)p.PowerMode).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("Intermec_8021x", ((int)p.SecurityMethod).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("Intermec_Association", ((int)p.Association).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("Intermec_Encryption", ((int)p.Encryption).ToString(CultureInfo.InvariantCulture));

                // Each security method adds its own set of items; a value not listed in this
                // switch adds nothing here and goes straight to the common tail.
                switch (p.SecurityMethod)
                {
                    // With no 802.1X method, what is added depends on association and encryption
                    // together: a mismatched pair, such as WpaPersonal with Aes, adds no key at
                    // all.
                    case Contracts.Data.Intermec.FunkSecurityMethod.None:
                        #region None security methods
                        switch (p.Association)
                        {
                            // Open and Shared take one path; a key is written only when encryption
                            // is Wep, so with any other encryption these associations add nothing.
                            case Contracts.Data.Intermec.FunkUIAssociation.Open:
                            case Contracts.Data.Intermec.FunkUIAssociation.Shared:
                                if (p.Encryption == Contracts.Data.Intermec.FunkUIEncryption.Wep)
                                {
                                    // The selected key index is written first, then all four key
                                    // slots.
                                    cmdElement.AddItem("RadioWepKeySelected", p.WepKey.KeyIndex.ToString(CultureInfo.InvariantCulture));

                                    // One flag covers all four keys: either all four become
                                    // variables, consuming four var numbers (var2 to var5 when
                                    // ConfigName and SSID already used var0 and var1), or all four
                                    // are plain.
                                    if (userDefines != null && userDefines.WepKeysUserDefine)
                                    {
                                        // A null key is replaced with an empty string, so each
                                        // slot receives a string value; a non-empty key is passed
                                        // unchanged.
                                        cmdElement.AddItem("WEPKey1", "var" + i, "device", Resources.Summit_WEPKey, string.IsNullOrEmpty(p.WepKey.Key1) ? "" : p.WepKey.Key1, "");
                                        i++;

                                        cmdElement.AddItem("WEPKey2", "var" + i, "device", Resources.Summit_WEPKey, string.IsNullOrEmpty(p.WepKey.Key2) ? "" : p.WepKey.Key2, "");
                                        i++;

                                        cmdElement.AddItem("WEPKey3", "var" + i, "device", Resources.Summit_WEPKey, string.IsNullOrEmpty(p.WepKey.Key3) ? "" : p.WepKey.Key3, "");
                                        i++;

                                        cmdElement.AddItem("WEPKey4", "var" + i, "device", Resources.Summit_WEPKey, string.IsNullOrEmpty(p.WepKey.Key4) ? "" : p.WepKey.Key4, "");
                                    }
                                    else
                                    {
                                        // Plain form: all four slots are written even when empty,
                                        // so unused slots appear as empty strings rather than
                                        // being omitted.
                                        cmdElement.AddItem("WEPKey1", string.IsNullOrEmpty(p.WepKey.Key1) ? "" : p.WepKey.Key1);
                                        cmdElement.AddItem("WEPKey2", string.IsNullOrEmpty(p.WepKey.Key2) ? "" : p.WepKey.Key2);
                                        cmdElement.AddItem("WEPKey3", string.IsNullOrEmpty(p.WepKey.Key3) ? "" : p.WepKey.Key3);
                                        cmdElement.AddItem("WEPKey4", string.IsNullOrEmpty(p.WepKey.Key4) ? "" : p.WepKey.Key4);
                                    }
                                }
                                break;
                            // WPA personal takes a pre-shared key only with TKip encryption; with
                            // any other encryption no key item is added.
                            case Contracts.Data.Intermec.FunkUIAssociation.WpaPersonal:
                                if (Contracts.Data.Intermec.FunkUIEncryption.TKip == p.Encryption)
                                {
                                    // The PSK is the last possible variable item on this path, so
                                    // i is not advanced afterwards.
                                    if (userDefines != null && userDefines.PskUserDefine)
                                    {
                                        cmdElement.AddItem("PreSharedKey", "var" + i, "device", Resources.Summit_PSK2, p.Psk, "");
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("PreSharedKey", p.Psk);
                                    }
                                }
                                break;
                            // WPA2 personal mirrors the branch above but requires Aes instead of
                            // TKip.
                            case Contracts.Data.Intermec.FunkUIAssociation.Wpa2Personal:
                                if (Contracts.Data.Intermec.FunkUIEncryption.Aes == p.Encryption)
                                {
                                    if (userDefines != null && userDefines.PskUserDefine)
                                    {
                                        cmdElement.AddItem("PreSharedKey", "var" + i, "device", Resources.Summit_PSK2, p.Psk, "");
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("PreSharedKey", p.Psk);
                                    }
                                }
                                break;
                        }
                        #endregion
                        break;
                    // This branch and the Ttls, Leap and Ttlsv2Mschapv2 branches begin the same
                    // way: the credential-prompt mode is written, and a username and password
                    // follow only when that mode is UseSavedUserNamePassword.
                    case Contracts.Data.Intermec.FunkSecurityMethod.PeapMschapV2Wpa:
                        #region WPA + TTLS-MSCHAPV2 or MSCHAPV2
                        {
                            cmdElement.AddItem("Intermec_PromptCredential", ((int)p.CredentialPrompt).ToString(CultureInfo.InvariantCulture));

                            // Any prompt mode other than saved credentials falls out of this
                            // switch with no username or password items, leaving only the prompt
                            // number.
                            switch (p.CredentialPrompt)
                            {
                                case Contracts.Data.Intermec.FunkCredentialPrompt.UseSavedUserNamePassword:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        cmdElement.AddItem("UserName", "var" + i, "device", Resources.APN_UserName_str, p.UserName, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("UserName", p.UserName);
                                    }

                                    // Username and password have separate flags, so one can be a
                                    // variable while the other is plain; each variable consumes
                                    // the next var number.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        cmdElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, p.Password, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("Password", p.Password);
                                    }
                                    break;
                            }

                            // The anonymous name is written whatever the prompt mode.
                            if (userDefines != null && userDefines.AnonymousNameUserDefine)
                            {
                                cmdElement.AddItem("AnonymousName", "var" + i, "device", Resources.Intermec_AnonymousName, p.AnonymousName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("AnonymousName", p.AnonymousName);
                            }

                            // The inner PEAP method goes in as its integer value and certificate
                            // validation as "1" or "0".
                            cmdElement.AddItem("Intermec_InnerPEAP", ((int)p.InnerPeap).ToString(CultureInfo.InvariantCulture));
                            cmdElement.AddItem("Intermec_CertValidate", p.CertValidate ? "1" : "0");

                            // The root CA and both server common names follow; the same three
                            // items also close the Wpa2Peap and Ttls branches.
                            if (userDefines != null && userDefines.RootCAUserDefine)
                            {
                                cmdElement.AddItem("RootCA", "var" + i, "device", Resources.Intermec_RootCA, p.RootCAName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("RootCA", p.RootCAName);
                            }

                            if (userDefines != null && userDefines.Server1CommonNameUserDefine)
                            {
                                cmdElement.AddItem("Server1CommonName", "var" + i, "device", Resources.Intermec_Server1CommonName, p.Server1CommonName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("Server1CommonName", p.Server1CommonName);
                            }

                            // Server2CommonName is the last variable candidate here, so i is not
                            // advanced after it.
                            if (userDefines != null && userDefines.Server2CommonNameUserDefine)
                            {
                                cmdElement.AddItem("Server2CommonName", "var" + i, "device", Resources.Intermec_Server2CommonName, p.Server2CommonName, "");
                            }
                            else
                            {
                                cmdElement.AddItem("Server2CommonName", p.Server2CommonName);
                            }
                        }
                        #endregion
                        break;
                    // Unlike the branches around it, this one writes no credential-prompt item and
                    // no password: the username is always added, followed by a subject name
                    // instead of an anonymous name.
                    case Contracts.Data.Intermec.FunkSecurityMethod.Wpa2Peap:
                        #region WPA2 + TTLS-MSCHAPV2 or WPA2 + MSCHAPV2
                        {
                            if (userDefines != null && userDefines.UserNameUserDefine)
                            {
                                cmdElement.AddItem("UserName", "var" + i, "device", Resources.APN_UserName_str, p.UserName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("UserName", p.UserName);
                            }

                            if (userDefines != null && userDefines.SubjectNameUserDefine)
                            {
                                cmdElement.AddItem("SubjectName", "var" + i, "device", Resources.Intermec_SubjectName, p.SubjectName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("SubjectName", p.SubjectName);
                            }

                            // Validation flag, then the same root CA and server-name items as the
                            // PeapMschapV2Wpa branch.
                            cmdElement.AddItem("Intermec_CertValidate", p.CertValidate ? "1" : "0");

                            if (userDefines != null && userDefines.RootCAUserDefine)
                            {
                                cmdElement.AddItem("RootCA", "var" + i, "device", Resources.Intermec_RootCA, p.RootCAName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("RootCA", p.RootCAName);
                            }

                            if (userDefines != null && userDefines.Server1CommonNameUserDefine)
                            {
                                cmdElement.AddItem("Server1CommonName", "var" + i, "device", Resources.Intermec_Server1CommonName, p.Server1CommonName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("Server1CommonName", p.Server1CommonName);
                            }

                            if (userDefines != null && userDefines.Server2CommonNameUserDefine)
                            {
                                cmdElement.AddItem("Server2CommonName", "var" + i, "device", Resources.Intermec_Server2CommonName, p.Server2CommonName, "");
                            }
                            else
                            {
                                cmdElement.AddItem("Server2CommonName", p.Server2CommonName);
                            }
                        }
                        #endregion
                        break;
                    // TTLS adds the inner TTLS method after the credentials, and an inner EAP
                    // number only when that inner method is Eap.
                    case Contracts.Data.Intermec.FunkSecurityMethod.Ttls:
                        #region WPA + TTLS
                        {
                            cmdElement.AddItem("Intermec_PromptCredential", ((int)p.CredentialPrompt).ToString(CultureInfo.InvariantCulture));

                            switch (p.CredentialPrompt)
                            {
                                case Contracts.Data.Intermec.FunkCredentialPrompt.UseSavedUserNamePassword:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        cmdElement.AddItem("UserName", "var" + i, "device", Resources.APN_UserName_str, p.UserName, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("UserName", p.UserName);
                                    }

                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        cmdElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, p.Password, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("Password", p.Password);
                                    }
                                    break;
                            }

                            cmdElement.AddItem("Intermec_InnerTTLS", ((int)p.Innerttl).ToString(CultureInfo.InvariantCulture));

                            // For any other inner TTLS method the Intermec_InnerEAP item is left
                            // out, so InnerEap is not written.
                            if (Contracts.Data.Intermec.FunkUIInnerttl.Eap == p.Innerttl)
                            {
                                cmdElement.AddItem("Intermec_InnerEAP", ((int)p.InnerEap).ToString(CultureInfo.InvariantCulture));
                            }

                            // After the inner-method items, the anonymous name, validation flag,
                            // root CA and server names are written in the same order as in the
                            // PeapMschapV2Wpa branch.
                            if (userDefines != null && userDefines.AnonymousNameUserDefine)
                            {
                                cmdElement.AddItem("AnonymousName", "var" + i, "device", Resources.Intermec_AnonymousName, p.AnonymousName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("AnonymousName", p.AnonymousName);
                            }

                            cmdElement.AddItem("Intermec_CertValidate", p.CertValidate ? "1" : "0");

                            if (userDefines != null && userDefines.RootCAUserDefine)
                            {
                                cmdElement.AddItem("RootCA", "var" + i, "device", Resources.Intermec_RootCA, p.RootCAName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("RootCA", p.RootCAName);
                            }

                            if (userDefines != null && userDefines.Server1CommonNameUserDefine)
                            {
                                cmdElement.AddItem("Server1CommonName", "var" + i, "device", Resources.Intermec_Server1CommonName, p.Server1CommonName, "");
                                i++;
                            }
                            else
                            {
                                cmdElement.AddItem("Server1CommonName", p.Server1CommonName);
                            }

                            if (userDefines != null && userDefines.Server2CommonNameUserDefine)
                            {
                                cmdElement.AddItem("Server2CommonName", "var" + i, "device", Resources.Intermec_Server2CommonName, p.Server2CommonName, "");
                            }
                            else
                            {
                                cmdElement.AddItem("Server2CommonName", p.Server2CommonName);
                            }
                        }
                        #endregion
                        break;
                    // LEAP carries only the prompt mode and, for saved credentials, the username
                    // and password; it adds no certificate or anonymous-name items.
                    case Contracts.Data.Intermec.FunkSecurityMethod.Leap:
                        {
                            cmdElement.AddItem("Intermec_PromptCredential", ((int)p.CredentialPrompt).ToString(CultureInfo.InvariantCulture));

                            switch (p.CredentialPrompt)
                            {
                                case Contracts.Data.Intermec.FunkCredentialPrompt.UseSavedUserNamePassword:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        cmdElement.AddItem("UserName", "var" + i, "device", Resources.APN_UserName_str, p.UserName, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("UserName", p.UserName);
                                    }

                                    // The password is the final variable candidate in this branch,
                                    // so i is not advanced.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        cmdElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, p.Password, "");
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("Password", p.Password);
                                    }
                                    break;
                            }
                        }
                        break;
                    // This branch adds the anonymous name and three PAC provisioning flags instead
                    // of certificate settings.
                    case Contracts.Data.Intermec.FunkSecurityMethod.Ttlsv2Mschapv2:
                        {
                            cmdElement.AddItem("Intermec_PromptCredential", ((int)p.CredentialPrompt).ToString(CultureInfo.InvariantCulture));

                            switch (p.CredentialPrompt)
                            {
                                case Contracts.Data.Intermec.FunkCredentialPrompt.UseSavedUserNamePassword:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        cmdElement.AddItem("UserName", "var" + i, "device", Resources.APN_UserName_str, p.UserName, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("UserName", p.UserName);
                                    }

                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        cmdElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, p.Password, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("Password", p.Password);
                                    }
                                    break;
                            }

                            // No later item can be a variable, so the counter is not advanced
                            // after the anonymous name.
                            if (userDefines != null && userDefines.AnonymousNameUserDefine)
                            {
                                cmdElement.AddItem("AnonymousName", "var" + i, "device", Resources.Intermec_AnonymousName, p.AnonymousName, "");
                            }
                            else
                            {
                                cmdElement.AddItem("AnonymousName", p.AnonymousName);
                            }

                            // Each PAC option is a separate boolean item written as "1" or "0".
                            cmdElement.AddItem("Intermec_AutoPACProv", p.AutoPacProv ? "1" : "0");
                            cmdElement.AddItem("Intermec_ProvPACPrompt", p.ProvPacPrompt ? "1" : "0");
                            cmdElement.AddItem("Intermec_ReProvPACPrompt", p.REProvPacPrompt ? "1" : "0");
                        }
                        break;
                }

                // The common settings are added for every profile whatever the security method,
                // after all security items.
                cmdElement.AddItem("Intermec_MixedCell", p.MixedCell ? "1" : "0");
                cmdElement.AddItem("Intermec_CCKM", p.Cckm ? "1" : "0");
                cmdElement.AddItem("Intermec_Logging", p.Logging ? "1" : "0");
                // ConnectsTo is an enum written as its integer; the wait and enable-radio values
                // are written through their own invariant-culture ToString.
                cmdElement.AddItem("INTERMEC_ConnectsTo", ((int)p.ConnectsTo).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("INTERMEC_Wait", p.WaitForConnection.ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("INTERMEC_EnableRadio", p.EnableRadio.ToString(CultureInfo.InvariantCulture));
            }
            // Null when profile was null; otherwise the populated element.
            return cmdElement;
        }

        #endregion


        #region DensoBhtWiFiAddToCommandElement

        /// <summary>
        /// Add Denso BHT WiFi profile to profile command element.
        /// </summary>
        public ProfileCommandElement DensoBhtWiFiAddToCommandElement(DensoBhtWiFiProfile profile, DensoBhtWiFiUserDefines userDefines)
        {
            // Same pattern as the first builder: p aliases the profile, i numbers variable items
            // from var0 upward, and a null profile returns null. This method also assigns
            // p.EapType in some branches before the EapType switch reads it.
            var p = profile;
            int i = 0;
            ProfileCommandElement cmdElement = null;

            if (p != null)
            {
                // A different fixed tag than the first builder. There is no profile-index or label
                // item here, so SSID is the first item and, when it is a variable, always takes
                // var0.
                cmdElement = new ProfileCommandElement(p.WiFiProfileName, "DENSO_BHT_WLAN");

                if (userDefines != null && userDefines.SsidUserDefine)
                {
                    cmdElement.AddItem("SSID", "var" + i, "device", Resources.Summit_SSID2, p.Ssid, "");
                    i++;
                }
                else
                {
                    cmdElement.AddItem("SSID", p.Ssid);
                }

                // Authentication and encryption numbers are always written. The first switch below
                // then adds key material and may reset EapType, and the second switch adds EAP
                // credentials based on the resulting EapType.
                cmdElement.AddItem("DENSO_BHT_Authentication", ((int)p.Authentication).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_Encryption", ((int)p.Encryption).ToString(CultureInfo.InvariantCulture));

                // This switch must run before the EapType switch, because resets made here decide
                // whether any EAP credential items follow. An authentication value not listed
                // leaves EapType untouched and adds nothing here.
                switch (p.Authentication)
                {
                    case Contracts.Data.Denso.DensoBhtAuthentication.OpenSystem:
                        // Open system with no encryption clears EapType so the later switch adds
                        // no credentials. With Wep, EapType is written and a WEP key is added only
                        // when EapType is None. Other encryption values add nothing here and leave
                        // EapType as it was.
                        switch (p.Encryption)
                        {
                            case Contracts.Data.Denso.DensoBhtEncryption.None:
                                // No item is written for EapType in this case; the assignment only
                                // steers the EapType switch below, where None matches no case.
                                p.EapType = Contracts.Data.Denso.DensoBhtEapType.None;
                                break;
                            case Contracts.Data.Denso.DensoBhtEncryption.Wep:
                                cmdElement.AddItem("DENSO_BHT_EapType", ((int)p.EapType).ToString(CultureInfo.InvariantCulture));

                                if (p.EapType == Contracts.Data.Denso.DensoBhtEapType.None)
                                {
                                    // The selected key index precedes the combined key string.
                                    cmdElement.AddItem("WEPKeySelected", p.WepKey.KeyIndex.ToString(CultureInfo.InvariantCulture));

                                    // All four keys are joined into one string, each followed by a
                                    // semicolon. A null key concatenates as empty, so keys "abc",
                                    // null, null, null give "abc;;;;", and the result always has
                                    // four separators.
                                    var wepKey = p.WepKey.Key1 + ";" + p.WepKey.Key2 + ";"
                                                    + p.WepKey.Key3 + ";" + p.WepKey.Key4 + ";";

                                    // Unlike the first builder, the four keys form a single item,
                                    // so the WEP-key flag consumes just one var number.
                                    if (userDefines != null && userDefines.WepKeysUserDefine)
                                    {
                                        cmdElement.AddItem("WEPKey", "var" + i, "device", Resources.Summit_WEPKey, wepKey, "");
                                        i++;
                                    }
                                    else
                                    {
                                        cmdElement.AddItem("WEPKey", wepKey);
                                    }
                                }

                                break;
                        }
                        break;
                    // Shared key and LEAP authentication only write the EapType number here;
                    // whatever EapType holds then selects the credential items in the next switch.
                    case Contracts.Data.Denso.DensoBhtAuthentication.SharedKey:
                    case Contracts.Data.Denso.DensoBhtAuthentication.NetworkEapLeap:
                        cmdElement.AddItem("DENSO_BHT_EapType", ((int)p.EapType).ToString(CultureInfo.InvariantCulture));
                        break;
                    case Contracts.Data.Denso.DensoBhtAuthentication.WpaPsk:
                    case Contracts.Data.Denso.DensoBhtAuthentication.Wpa2Psk:
                        // In the PSK modes, EapType is forced to None before the PSK item, so the
                        // EapType switch adds nothing and no DENSO_BHT_EapType item is written.
                        p.EapType = Contracts.Data.Denso.DensoBhtEapType.None;

                        if (userDefines != null && userDefines.PskUserDefine)
                        {
                            cmdElement.AddItem("PreSharedKey", "var" + i, "device", Resources.Summit_PSK2, p.Psk, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("PreSharedKey", p.Psk);
                        }

                        break;
                }

                // Runs for every authentication mode, using EapType as it stands after the switch
                // above; None and any unlisted value add no items.
                switch (p.EapType)
                {
                    // TLS adds user, password and the server-validation flag.
                    case Contracts.Data.Denso.DensoBhtEapType.Tls:
                        if (userDefines != null && userDefines.UserIdUserDefine)
                        {
                            cmdElement.AddItem("User", "var" + i, "device", Resources.Denso_BHT_UserId2, p.UserId, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("User", p.UserId);
                        }

                        // User ID and password have separate flags, so either one may be a
                        // variable on its own, each taking the next var number.
                        if (userDefines != null && userDefines.PasswordUserDefine)
                        {
                            cmdElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, p.Password, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("Password", p.Password);
                        }

                        cmdElement.AddItem("DENSO_BHT_ValidateServer", p.ValidateServer ? "1" : "0");
                        break;
                    // This branch adds a client certificate ID in place of a password, followed by
                    // the validation flag.
                    case Contracts.Data.Denso.DensoBhtEapType.TtlsMschapv2:
                        if (userDefines != null && userDefines.UserIdUserDefine)
                        {
                            cmdElement.AddItem("User", "var" + i, "device", Resources.Denso_BHT_UserId2, p.UserId, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("User", p.UserId);
                        }

                        if (userDefines != null && userDefines.ClientCertificateIdUserDefine)
                        {
                            cmdElement.AddItem("DENSO_BHT_ClientCertificateId", "var" + i, "device", Resources.Denso_BHT_ClientCertId2, p.ClientCertificateId, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("DENSO_BHT_ClientCertificateId", p.ClientCertificateId);
                        }
                        
                        cmdElement.AddItem("DENSO_BHT_ValidateServer", p.ValidateServer ? "1" : "0");
                        break;
                    // PEAP writes only user and password; no validation flag is added in this
                    // branch.
                    case Contracts.Data.Denso.DensoBhtEapType.Peap:
                        if (userDefines != null && userDefines.UserIdUserDefine)
                        {
                            cmdElement.AddItem("User", "var" + i, "device", Resources.Denso_BHT_UserId2, p.UserId, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("User", p.UserId);
                        }

                        if (userDefines != null && userDefines.PasswordUserDefine)
                        {
                            cmdElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, p.Password, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("Password", p.Password);
                        }
                        break;
                    // This branch adds the anonymous ID and the PAC provisioning number after user
                    // and password, with no validation flag.
                    case Contracts.Data.Denso.DensoBhtEapType.Pegap:
                        if (userDefines != null && userDefines.UserIdUserDefine)
                        {
                            cmdElement.AddItem("User", "var" + i, "device", Resources.Denso_BHT_UserId2, p.UserId, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("User", p.UserId);
                        }

                        if (userDefines != null && userDefines.PasswordUserDefine)
                        {
                            cmdElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, p.Password, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("Password", p.Password);
                        }

                        if (userDefines != null && userDefines.AnonymousIdUserDefine)
                        {
                            cmdElement.AddItem("AnonyID", "var" + i, "device", Resources.DeviceScape_AnonyId2, p.AnonymousId, "");
                            i++;
                        }
                        else
                        {
                            cmdElement.AddItem("AnonyID", p.AnonymousId);
                        }

                        cmdElement.AddItem("DENSO_BHT_PacProvision", ((int)p.PacProvision).ToString(CultureInfo.InvariantCulture));
                        break;
                }

                // The radio settings that follow are written for every profile whatever the
                // security, with enums as integers and flags as "1" or "0".
                cmdElement.AddItem("DENSO_BHT_PowerMode", ((int)p.PowerMode).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_RadioMode", ((int)p.RadioMode).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_Preamble", ((int)p.Preamble).ToString(CultureInfo.InvariantCulture));
                // The roaming values are formatted through their own ToString with the invariant
                // culture, so the output does not vary with the current culture.
                cmdElement.AddItem("DENSO_BHT_RoamingLevel", p.RoamingLevel.ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_RoamingLevel5Ghz", p.RoamingLevel5Ghz.ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_RoamingBeaconLost", p.RoamingBeaconLost.ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_WmmSupport", p.WmmSupport ? "1" : "0");
                // Each of the four band flags is its own item, so turning one band off still
                // leaves the other three items in place.
                cmdElement.AddItem("DENSO_BHT_AvailableBandW52", p.AvailableBandW52 ? "1" : "0");
                cmdElement.AddItem("DENSO_BHT_AvailableBandW53", p.AvailableBandW53 ? "1" : "0");
                cmdElement.AddItem("DENSO_BHT_AvailableBandW56", p.AvailableBandW56 ? "1" : "0");
                cmdElement.AddItem("DENSO_BHT_AvailableBandW58", p.AvailableBandW58 ? "1" : "0");
                // The connection target, wait value and radio switch are added last, matching the
                // final items of the first builder but with this builder's item-name prefix.
                cmdElement.AddItem("DENSO_BHT_ConnectsTo", ((int)p.ConnectsTo).ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_Wait", p.WaitForConnection.ToString(CultureInfo.InvariantCulture));
                cmdElement.AddItem("DENSO_BHT_EnableRadio", p.EnableRadio.ToString(CultureInfo.InvariantCulture));
            }

            // Null when profile was null; otherwise the populated element, with p.EapType possibly
            // changed by the first switch.
            return cmdElement;
        }

        #endregion
    }
}
