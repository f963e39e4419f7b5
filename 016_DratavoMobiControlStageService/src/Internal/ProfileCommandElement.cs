namespace Dratavo.MobiControlStage.Service.Internal
{
    #region References

    using System.Collections.Generic;
    using Properties;

    using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

    #endregion

    /// <summary>
    /// The ProfileCommandElement class.
    /// </summary>
    public class ProfileCommandElement : ProfileElement
    {
        #region Fields

        /// <summary>
        /// The _mobi assist wm path.
        /// </summary>
        internal static string MobiassistWmPath = Resources.MobiAssist_WM_Path;

        /// <summary>
        /// The _mobi assist ce path.
        /// </summary>
        internal static string MobiassistCePath = Resources.MobiAssist_CE_Path;

        /// <summary>
        /// The data list.
        /// </summary>
        public List<ProfileElement> DataList = new List<ProfileElement>();

        /// <summary>
        /// The user defined list.
        /// </summary>
        public List<ProfileUserElement> UserDefinedList = new List<ProfileUserElement>();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileCommandElement"/> class.
        /// </summary>
        public ProfileCommandElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileCommandElement"/> class.
        /// </summary>
        /// <param name="v">The v.</param>
        public ProfileCommandElement(string v)
        {
            Value = v;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileCommandElement"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="v">The v.</param>
        public ProfileCommandElement(string n, string v)
        {
            Name = n;
            Value = v;
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="text">The text.</param>
        public void AddItem(string elementName, string text)
        {
            if (Utility.IsEncryptRequired(elementName))
            {
                // Static values whose name needs encryption are stored encrypted, and GetText and
                // ConvertData2String decrypt them again on the way out.
                text = Utility.EncryptData(text, ProfileEncryptType.Web, string.Empty);
            }

            // This overload always stores a static item, matching AddItem(ElementType.Static,
            // text, elementName).
            var data = new ProfileElement("static", text, elementName);
            DataList.Add(data);
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// <param name="elementType">Type of the element.</param>
        /// <param name="elementValue">The element value.</param>
        /// <param name="elementName">Name of the element.</param>
        public void AddItem(ElementType elementType, string elementValue, string elementName)
        {
            ProfileElement data;
            switch (elementType)
            {
                case ElementType.User:
                    // A user item holds the variable name as its Value, not the answer; that name
                    // is the key that links it to a ProfileUserElement in UserDefinedList.
                    data = new ProfileElement("user", elementValue, elementName);
                    break;
                case ElementType.Static:
                    if (Utility.IsEncryptRequired(elementName))
                    {
                        elementValue = Utility.EncryptData(elementValue, ProfileEncryptType.Web, string.Empty);
                    }

                    data = new ProfileElement("static", elementValue, elementName);
                    break;
                // Any value other than User or Static, including RawData, is stored as "rawdata"
                // and is never encrypted here.
                default:
                    data = new ProfileElement("rawdata", elementValue, elementName);
                    break;
            }

            DataList.Add(data);
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="varName">Name of the variable.</param>
        /// <param name="location">The location.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="defaultVal">The default val.</param>
        /// <param name="defaultType">Default type of the.</param>
        public void AddItem(string elementName, string varName, string location, string caption, string defaultVal, string defaultType)
        {
            if (Utility.IsEncryptRequired(elementName))
            {
                // Only the default is encrypted; the caption and variable name are stored as
                // given.
                defaultVal = Utility.EncryptData(defaultVal, ProfileEncryptType.Web, string.Empty);
            }

            // The location goes into Type and the variable name into Value, so a location of
            // "desktop" makes ConvertData2String skip this prompt.
            var element = new ProfileUserElement(location, varName);
            element.SetCaption(caption);
            element.SetDefault(defaultType, defaultVal, elementName);
            UserDefinedList.Add(element);

            // The user entry in DataList must be added with the same varName so lookups and
            // packing can find the prompt again.
            AddItem(ElementType.User, varName, elementName);
        }

        /// <summary>
        /// Packs the data.
        /// </summary>
        /// <param name="dataList">The data list.</param>
        /// <param name="sData">The s data.</param>
        /// <param name="userDefinedList">The user defined list.</param>
        /// <param name="WebSerializeFlag">if set to <c>true</c> [web serialize flag].</param>
        /// <returns>The pack data.</returns>
        public int PackData(List<ProfileElement> dataList, ref string sData, List<ProfileUserElement> userDefinedList, bool WebSerializeFlag = false)
        {
            var returnVal = 0;
            // The output is appended to sData in list order and the first failure stops the loop,
            // so sData may already hold the items packed before the rejected one.
            foreach (var text in dataList)
            {
                // returnVal keeps only the last result, so an empty list returns 0 and leaves
                // sData unchanged.
                returnVal = ConvertData2String(text, ref sData, userDefinedList, WebSerializeFlag);
                if (returnVal < 0)
                {
                    return returnVal;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The get text.</returns>
        internal string GetText(string name)
        {
            foreach (var element in DataList)
            {
                // This throws if an element has a null Name; with duplicate names, only the first
                // match counts.
                if (element.Name.Equals(name))
                {
                    if (element.Type.Equals("user"))
                    {
                        for (var i = 0; i < UserDefinedList.Count; i++)
                        {
                            // A user entry resolves to the first prompt whose Value equals the
                            // variable name, and that prompt's default is returned.
                            if (element.Value.Equals(UserDefinedList[i].Value))
                            {
                                return Utility.IsEncryptRequired(name) ? Utility.DecryptData(UserDefinedList[i].GetDefaultValue(), ProfileEncryptType.Web, string.Empty, 0) : UserDefinedList[i].GetDefaultValue();
                            }
                        }

                        // If a user entry has no matching prompt, the result is an empty string,
                        // not the variable name.
                        return string.Empty;
                    }

                    return Utility.IsEncryptRequired(name) ? Utility.DecryptData(element.Value, ProfileEncryptType.Web, string.Empty, 0) : element.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the text and remove.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The get text and remove.</returns>
        internal string GetTextAndRemove(string name)
        {
            // Modifying DataList while iterating it is only safe here because every path returns
            // right after the Remove.
            foreach (var element in DataList)
            {
                if (element.Name.Equals(name))
                {
                    // Only the DataList entry is removed; the matching prompt stays in
                    // UserDefinedList.
                    DataList.Remove(element);
                    if (element.Type.Equals("user"))
                    {
                        foreach (var userDefined in UserDefinedList)
                        {
                            if (element.Value.Equals(userDefined.Value))
                            {
                                return Utility.IsEncryptRequired(name) ? Utility.DecryptData(userDefined.GetDefaultValue(), ProfileEncryptType.Web, string.Empty, 0) : userDefined.GetDefaultValue();
                            }
                        }

                        return string.Empty;
                    }

                    return Utility.IsEncryptRequired(name) ? Utility.DecryptData(element.Value, ProfileEncryptType.Web, string.Empty, 0) : element.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the IsUserDefined.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The get is user defined.</returns>
        internal bool GetIsUserDefined(string name)
        {
            // A null or empty name returns false before the loop, so Equals is never called on it.
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            foreach (var element in DataList)
            {
                if (element.Name.Equals(name))
                {
                    return element.Type.Equals("user");
                }
            }

            return false;
        }

        /// <summary>
        /// Converts the data2 string.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="sData">The s data.</param>
        /// <param name="userDefinedList">The user defined list.</param>
        /// <param name="WebSerializeFlag">if set to <c>true</c> [web serialize flag].</param>
        /// <returns>The convert data 2 string.</returns>
        private int ConvertData2String(ProfileElement text, ref string sData, List<ProfileUserElement> userDefinedList, bool WebSerializeFlag)
        {
            if (string.CompareOrdinal(text.Type, "static") == 0)
            {
                var data = text.Value;
                if (WebSerializeFlag)
                {
                    // In web serialization, the decision uses IsDecryptRequired instead of
                    // IsEncryptRequired.
                    if (Utility.IsDecryptRequired(text.Name))
                    {
                        data = Utility.DecryptData(text.Value, ProfileEncryptType.Web, string.Empty, 0);
                    }
                }
                else if (Utility.IsEncryptRequired(text.Name))
                {
                    data = Utility.DecryptData(text.Value, ProfileEncryptType.Web, string.Empty, 0);
                }

                // The check takes data by ref, so it may rewrite the value before it is appended.
                // A result of -1 aborts the whole pack through PackData.
                if (Utility.HasRestrictedChars(ref data))
                {
                    return -1;
                }

                sData = sData + data;
            }
            else if (string.CompareOrdinal(text.Type, "user") == 0)
            {
                // With no prompt list, the variable name itself is written instead of a caption
                // and default.
                if (userDefinedList != null)
                {
                    foreach (var userElement in userDefinedList)
                    {
                        // Every matching prompt that is not a desktop one is written, so duplicate
                        // variable names produce several entries.
                        if (string.CompareOrdinal(userElement.Value, text.Value) == 0 && string.CompareOrdinal(userElement.Type, "desktop") != 0)
                        {
                            var defaultValue = userElement.GetDefaultValue();
                            var delimiter = "@";
                            // Encryption is chosen here by the element name, not by the caption.
                            // An encrypted default is marked with "$" instead of "@", e.g.
                            // "$Password|secret" versus "@Server|host".
                            if (Utility.IsEncryptRequired(text.Name))
                            {
                                defaultValue = Utility.DecryptData(defaultValue, ProfileEncryptType.Web, string.Empty, 0);
                                delimiter = "$";
                            }

                            var caption = userElement.GetCaption();
                            if (Utility.HasRestrictedChars(ref caption) || Utility.HasRestrictedChars(ref defaultValue))
                            {
                                return -1;
                            }

                            // The caption is written back because HasRestrictedChars may have
                            // changed it through ref.
                            userElement.SetCaption(caption);
                            // Emptiness is tested on the stored default, not on the decrypted and
                            // checked value, so "|" is written whenever a default was stored.
                            if (userElement.GetDefaultValue() != string.Empty)
                            {
                                sData = sData + delimiter + caption + "|" + defaultValue;
                            }
                            else
                            {
                                sData = sData + delimiter + caption;
                            }
                        }
                    }
                }
                else
                {
                    sData = sData + text.Value;
                }
            }
            else
            {
                sData = sData + text.Value;
            }

            // The "~" separator is added after the item by name, including for raw data and for
            // user items that wrote nothing.
            if (Utility.CheckToAddDelimiter(text.Name))
            {
                sData = sData + "~";
            }

            return 0;
        }
    }
}
