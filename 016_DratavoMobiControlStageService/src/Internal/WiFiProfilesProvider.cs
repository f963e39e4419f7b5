/*
 * Packs Wi-Fi profile settings into a compact "~"-separated command string and turns such strings
 * back into their expanded form. GetPackedCommand has ProfileCommandElement.PackData build the raw
 * field string, shrinks it with CompressData, and prefixes a two-digit command number and a
 * two-character base-95 length. The command number, looked up in WiFiCommandIndex by profile type,
 * picks the per-profile layout in both CompressData and DeCompressData: runs of flag fields are
 * folded three at a time into one small integer, and static IP addresses are rewritten as hex.
 * GetCommandFromData reads the two-digit prefix back to its profile type, and unmatched commands
 * pass through both methods unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using System.Xml.Serialization;

namespace Dratavo.MobiControlStage.Service.Internal {
    public partial class WiFiProfilesProvider : WiFiProfile {
        /// <summary>
        /// Handed to PackData as its last argument; it stays false unless a caller sets it before
        /// GetPackedCommand.
        /// </summary>
        public bool WebSerializeFlag = false;

        #region Utility Functions
        /// <summary>
        /// Writes a length as two printable characters, each offset by 32 from a base-95 digit. For
        /// example, 200 gives 200 / 95 = 2 and 200 % 95 = 10, so the result is the characters 34
        /// and 42, i.e. "\"*".
        /// </summary>
        internal static string ConvertToBase95(int len) {

            char first = (char)(((len) / 95) + 32);
            char second = (char)(((len) % 95) + 32);

            return first.ToString(System.Globalization.CultureInfo.InvariantCulture) +
               second.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Each branch splits the input on "~". A trailing "~" leaves an empty last element, which
        /// the branches skip. Flag fields are read with StringAsInt and shifted in one bit at a
        /// time, so each run of three fields becomes one decimal number from 0 to 7 when the fields
        /// are 0 or 1.
        /// </summary>
        public static string CompressData(string sData, int command) {

            string outData = "";

            if (WiFiCommandIndex[typeof(FusionWiFiProfile)].Equals(command)) {

                uint bitEncode = 0;
                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Needs more than eight elements so that the six flags, the last kept field and
                // the trailing empty element all exist; shorter input is returned as it is.
                if (parts.Length > 8) {
                    for (int iterator = 0; iterator < parts.Length - 8; iterator++) {
                        outData += parts[iterator] + "~";
                    }

                    int c = 0;

                    // Packs the six flags that sit just before the last kept field. For example,
                    // 1,0,1,1,1,0 gives 5, then 6, written as "5~6~".
                    for (int iterator = parts.Length - 8; iterator < parts.Length - 2; iterator++) {
                        int i = parts[iterator].StringAsInt();

                        // A group is written only when the next flag arrives, so the loop never
                        // writes the second group itself.
                        if (c >= 3) {
                            outData += bitEncode + "~";
                            bitEncode = 0;
                            c = 0;
                        }

                        bitEncode <<= 1;
                        bitEncode += (uint)i;
                        c++;
                    }

                    // Writes the second group, which the loop never emits, then copies the final
                    // real field as text. The empty element after the last "~" is not copied.
                    outData += bitEncode + "~";
                    outData += parts[parts.Length - 2] + "~";
                }
                else {
                    outData = sData;
                }
            }
            else if (WiFiCommandIndex[typeof(DsaWiFiProfile)].Equals(command)) {

                uint bitEncode = 0;
                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Keeps every element but the last four, and folds the three flags before the
                // trailing empty element into one number. For example, "a~1~0~1~" becomes "a~5~".
                if (parts.Length > 3) {
                    for (int iterator = 0; iterator < parts.Length - 4; iterator++) {
                        outData += parts[iterator] + "~";
                    }

                    for (int iterator = parts.Length - 4; iterator < parts.Length - 1; iterator++) {
                        int i = parts[iterator].StringAsInt();

                        bitEncode <<= 1;
                        bitEncode += (uint)i;
                    }

                    outData += bitEncode + "~";

                }
                else {
                    outData = sData;
                }
            }
            else if (WiFiCommandIndex[typeof(IntermecFunkWiFiProfile)].Equals(command)) {

                uint bitEncode = 0;
                uint bitEncode1 = 0;
                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                if (parts.Length > 3) {
                    for (int iterator = 0; iterator < parts.Length - 7; iterator++) {
                        outData += parts[iterator] + "~";
                    }

                    // The first three of the last six fields form one number and the next three
                    // form a second number, so the tail becomes "N1~N2~".
                    for (int iterator = parts.Length - 7; iterator < parts.Length - 4; iterator++) {
                        int i1 = parts[iterator].StringAsInt();
                        bitEncode1 <<= 1;
                        bitEncode1 += (uint)i1;
                    }

                    outData += bitEncode1 + "~";

                    for (int iterator = parts.Length - 4; iterator < parts.Length - 1; iterator++) {
                        int i = parts[iterator].StringAsInt();
                        bitEncode <<= 1;
                        bitEncode += (uint)i;
                    }
                    outData += bitEncode + "~";
                }
                else {
                    outData = sData;
                }
            }
            else if (WiFiCommandIndex[typeof(FusionOptions)].Equals(command)) {

                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);
                uint bitEncode = 0;
                int c = 0;

                // The leading element is copied as text, and the flags up to the last two real
                // fields are grouped in threes as in the Fusion branch.
                for (int iterator = 0; iterator < parts.Length - 3; iterator++) {

                    if (iterator == 0)
                    {
                        outData += parts[iterator] + "~";
                        continue;
                    }

                    int i = parts[iterator].StringAsInt();

                    if (c >= 3) {
                        outData += bitEncode + "~";
                        bitEncode = 0;
                        c = 0;
                    }

                    bitEncode <<= 1;
                    bitEncode += (uint)i;
                    c++;
                }

                // Writes the last group, which may hold fewer than three flags. The two fields
                // that follow stay as text.
                outData += bitEncode + "~";

                outData += parts[parts.Length - 3] + "~";
                outData += parts[parts.Length - 2] + "~";
            }
            else if (WiFiCommandIndex[typeof(StaticIpSetting)].Equals(command)) {

                // Element 0 holds the DNS list; each later element holds either an IP list or a
                // prompt that starts with "@".
                string[] parts = sData.Split(new char[] { '~' }, StringSplitOptions.None);
                string[] dnsServers = parts[0].Split(new char[] { ';' }, StringSplitOptions.None);

                for (int iterator = 0; iterator < dnsServers.Length - 1; iterator++) {
                    if (dnsServers[iterator] != "")
                        outData += dnsServers[iterator].Trim() + ";";
                }

                if (dnsServers[dnsServers.Length - 1] != string.Empty) {
                    outData += dnsServers[dnsServers.Length - 1].Trim();
                }
                outData += "~";

                for (int iterator = 1; iterator < parts.Length - 1; iterator++) {
                    string sPart = string.Empty;

                    if (parts[iterator].StartsWith("@")) {
                        string sRange = string.Empty;
                        // With a '|', the text up to and including the '|' is kept, and only the
                        // addresses after it are encoded. Without a '|', the prompt is copied
                        // unchanged.
                        if (parts[iterator].Contains('|')) {
                            string[] partsIPRange = parts[iterator].Split(new char[] { '|' }, StringSplitOptions.None);
                            string[] partsIP = partsIPRange[1].Split(new char[] { ';' }, StringSplitOptions.None);
                            sRange += partsIPRange[0] + '|';

                            for (int x = 0; x < partsIP.Length; x++) {
                                partsIP[x] = partsIP[x].Trim();

                                if (partsIP[x].Replace(" ", string.Empty) != "") {
                                    string[] IPParts = partsIP[x].Split('.');
                                    string finString = string.Empty;
                                    for (int y = 0; y < IPParts.Length; y++) {
                                        if (string.Empty != IPParts[y]) {
                                            int tInt = IPParts[y].StringAsInt();
                                            if (tInt < 16)
                                                finString += "0";
                                            finString += IPParts[y].DecToHex();
                                        }
                                    }
                                    sRange += finString;
                                    // A ';' is written only when a non-blank address follows, so
                                    // trailing separators are not carried over.
                                    if ((x < partsIP.Length - 1) && (partsIP[x + 1].Replace(" ", string.Empty) != string.Empty))
                                        sRange += ";";
                                }
                            }
                        }
                        else
                            sRange = parts[iterator];

                        sPart += sRange;
                        // Elements inside the loop are joined by "~", and the closing "~" is
                        // written once after the loop.
                        if (iterator < (parts.Length - 2))
                            sPart += "~";
                    }
                    else {
                        string[] IPParts = parts[iterator].Split((new char[] { ';' }), StringSplitOptions.None);
                        string finString = string.Empty;
                        for (int x = 0; x < IPParts.Length; x++) {
                            IPParts[x] = IPParts[x].Trim();
                            if (string.Empty != IPParts[x].Replace(" ", string.Empty)) {
                                string[] IPVals = IPParts[x].Split('.');
                                string tempFinString = string.Empty;
                                for (int y = 0; y < IPVals.Length; y++) {
                                    if (string.Empty == IPVals[y]) continue;
                                    int tInt = IPVals[y].StringAsInt();
                                    if (tInt < 16)
                                        tempFinString += "0";
                                    tempFinString += IPVals[y].DecToHex();
                                }
                                finString += tempFinString;

                                if ((x < (IPParts.Length - 1)) && (string.Empty != IPParts[x + 1].Replace(" ", string.Empty))) {
                                    finString += ";";
                                }
                            }
                        }
                        sPart += finString;

                        if (iterator < (parts.Length - 2)) {
                            sPart += "~";
                        }
                    }
                    outData += sPart;
                }
                // Ends the string with "~", so the split in DeCompressData again yields a trailing
                // empty element.
                outData += "~";
            }


            else if (WiFiCommandIndex[typeof(DensoBhtWiFiProfile)].Equals(command)) {

                // Uses the same layout as the Dsa branch: all but the last four elements are
                // copied, and three flags are packed into one number.
                uint bitEncode = 0;
                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                if (parts.Length > 3) {
                    for (int iterator = 0; iterator < parts.Length - 4; iterator++) {
                        outData += parts[iterator] + "~";
                    }

                    for (int iterator = parts.Length - 4; iterator < parts.Length - 1; iterator++) {
                        int i = parts[iterator].StringAsInt();

                        bitEncode <<= 1;
                        bitEncode += (uint)i;
                    }

                    outData += bitEncode + "~";

                }
                else {
                    outData = sData;
                }
            }
            else if (WiFiCommandIndex[typeof(EWirelessProfile)].Equals(command))
            {

                // Uses the same layout as the Dsa branch.
                uint bitEncode = 0;
                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                if (parts.Length > 3)
                {
                    for (int iterator = 0; iterator < parts.Length - 4; iterator++)
                    {
                        outData += parts[iterator] + "~";
                    }

                    for (int iterator = parts.Length - 4; iterator < parts.Length - 1; iterator++)
                    {
                        int i = parts[iterator].StringAsInt();

                        bitEncode <<= 1;
                        bitEncode += (uint)i;
                    }

                    outData += bitEncode + "~";

                }
                else
                {
                    outData = sData;
                }
            }

            else {
                // Commands with no layout here are returned unchanged, which DeCompressData
                // matches in its own final branch.
                outData = sData;
            }

            return outData;
        }
        /// <summary>
        /// Reverses CompressData for the same command. Each packed number is turned back into three
        /// "0~"/"1~" fields, padded with leading zeros. For example, 2 is written "10" in binary
        /// and becomes "0~1~0~". Other fields are copied back from the input.
        /// </summary>
        public static string DeCompressData(string sData, int command) {

            string outData = "";

            if (WiFiCommandIndex[typeof(FusionWiFiProfile)].Equals(command)) {

                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Cuts "N1~N2~L~" off the end, a tail of six characters only when both numbers and
                // the last field are one character each.
                outData = sData.Substring(0, sData.Length - 6);

                string tString = Convert.ToString(parts[(parts.Length - 4)].StringAsInt(), 2);

                for (int i = 3 - tString.Length; i > 0; i--) {
                    outData += "0~";
                }

                for (int i = 0; i < tString.Length; i++) {
                    outData += tString[i] + "~";
                }

                tString = Convert.ToString(parts[(parts.Length - 3)].StringAsInt(), 2);

                for (int i = 3 - tString.Length; i > 0; i--) {
                    outData += "0~";
                }

                for (int i = 0; i < tString.Length; i++) {
                    outData += tString[i] + "~";
                }

                outData += parts[(parts.Length - 2)] + "~";
            }
            else if (WiFiCommandIndex[typeof(DsaWiFiProfile)].Equals(command)) {

                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Cuts the one-digit packed number and its "~" off the end, then expands that
                // number from the second-to-last element.
                outData = sData.Substring(0, sData.Length - 2);

                string tString = Convert.ToString(parts[(parts.Length - 2)].StringAsInt(), 2);

                for (int i = 3 - tString.Length; i > 0; i--) {
                    outData += "0~";
                }

                for (int i = 0; i < tString.Length; i++) {
                    outData += tString[i] + "~";
                }

            }
            else if (WiFiCommandIndex[typeof(IntermecFunkWiFiProfile)].Equals(command)) {

                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Cuts "N1~N2~" off the end and expands both numbers in order.
                outData = sData.Substring(0, sData.Length - 4);

                string tString = Convert.ToString(parts[(parts.Length - 3)].StringAsInt(), 2);

                for (int i = 3 - tString.Length; i > 0; i--) {
                    outData += "0~";
                }

                for (int i = 0; i < tString.Length; i++) {
                    outData += tString[i] + "~";
                }

                tString = Convert.ToString(parts[(parts.Length - 2)].StringAsInt(), 2);

                for (int i = 3 - tString.Length; i > 0; i--) {
                    outData += "0~";
                }

                for (int i = 0; i < tString.Length; i++) {
                    outData += tString[i] + "~";
                }
            }
            else if (WiFiCommandIndex[typeof(FusionOptions)].Equals(command)) {

                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Keeps the first three characters, the leading field and its "~", which assumes
                // that field is two characters long.
                outData = sData.Substring(0, 3);

                // The packed numbers are expanded; the last two fields, which CompressData keeps as
                // text, are copied back as they are.
                for (int iterator = 1; iterator < parts.Length - 3; iterator++) {
                    string tString = Convert.ToString(parts[iterator].StringAsInt(), 2);

                    for (int i = 3 - tString.Length; i > 0; i--) {
                        outData += "0~";
                    }

                    for (int i = 0; i < tString.Length; i++) {
                        outData += tString[i] + "~";
                    }
                }

                outData += parts[parts.Length - 3] + "~";
                outData += parts[parts.Length - 2] + "~";
            }
            else if (WiFiCommandIndex[typeof(StaticIpSetting)].Equals(command)) {

                string[] parts = sData.Split(new char[] { '~' }, StringSplitOptions.None);

                // The DNS element is copied as it is, since CompressData did not hex-encode it.
                outData = parts[0] + "~";

                for (int x = 1; x < parts.Length - 1; x++) {
                    // An empty field keeps its separator, so the fields after it stay in place.
                    if (string.Empty == parts[x]) { outData += "~"; continue; }

                    // A device prompt keeps "@Caption|" as text, as CompressData wrote it; only the
                    // addresses after the '|' are hex.
                    int start = parts[x].StartsWith("@") ? (parts[x].Contains('|') ? parts[x].IndexOf('|') + 1 : parts[x].Length) : 0;
                    outData += parts[x].Substring(0, start);
                    string[] IPs = parts[x].Substring(start).Split(new char[] { ';' }, StringSplitOptions.None);

                    for (int y = 0; y < IPs.Length; y++) {
                        if (string.Empty == IPs[y]) continue;

                        // Reads every two-digit pair but the last as a decimal octet followed by
                        // "."; the last pair is added without a dot, so "C0A8010A" gives
                        // 192.168.1.10.
                        for (int i = 0; i < IPs[y].Length - 2; i += 2) {
                            string tString = Utility.HexToDec(IPs[y].Substring(i, 2));
                            outData = outData + tString + ".";
                        }

                        string tString1 = Utility.HexToDec(IPs[y].Substring(IPs[y].Length - 2, 2));

                        outData += tString1;
                        // Separators are added between the addresses of one element, and each
                        // element ends with "~".
                        if (y < IPs.Length - 1)
                            outData += ";";
                    }
                    outData += "~";
                }
            }
            else if (WiFiCommandIndex[typeof(DensoBhtWiFiProfile)].Equals(command)) {

                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Uses the same layout as the Dsa branch: strips two characters and expands one
                // packed number.
                outData = sData.Substring(0, sData.Length - 2);
                string tString = Convert.ToString(parts[(parts.Length - 2)].StringAsInt(), 2);

                for (int i = 3 - tString.Length; i > 0; i--) {
                    outData += "0~";
                }

                for (int i = 0; i < tString.Length; i++) {
                    outData += tString[i] + "~";
                }
            }
            else if (WiFiCommandIndex[typeof(EWirelessProfile)].Equals(command))
            {

                string[] parts = sData.Split(new string[] { "~" }, StringSplitOptions.None);

                // Uses the same layout as the Dsa branch.
                outData = sData.Substring(0, sData.Length - 2);

                string tString = Convert.ToString(parts[(parts.Length - 2)].StringAsInt(), 2);

                for (int i = 3 - tString.Length; i > 0; i--)
                {
                    outData += "0~";
                }

                for (int i = 0; i < tString.Length; i++)
                {
                    outData += tString[i] + "~";
                }

            }
            else {
                // Returns the input unchanged, matching the pass-through in CompressData.
                outData = sData;
            }
            return outData;
        }
        #endregion

        /// <summary>
        /// Builds the full command string in sData and returns the size reported by PackData.
        /// Returns -1 when the encoded length is too large; sData then holds the compressed data
        /// without the header.
        /// </summary>
        public int GetPackedCommand(List<ProfileElement> dataList, ref string sData, int command, List<ProfileUserElement> userDefinedList) {

            ProfileCommandElement obj = new ProfileCommandElement();
            int retPackSize = obj.PackData(dataList, ref sData, userDefinedList, this.WebSerializeFlag);

            // Compression happens before measuring, so the length in the header counts compressed
            // characters.
            sData = CompressData(sData, command);

            string tString = sData;
            // The length is measured with the certificate placeholders replaced by their names.
            // sData itself keeps the placeholders.
            tString = tString.Replace(UserCertPlaceHolder, UserCertName);
            tString = tString.Replace(ServerCertPlaceHolder, ServerCertName);

            int dataLen = tString.Length;

            // Lengths above 9094 are rejected before the two-character length field is built.
            if (dataLen > 9094) {
                return -1;
            }

            string sLen = ConvertToBase95(dataLen);

            string tempCommand = command.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Pads the command to two digits, so command 7 gives "07", the width
            // GetCommandFromData reads back.
            if (tempCommand.Length < 2) {
                tempCommand = "0" + tempCommand;
            }

            // The header is the command followed by the length. For example, command 7 and length
            // 200 give "07\"*" in front of the data.
            sData = tempCommand + sLen + sData;

            return retPackSize;
        }

        /// <summary>
        /// Reads the first two characters as the command number and returns the first type in
        /// WiFiCommandIndex mapped to it, or null when none matches. sData must be at least two
        /// characters long, or Substring throws.
        /// </summary>
        public static Type GetCommandFromData(string sData) {
            int tempCommandIndex = Utility.StringAsInt(sData.Substring(0, 2));

            var retProfile = (from pair in WiFiCommandIndex
                              where pair.Value == tempCommandIndex
                              select pair.Key).FirstOrDefault();
            return retProfile;
        }
    }
}
