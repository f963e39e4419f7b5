/*
 * Lays out the printable barcode sheet for the current configuration profile and builds the
 * encoded barcode payload. UpdateBarcodeInformation copies the main page and setting list inputs
 * into App.ConfigurationProfile, adds a header and optional profile details, then hands each
 * setting entry to a per-type Apply method that appends its own print lines and may yield a
 * MobiScanSetting. The collected settings are serialized, split back into per-setting fields,
 * joined into one payload, encrypted and drawn as a barcode. Each block added here goes through
 * AllocateSpace first and its height is then added to m_iTotalHeight, so pages break at a height
 * of 1020 with 25 kept for the footer. AddPageNumber closes each page, and a final pass rewrites
 * every page label with the page total.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using MobiScan.Properties;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Service;
using Neodynamic.WPF;
using System.Globalization;
using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for GenerateBarcode.xaml
    /// </summary>
    public partial class GenerateBarcode : UserControl
    {
        /// <summary>
        /// Rebuilds the whole print layout from scratch. It returns 0 on success, -1 for the
        /// MobiControl conflict below, or whatever negative value ApplyConfigXML reports. The
        /// current page panel is passed to helpers as a ref StackPanel, so a page break inside any
        /// helper replaces the caller's panel.
        /// </summary>
        internal int UpdateBarcodeInformation()
        {
            //clear all
            m_TotalPages.Clear();
            PrintStackPanel.Children.Clear();
            // m_iTotalHeight is the running content height of the current page; it starts at zero
            // here so the first AllocateSpace check measures from the top of page 1.
            m_iTotalHeight = 0;
            m_PrintStackPanels.Clear();
            tBlockCurrentPage.Text = "1";

            // This is the first page panel; later page breaks replace this variable through the
            // ref parameters.
            StackPanel panel = CreateNewPrintStackPanel();

            PrintStackPanelParent.Background = null;

            List<MobiScanSetting> MobiScanSettingList = new List<MobiScanSetting>();
            MobiScanSetting MobiScanSetting = null;

            #region page header

            MainPage pMain = PanelFactory.MainPage as MainPage;

            // Profile fields are refreshed from the main page on every rebuild, so the serialized
            // payload below reflects the current inputs.
            App.ConfigurationProfile.ConfigName = pMain.tbProjectName.Text.Trim();
            App.ConfigurationProfile.Version = pMain.tbVersion.Text.Trim();
            App.ConfigurationProfile.Comments = pMain.tbComment.Text;
            // The combo box index is cast straight to the encryption enum, so the item order in
            // cbPassword must match the enum's value order.
            App.ConfigurationProfile.EncryptionType = (MobiScanConfig.ProfileEncryptType)pMain.cbPassword.SelectedIndex;
            App.ConfigurationProfile.Platform = pMain.cbPlatformType.SelectedIndex;
            
            // The typed password is stored only for AES 256, the one type that asks for it.
            if (MobiScanConfig.ProfileEncryptType.ENCRYPT_AES256 == App.ConfigurationProfile.EncryptionType)
            {
                App.ConfigurationProfile.UnencryptedPassword = pMain.pbPassword.Password;
            }

            //add Apply cold boot flag
            SettingListPanel panelSetting = PanelFactory.SettingListPanel as SettingListPanel;
            // IsChecked.Value throws if the check box is in its null (indeterminate) state.
            App.ConfigurationProfile.ApplyColdBoot = panelSetting.chApplyColdBoot.IsChecked.Value;

            //for Esc character setting
            string sEscapeCharacter = "";
            // Escape characters are joined in list order with no separator; an empty list stores
            // an empty string.
            for (int nItem = 0; nItem < m_asEscapeCharacters.Count; nItem++)
            {
                sEscapeCharacter += m_asEscapeCharacters[nItem];
            }
            App.ConfigurationProfile.EscapeCharacter = sEscapeCharacter;

            Image img = new Image();
            BitmapImage src;
            // The left logo depends on the display mode; the right logo is the same in both modes.
            if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MOBISCAN)
                src = new BitmapImage(new Uri("images/MobiScanLogo.png", UriKind.Relative));
            else
                src = new BitmapImage(new Uri("images/MobiControlPwrdByMobiScan.png", UriKind.Relative));

            img.Source = src;
            img.Width = 261;
            img.Height = 48;
            img.HorizontalAlignment = HorizontalAlignment.Left;

            Image img2 = new Image();
            BitmapImage src2 = new BitmapImage(new Uri("images/DRATAVO-Logo.png", UriKind.Relative));
            img2.Width = 122;
            img2.Height = 59;
            img2.Source = src2;
            img2.HorizontalAlignment = HorizontalAlignment.Right;
            img2.Margin = new Thickness(0, 0, 30, 0);

            Grid headerGrid = new Grid();
            headerGrid.Margin = new Thickness(14, 30, 0, 0);
            ColumnDefinition headerGridColDef1 = new ColumnDefinition();

            ColumnDefinition headerGridColDef2 = new ColumnDefinition();
            headerGrid.ColumnDefinitions.Add(headerGridColDef1);
            headerGrid.ColumnDefinitions.Add(headerGridColDef2);

            Grid.SetColumn(img, 0);
            Grid.SetColumn(img2, 1);

            headerGrid.Children.Add(img);
            headerGrid.Children.Add(img2);
            // 89 is the header's top margin plus the taller logo: 30 + 59 = 89.
            int iHeight1 = 89;
            // Space is checked before the block is added and the height is counted after. Blocks
            // added here and in the helper methods below follow this order. If AllocateSpace
            // starts a new page, panel refers to it and the block lands there.
            AllocateSpace(iHeight1, ref panel);
            panel.Children.Add(headerGrid);
            m_iTotalHeight += iHeight1;

            #endregion


            #region Additional Settings
            //Add Project Info
            if ((FindResource("tblockProjectInfo") as TextBlock).Text.Equals("1"))
            {
                TextBlock tBlockProjectName = new TextBlock();
                tBlockProjectName.Inlines.Add(new Bold(new Run(Properties.Resources.Main_ProfileName2 + "  ")));
                tBlockProjectName.Inlines.Add(new Run(pMain.tbProjectName.Text));
                tBlockProjectName.Margin = new Thickness(20, 20, 0, 5);
                tBlockProjectName.FontSize = 12;
                // Reserved height is the top margin, one 15-unit text line and 6 for the bottom
                // margin: 20 + 15 + 6 = 41.
                int iHeight = 20 + 15 + 6;
                AllocateSpace(iHeight, ref panel);
                panel.Children.Add(tBlockProjectName);
                m_iTotalHeight += iHeight;


                TextBlock tBlockVersion = new TextBlock();
                tBlockVersion.Inlines.Add(new Bold(new Run(Properties.Resources.Main_Version + "  ")));
                tBlockVersion.Inlines.Add(new Run(pMain.tbVersion.Text));
                tBlockVersion.Margin = new Thickness(20, 0, 0, 5);
                tBlockVersion.FontSize = 12;
                iHeight = 15 + 6;
                AllocateSpace(iHeight, ref panel);
                panel.Children.Add(tBlockVersion);
                m_iTotalHeight += iHeight;

               
                StackPanel panelComment = new StackPanel();
                panelComment.Orientation = Orientation.Horizontal;
                TextBlock tBlockCommentLabel = new TextBlock();
                tBlockCommentLabel.Margin = new Thickness(20, 0, 0, 5);
                tBlockCommentLabel.Inlines.Add(new Bold(new Run(Properties.Resources.Main_Comment + "  ")));
                tBlockCommentLabel.FontSize = 12;
                panelComment.Children.Add(tBlockCommentLabel);


                TextBlock tBlockComment = new TextBlock();
                string sComment;
                int nComment;
                sComment = pMain.tbComment.Text;

                // Counts comment lines by "\r\n" separators: "a\r\nb\r\nc" gives nComment 3, so
                // the block reserves 16 * 3 + 5 = 53. Only CRLF breaks are counted, and the full
                // text is still shown unchanged.
                nComment = 1;
                int nCount;
                nCount = sComment.IndexOf("\r\n");
                while(nCount >=0)
                {
                    sComment = sComment.Substring(nCount +2);
                    nCount = sComment.IndexOf("\r\n");
                    nComment++;
                }
                tBlockComment.Inlines.Add(new Run(pMain.tbComment.Text));
                tBlockComment.Margin = new Thickness(0, 0, 0, 5);
                tBlockComment.FontSize = 12;
                iHeight = 16 * nComment + 5;
                AllocateSpace(iHeight, ref panel);
                panelComment.Children.Add(tBlockComment);
                panel.Children.Add(panelComment);
                m_iTotalHeight += iHeight;
                
            }

            // Platform and cold boot lines print only when both the project info and additional
            // settings options are on.
            if ((FindResource("tblockProjectInfo") as TextBlock).Text.Equals("1") && (FindResource("tblockAdditionalSettings") as TextBlock).Text.Equals("1"))
            {
                TextBlock tBlockPlatform = new TextBlock();
                TextBlock tBlockColdBoot = new TextBlock();

                SettingListPanel pList = PanelFactory.SettingListPanel as SettingListPanel;

                string sSetting = "";
                string sPlatForm = "";

              
                tBlockPlatform.Inlines.Add(new Bold(new Run(Properties.Resources.Platform_Type + ":  ")));


                if (pMain.cbPlatformType.SelectedIndex == (int)AIR_PLATFORM_TYPE.ANDROID)
                {
                    sPlatForm = Properties.Resources.Platform_Type_Android;

                }
                else
                {
                    sPlatForm = Properties.Resources.Platform_Type_Windows;
                }

                tBlockPlatform.Inlines.Add(new Run(sPlatForm));
                tBlockPlatform.Margin = new Thickness(20, 0, 0, 5);
                tBlockPlatform.FontSize = 12;
                int iHeight = 15 + 6;
                AllocateSpace(iHeight, ref panel);
                panel.Children.Add(tBlockPlatform);
                m_iTotalHeight += iHeight;

                // The cold boot line is left out when the Android platform is selected.
                if (pMain.cbPlatformType.SelectedIndex != (int)AIR_PLATFORM_TYPE.ANDROID)
                {
                    tBlockColdBoot.Inlines.Add(new Bold(new Run(Properties.Resources.SettingList_ColdBoot + ":  ")));
                    if (pList.chApplyColdBoot.IsChecked.Value)
                    {
                        sSetting = Properties.Resources.Yes;
                    }
                    else
                    {
                        sSetting = Properties.Resources.No;
                    }
                        tBlockColdBoot.Inlines.Add(new Run(sSetting));
                    tBlockColdBoot.Margin = new Thickness(20, 0, 0, 5);
                    tBlockColdBoot.FontSize = 12;
                    iHeight = 15 + 6;
                    AllocateSpace(iHeight, ref panel);
                    panel.Children.Add(tBlockColdBoot);
                    m_iTotalHeight += iHeight;
                }
            }
            #endregion

            #region Settings
            // iCommandNum restarts for this layout and advances after each entry that reaches the
            // end of the loop body.
            iCommandNum = 0;
             // PassWord is shared across all entries and is not reset between them, so a value set
             // by one Apply method is passed on to the next.
             string PassWord = "";
            SettingListPanel pSetting = PanelFactory.SettingListPanel as SettingListPanel;
            SettingsList settingsList = pSetting.SettingsList;
            bool bCheckMobiClientFlag = false;
            bool isAssistCheckMobiflag = false;
            for (int item = 0; item < settingsList.Count; ++item)
            {
                switch (settingsList[item].Type)
                {
                    // Type strings are matched against App constants. Unknown types fall to
                    // default and add nothing, but they still advance iCommandNum.
                    case string t when t == App.MOBICONTROL_SETTINGS:

                        // MobiControl settings apply only to non-Android platforms. If
                        // ExistMobiAssist reports a conflict, MOBISCAN mode stops the whole layout
                        // with an error and -1. Other modes skip this entry via continue, which
                        // also skips the iCommandNum increment and the reset of MobiScanSetting.
                        if (pMain.cbPlatformType.SelectedIndex != (int)AIR_PLATFORM_TYPE.ANDROID)
                        {
                            if (ExistMobiAssist())
                            {
                                if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.MOBISCAN)
                                    continue;
                                MessageBox.Show(Properties.Resources.ErrorMessage_MobiAssist_MobiControl, Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                                return -1;
                            }
                            
                            // Only the first MobiControl entry in the list is applied; later ones
                            // still count in iCommandNum but produce no setting.
                            if (bCheckMobiClientFlag == false)
                                ApplyMobiControlSettings(item, ref panel, ref PassWord, ref MobiScanSetting);
                          
                             bCheckMobiClientFlag = true;

                        }
                        break;
                    case string t when t == App.MS_ZEROCONFIG:
                        ApplyZeroConfig(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.SUMMIT_WIRELESS_RADIO:
                        ApplySummit(item,ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.APN:
                        ApplyAPN(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.REGISTRY:
                        ApplyRegistry(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ConfigXML:
                        int nItem;
                        // A negative result from ApplyConfigXML aborts the layout at once and is
                        // returned unchanged, and settings already collected are not stored in the
                        // profile.
                        if ((nItem = ApplyConfigXML(item, ref panel, ref PassWord, ref MobiScanSetting)) < 0)
                        {
                            return nItem;
                        }
                        break;
                    case string t when t == App.URL:
                        ApplyURL(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.FUSION:
                        ApplyFusion(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.DEVICESCAPE:
                        ApplyDeviceScape(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.INTERMEC:
                        ApplyIntermecFunk(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.STATIC_IP:
                        ApplyStaticIP(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.FTPCLIENT:
                        ApplyFTPClient(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.MCSCRIPT:
                        ApplyMcScript(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.DENSO_BHT_WLAN:
                        ApplyDensoBHTWlan(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.WFC:
                        ApplyeWFCWireless(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ANROID_WIFI:
                        ApplyAndroidWifi(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;

                        #region Android Features
                    // Android enrolment is applied only when the Android platform is selected, the
                    // mirror of the MobiControl case above.
                    case string t when t == App.ANROID_ENROLMENT:
                        if (pMain.cbPlatformType.SelectedIndex == (int)AIR_PLATFORM_TYPE.ANDROID)
                            ApplyAndroidMobiControlSettings(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ANDROID_APN:
                        ApplyAndroidApn(item,ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ANDROID_Wifi802D:
                        ApplyAndroidWifi802DSettings(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ANDROID_NTP:
                        ApplyAndroidNTPSettings(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ANDROID_TIME_ZONE:
                        ApplyAndroidTimeZoneSettings(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ANDROID_SET_FIXED_DATE:
                        ApplyAndroidFixedDate(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    case string t when t == App.ANDROID_FTP:
                        ApplyAndroidFTP(item, ref panel, ref PassWord, ref MobiScanSetting);
                        break;
                    #endregion
                    default:
                        break;
                }
                iCommandNum++;
                

                // Only a setting built in this pass is added; a skipped entry leaves it null and
                // adds nothing.
                if (MobiScanSetting != null)
                    MobiScanSettingList.Add(MobiScanSetting);
                MobiScanSetting = null;

                
            }

            App.ConfigurationProfile.SettingList = MobiScanSettingList;
            
            // With no settings, nothing is serialized or drawn. The method returns before the
            // footer and before the final PrintStackPanel.Children.Add, so nothing in this method
            // adds to the cleared print area.
            if (MobiScanSettingList.Count == 0|| isAssistCheckMobiflag == true)
                return 0;
            #endregion

            #region BarCode
            IMobiScanConfigProfilesSerializer profileSerializer = new MobiScanConfigProfilesSerializer();
            
            string sData = profileSerializer.Serialize(App.ConfigurationProfile);
            string[] delimiter = { "`;" };

            string[] acData = sData.Split(delimiter, StringSplitOptions.None);

            // The split is read as nine entries outside the per-setting blocks plus five blocks of
            // nSettingCount entries each: profile names from index 8, then commands, profile data,
            // user certs and server certs. Example: 19 pieces give (19 - 9) / 5 = 2 settings.
            // Names sit at 8–9, commands at 10–11, data at 12–13, user certs at 14–15 and server
            // certs at 16–17.
            int nSettingCount = (acData.Length - 9) / 5;
            List<MobiScanSetting> szProFile = new List<MobiScanSetting>(nSettingCount);
            List<string> sProFile = new List<string>(nSettingCount);
            List<string> sUserCert = new List<string>(nSettingCount);
            List<string> sServerCert = new List<string>(nSettingCount);
            List<int> sCommandLength = new List<int>(nSettingCount);
            List<string> sCommandNum = new List<string>(nSettingCount);
            List<int> nCommandNum = new List<int>(nSettingCount);

            string sBuffer = "";
            string sBuffer1 = "";
            int i = 0;
            for (int nItem = 8; nItem < nSettingCount + 8; nItem++)
            {
                // i is the 1-based setting index that appears in each entry's prefix. The prefix
                // is the key name, the index and two more characters, all stripped by Substring:
                // for i = 1 the profile data prefix is 11 + 1 + 2 = 14 characters. An entry no
                // longer than its prefix yields an empty string, or "00" for the command value.
                i++;

                // command length
                int num = Utility.StringAsInt(acData[nItem + nSettingCount].Length >  "Command".Length + i.ToString(CultureInfo.InvariantCulture).Length + 2 ? acData[nItem + nSettingCount].Substring(("Command".Length + i.ToString(CultureInfo.InvariantCulture).Length) + 2) : "00");

                //profile data
                string str1 = acData[nItem + (2 * nSettingCount)].Length > "ProfileData".Length + i.ToString(CultureInfo.InvariantCulture).Length + 2 ? acData[nItem + (2 * nSettingCount)].Substring(("ProfileData".Length + i.ToString(CultureInfo.InvariantCulture).Length) + 2) : "";

                //usercert
                string str2 = acData[nItem + (3 * nSettingCount)].Length > "UserCert".Length + i.ToString(CultureInfo.InvariantCulture).Length + 2  ? acData[nItem + (3 * nSettingCount)].Substring(("UserCert".Length + i.ToString(CultureInfo.InvariantCulture).Length) + 2) : "";
                //servercert
                string str3 = acData[nItem + (4 * nSettingCount)].Length > "ServerCert".Length + i.ToString(CultureInfo.InvariantCulture).Length + 2 ? acData[nItem + (4 * nSettingCount)].Substring(("ServerCert".Length + i.ToString(CultureInfo.InvariantCulture).Length) + 2) : "";

                nCommandNum.Add(num);
                sProFile.Add(str1);
                sUserCert.Add(str2);
                sServerCert.Add(str3);
                sCommandLength.Add(str1.Length);
                sCommandNum.Add(acData[nItem].Length > "ProfileName".Length + i.ToString(CultureInfo.InvariantCulture).Length + 2 ? acData[nItem].Substring(("ProfileName".Length + i.ToString(CultureInfo.InvariantCulture).Length) + 2) : "");

                //replace extracert with actual data
                sBuffer += str1;
                // Replace runs over the whole accumulated buffer after each append. Placeholders
                // from earlier settings are already filled, so the ones just appended take this
                // setting's certificates.
                sBuffer = sBuffer.Replace("%UserCert%", str2);
                sBuffer = sBuffer.Replace("%ServerCert%", str3);

            }

            // The barcode encodes the encrypted text, using the encryption type and password
            // stored in the profile above.
            sBuffer1 = Utility.EncryptData(sBuffer, App.ConfigurationProfile.EncryptionType, App.ConfigurationProfile.UnencryptedPassword);

            // m_nLanuageCode is set to 1 only when Utility.ContainsUnicodeChars flags the
            // encrypted text.
            if (Utility.ContainsUnicodeChars(sBuffer1))
            {
                m_nLanuageCode = 1;
            }

            // m_strBarcodeText keeps the unencrypted payload, not the encrypted text drawn in the
            // barcode.
            m_strBarcodeText = sBuffer;
            string sBarcodePath = AppDomain.CurrentDomain.BaseDirectory + Properties.Resources.File_Barcode_dll;
            // The barcode is drawn only if the barcode library file exists in the application's
            // base directory. Otherwise an error box is shown, and the pages are still finished
            // without a barcode.
            if (System.IO.File.Exists(sBarcodePath))
                CreateBarcode(sBuffer1, ref panel);

            else MessageBox.Show(Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_1) + sBarcodePath
                + Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_2), Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Error);
            
            
            // Closes the last page with its footer; earlier pages were closed by AllocateSpace
            // when they filled.
            AddPageNumber(ref panel);
            // Once all pages exist the total is known, so each stored "Page n" label becomes "Page
            // n / total", e.g. "Page 2 / 3".
            for(int nPage = 0; nPage < m_TotalPages.Count; nPage ++)
            {
                String  sBuffer2  = m_TotalPages[nPage].Text;
                m_TotalPages[nPage].Text = sBuffer2 + " / " + m_TotalPages.Count;
            }
            #endregion
            // Only the first page is placed in the visible print area, matching the page indicator
            // set to "1" above.
            PrintStackPanel.Children.Add(m_PrintStackPanels[0]);

            return 0;
        }

        /// <summary>
        /// Adds a "label: value" line when the additional settings print option is on. A label that
        /// already holds a colon gets one space; otherwise ":" and two spaces are appended, so
        /// "SSID" prints as "SSID:  ". Each line reserves 15 + 6 = 21.
        /// </summary>
        private void AddFullPrintOutTextBlock(string label, string content, ref StackPanel doc)
        {
            if ((FindResource("tblockAdditionalSettings") as TextBlock).Text.Equals("1"))
            {
                TextBlock tBlock = new TextBlock();
                tBlock.Margin = new Thickness(20, 0, 0, 5);
                tBlock.FontSize = 12;
                if (label.Contains(":"))
                {
                    tBlock.Inlines.Add(new Bold(new Run(label + " ")));
                }
                else
                    tBlock.Inlines.Add(new Bold(new Run(label + ":" + "  ")));
                tBlock.Inlines.Add(new Run(content));

                int iHeight = 15 + 6;
                AllocateSpace(iHeight, ref doc);

                doc.Children.Add(tBlock);
                m_iTotalHeight += iHeight;
            }

        }


        /// <summary>
        /// Adds a larger section heading under the additional settings option; the reserved height
        /// is 20 top + 20 text + 5 bottom = 45.
        /// </summary>
        private void AddTextBlock(string content, ref StackPanel doc)
        {
            if ((FindResource("tblockAdditionalSettings") as TextBlock).Text.Equals("1"))
            {
                int nLeftSpace = 20;
                int nTopSpace = 20;
                int nBottomSpace = 5;

                TextBlock textblock = new TextBlock();
                textblock.Text = content;
                textblock.Margin = new Thickness(nLeftSpace, nTopSpace, 0, nBottomSpace);
                textblock.FontSize = 15;
                int iHeight = nTopSpace + 20 + nBottomSpace;
                AllocateSpace(iHeight, ref doc);
                doc.Children.Add(textblock);
                m_iTotalHeight += iHeight;

            }
        }

        /// <summary>
        /// Works like AddFullPrintOutTextBlock but is gated by the MobiControl setting option and
        /// always appends ":" plus two spaces to the label.
        /// </summary>
        private void AddMobiFullPrintOutTextBlock(string label, string content, ref StackPanel doc)
        {
            if ((FindResource("tblockMobiControlSetting") as TextBlock).Text.Equals("1"))
            {

                TextBlock tBlock = new TextBlock();
                tBlock.Margin = new Thickness(20, 0, 0, 5);
                tBlock.FontSize = 12;
                tBlock.Inlines.Add(new Bold(new Run(label + ":" + "  ")));
                tBlock.Inlines.Add(new Run(content));

                int iHeight = 15 + 6;
                AllocateSpace(iHeight, ref doc);

                doc.Children.Add(tBlock);
                m_iTotalHeight += iHeight;
            }

        }

        /// <summary>
        /// Heading variant gated by the MobiControl setting option; it reserves 45, as AddTextBlock
        /// does.
        /// </summary>
        private void AddMobiTextBlock(string content, ref StackPanel doc)
        {
            if ((FindResource("tblockMobiControlSetting") as TextBlock).Text.Equals("1"))
            {
                int nLeftSpace = 20;
                int nTopSpace = 20;
                int nBottomSpace = 5;

                TextBlock textblock = new TextBlock();
                textblock.Text = content;
                textblock.Margin = new Thickness(nLeftSpace, nTopSpace, 0, nBottomSpace);
                textblock.FontSize = 15;
                int iHeight = nTopSpace + 20 + nBottomSpace;
                AllocateSpace(iHeight, ref doc);
                doc.Children.Add(textblock);
                m_iTotalHeight += iHeight;
            }

        }

        /// <summary>
        /// Returns true when a block of the given height plus the 25-unit footer would pass the
        /// 1020 page height, the same test AllocateSpace uses. Example: with 980 used, a 21-unit
        /// line gives 1026 and needs a new page.
        /// </summary>
        private bool CheckInsertNextPage(int height)
        {
            if (m_iTotalHeight + height + 25 > 1020)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Integer division truncates before the comparison with 1.5, so this is true when less
        /// than four times iBarcodeSpace remains. Example: with iBarcodeSpace 50 and 199 left, 199
        /// / 100 = 1 and a new page is needed; with 200 left the result is 2 and the block stays.
        /// iBarcodeSpace must be nonzero.
        /// </summary>
        private bool CheckInsertPdf417NextPage(int height , int iBarcodeSpace)
        {
            if (((1020 - (m_iTotalHeight + height + 25)) / (2 * iBarcodeSpace)) < 1.5)
            {
               
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like CheckInsertNextPage but also keeps 170 units free below the block.
        /// </summary>
        private bool CheckInsertQRCodeNextPage(int height)
        {
            if (m_iTotalHeight + height + 25 + 170 > 1020)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closes the current page and starts a new one regardless of the space left; the caller's
        /// panel is replaced through doc.
        /// </summary>
        private StackPanel AllocateNewSpace(int height, ref StackPanel doc)
        {
            AddPageNumber(ref doc);
            doc = CreateNewPrintStackPanel();

            return doc;
        }

        /// <summary>
        /// Starts a new page only when the block would not fit above the footer; otherwise doc is
        /// returned unchanged. It adds no height itself, so the caller must add the block's height
        /// to m_iTotalHeight after adding the block.
        /// </summary>
        private StackPanel AllocateSpace(int height, ref StackPanel doc)
        {

            if (m_iTotalHeight + height + 25 > 1020)
            {
                AddPageNumber(ref doc);
                doc = CreateNewPrintStackPanel();
            }

            return doc;
        }

        /// <summary>
        /// Adds the footer to the page in doc. The label number is m_PrintStackPanels.Count, so it
        /// must be called before the next page panel is created.
        /// </summary>
        private void AddPageNumber(ref StackPanel doc)
        {
            Grid grid = new Grid();
            int nCheckPos = 0;
            // The top margin pushes the footer to the page bottom. With 600 used and one panel,
            // the margin is 1020 - 600 - 25 = 395. A later page at or under 800 gets 150 less,
            // which is 245.
            if (m_PrintStackPanels.Count == 1 || m_iTotalHeight > 800)
            {
                nCheckPos = 1020 - m_iTotalHeight - 25;
            }
            else
            {
                nCheckPos = 1020 - m_iTotalHeight - 25 - 150;
            }

            grid.Margin = new Thickness(30, nCheckPos, 30, 9);
            grid.VerticalAlignment = VerticalAlignment.Bottom;

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = "Page " + m_PrintStackPanels.Count;
            textblock1.HorizontalAlignment = HorizontalAlignment.Right;
            textblock1.VerticalAlignment = VerticalAlignment.Bottom;
            grid.Children.Add(textblock1);

            TextBlock textblock2 = new TextBlock();
                        
            string sBuffer2;

            // Version text comes from the running assembly. MOBISCAN mode shows Major.Minor.Build
            // with Revision as the build number. Other modes show App.MOBICONTROL_VERSION followed
            // by the powered-by text and Revision.
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = assembly.GetName();
            Version ver = assemblyName.Version;
            
            string sMajor1;
            sMajor1 = ver.Major + "."+ ver.Minor + "."+ver.Build;
            string sMajor2;
            sMajor2 = ver.Revision.ToString();
            if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MOBISCAN)
                sBuffer2 = " " + Properties.Resources.GenerateBarcode_UsingVersion + " " + sMajor1 + " " + Properties.Resources.GenerateBarcode_Build + " " + sMajor2;
            else
            {
                sMajor2 = " " +Properties.Resources.GenerateBarcode_PoweredBy +" " + sMajor2;
                sBuffer2 = " " + Properties.Resources.GenerateBarcode_Using + " " + App.MOBICONTROL_VERSION + sMajor2;

            }
            // The timestamp is local time, written in the current culture's default date format.
            DateTime localDate = DateTime.Now;
            textblock2.Text = Properties.Resources.GenerateBarcode_GeneratedOn + " " + localDate + sBuffer2;
            textblock2.HorizontalAlignment = HorizontalAlignment.Left;
            textblock2.VerticalAlignment = VerticalAlignment.Bottom;
            grid.Children.Add(textblock2);


            doc.Children.Add(grid);

            // The label is stored so UpdateBarcodeInformation can append the page total once all
            // pages exist.
            m_TotalPages.Add(textblock1);
        }
    }
}
