/*
 * Checks that single settings survive a write followed by a read in the stage service formats. The
 * member-data methods build each case as three parts: a setting, a function that picks the fields
 * that matter, and the values expected back. The theories serialize the setting, read it back,
 * check the type and compare the picked fields. PackedSettings goes through
 * MobiScanSettingsSerializer's packed text. SavedSettings goes through a profile file that
 * MobiScanConfigProfilesSerializer writes to a temporary path. CertificateProfiles checks that
 * WiFiProfilesSerializer leaves certificate names on the caller's profile as they were. Funk,
 * Denso and Expected build the shared Intermec and Denso profiles and the field values each
 * security method keeps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn;
using Dratavo.MobiControlStage.Contracts.Data.Denso;
using Dratavo.MobiControlStage.Contracts.Data.EWireless;
using Dratavo.MobiControlStage.Contracts.Data.FtpClient;
using Dratavo.MobiControlStage.Contracts.Data.Fusion;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.RadioControl;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;
using Dratavo.MobiControlStage.Service;
using Xunit;

namespace Dratavo.Tests.P016
{
    /// <summary>
    /// Round trips of single setting kinds whose reader and writer had to be brought to agree: the
    /// packed settings text and the profile file.
    /// </summary>
    public class SettingRoundTripTests
    {
        // The fields are compared with those of the setting given, or with expected when the
        // reader puts them elsewhere.
        private static object[] Case<T>(T setting, Func<T, object[]> fields, object[] expected = null) where T : MobiScanSetting
        {
            // The row has three cells, in the order the theories take them: the setting, the
            // picker wrapped to accept any MobiScanSetting by casting back to T, and the expected
            // values. When expected is null, it is the picker applied to the setting before any
            // write, so the case asserts that the fields come back unchanged. Passing expected
            // covers fields that the reader moves or clears. The theories check the runtime type
            // before calling the picker, so the cast only runs on a T.
            return new object[] { setting, (Func<MobiScanSetting, object[]>)(s => fields((T)s)), expected ?? fields(setting) };
        }

        /// <summary>
        /// Each case packs one setting. Cases without expected compare the fields with their own
        /// values; cases with expected show how the reader reshapes them.
        /// </summary>
        public static IEnumerable<object[]> PackedSettings()
        {
            yield return Case(new MobiControlSetting { SettingName = "MC", DeviceName = "Dev", SiteName = "Site", ServerAddress = "localhost", Rebranding = 3 },
                s => new object[] { s.Rebranding, s.DeviceName, s.ServerAddress });
            // An empty AndroidEnrollmentName sits before the compared fields, which must still
            // read back in place.
            yield return Case(new MobiControlSettingsAndroid { SettingName = "Enroll", AndroidEnrollmentName = "", ServerAddress = "localhost", SiteName = "Site", RuleTag = "Tag" },
                s => new object[] { s.ServerAddress, s.SiteName, s.RuleTag });
            yield return Case(new RadioControlSetting { SettingName = "Radio On WFC", TypeRadio = RadioType.EWIRELESS, RadioAction = 1 },
                s => new object[] { s.TypeRadio, s.RadioAction });
            // ClockSet has zero seconds and must come back as an equal DateTime, together with
            // both flags.
            yield return Case(new TimeDateSetting { SettingName = "Clock", TimeZoneEnable = false, ClockEnable = true, ClockSet = new DateTime(2020, 3, 4, 5, 6, 0) },
                s => new object[] { s.TimeZoneEnable, s.ClockEnable, s.ClockSet });
            // A single SourceFilePath comes back as one TransferFile entry. "a.txt" becomes its
            // FileName with an empty SourceFolderPath, and "\dst" becomes its
            // DestinationFolderPath, so the expected values are given rather than taken from the
            // setting.
            yield return Case(new FtpClientSetting { SettingName = "Ftp", HostName = "localhost", Port = 21, UserName = "u", Password = "p", SourceFilePath = "a.txt", DestinationFolderPath = "\\dst" },
                s => new object[] { s.HostName, s.Port, s.TransferFile.Single().FileName, s.TransferFile.Single().SourceFolderPath, s.TransferFile.Single().DestinationFolderPath },
                new object[] { "localhost", 21, "a.txt", "", "\\dst" });
            // EAP-FAST over WPA2-PSK: the user name, password, PAC password and pre-shared key are
            // compared.
            yield return Case(new SummitWiFiProfile { SettingName = "Summit", ConfigName = "Cfg", Ssid = "Net", ClientName = "", EapType = SummitEap.EapFast, UserName = "u", Password = "p", PacFileName = "pac", PacPassword = "pp", WepType = SummitWepType.Wpa2Psk, Psk = "key" },
                s => new object[] { s.UserName, s.Password, s.PacPassword, s.Psk });
            yield return Case(new RegistrySetting { SettingName = "Reg", OtherSettingName = "Reg", RegistryHive = 2, KeyPath = "Software\\Dratavo\\Scan", DataType = 1, RegistryName = "Scan", HexDecimal = 1, RegistryData = "1" },
                s => new object[] { s.RegistryHive, s.KeyPath, s.DataType, s.RegistryName, s.HexDecimal, s.RegistryData });
            // With RegistryDataUserDefine set, the value "abc" must still read back as the data.
            yield return Case(new RegistrySetting { SettingName = "Reg", OtherSettingName = "Reg", KeyPath = "Software", RegistryName = "AdminPassword", RegistryData = "abc", SettingUserDefines = new RegistrySettingUserDefines { RegistryDataUserDefine = true } },
                s => new object[] { s.RegistryData });
            yield return Case(new ZeroConfigProfile { SettingName = "Wzc", WiFiProfileName = "Wzc", NetworkName = "Net", Encryption = WzcEncrypt.WEP, KeyIndex = 1, NetworkKey = "0123456789" },
                s => new object[] { s.KeyIndex, s.NetworkKey });
            // The APN password holds "~", the character the packed text puts between fields, so it
            // must come back whole.
            yield return Case(new ApnProfile { SettingName = "Apn", WiFiProfileName = "Apn", ApnName = "internet", UserName = "u", Password = "p~w1", ApnAddress = "localhost", WaitForConnection = 1 },
                s => new object[] { s.Password, s.ApnAddress, s.WaitForConnection });
            // Gateway and Dns are flagged user-defined, and the Dns flag itself must survive the
            // read.
            yield return Case(new StaticIpSetting { SettingName = "Ip", WiFiProfileName = "Ip", AdapterNames = "WLAN1", Ipv4Addresses = "10.0.0.5", SubnetMask = "255.255.255.0", Gateway = "10.0.0.1", Dns = "10.0.0.2", SettingUserDefines = new StaticIpUserDefines { GatewayUserDefine = true, DnsUserDefine = true } },
                s => new object[] { s.Gateway, s.Dns, ((StaticIpUserDefines)s.SettingUserDefines).DnsUserDefine });
            // An empty Gateway between filled fields must not shift SubnetMask or Dns.
            yield return Case(new StaticIpSetting { SettingName = "Ip", WiFiProfileName = "Ip", AdapterNames = "WLAN1", Ipv4Addresses = "10.0.0.5", SubnetMask = "255.255.255.0", Gateway = "", Dns = "10.0.0.2" },
                s => new object[] { s.SubnetMask, s.Gateway, s.Dns });
            // One case per security method, each compared against Expected(method) because the
            // packed text keeps only the fields that method uses.
            foreach (var method in new[] { FunkSecurityMethod.Peap, FunkSecurityMethod.Tls, FunkSecurityMethod.Leap, FunkSecurityMethod.EapFast })
            {
                yield return Case(Funk(method),
                    s => new object[] { s.SecurityMethod, s.UserName, s.Password, s.AnonymousName, s.SubjectName, s.Server1CommonName, s.AutoPacProv, s.MixedCell },
                    Expected(method));
            }
            // WPA2-PSK keeps its Psk, so the expected values come from the setting itself.
            yield return Case(Denso(DensoBhtAuthentication.Wpa2Psk, DensoBhtEncryption.Aes), s => new object[] { s.Psk, s.RoamingBeaconLost, s.EnableRadio });
            // WPA2 with AES: the Psk "secret12" set by Denso reads back empty, while the roaming
            // and radio values 70, 5 and 1 stay.
            yield return Case(Denso(DensoBhtAuthentication.Wpa2, DensoBhtEncryption.Aes), s => new object[] { s.Psk, s.RoamingLevel, s.RoamingBeaconLost, s.EnableRadio },
                new object[] { "", 70, 5, 1 });
            var wep = Denso(DensoBhtAuthentication.Open, DensoBhtEncryption.Wep);
            // Open authentication with WEP encryption carries the WEP keys; key index 2 and the
            // first two keys are compared.
            wep.WepKey = new DensoBhtWepKey { KeyIndex = 2, Key1 = "11111", Key2 = "22222", Key3 = "", Key4 = "" };
            yield return Case(wep, s => new object[] { s.WepKey.KeyIndex, s.WepKey.Key1, s.WepKey.Key2, s.RoamingBeaconLost, s.EnableRadio });
            // Dynamic WEP per EAP type: TLS keeps UserId "u" and Password "p", while EAP-FAST
            // reads both back empty. The roaming and radio values are kept either way.
            foreach (var eap in new[] { DensoBhtEapType.Tls, DensoBhtEapType.EapFast })
            {
                var dynamicWep = Denso(DensoBhtAuthentication.Open, DensoBhtEncryption.Wep);
                dynamicWep.EapType = eap;
                yield return Case(dynamicWep, s => new object[] { s.EapType, s.UserId, s.Password, s.RoamingLevel, s.RoamingBeaconLost, s.EnableRadio },
                    new object[] { eap, eap == DensoBhtEapType.Tls ? "u" : "", eap == DensoBhtEapType.Tls ? "p" : "", 70, 5, 1 });
            }
            yield return Case(new DateSettingAndroid { SettingName = "Date", OtherSettingName = "Date", Year = 2024, Month = 3, Day = 7 },
                s => new object[] { s.Year, s.Month, s.Day });
            // The XML data holds quotes and angle brackets, which must come back unchanged.
            yield return Case(new WiFi802DSettingsAndroid { SettingName = "Wifi", OtherSettingName = "Wifi", XmlImportFileName = "wifi.xml", XmlImportData = "<wifi ssid=\"Net\"/>" },
                s => new object[] { s.XmlImportFileName, s.XmlImportData });
            // The same setting kind is written once with only time zone fields and once with only
            // NTP servers.
            yield return Case(new TimeSyncSettingsAndroid { SettingName = "Zone", OtherSettingName = "Zone", TimeZoneId = "Europe/Berlin", TimeZoneDisplayName = "Berlin" },
                s => new object[] { s.TimeZoneId, s.TimeZoneDisplayName });
            yield return Case(new TimeSyncSettingsAndroid { SettingName = "Ntp", OtherSettingName = "Ntp", DefaultServer = "localhost", SecondaryServer = "127.0.0.1" },
                s => new object[] { s.DefaultServer, s.SecondaryServer });
            // Empty proxy address, proxy port and MMS port sit among filled fields; the PAP
            // authentication type must come back too.
            yield return Case(new ApnSettingsAndroid { SettingName = "Apn", OtherSettingName = "Apn", ApnDisplayNameOfApn = "Net", ApnGeneralAccessPointName = "internet", ApnGeneralMobileCountryCode = "302", ApnGeneralMobileNetworkCode = "720", AccessPointType = "default", ApnServerServerAddress = "localhost", ApnServerPort = "80", ApnProxyServerAddress = "", ApnProxyPort = "", ApnProxyMmsProxyServerAddress = "mms", ApnProxyMmsServerAddress = "localhost", ApnProxyMmsServerAddressPort = "", ApnAuthenticationType = ApnAuthTypesAndroid.PAP },
                s => new object[] { s.ApnServerServerAddress, s.ApnServerPort, s.ApnProxyServerAddress, s.ApnProxyPort, s.ApnProxyMmsProxyServerAddress, s.ApnProxyMmsServerAddress, s.ApnProxyMmsServerAddressPort, s.ApnAuthenticationType });
        }

        /// <summary>
        /// Builds a Denso profile with fixed credentials and roaming values. Callers pick
        /// authentication and encryption and may set WepKey, EapType or ClientCertificateId
        /// afterwards. The values 70, 5 and 1 are the ones the expected arrays above repeat.
        /// </summary>
        private static DensoBhtWiFiProfile Denso(DensoBhtAuthentication authentication, DensoBhtEncryption encryption)
        {
            return new DensoBhtWiFiProfile
            {
                SettingName = "Denso", WiFiProfileName = "Denso", Ssid = "Net", Authentication = authentication, Encryption = encryption, Psk = "secret12", UserId = "u", Password = "p",
                RoamingLevel = 70, RoamingBeaconLost = 5, EnableRadio = 1
            };
        }

        /// <summary>
        /// Builds an Intermec Funk profile with every credential field filled, so each security
        /// method's case shows which of them the packed text keeps. Server1CommonName is
        /// "localhost" and RootCAName is empty.
        /// </summary>
        private static IntermecFunkWiFiProfile Funk(FunkSecurityMethod method)
        {
            return new IntermecFunkWiFiProfile
            {
                SettingName = "Funk", WiFiProfileName = "Funk", ProfileLabel = "Label", Ssid = "Net", NetworkType = FunkNetworkMode.Infrastructure, SecurityMethod = method,
                CredentialPrompt = FunkCredentialPrompt.UseSavedUserNamePassword, UserName = "u", Password = "p", AnonymousName = "anon", SubjectName = "subj",
                Server1CommonName = "localhost", RootCAName = "", AutoPacProv = true, MixedCell = true, WepKey = new FunkWepKey()
            };
        }

        // The fields each security method carries in the packed text (MobiScan's order: None,
        // PEAP, TLS, TTLS, LEAP, EAP-FAST).
        private static object[] Expected(FunkSecurityMethod method)
        {
            // The loop only asks for PEAP, TLS, LEAP and EAP-FAST, so default stands for EAP-FAST.
            // It keeps user, password and anonymous name, drops Server1CommonName, and is the only
            // case whose AutoPacProv comes back true. MixedCell comes back true in every case.
            switch (method)
            {
                case FunkSecurityMethod.Peap: return new object[] { method, "u", "p", "anon", "", "localhost", false, true };
                case FunkSecurityMethod.Tls: return new object[] { method, "u", "", "", "subj", "localhost", false, true };
                case FunkSecurityMethod.Leap: return new object[] { method, "u", "p", "", "", "", false, true };
                default: return new object[] { method, "u", "p", "anon", "", "", true, true };
            }
        }

        /// <summary>
        /// Cases for the profile file. Here SourceFilePath and the user-define flags come back as
        /// given, where the packed text reshapes some of them.
        /// </summary>
        public static IEnumerable<object[]> SavedSettings()
        {
            yield return Case(new UrlSetting { SettingName = "Url", OtherSettingName = "Url", Address = "http://localhost/a" },
                s => new object[] { s.Address });
            yield return Case(new XmlConfigSetting { SettingName = "Xml", OtherSettingName = "Xml", FilePath = "\\cfg.xml", Data = "<a/>", IsCompacted = true },
                s => new object[] { s.FilePath, s.Data, s.IsCompacted });
            // The port is flagged user-defined; SourceFilePath "\src\a.txt" must come back whole
            // rather than split into TransferFile.
            yield return Case(new FtpClientSetting { SettingName = "Ftp", OtherSettingName = "Ftp", HostName = "localhost", Port = 21, UserName = "u", Password = "p", SourceFilePath = "\\src\\a.txt", DestinationFolderPath = "\\dst", SettingUserDefines = new FtpClientSettingUserDefines { PortUserDefine = true } },
                s => new object[] { s.HostName, s.Port, s.Password, s.SourceFilePath, s.DestinationFolderPath, ((FtpClientSettingUserDefines)s.SettingUserDefines).PortUserDefine });
            // A TransferFile list given directly, with an empty SourceFolderPath, must come back
            // as its single entry.
            yield return Case(new FtpClientSetting { SettingName = "Ftp", OtherSettingName = "Ftp", HostName = "localhost", TransferFile = new List<FtpClientFilePath> { new FtpClientFilePath { SourceFolderPath = "", FileName = "a.txt", DestinationFolderPath = "\\dst" } } },
                s => new object[] { s.TransferFile.Single().FileName, s.TransferFile.Single().SourceFolderPath });
            // TTLS with MSCHAPv2: the user name and password must survive the file.
            yield return Case(new SummitWiFiProfile { SettingName = "Summit", WiFiProfileName = "Summit", ConfigName = "Cfg", Ssid = "Net", ClientName = "", EapType = SummitEap.TtlsMsChapv2, UserName = "u", Password = "p", WepType = SummitWepType.Wpa2Psk, Psk = "key" },
                s => new object[] { s.UserName, s.Password });
            yield return Case(new RadioControlSetting { SettingName = "Radio On WFC", OtherSettingName = "Radio On WFC", TypeRadio = RadioType.EWIRELESS, RadioAction = 1 },
                s => new object[] { s.TypeRadio, s.RadioAction });
            // A LEAP profile switched to ad hoc on channel 6, with the profile label flagged
            // user-defined. Channel, label, flag and credentials are compared.
            var funk = Funk(FunkSecurityMethod.Leap);
            funk.NetworkType = FunkNetworkMode.AdHoc;
            funk.Channel = 6;
            funk.SettingUserDefines = new IntermecFunkUserDefines { ProfileLabelUserDefine = true };
            yield return Case(funk, s => new object[] { s.Channel, s.ProfileLabel, ((IntermecFunkUserDefines)s.SettingUserDefines).ProfileLabelUserDefine, s.UserName, s.Password });
            yield return Case(Funk(FunkSecurityMethod.Ttls), s => new object[] { s.UserName, s.AnonymousName, s.Server1CommonName });
            // A TKIP profile that still holds a WEP key: Key1 "12345" must read back alongside the
            // encryption type.
            yield return Case(new FusionWiFiProfile { SettingName = "Fusion", WiFiProfileName = "Fusion", FriendlyName = "Net", Ssid = "Net", AuthenticationType = FusionUIAuthType.Open, EncryptionType = FusionUIEncryptionType.Tkip, WepKey = new WepData { KeyIndex = FapiWlanWepKeyIndex.One, Key1 = "12345" } },
                s => new object[] { s.EncryptionType, s.WepKey.Key1 });
            // Only the user-define flag on NetworkName and the Ssid are compared.
            yield return Case(new EWirelessProfile { SettingName = "Wfc", WiFiProfileName = "Wfc", NetworkName = "Net", Ssid = "Net", WepKey = new EWirelessWepKey(), SettingUserDefines = new EWirelessUserDefines { NetworkNameUserDefine = true } },
                s => new object[] { s.Ssid, ((EWirelessUserDefines)s.SettingUserDefines).NetworkNameUserDefine });
        }

        /// <summary>
        /// Packs one setting, reads the text back with the same encryption type and password, and
        /// requires a setting of the same runtime type whose picked fields equal the expected
        /// values.
        /// </summary>
        [Theory]
        [MemberData(nameof(PackedSettings))]
        public void PackedSetting_ReadsBackWithItsFields(MobiScanSetting setting, Func<MobiScanSetting, object[]> fields, object[] expected)
        {
            var serializer = new MobiScanSettingsSerializer();

            // Single throws unless the text reads back as exactly one setting.
            var back = serializer.Deserialize(serializer.Serialize(new[] { setting }, ProfileEncryptType.None, ""), ProfileEncryptType.None, "", 0).Single();

            Assert.IsType(setting.GetType(), back);
            Assert.Equal(expected, fields(back));
        }

        // The web serializer writes six groups per profile, a Version group among them.
        [Theory]
        [InlineData(1)]
        [InlineData(5)]
        public void WiFiProfiles_ReadBackWithTheirKeys(int count)
        {
            var serializer = new WiFiProfilesSerializer();
            var profiles = Enumerable.Range(1, count).Select(i => new ZeroConfigProfile { SettingName = "Wzc" + i, WiFiProfileName = "Wzc" + i, NetworkName = "Net", Encryption = WzcEncrypt.TKIP, NetworkKey = "secret12" });

            // With count 5 the groups of several profiles follow one another. Every profile must
            // come back, each with the key "secret12".
            var back = serializer.Deserialize(serializer.Serialize(profiles.ToList())).Cast<ZeroConfigProfile>().ToList();

            Assert.Equal(count, back.Count);
            Assert.All(back, p => Assert.Equal("secret12", p.NetworkKey));
        }

        /// <summary>
        /// Each row pairs a profile that names certificate files with a function reading those
        /// names. The Funk row sets a root CA name and the Denso row a client certificate id after
        /// building.
        /// </summary>
        public static IEnumerable<object[]> CertificateProfiles()
        {
            var funk = Funk(FunkSecurityMethod.Tls);
            funk.RootCAName = "root.cer";
            var denso = Denso(DensoBhtAuthentication.Wpa2, DensoBhtEncryption.Aes);
            denso.ClientCertificateId = "client";
            yield return new object[] { new FusionWiFiProfile { SettingName = "Fusion", WiFiProfileName = "Fusion", UserCertificateFriendlyName = "user", ServerCertificateFriendlyName = "server" }, (Func<WiFiProfile, object[]>)(p => new object[] { ((FusionWiFiProfile)p).UserCertificateFriendlyName, ((FusionWiFiProfile)p).ServerCertificateFriendlyName }) };
            yield return new object[] { new SummitWiFiProfile { SettingName = "Summit", WiFiProfileName = "Summit", ConfigName = "Cfg", Ssid = "Net", ClientName = "", PacFileName = "pac", ServerCertFileName = "server.cer" }, (Func<WiFiProfile, object[]>)(p => new object[] { ((SummitWiFiProfile)p).PacFileName, ((SummitWiFiProfile)p).ServerCertFileName }) };
            yield return new object[] { new DsaWiFiProfile { SettingName = "Dsa", WiFiProfileName = "Dsa", Ssid = "Net", ClientCert = "client.pfx" }, (Func<WiFiProfile, object[]>)(p => new object[] { ((DsaWiFiProfile)p).ClientCert }) };
            yield return new object[] { funk, (Func<WiFiProfile, object[]>)(p => new object[] { ((IntermecFunkWiFiProfile)p).RootCAName }) };
            yield return new object[] { denso, (Func<WiFiProfile, object[]>)(p => new object[] { ((DensoBhtWiFiProfile)p).ClientCertificateId }) };
        }

        // The certificate names stand as placeholders only inside the packed data; the caller's
        // profile keeps them, so serializing it again gives the same text.
        [Theory]
        [MemberData(nameof(CertificateProfiles))]
        public void WiFiProfiles_KeepTheirCertificateNames(WiFiProfile profile, Func<WiFiProfile, object[]> names)
        {
            var serializer = new WiFiProfilesSerializer();
            // The names are read before serializing, so they hold the values the caller set.
            var expected = names(profile);

            var text = serializer.Serialize(new[] { profile });

            Assert.Equal(expected, names(profile));
            Assert.Equal(text, serializer.Serialize(new[] { profile }));
        }

        [Fact]
        public void AndroidWiFiProfile_KeepsItsServerCertificateName()
        {
            var profile = new AndroidWiFiProfile { SettingName = "Android", WiFiProfileName = "Android", Ssid = "Net", ServerCertFileName = "server.cer" };

            // Writes one Android profile through the settings serializer with no encryption.
            var text = new MobiScanSettingsSerializer().Serialize(new[] { profile }, ProfileEncryptType.None, "");

            Assert.Equal("server.cer", profile.ServerCertFileName);
            // The server certificate name must stay on the profile and appear in the text as the
            // ServerCert1 entry.
            Assert.Contains("ServerCert1=`server.cer`;", text);
        }

        [Fact]
        public void EmptySettingList_LoadsBackEmpty()
        {
            // GetTempFileName creates the file, so Serialize writes over an existing file; finally
            // removes it even when an assert fails.
            var path = Path.GetTempFileName();
            try
            {
                var serializer = new MobiScanConfigProfilesSerializer();
                serializer.Serialize(new MobiScanConfigProfile { ConfigName = "Depot", Version = "3", UnencryptedPassword = "", Comments = "", EscapeCharacter = "^", SettingList = new List<MobiScanSetting>() }, path);

                // A profile with no settings must load back with an empty, not missing,
                // SettingList.
                Assert.Empty(serializer.Deserialize("", path).SettingList);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Theory]
        [MemberData(nameof(SavedSettings))]
        public void SavedSetting_LoadsBackWithItsFields(MobiScanSetting setting, Func<MobiScanSetting, object[]> fields, object[] expected)
        {
            var path = Path.GetTempFileName();
            try
            {
                var serializer = new MobiScanConfigProfilesSerializer();
                var profile = new MobiScanConfigProfile { ConfigName = "Depot", Version = "3", UnencryptedPassword = "", Comments = "", EscapeCharacter = "^", SettingList = new List<MobiScanSetting> { setting } };
                // Serialize returns 0 when the file is written; the missing-folder test in the
                // other class expects -1.
                Assert.Equal(0, serializer.Serialize(profile, path));

                var back = serializer.Deserialize("", path).SettingList.Single();

                Assert.IsType(setting.GetType(), back);
                // The name is checked in every case, beside the picked fields.
                Assert.Equal(setting.SettingName, back.SettingName);
                Assert.Equal(expected, fields(back));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
