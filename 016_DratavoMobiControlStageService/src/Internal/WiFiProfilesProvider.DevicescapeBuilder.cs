/*
 * Turns one Devicescape WiFi profile into a ProfileCommandElement, a named command holding
 * key/value items that describe the network. The SSID and the authentication mode are written
 * first. The authentication type then chooses which encryption, EAP and credential items follow,
 * and the EAP type narrows them further. For each SSID, credential or certificate value whose flag
 * is set in the user-defines object, the method writes a numbered placeholder item (var0, var1,
 * ...) instead of the literal value. The numbering comes from one local counter that runs through
 * the whole method, so the placeholder numbers depend on which earlier items were also
 * placeholders. A few fixed trailing items close every element.
 */
namespace Dratavo.MobiControlStage.Service.Internal
{
    using System.Globalization;
    using Dratavo.MobiControlStage.Contracts.Data;
    using Dratavo.MobiControlStage.Contracts.Data.Devicescape;
    using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
    using Properties;

    /// <summary>
    /// Builds the WiFi profile commands that can be sent to device
    /// </summary>
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        /// <summary>
        /// Create send command profile for the Devicescape AddTo element
        /// </summary>
        public ProfileCommandElement DevicescapeAddToCommandElement(DsaWiFiProfile profile, DsaUserDefines userDefines)
        {
            // Counter used to number placeholder items in the order they are written. It starts at
            // 0, and a branch advances it after a placeholder only when a later item on the same
            // path may also become one. The last possible placeholder on each path leaves it
            // unchanged. Example: with SSID, user and password all user-defined under WPA/TTLS,
            // they become var0, var1 and var2.
            var localIndex = 0;
            // The parameter is already typed as DsaWiFiProfile, so this cast succeeds for any
            // non-null profile; item is null only when profile is null.
            var item = profile as DsaWiFiProfile;

            // Stays null when no profile is passed, and the method then returns null without
            // building anything; callers must handle that result.
            ProfileCommandElement commandElement = null;
            if (item != null)
            {
                // The element is named after the profile's WiFiProfileName and tagged with the
                // fixed type string "DEVICESCAPE"; all following items are added to this one
                // element.
                commandElement = new ProfileCommandElement(item.WiFiProfileName, "DEVICESCAPE");
                // A constant ConfigName value, identical for every profile built here.
                commandElement.AddItem("ConfigName", "dummy");

                //ssid
                if (userDefines != null && userDefines.SsidUserDefine)
                {
                    // Placeholder form: the item gets the name "var" plus the current counter, the
                    // literal "device", a label from Resources and the profile's SSID as the last
                    // value before the trailing empty argument. Because the SSID is the first item
                    // that can become a placeholder, it always takes var0 when its flag is set.
                    commandElement.AddItem("SSID", string.Format("var{0}", localIndex),
                        "device", Resources.Summit_SSID2, item.Ssid, "");
                    // Advanced so that the first credential placeholder written below becomes var1
                    // rather than reusing var0.
                    localIndex++;
                }
                else
                {
                    // Literal SSID; the counter stays at 0, so the first credential placeholder
                    // below becomes var0.
                    commandElement.AddItem("SSID", item.Ssid);
                }

                //auth
                commandElement.AddItem("DEVICESCAPE_AuthMode", ((int) item.AuthenticationType).ToString(CultureInfo.InvariantCulture));
                // The AuthMode item already written carries the enum's integer value, formatted
                // with the invariant culture. Any authentication value without a case here adds
                // nothing further and goes straight to the final items after the switch.
                switch (item.AuthenticationType)
                {
                    case DsaAuthentication.WEP:
                        {
                            // WEP path: writes the WEP auth mode as an enum integer, then key
                            // length and key type formatted with the invariant culture, before
                            // choosing which key to send.
                            commandElement.AddItem("DEVICESCAPE_WEPAuth", ((int) item.WepAuth).ToString(CultureInfo.InvariantCulture));
                            commandElement.AddItem("DEVICESCAPE_KeyLength", item.WepKeyLength.ToString(CultureInfo.InvariantCulture));
                            commandElement.AddItem("DEVICESCAPE_KeyType", item.WepKeyType.ToString(CultureInfo.InvariantCulture));
                            // Holds the one key that is sent. Only key index 1 to 4 replaces it;
                            // any other index keeps this initial value, and the WEPKey item is
                            // still written.
                            var wepKey = "";
                            // Selects exactly one of the four stored keys by KeyIndex. The other
                            // three are not sent.
                            switch (item.WepKeys.KeyIndex)
                            {
                                case 1:
                                    wepKey = item.WepKeys.Key1;
                                    break;
                                case 2:
                                    wepKey = item.WepKeys.Key2;
                                    break;
                                case 3:
                                    wepKey = item.WepKeys.Key3;
                                    break;
                                case 4:
                                    wepKey = item.WepKeys.Key4;
                                    break;
                            }

                            // The WEP key is the last possible placeholder on this path, so the
                            // counter is not advanced afterwards. Example: a user-defined SSID
                            // took var0, so the WEP key placeholder becomes var1; without it, the
                            // key becomes var0.
                            if (userDefines != null && userDefines.WepKeysUserDefine)
                            {
                                commandElement.AddItem("WEPKey", string.Format("var{0}", localIndex),
                                    "device", Resources.Summit_WEPKey, wepKey, "");
                            }
                            else
                            {
                                commandElement.AddItem("WEPKey", wepKey);
                            }
                        }
                        // Ends the WEP path; the final items after the outer switch are still
                        // written.
                        break;
                    // WPA path: unlike the WPA2, OPEN_MSNEGOTIATE, OPENCISCO and LAPS paths below,
                    // it writes no DEVICESCAPE_Encryption item, only the EAP type and the items
                    // for that EAP method.
                    case DsaAuthentication.WPA:
                        {
                            commandElement.AddItem("DEVICESCAPE_EAP", ((int) item.EapType).ToString(CultureInfo.InvariantCulture));
                            // The EAP type picks the credential items. An EAP value with no case
                            // here leaves only the DEVICESCAPE_EAP item for this path.
                            switch (item.EapType)
                            {
                                // TTLS writes the most items: user, password, anonymous ID, tunnel
                                // PAC and machine PAC file names, then the provisioning mode and
                                // certificate check. Up to five placeholders can come from it.
                                // Example: with a literal SSID and all five flags set, they become
                                // var0 to var4 in that order.
                                case DsaEap.TTLS:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    // The password's placeholder number depends on the items
                                    // before it. Example: if only the SSID and password flags are
                                    // set, the SSID is var0 and the password is var1, because a
                                    // literal user name does not advance the counter.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }

                                    // The anonymous ID follows the same pattern; a literal value
                                    // here leaves the counter unchanged for the PAC items.
                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    // The tunnel PAC file name gets the next free number and
                                    // advances the counter for the machine PAC item.
                                    if (userDefines != null && userDefines.PacTunnelUserDefine)
                                    {
                                        commandElement.AddItem("TunnelPACFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_TunnelPAC2, item.PacTunnel, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("TunnelPACFilename", item.PacTunnel);
                                    }

                                    // The machine PAC file name is the last possible placeholder
                                    // under TTLS, so the counter is not advanced afterwards.
                                    if (userDefines != null && userDefines.PacMachineUserDefine)
                                    {
                                        commandElement.AddItem("MachPACFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_MachPAC2, item.PacMachine, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("MachPACFilename", item.PacMachine);
                                    }

                                    // FastProvisioning is written as its enum's integer value,
                                    // with no placeholder form.
                                    commandElement.AddItem("DEVICESCAPE_Provisioning",
                                        ((int) item.FastProvisioning).ToString(CultureInfo.InvariantCulture));
                                    // The server certificate check flag is encoded as the string
                                    // "1" for true and "0" for false, as all boolean items in this
                                    // method are.
                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                                // PEAP sends only user and password items. Unlike the other EAP
                                // cases, it writes no anonymous ID and no certificate check item.
                                case DsaEap.PEAP:

                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    // The password is PEAP's last possible placeholder, so the
                                    // counter is not advanced after it.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }
                                    break;
                                // LEAP and FAST share one item set: user, password, anonymous ID
                                // and certificate check. They write no PAC file names and no
                                // provisioning mode.
                                case DsaEap.LEAP:
                                case DsaEap.FAST:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    // The password advances the counter because an anonymous ID
                                    // placeholder may still follow.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }

                                    // The anonymous ID is the last possible placeholder for
                                    // LEAP/FAST, so no increment follows.
                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    // Certificate check flag for LEAP/FAST, encoded as "1" or "0".
                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                                // EAP-TLS writes no password. It sends user, anonymous ID and a
                                // client certificate file name, then the certificate check flag.
                                case DsaEap.EAP_TLS:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    // The anonymous ID advances the counter because the client
                                    // certificate may also be a placeholder.
                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    // The client certificate file name is the last possible
                                    // placeholder under EAP-TLS. Example: with SSID, user,
                                    // anonymous ID and client certificate all flagged, they become
                                    // var0, var1, var2 and var3.
                                    if (userDefines != null && userDefines.ClientCertUserDefine)
                                    {
                                        commandElement.AddItem("UserCertFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_ClientCert2, item.ClientCert, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("UserCertFilename",
                                            item.ClientCert);
                                    }

                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                            }
                        }
                        // Ends the WPA path; the final items are written after the outer switch.
                        break;
                    // Shared by WPA_PSK and OPEN_ALLOWPREAUTH: the encryption type as an enum
                    // integer followed by the pre-shared key, with no EAP items.
                    case DsaAuthentication.WPA_PSK:
                    case DsaAuthentication.OPEN_ALLOWPREAUTH:
                        {
                            commandElement.AddItem("DEVICESCAPE_Encryption", ((int) item.EncryptionType).ToString(CultureInfo.InvariantCulture));
                            // The PSK is the only possible placeholder on this path after the
                            // SSID, so it is var1 when the SSID is also user-defined and var0
                            // otherwise. It is not followed by an increment.
                            if (userDefines != null && userDefines.PskUserDefine)
                            {
                                commandElement.AddItem("PSK", string.Format("var{0}", localIndex), "device",
                                    Resources.Summit_PSK2, item.PskKey, "");
                            }
                            else
                            {
                                commandElement.AddItem("PSK", item.PskKey);
                            }
                        }
                        break;
                    // Shared by WPA2, OPEN_MSNEGOTIATE and OPENCISCO. These write the same
                    // EAP-dependent items as the WPA path, plus a leading DEVICESCAPE_Encryption
                    // item.
                    case DsaAuthentication.WPA2:
                    case DsaAuthentication.OPEN_MSNEGOTIATE:
                    case DsaAuthentication.OPENCISCO:
                        {
                            commandElement.AddItem("DEVICESCAPE_Encryption", ((int) item.EncryptionType).ToString(CultureInfo.InvariantCulture));
                            commandElement.AddItem("DEVICESCAPE_EAP", ((int) item.EapType).ToString(CultureInfo.InvariantCulture));
                            // The EAP cases below match the WPA path item for item and in the same
                            // order. A change to one EAP case there must be repeated here and
                            // under LAPS to keep the three paths alike.
                            switch (item.EapType)
                            {
                                // TTLS under WPA2-style modes. Example: with only the password and
                                // tunnel PAC flags set and a literal SSID, the password becomes
                                // var0 and the tunnel PAC var1.
                                case DsaEap.TTLS:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    // The password placeholder advances the counter, since
                                    // anonymous ID and PAC placeholders may follow under TTLS.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }

                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    // The tunnel PAC file name comes before the machine PAC, and
                                    // it advances the counter so the two never share a number.
                                    if (userDefines != null && userDefines.PacTunnelUserDefine)
                                    {
                                        commandElement.AddItem("TunnelPACFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_TunnelPAC2, item.PacTunnel, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("TunnelPACFilename", item.PacTunnel);
                                    }

                                    // The machine PAC file name is the final TTLS placeholder, so
                                    // the counter is left unchanged.
                                    if (userDefines != null && userDefines.PacMachineUserDefine)
                                    {
                                        commandElement.AddItem("MachPACFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_MachPAC2, item.PacMachine, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("MachPACFilename", item.PacMachine);
                                    }

                                    // Provisioning and certificate check items close the TTLS
                                    // case, as they do on the WPA path.
                                    commandElement.AddItem("DEVICESCAPE_Provisioning",
                                        ((int) item.FastProvisioning).ToString(CultureInfo.InvariantCulture));
                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                                // PEAP again sends only user and password, with no certificate
                                // check item.
                                case DsaEap.PEAP:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    // This password is PEAP's last placeholder, so the counter is
                                    // not advanced.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }
                                    break;
                                // LEAP and FAST share the user, password, anonymous ID and
                                // certificate check items here as well.
                                case DsaEap.LEAP:
                                case DsaEap.FAST:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }

                                    // The anonymous ID ends the placeholder sequence for LEAP/FAST
                                    // on this path.
                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                                // EAP-TLS under WPA2-style modes: user, anonymous ID and client
                                // certificate, with no password item.
                                case DsaEap.EAP_TLS:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    // The client certificate is the last possible placeholder, so
                                    // the counter stays as it is.
                                    if (userDefines != null && userDefines.ClientCertUserDefine)
                                    {
                                        commandElement.AddItem("UserCertFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_ClientCert2, item.ClientCert, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("UserCertFilename",
                                            item.ClientCert);
                                    }

                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                            }
                        }
                        // Ends the WPA2-style path; the final items follow the outer switch.
                        break;
                    // LAPS writes the encryption and EAP items and the same per-EAP items as the
                    // WPA2-style path. After the EAP switch it adds one extra item, EnableOPMK.
                    case DsaAuthentication.LAPS:
                        {
                            commandElement.AddItem("DEVICESCAPE_Encryption", ((int)item.EncryptionType).ToString(CultureInfo.InvariantCulture));
                            commandElement.AddItem("DEVICESCAPE_EAP", ((int)item.EapType).ToString(CultureInfo.InvariantCulture));
                            // The inner switch repeats the WPA2-style cases unchanged. An EAP
                            // value with no case still reaches the EnableOPMK item below.
                            switch (item.EapType)
                            {
                                // TTLS under LAPS, with up to five credential placeholders
                                // numbered after any SSID placeholder.
                                case DsaEap.TTLS:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    // The password advances the counter for the anonymous ID and
                                    // PAC items that follow.
                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }

                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    if (userDefines != null && userDefines.PacTunnelUserDefine)
                                    {
                                        commandElement.AddItem("TunnelPACFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_TunnelPAC2, item.PacTunnel, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("TunnelPACFilename", item.PacTunnel);
                                    }

                                    // The machine PAC file name is the last TTLS placeholder, so
                                    // no increment follows.
                                    if (userDefines != null && userDefines.PacMachineUserDefine)
                                    {
                                        commandElement.AddItem("MachPACFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_MachPAC2, item.PacMachine, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("MachPACFilename", item.PacMachine);
                                    }

                                    commandElement.AddItem("DEVICESCAPE_Provisioning",
                                        ((int)item.FastProvisioning).ToString(CultureInfo.InvariantCulture));
                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                                // PEAP under LAPS: only user and password, with no certificate
                                // check item, though EnableOPMK is still written afterwards.
                                case DsaEap.PEAP:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }
                                    break;
                                // LEAP and FAST under LAPS share the user, password, anonymous ID
                                // and certificate check items.
                                case DsaEap.LEAP:
                                case DsaEap.FAST:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    if (userDefines != null && userDefines.PasswordUserDefine)
                                    {
                                        commandElement.AddItem("Password",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Main_Password2, item.Password, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("Password", item.Password);
                                    }

                                    // The anonymous ID is the last possible placeholder here; the
                                    // counter is not advanced.
                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                                // EAP-TLS under LAPS: user, anonymous ID and client certificate,
                                // then the certificate check flag.
                                case DsaEap.EAP_TLS:
                                    if (userDefines != null && userDefines.UserNameUserDefine)
                                    {
                                        commandElement.AddItem("User",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.Summit_User2, item.UserName, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("User", item.UserName);
                                    }

                                    if (userDefines != null && userDefines.AnonymousIdUserDefine)
                                    {
                                        commandElement.AddItem("AnonyID",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_AnonyId2, item.AnonymousId, "");
                                        localIndex++;
                                    }
                                    else
                                    {
                                        commandElement.AddItem("AnonyID", item.AnonymousId);
                                    }

                                    // The client certificate is the final placeholder under LAPS
                                    // EAP-TLS.
                                    if (userDefines != null && userDefines.ClientCertUserDefine)
                                    {
                                        commandElement.AddItem("UserCertFilename",
                                            string.Format("var{0}", localIndex), "device",
                                            Resources.DeviceScape_ClientCert2, item.ClientCert, "");
                                    }
                                    else
                                    {
                                        commandElement.AddItem("UserCertFilename",
                                            item.ClientCert);
                                    }

                                    commandElement.AddItem("DEVICESCAPE_CertValidate", item.VerifyServerCert ? "1" : "0");
                                    break;
                            }
                            // Written after the EAP switch, so every LAPS profile gets it whatever
                            // its EAP type; it is encoded as "1" or "0".
                            commandElement.AddItem("DEVICESCAPE_EnableOPMK", item.EnableOpmk ? "1" : "0");
                        }
                        // Ends the LAPS path. Every path, including unmatched authentication
                        // types, then reaches the same closing items.
                        break;
                }

                //Final variables
                commandElement.AddItem("DEVICESCAPE_ConnectsTo", ((int)item.ConnectsTo).ToString(CultureInfo.InvariantCulture));
                // WaitForConnection is formatted with the invariant culture, like the ConnectsTo
                // enum integer just before it, so the output does not depend on the server's
                // locale.
                commandElement.AddItem("DEVICESCAPE_Wait", item.WaitForConnection.ToString(CultureInfo.InvariantCulture));
                // EnableRadio is the last item in every element built here, written after all
                // authentication-specific items.
                commandElement.AddItem("DEVICESCAPE_EnableRadio", item.EnableRadio.ToString (CultureInfo.InvariantCulture));
            }
            // The fully built element for a non-null profile, or null when no profile was given.
            return commandElement;
        }
	}
}
