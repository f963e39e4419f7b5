/*
 * Exercises the profile and settings serializers the way MobiScan drives them, together with the
 * low-level packing helpers. Settings and Profile build a fixed profile holding MobiControl,
 * Summit and APN settings in that order, which AssertSameSettings checks by position after each
 * round trip. The tests cover the exact header and group text, saving to and loading from a file,
 * barcode text through Utility.EncryptData and DecryptData, two-character base-95 lengths, packing
 * flag fields into numbers, escaping reserved characters and user prompts, and decryption undoing
 * encryption for each ProfileEncryptType.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;
using Dratavo.MobiControlStage.Service;
using Dratavo.MobiControlStage.Service.Internal;
using Xunit;

namespace Dratavo.Tests.P016
{
    /// <summary>
    /// 016 as MobiScan calls it: the profile serializer (barcode text and profile file), the
    /// settings serializer, and Utility.EncryptData on the packed buffer.
    /// </summary>
    public class StageServiceTests
    {
        private static List<MobiScanSetting> Settings()
        {
            return new List<MobiScanSetting>
            {
                new MobiControlSetting { SettingName = "MC", OtherSettingName = "MC", DeviceName = "Dev1", SiteName = "Site", ServerAddress = "localhost", StableStorage = "", DeviceClass = "", AgentName = "", SettingUserDefines = new MobiControlSettingUserDefines() },
                new SummitWiFiProfile { SettingName = "Summit", WiFiProfileName = "Summit", ConfigName = "Cfg", Ssid = "Net1", ClientName = "", WepType = SummitWepType.Wpa2Psk, Psk = "secret-pass", UserName = "", Password = "", WepKeys = "", PacFileName = "", PacPassword = "", ServerCertFileName = "", SettingUserDefines = new SummitUserDefines() },
                new ApnProfile { SettingName = "Apn", WiFiProfileName = "Apn", ApnName = "internet", UserName = "u", Password = "p", ApnAddress = "localhost", ConnectsTo = ConnectionType.Work, EnableRadio = 1, SettingUserDefines = new ApnUserDefines() },
            };
        }

        private static MobiScanConfigProfile Profile(ProfileEncryptType type, string password)
        {
            return new MobiScanConfigProfile
            {
                ConfigName = "Depot", Version = "3", EncryptionType = type, UnencryptedPassword = password,
                ApplyColdBoot = true, Compression = 0, Comments = "first", EscapeCharacter = "^", SettingList = Settings()
            };
        }

        private static ZeroConfigProfile Wzc(string name, string key)
        {
            return new ZeroConfigProfile { SettingName = name, WiFiProfileName = name, NetworkName = name, Encryption = WzcEncrypt.Tkip, Authentication = WzcAuth.WpaPsk, NetworkKey = key, EnableRadio = 1, SettingUserDefines = new ZeroConfigUserDefines() };
        }

        /// <summary>
        /// Compares types and names in order, then reads the three settings by index, so actual
        /// must hold them in the order Settings() returns.
        /// </summary>
        private static void AssertSameSettings(IEnumerable<MobiScanSetting> expected, IEnumerable<MobiScanSetting> actual)
        {
            var e = expected.ToList();
            var a = actual.ToList();
            Assert.Equal(e.Select(s => s.GetType()), a.Select(s => s.GetType()));
            Assert.Equal(e.Select(s => s.SettingName), a.Select(s => s.SettingName));
            var mc = (MobiControlSetting)a[0];
            Assert.Equal(new[] { "Dev1", "Site", "localhost" }, new[] { mc.DeviceName, mc.SiteName, mc.ServerAddress });
            var summit = (SummitWiFiProfile)a[1];
            Assert.Equal(new object[] { "Cfg", "Net1", SummitWepType.Wpa2Psk, "secret-pass" }, new object[] { summit.ConfigName, summit.Ssid, summit.WepType, summit.Psk });
            var apn = (ApnProfile)a[2];
            Assert.Equal(new object[] { "internet", ConnectionType.Work, "u", "p", "localhost", 1 }, new object[] { apn.ApnName, apn.ConnectsTo, apn.UserName, apn.Password, apn.ApnAddress, apn.EnableRadio });
        }

        [Fact]
        public void Serialize_GivesTheHeaderAndOneGroupEntryPerSetting()
        {
            var text = new MobiScanConfigProfilesSerializer().Serialize(Profile(ProfileEncryptType.None, ""));

            // Header entries come first in a fixed order, each as Name=`value`; ApplyColdBoot true
            // is written as 1 and the empty password as ``. Then come the names, numbered from 1
            // by position, and one command per setting: 00 for MobiControl, 05 for Summit and 09
            // for APN.
            Assert.StartsWith("CPName=`Depot`;CPVersion=`3`;CPEncryptionType=`0`;CPEncryptedPassword=``;CPApplyColdBoot=`1`;CPCompression=`0`;CPComments=`first`;CPEscapeCharacter=`^`;"
                + "ProfileName1=`MC`;ProfileName2=`Summit`;ProfileName3=`Apn`;Command1=`00`;Command2=`05`;Command3=`09`;", text);
            var apnData = "internet~1~u~p~localhost~0~1~";
            // A ProfileData entry is the command, then the data length as two base-95 characters,
            // then the data. apnData has 29 characters, so its prefix is ConvertToBase95(29).
            Assert.Contains("ProfileData3=`09" + WiFiProfilesProvider.ConvertToBase95(apnData.Length) + apnData + "`;", text);
            Assert.Contains("~Net1~", text);
            Assert.Contains("~Dev1~Site~localhost~", text);
            // The text ends with one UserCert and one ServerCert entry per setting, empty here
            // since no setting names a certificate.
            Assert.EndsWith("UserCert1=``;UserCert2=``;UserCert3=``;ServerCert1=``;ServerCert2=``;ServerCert3=``;", text);
        }

        [Fact]
        public void SaveThenLoad_GivesTheSameProfileBack()
        {
            var path = Path.GetTempFileName();
            try
            {
                var serializer = new MobiScanConfigProfilesSerializer();
                Assert.Equal(0, serializer.Serialize(Profile(ProfileEncryptType.Aes256, "pw"), path));

                var back = serializer.Deserialize("", path);

                // The loaded header must match what was saved, including the encryption type and
                // the plain password "pw".
                Assert.Equal(new object[] { "Depot", "3", ProfileEncryptType.Aes256, "pw", true, "first", "^" },
                    new object[] { back.ConfigName, back.Version, back.EncryptionType, back.UnencryptedPassword, back.ApplyColdBoot, back.Comments, back.EscapeCharacter });
                AssertSameSettings(Settings(), back.SettingList);
                // The secrets are not stored in clear in the file.
                Assert.DoesNotContain("secret-pass", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Theory]
        [InlineData(ProfileEncryptType.None, "")]
        [InlineData(ProfileEncryptType.Aes256, "pw")]
        public void SettingsRoundTrip_GivesTheSettingsBack(ProfileEncryptType type, string password)
        {
            var serializer = new MobiScanSettingsSerializer();
            var text = serializer.Serialize(Settings(), type, password);
            // MobiScan encrypts the packed buffer with the profile's type and password.
            var barcode = Utility.EncryptData(text, type, password);
            // Only for encrypted types: the APN name must not appear in clear in the barcode.
            if (type != ProfileEncryptType.None)
            {
                Assert.DoesNotContain("internet", barcode);
            }

            // Decrypts with the same type and password, then reads the settings with them too.
            var back = serializer.Deserialize(Utility.DecryptData(barcode, type, password, 0), type, password, 0);

            AssertSameSettings(Settings(), back);
        }

        [Fact]
        public void SaveToAMissingFolder_ReturnsMinusOne()
        {
            // A folder named by a fresh GUID does not exist, so the write cannot succeed.
            // Serialize must report -1 and leave no file behind.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "profile.xml");

            Assert.Equal(-1, new MobiScanConfigProfilesSerializer().Serialize(Profile(ProfileEncryptType.None, ""), path));
            Assert.False(File.Exists(path));
        }

        [Theory]
        [InlineData("Depot", "first")]
        [InlineData("Depot; dock 3", "first; then the APN")]
        public void BarcodeText_ReadsBackWithItsHeaderValues(string name, string comments)
        {
            var profile = Profile(ProfileEncryptType.Aes128, "pw");
            // The second case puts ";" in the name and comments, the character that ends each
            // entry, and both values must still read back whole.
            profile.ConfigName = name;
            profile.Comments = comments;
            var text = new MobiScanConfigProfilesSerializer().Serialize(profile);

            var back = new MobiScanConfigProfilesSerializer().Deserialize(text);

            Assert.Equal(new object[] { name, "3", ProfileEncryptType.Aes128, "pw", true, 0, comments, "^" },
                new object[] { back.ConfigName, back.Version, back.EncryptionType, back.UnencryptedPassword, back.ApplyColdBoot, back.Compression, back.Comments, back.EscapeCharacter });
            AssertSameSettings(Settings(), back.SettingList);
        }

        [Fact]
        public void TenOrMoreSettings_ReadBackInOrder()
        {
            // Twelve settings take the entry numbers to two digits; names and keys must come back
            // in the order written.
            var settings = Enumerable.Range(1, 12).Select(i => (MobiScanSetting)Wzc("Net" + i, "key" + i)).ToList();
            var serializer = new MobiScanSettingsSerializer();

            var back = serializer.Deserialize(serializer.Serialize(settings, ProfileEncryptType.None, ""), ProfileEncryptType.None, "", 0).Cast<ZeroConfigProfile>().ToList();

            Assert.Equal(settings.Select(s => s.SettingName), back.Select(s => s.SettingName));
            Assert.Equal(Enumerable.Range(1, 12).Select(i => "key" + i), back.Select(s => s.NetworkKey));
        }

        [Theory]
        [InlineData(0, "  ")]
        [InlineData(94, " ~")]
        [InlineData(95, "! ")]
        [InlineData(200, "\"*")]
        [InlineData(9024, "~~")]
        public void Base95Length_IsTwoPrintableDigits(int length, string expected)
        {
            // The results are two digits, each a printable character counted up from space. 95 =
            // 1·95 + 0 gives "! ". 200 = 2·95 + 10 gives '"' then '*'. 9024 = 94·95 + 94 gives
            // "~~", the largest two-digit value.
            Assert.Equal(expected, WiFiProfilesProvider.ConvertToBase95(length));
        }

        [Fact]
        public void PackedCommand_CarriesItsBase95LengthAndRefusesMoreThan9094()
        {
            var provider = new WiFiProfilesProvider();
            var data = "";
            Assert.Equal(0, provider.GetPackedCommand(new List<ProfileElement> { new ProfileElement("static", new string('x', 200), "INI_Data") }, ref data, 2, null));
            // Command 2 is written as "02", followed by the length of the data including its
            // closing "~". 201 = 2·95 + 11 gives '"' and '+'.
            Assert.Equal("02\"+" + new string('x', 200) + "~", data);

            var tooLong = "";
            // A 9095-character field is refused with -1.
            Assert.Equal(-1, provider.GetPackedCommand(new List<ProfileElement> { new ProfileElement("static", new string('x', 9095), "INI_Data") }, ref tooLong, 2, null));
        }

        [Theory]
        [InlineData("a~b~1~0~1~", "a~b~5~")]
        [InlineData("a~b~0~1~1~", "a~b~3~")]
        [InlineData("a~b~0~0~0~", "a~b~0~")]
        public void DevicescapeFlags_ArePackedIntoOneNumberAndBack(string fields, string packed)
        {
            // The Devicescape command's index entry tells CompressData which fields are flags.
            var dsa = WiFiProfilesProvider.WiFiCommandIndex[typeof(DsaWiFiProfile)];

            // The three flags form a binary number with the first flag highest: 1,0,1 gives 5,
            // 0,1,1 gives 3 and 0,0,0 gives 0. DeCompressData must restore the separate fields.
            Assert.Equal(packed, WiFiProfilesProvider.CompressData(fields, dsa));
            Assert.Equal(fields, WiFiProfilesProvider.DeCompressData(packed, dsa));
        }

        // The country code and the two channel lists stay text; the twelve flags between them
        // go into four numbers.
        [Fact]
        public void FusionOptionFlags_ArePackedIntoFourNumbersAndBack()
        {
            var options = WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionOptions)];
            const string fields = "US~1~0~1~1~1~1~1~0~0~0~1~0~1,6,~36,~";

            // The flags are read three at a time, first flag highest: 1,0,1 is 5, 1,1,1 is 7,
            // 1,0,0 is 4 and 0,1,0 is 2.
            Assert.Equal("US~5~7~4~2~1,6,~36,~", WiFiProfilesProvider.CompressData(fields, options));
            Assert.Equal(fields, WiFiProfilesProvider.DeCompressData("US~5~7~4~2~1,6,~36,~", options));
        }

        [Theory]
        [InlineData("se~cr^et")]
        [InlineData("@home|x")]
        [InlineData("$key^~")]
        public void ReservedCharacters_AreEscapedAndReadBack(string key)
        {
            var serializer = new MobiScanSettingsSerializer();
            // The keys hold "~", which separates fields, "@" and "$", which mark prompts, and "^",
            // the escape character the profiles set. The name "W~1" tests the same in another
            // field.
            var text = serializer.Serialize(new MobiScanSetting[] { Wzc("W~1", key) }, ProfileEncryptType.None, "");

            var back = (ZeroConfigProfile)serializer.Deserialize(text, ProfileEncryptType.None, "", 0).Single();

            Assert.Equal(new[] { "W~1", key }, new[] { back.NetworkName, back.NetworkKey });
            // A key starting with "@" or "$" must not be read as a prompt, so the user-define flag
            // stays false.
            Assert.False(((ZeroConfigUserDefines)back.SettingUserDefines).NetworkKeyUserDefine);
        }

        [Fact]
        public void UserPromptField_IsWrittenAsCaptionAndDefaultAndReadBackAsUserDefined()
        {
            var profile = Wzc("Net", "key");
            // Flagging the key as user-defined makes the writer emit a prompt in place of a plain
            // field.
            profile.SettingUserDefines = new ZeroConfigUserDefines { NetworkKeyUserDefine = true };
            var serializer = new MobiScanSettingsSerializer();
            var text = serializer.Serialize(new MobiScanSetting[] { profile }, ProfileEncryptType.None, "");

            // A secret prompt is marked with "$" instead of "@".
            Assert.Contains("~$", text);
            var back = (ZeroConfigProfile)serializer.Deserialize(text, ProfileEncryptType.None, "", 0).Single();

            // The read gives the flag back and keeps "key" as the value.
            Assert.True(((ZeroConfigUserDefines)back.SettingUserDefines).NetworkKeyUserDefine);
            Assert.Equal("key", back.NetworkKey);
        }

        [Theory]
        [InlineData(ProfileEncryptType.None)]
        [InlineData(ProfileEncryptType.Simple)]
        [InlineData(ProfileEncryptType.Aes128)]
        [InlineData(ProfileEncryptType.Aes128Fixed)]
        [InlineData(ProfileEncryptType.Aes256)]
        [InlineData(ProfileEncryptType.Aes256Fixed)]
        [InlineData(ProfileEncryptType.Web)]
        [InlineData(ProfileEncryptType.Auto)]
        [InlineData(ProfileEncryptType.ENCRYPT_MCDATA)]
        [InlineData(ProfileEncryptType.Type2)]
        [InlineData(ProfileEncryptType.ByPassword)]
        public void DecryptData_IsTheInverseOfEncryptData(ProfileEncryptType type)
        {
            // The data mixes backticks, "~", ">" and a non-ASCII "ä", so each type must return
            // more than plain ASCII letters unchanged.
            const string data = "CPName=`Pä`;ProfileData1=`00 >0~Dev1~`;";

            var encrypted = Utility.EncryptData(data, type, "pw");

            Assert.Equal(data, Utility.DecryptData(encrypted, type, "pw", 0));
            // Only None may return the text unchanged; every other type must alter it.
            Assert.Equal(type == ProfileEncryptType.None, encrypted == data);
        }

        [Theory]
        [InlineData(ProfileEncryptType.Aes128)]
        [InlineData(ProfileEncryptType.Aes256)]
        public void AesWithAnotherPassword_DoesNotGiveTheDataBack(ProfileEncryptType type)
        {
            var encrypted = Utility.EncryptData("ProfileData1=`00 >0~Dev1~`;", type, "pw");

            string back;
            try
            {
                // A wrong password may throw CryptographicException, counted as null, or return
                // other text. Either way the original must not come back.
                back = Utility.DecryptData(encrypted, type, "other", 0);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                back = null;
            }

            Assert.NotEqual("ProfileData1=`00 >0~Dev1~`;", back);
        }
    }
}
