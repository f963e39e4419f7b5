/*
 * Reads and writes configuration profiles as XML files with a fixed layout. Save writes a CP root
 * holding the header elements (version, an encryption element with the encrypted password nested
 * in it, compression, cold-boot flag and platform), then a MetaData block of tags, then one
 * Command element for each recognised setting. WiFiProfilesProvider or OtherSettingsProvider turns
 * each setting into a name/value command with Data and UserDefined children. Load walks the same
 * layout with an XmlTextReader, collects the commands, closes the reader, and maps each command's
 * Value string back to a setting object through the same two providers. Load moves through the
 * header with single Read calls, so it depends on the exact element order, and on the absence of
 * whitespace, that Save produces.
 */
namespace Dratavo.MobiControlStage.Service.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Globalization;
    using Contracts.Data;
    using Contracts.Data.MobiScanConfig;
    using Contracts.Data.MobiScanConfig.UserDefine;
    using Contracts.Data.MobiScanConfig.UserDefine.Android;
    using Contracts.Data.Android;

    /// <summary>
    /// The class MobiScanConfigProfileProvider inherits from MobiScanConfigProfile. It provides the necessary 
    /// functions to load and save profiles.
    /// </summary>
    public class MobiScanConfigProfileProvider : MobiScanConfigProfile
    {
        #region Fields, Constants, etc
        /// <summary>
        /// Attribute names shared by the writers and the readers below. Renaming any of them breaks
        /// Load for files written with the old name, because every GetAttribute call looks them up
        /// by these exact strings.
        /// </summary>
        private const string Value = "value";
        private const string Name = "name";
        private const string Type = "type";
        private const string Parm = "parm";

        /// <summary>
        /// The connect actions a setting name can start with (GetRadioActionType gives 0 for none).
        /// </summary>
        public enum RADIO_ACTION_TYPE
        {
            /// <summary>
            /// Later members take the next values, so RADIO_OFF is 2 and FUSION_OPTION is 3.
            /// GetRadioActionType returns these as ints, and Load only tests whether the result is
            /// greater than 0.
            /// </summary>
            RADIO_ON = 1,
            RADIO_OFF,
            FUSION_OPTION
        }

        #endregion Fields, Constants, etc

        #region Private

        /// <summary>
        /// Writes a Standard element Command
        /// </summary>
        /// <param name="w">The w</param>
        /// <param name="name">The name</param>
        /// <param name="t">The t</param>
        /// <param name="v">The v</param>
        /// <param name="bClose">The bClose closes the element if true.</param>
        private static void WriteStandardElement(XmlTextWriter w, string name, string t, string v, bool bClose)
        {
            // With bClose false the element stays open so children can be nested inside it. Save
            // does this for User, which holds Caption and Default, and closes it with a separate
            // WriteEndElement.
            w.WriteStartElement(name);
            w.WriteAttributeString(Type, t);
            w.WriteAttributeString(Value, v);
            if (bClose)
                w.WriteEndElement();
        }

        /// <summary>
        /// Same as the overload above, plus a parm attribute. The resulting element has three
        /// attributes, and ReadStandardElementsToList uses AttributeCount == 3 to choose the
        /// three-argument ProfileElement constructor, so the attribute count is part of the format.
        /// </summary>
        private static void WriteStandardElement(XmlTextWriter w, string name, string t, string v, bool bClose, string parm)
        {
            w.WriteStartElement(name);
            w.WriteAttributeString(Type, t);
            w.WriteAttributeString(Value, v);
            w.WriteAttributeString(Parm, parm);
            if (bClose)
                w.WriteEndElement();
        }
        /// <summary>
        /// Writes the name
        /// </summary>
        /// <param name="w">The w</param>
        /// <param name="name">The name</param>
        /// <param name="v">The v</param>
        /// <param name="bEndElement">The bEndElement</param>
        private static void WriteValueElement(XmlTextWriter w, string name, string v, bool bEndElement)
        {
            // Writes only a value attribute. Save passes false for CP and Encryption because those
            // elements must stay open for their children.
            w.WriteStartElement(name);
            w.WriteAttributeString(Value, v);
            if (bEndElement)
                w.WriteEndElement();
        }

        /// <summary>
        /// Writes the name
        /// </summary>
        /// <param name="w">The w</param>
        /// <param name="name">The name</param>
        /// <param name="n">The n</param>
        /// <param name="v">The v</param>
        /// <param name="bEndElement">The bEndElement</param>
        private static void WriteValueElement(XmlTextWriter w, string name, string n, string v, bool bEndElement)
        {
            // Writes name before value. Save uses it for Command elements, and Load reads them
            // back through the Name and Value attributes.
            w.WriteStartElement(name);
            w.WriteAttributeString(Name, n);
            w.WriteAttributeString(Value, v);
            if (bEndElement)
                w.WriteEndElement();
        }
        #endregion private

        #region Internal

        /// <summary>
        /// Save the profile
        /// </summary>
        /// <param name="location">The location of profile</param>
        internal void Save(string location, MobiScanConfigProfile profile)
        {
            // Save never calls WriteStartDocument, so no XML declaration is written. The writer
            // keeps its default formatting, which adds no indentation whitespace. Load's bare Read
            // calls rely on both of these: each Read lands directly on the next element.
            XmlTextWriter w = new XmlTextWriter(location, Encoding.UTF8);

            //Add configname, version, password
            WriteValueElement(w, "CP", profile.ConfigName, false);
            WriteValueElement(w, "Version", profile.Version, true);
            // Encryption is left open so that the Password element written next becomes its child.
            // Load reaches the password with ReadToDescendant from the Encryption element.
            WriteValueElement(w, "Encryption", ((Int32 )profile.EncryptionType).ToString(CultureInfo.InvariantCulture), false);
            // The password is always encrypted with ENCRYPT_MCDATA and the same fixed key
            // argument, whatever EncryptionType says. Load decrypts with the same pair.
            WriteStandardElement(w, "Password", "password", Utility.EncryptData(profile.UnencryptedPassword,ProfileEncryptType.ENCRYPT_MCDATA, ""), true);

            // This closes Encryption, not CP. After it, Compression is written as a sibling of
            // Encryption under CP.
            w.WriteEndElement(); // figured it was a 'pop' so
                                 // putting it here for consistency.
            WriteValueElement(w, "Compression", profile.Compression.ToString(CultureInfo.InvariantCulture), true);
            WriteValueElement(w, "ApplyColdBoot", profile.ApplyColdBoot ? "1" : "0", true);

            WriteValueElement(w, "Platform", profile.Platform.ToString(CultureInfo.InvariantCulture), true);

            //Add Metadata            
            w.WriteStartElement("MetaData");
            // The first argument becomes the Type written to each Tag. Load picks the comment and
            // the escape character by comparing Type with exactly these two strings, so the two
            // sides must stay in step.
            List<ProfileElement> profElems = new List<ProfileElement> { new ProfileElement("Comment", profile.Comments), new ProfileElement("EscapeCharacter", profile.EscapeCharacter) };

            foreach (ProfileElement item in profElems)
            {
                // Each Tag gets type, value and parm attributes, three in all, so Load rebuilds it
                // with the three-argument ProfileElement constructor.
                WriteStandardElement(w, "Tag", item.Type, item.Value, true, item.Name);
            }
            w.WriteEndElement(); // to metadata.

            //Add commands
            List<ProfileCommandElement> prcmdList = new List<ProfileCommandElement>();

            // Both providers turn a setting object into a ProfileCommandElement: a name, a value
            // string naming the command kind, a data list and a user-defined list. Load later
            // calls the matching Extract methods on new instances of the same providers.
            WiFiProfilesProvider wpp = new WiFiProfilesProvider();
            OtherSettingsProvider osp = new OtherSettingsProvider();
            ProfileCommandElement pce = null;
            // Settings are dispatched by runtime type. A setting matching none of the tested types
            // produces no command and is therefore not saved.
            foreach (MobiScanSetting setting in profile.SettingList)
            {
                if (setting is FusionWiFiProfile)
                {
                    // The user-defines object is cast to the type the provider expects. A null
                    // SettingUserDefines passes the cast as null.
                    pce = wpp.FusionAddToCommandElement((FusionWiFiProfile)setting, ((FusionUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is ZeroConfigProfile)
                {
                    pce = wpp.ZeroConfigAddToCommandElement((ZeroConfigProfile)setting, ((ZeroConfigUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is SummitWiFiProfile)
                {
                    pce = wpp.SummitAddToCommandElement((SummitWiFiProfile)setting, ((SummitUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is DsaWiFiProfile)
                {
                    pce = wpp.DevicescapeAddToCommandElement((DsaWiFiProfile)setting, ((DsaUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is IntermecFunkWiFiProfile)
                {
                    pce = wpp.IntermecFunkAddToCommandElement((IntermecFunkWiFiProfile)setting, ((IntermecFunkUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is FusionOptions)
                {
                    pce = wpp.FusionOptionsAddToCommandElement((FusionOptions)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is FusionPasswordConfig)
                {
                    pce = wpp.FusionPasswordConfigAddToCommandElement((FusionPasswordConfig)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is IntermecFunkRadioSetting)
                {
                    pce = wpp.IntermecFunkRadioSettingAddToCommandElement((IntermecFunkRadioSetting)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is StaticIpSetting)
                {
                    pce = wpp.StaticIpSettingAddToCommandElement((StaticIpSetting)setting, ((StaticIpUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is MobiControlSetting)
                {
                    pce = osp.MobiControlSettingAddToCommandElement((MobiControlSetting)setting, ((MobiControlSettingUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is ApnProfile)
                {
                    pce = wpp.ApnProfileAddToCommandElement((ApnProfile)setting, ((ApnUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is IniSetting)
                {
                    pce = osp.IniSettingAddToCommandElement((IniSetting)setting, ((IniSettingUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is RegistrySetting)
                {
                    pce = osp.RegistrySettingAddToCommandElement((RegistrySetting)setting, ((RegistrySettingUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                // This test starts a second if/else chain rather than continuing the first one.
                // Its tests run for every setting, including those already handled above.
                if (setting is MobiControlScriptSetting)
                {
                    pce = osp.MobiControlScriptSettingAddToCommandElement((MobiControlScriptSetting)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is TimeDateSetting)
                {
                    pce = osp.TimeDateSettingAddToCommandElement((TimeDateSetting)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is DensoBhtWiFiProfile)
                {
                    pce = wpp.DensoBhtWiFiAddToCommandElement((DensoBhtWiFiProfile)setting, ((DensoBhtWiFiUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is RadioControlSetting)
                {
                    pce = osp.RadioControlSettingAddToCommandElement((RadioControlSetting)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is EWirelessProfile)
                {
                    pce = wpp.EWirelessAddToCommandElement((EWirelessProfile)setting, ((EWirelessUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is AndroidWiFiProfile)
                {
                    pce = wpp.AndroidWirelessAddToCommandElement((AndroidWiFiProfile)setting, ((AndroidWiFiUserDefines)(setting.SettingUserDefines)));
                    prcmdList.Add(pce);
                }
                else if (setting is MobiControlSettingsAndroid)
                {
                    pce = osp.MobiControlSettingAndroidAddToCommandElement((MobiControlSettingsAndroid)setting, ((MobiControlSettingAndroidUserDefines)(setting.SettingUserDefines)));
                    prcmdList.Add(pce);
                }
                else if (setting is ApnSettingsAndroid)
                {
                    pce = osp.ApnSettingAndroidAddToCommandElement((ApnSettingsAndroid)setting, ((ApnSettingAndroidUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is WiFi802DSettingsAndroid)
                {
                    // This setting kind is written without a user-defines object; null is passed
                    // explicitly.
                    pce = osp.WiFi802DSettingsAndroidAddToCommandElement((WiFi802DSettingsAndroid)setting, null);
                    prcmdList.Add(pce);
                }
                else if (setting is TimeSyncSettingsAndroid)
                {

                    TimeSyncSettingsAndroid autoTime = (TimeSyncSettingsAndroid)setting;
                    // A TimeSyncSettingsAndroid becomes one of two command kinds. An empty
                    // TimeZoneDisplayName produces an NTP command, and any other display name
                    // produces a time zone command. Load handles the two kinds through separate
                    // cases.
                    if (autoTime.TimeZoneDisplayName.Equals(""))
                    {
                        pce = osp.NTPSettingsAndroidAddToCommandElement((TimeSyncSettingsAndroid)setting, null);
                    }
                    else
                    {
                        pce = osp.TimeZoneSettingsAndroidAddToCommandElement((TimeSyncSettingsAndroid)setting, null);
                    }
                    prcmdList.Add(pce);
                }
                else if (setting is FtpSettingsAndroid)
                {
                    pce = osp.FtpSettingAndroidAddToCommandElement((FtpSettingsAndroid)setting, ((FtpSettingAndroidUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
                else if (setting is DateSettingAndroid)
                {
                    pce = osp.DateSettingsAndroidAddToCommandElement((DateSettingAndroid)setting, null);
                    prcmdList.Add(pce);
                }
                else if (setting is UrlSetting)
                {
                    pce = osp.UrlSettingAddToCommandElement((UrlSetting)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is XmlConfigSetting)
                {
                    pce = osp.XmlConfigSettingAddToCommandElement((XmlConfigSetting)setting);
                    prcmdList.Add(pce);
                }
                else if (setting is FtpClientSetting)
                {
                    pce = osp.FtpClientSettingAddToCommandElement((FtpClientSetting)setting, ((FtpClientSettingUserDefines)setting.SettingUserDefines));
                    prcmdList.Add(pce);
                }
            }
            // Every command is written in the same layout: Command(name, value) holding a Data
            // element of Text children and a UserDefined element of User children. Load's command
            // loop expects exactly this order.
            foreach (ProfileCommandElement element in prcmdList)
            {
                WriteValueElement(w, "Command", element.Name, element.Value, false);
                w.WriteStartElement("Data");
                foreach (ProfileElement dataElement in element.DataList)
                    WriteStandardElement(w, "Text", dataElement.Type, dataElement.Value, true, dataElement.Name);
                w.WriteEndElement(); // to data
                w.WriteStartElement("UserDefined");
                foreach (ProfileUserElement userElem in element.UserDefinedList)
                {
                    // User is left open; Caption and Default are written inside it and it is
                    // closed after them. Load expects exactly Caption then Default directly after
                    // each User start tag.
                    WriteStandardElement(w, "User", userElem.Type, userElem.Value, false);
                    WriteValueElement(w, "Caption", userElem.GetCaption(), true);
                    // Default carries the type and value from the user element's default. Load
                    // reads both attributes back from this element.
                    WriteStandardElement(w, "Default", userElem.GetDefaultType(), userElem.GetDefaultValue(), true);
                    w.WriteEndElement(); // user defined
                }
                w.WriteEndElement(); // to UserDefined.
                w.WriteEndElement(); // Command.
            }

            // Close completes any elements still open, including the CP root, and closes the file.
            w.Close();
        }

        /// <summary>
        /// The Read the standard elements into the list.
        /// </summary>
        /// <param name="r">The r</param>
        /// <param name="list">The list</param>
        /// <param name="name">The name</param>
        private static void ReadStandardElementsToList(XmlTextReader r, List<ProfileElement> list, string name)
        {
            // If no element with this name is found, the method returns without consuming an end
            // tag. For an empty element such as a bare Data element, the reader stays where it
            // was; the caller must handle that case.
            if (!r.ReadToDescendant(name))
                return;
            do
            {
                // Elements with exactly three attributes keep their parm. Any other count uses the
                // two-argument constructor, so only type and value are kept.
                list.Add(r.AttributeCount == 3 ?
                new ProfileElement(r.GetAttribute(Type), r.GetAttribute(Value), r.GetAttribute(Parm))
                : new ProfileElement(r.GetAttribute(Type), r.GetAttribute(Value)));
            } while (r.ReadToNextSibling(name));
            // Once ReadToNextSibling finds no more siblings, the reader sits on the parent's end
            // tag. ReadEndElement consumes that end tag and moves on. For example, after the
            // Password list the reader lands on the Compression element.
            r.ReadEndElement();
        }

        /// <summary>
        /// This determines the type of radio action each radio control should take.
        /// </summary>
        /// <param name="settingName"></param>
        /// <returns></returns>
        private int GetRadioActionType(string settingName)
        {
            // 0 means "not a connect action". Load treats any value above 0 as a radio control
            // command.
            int returnType = 0;
            if (settingName == null)
            {
                return returnType;
            }
            // Both sides are lowercased and trimmed, then the name is matched by prefix. A name
            // that trims and lowercases to the radio-on resource text followed by more words gives
            // 1. The radio-on and APN-connect prefixes are checked first, so a name that matches
            // several prefixes takes the earliest branch.
            if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_ON.ToLower().Trim())
                || settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_CONNECT.ToLower().Trim()))
            {
                returnType = (int)MobiScanConfigProfileProvider.RADIO_ACTION_TYPE.RADIO_ON;
            }
            else if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_OFF.ToLower().Trim()) || settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_DISCONNECT.ToLower().Trim()))
            {
                // Radio-off and APN-disconnect prefixes both map to RADIO_OFF, which is 2.
                returnType = (int)MobiScanConfigProfileProvider.RADIO_ACTION_TYPE.RADIO_OFF;
            }
            else if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_FUSION_OPTION.ToLower().Trim()) || settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_FUSION_OPTION.ToLower().Trim()))
            {
                // Only the fusion-option resource is tested here (the same test appears on both
                // sides of the ||), and a match yields 3.
                returnType = (int)MobiScanConfigProfileProvider.RADIO_ACTION_TYPE.FUSION_OPTION;
            }
            return returnType;
        }

        /// <summary>
        /// Loads the profile.
        /// </summary>
        /// <param name="location">The location of profile.</param>
        /// <returns>Returns the profile to the caller with loaded values.</returns>
        internal MobiScanConfigProfile Load(string location)
        {
            // A fresh profile is filled field by field. If an XmlException is thrown, the caller
            // still gets this object with whatever was read before the failure.
            MobiScanConfigProfile profile = new MobiScanConfigProfile();
            List<ProfileCommandElement> commandList = new List<ProfileCommandElement>();

            // Setting XmlResolver to null stops the reader from fetching external DTDs or entities
            // referenced by the file.
            XmlTextReader r = new XmlTextReader(location);
            r.XmlResolver = null;

            try
            {
                #region Header loading

                // The first Read reaches CP directly, because Save writes no declaration. Each
                // following Read moves one node forward, and each node is the next element in
                // Save's order.
                r.Read(); //to cp
                profile.ConfigName = r.GetAttribute(Value);
                r.Read(); //to version
                profile.Version = r.GetAttribute(Value);
                r.Read(); //to encryption
                // The stored integer is cast back to the enum. No check is made that it names a
                // defined member.
                profile.EncryptionType = (ProfileEncryptType)Utility.StringAsInt(r.GetAttribute(Value));

                List<ProfileElement> profElems = new List<ProfileElement>();
                // The helper consumes the Encryption end tag, which leaves the reader on the
                // Compression element. That is why the next line reads Compression without calling
                // Read first.
                ReadStandardElementsToList(r, profElems, "Password");
                profile.Compression = Convert.ToInt32(r.GetAttribute(Value)); //  This is a fix for compression/decompression process.
                // profElems[0] is the Password element read above. If the file has no Password
                // element, the list is empty and this index throws an ArgumentOutOfRangeException,
                // which the XmlException handler does not catch. Compression is read before this
                // line because DecryptData takes it as an argument.
                profile.UnencryptedPassword = Utility.DecryptData(profElems[0].Value, ProfileEncryptType.ENCRYPT_MCDATA, "", profile.Compression);
                // The reader is already past Compression, so this Read lands on ApplyColdBoot.
                r.Read(); //to compression
                // "1", or "true" in any letter case, gives true. Any other text gives false.
                profile.ApplyColdBoot = (r.GetAttribute(Value) == "1" || r.GetAttribute(Value).ToLower() == "true") ? true : false;
                r.Read(); // to platform value.
                profile.Platform = Convert.ToInt32(r.GetAttribute(Value));
                List<ProfileElement> metaElems = new List<ProfileElement>();
                // This Read moves to MetaData. After the tags are read, the helper's
                // ReadEndElement leaves the reader on the first Command, or on the CP end tag if
                // there are no commands.
                r.Read(); // to metadata
                ReadStandardElementsToList(r, metaElems, "Tag");
                // Only the Comment and EscapeCharacter types are used; other tags are ignored. If
                // a type appears twice, the later tag wins.
                for (int i = 0; i < metaElems.Count; i++)
                {
                    if (metaElems[i].Type.Equals("Comment"))
                    {
                        profile.Comments = metaElems[i].Value;
                    }
                    if (metaElems[i].Type.Equals("EscapeCharacter"))
                    {
                        profile.EscapeCharacter = metaElems[i].Value;
                    }

                }
                #endregion Header loading
                #region Commands loading

                // The loop runs only while the reader is on a Command element. Each
                // pass leaves the reader on the next Command, or on the CP end tag, or at end of
                // file.
                while (r.LocalName == "Command")
                {
                    // Command stores the command kind in its value attribute and the setting name
                    // in its name attribute. The switch below dispatches on the value.
                    string cmdName = r.GetAttribute(Name);
                    string cmdValue = r.GetAttribute(Value);
                    ProfileCommandElement pce = new ProfileCommandElement(cmdName, cmdValue);
                    r.Read(); // to data
                    ReadStandardElementsToList(r, pce.DataList, "Text"); //To End of data.                   
                    // An empty Data element leaves the reader on Data itself, because the helper
                    // found no Text descendant, so it is skipped here. When Data has Text
                    // children, the helper has already consumed the Data end tag and the reader is
                    // on UserDefined.
                    if (r.LocalName == "Data")
                        r.Read();
                    // In both cases above, this Read steps into UserDefined and lands on its first
                    // User. If UserDefined is empty, it lands on the Command end tag instead, and
                    // the User loop is skipped.
                    r.Read();
                    if (r.LocalName == "User")
                    {
                        do
                        {
                            // The User start tag holds type and value. Its Caption and Default
                            // children follow it directly.
                            ProfileUserElement pue = new ProfileUserElement(r.GetAttribute(Type), r.GetAttribute(Value));
                            r.Read(); //caption
                            pue.SetCaption(r.GetAttribute(Value));
                            r.Read(); //default
                            // The default's value attribute is passed for both of the last two
                            // arguments.
                            pue.SetDefault(r.GetAttribute(Type), r.GetAttribute(Value), r.GetAttribute(Value));
                            pce.UserDefinedList.Add(pue);
                            // After Default, this Read lands on the User end tag. IsStartElement
                            // is then false, so one more Read reaches the next User or the
                            // UserDefined end tag, and the loop condition decides whether to
                            // continue.
                            r.Read(); //remaining elements.
                            if (!r.IsStartElement())
                            {
                                r.Read();
                            }

                        } while (r.LocalName == "User"); //user
                    }
                    // The command is stored for the processing phase; no setting is built until
                    // the reader is closed.
                    commandList.Add(pce);
                    // Skips end tags (UserDefined, Command) until the reader reaches the next
                    // Command start, the CP end tag, or end of file, where LocalName is empty.
                    while (!r.IsStartElement() &&
                        r.LocalName != "CP" &&
                        r.LocalName != "")
                        r.Read();
                }

                // All commands are now in commandList, so the file is closed before any provider
                // is called.
                r.Close();
                #endregion Commands loading
                #region Process the commands
                WiFiProfilesProvider wpp = new WiFiProfilesProvider();
                OtherSettingsProvider osp = new OtherSettingsProvider();
                List<MobiScanSetting> settingList = new List<MobiScanSetting>();
                // A placeholder with no user defines. Each recognised case below replaces it with
                // the object returned by a provider.
                MobiScanSetting setting = new MobiScanSetting();
                setting.SettingUserDefines = null;

                foreach (ProfileCommandElement cmdElement in commandList)
                {
                    // Value is the command-kind string that Save's providers wrote.
                    switch (cmdElement.Value)
                    {
                        // This case and the other wireless-style cases (FUSION, SUMMIT_WIRELESS,
                        // DEVICESCAPE, INTERMEC, APN_CONFIG, DENSO_BHT_WLAN, WFC_WIRELESS,
                        // ANDROID_WIFI_GENERIC) first check the setting name's prefix. A
                        // connect-action prefix turns the command into a radio control setting,
                        // which gets no user defines assigned here.
                        case "ZERO_CONFIG":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.ZeroConfigExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.ZeroConfigUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;
                        case "FUSION":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.FusionExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.FusionUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;

                        case "SUMMIT_WIRELESS":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.SummitExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.SummitUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;

                        case "DEVICESCAPE":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.DevicescapeExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.DsaUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;

                        case "INTERMEC":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.IntermecFunkExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.IntermecFunkUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;

                        // FUSION_OPTION commands are not checked with GetRadioActionType; they
                        // always become a fusion options setting.
                        case "FUSION_OPTION":
                            setting = wpp.FusionOptionsExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "FUSION_LOCK":
                            setting = wpp.FusionPasswordConfigExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "INTERMEC_OTHER":
                            setting = wpp.IntermecFunkRadioSettingExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "STATIC_IP":
                            setting = wpp.StaticIpSettingExtractFromCommandElement(cmdElement);
                            setting.SettingUserDefines = wpp.StaticIpUserDefinesExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "MC_SETTINGS":
                            setting = osp.MobiControlSettingExtractFromCommandElement(cmdElement);
                            setting.SettingUserDefines = osp.MobiControlSettingUserDefinesExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "APN_CONFIG":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.ApnProfileExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.ApnUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;

                        case "INI_CONFIG":
                            setting = osp.IniSettingExtractFromCommandElement(cmdElement);
                            setting.SettingUserDefines = osp.IniSettingUserDefinesExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "REG_KEY":
                            setting = osp.RegistrySettingExtractFromCommandElement(cmdElement);
                            setting.SettingUserDefines = osp.RegistrySettingUserDefinesExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "MC_SCRIPT":
                            setting = osp.MobiControlScriptSettingExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "TIMEDATESETTING":
                            setting = osp.TimeDateSettingExtractFromCommandElement(cmdElement);
                            // Time date settings has no user defined values.
                            setting.SettingUserDefines = new UserDefines();
                            setting.SettingName = cmdElement.Name;
                            break;

                        case "DENSO_BHT_WLAN":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.DensoBhtWiFiProfileExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.DensoBhtWiFiUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;

                        case "WFC_WIRELESS":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.EWirelessExtractFromCommandElement(cmdElement);
                                setting.SettingUserDefines = wpp.EWirelessUserDefinesUserDefinesExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;
                        case "ANDROID_WIFI_GENERIC":
                            // check if it is a radio control setting
                            if (GetRadioActionType(cmdElement.Name) > 0)
                            {
                                // load as radio control setting
                                setting = osp.RadioControlSettingExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            else
                            {
                                setting = wpp.AndroidWirelessExtractFromCommandElement(cmdElement);
                                setting.SettingName = cmdElement.Name;
                            }
                            break;
                        case "MC_SETTINGS_ANDROID":
                            setting = osp.MobiControlSettingsAndroidExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "APN_SETTINGS_ANDROID":
                            setting = osp.ApnSettingsAndroidExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "FTP_SETTINGS_ANDROID":
                            setting = osp.FtpSettingsAndroidExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "WIFI802_SETTINGS_ANDROID":
                            setting = osp.WiFi802DSettingsAndroidExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "NTP_SETTINGS_ANDROID":
                            setting = osp.NTPSettingsAndroidExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "TIME_ZONE_SETTINGS_ANDROID":
                            setting = osp.TimeZoneSettingsAndroidExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "DATE_SETTINGS_ANDROID":
                            setting = osp.DateSettingsAndroidExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "HTTP_URL":
                            setting = osp.UrlSettingExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        // Both XML config kinds are loaded by one extractor.
                        case "XML_CONFIG":
                        case "COMPACT_XML_CONFIG":
                            setting = osp.XmlConfigSettingExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        case "FTPCLIENT":
                            setting = osp.FtpClientSettingExtractFromCommandElement(cmdElement);
                            setting.SettingName = cmdElement.Name;
                            break;
                        // Unlisted kinds leave setting unchanged before it is added below.
                        default:
                            break;
                    }
                    // Exactly one entry is added per command read from the file, so settingList
                    // has the same count as commandList.
                    settingList.Add(setting);
                }
                // SettingList is only assigned once every command has been processed.
                profile.SettingList = settingList;
            }
            #endregion Process the commands
            catch (XmlException)
            {
                // Only XML parse errors are caught. The reader is closed and the partly filled
                // profile is returned. Its SettingList is not replaced, because that assignment
                // comes after the command loop. Other exception types propagate to the caller.
                r.Close();
                return profile;
            }
            return profile;
        }
        #endregion Internal
    }
}
