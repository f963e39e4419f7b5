/*
 * Shows the advanced wireless settings of a SummitWirelessPanel in a separate window, using the
 * panel's resource TextBlocks as the shared store for client name, PowerSave, TxPower, BitRate,
 * RadioMode and AuthType. The panel constructor reads each stored text and preselects the matching
 * ComboBoxItem; OK writes the selected items' text back into those same TextBlocks, and Cancel
 * closes without writing. Item text is always the part after the first colon of
 * ComboBoxItem.ToString(), and the five combos are addressed by the numbers 1 to 5. The static
 * helpers convert stored index strings to display strings from the App tables and back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service;
using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace MobiScan
{
    /// <summary>
    /// SummitWireless 高级配置界面的交互逻辑
    /// </summary>
    public partial class SummitWirelessAdvanced : Window
    {
        // UserControl of SummitWireless configuration
        private SummitWirelessPanel swp;

        /// <summary>
        /// 判断一个 ComboBox 控件的内容 Index 是否含有指定 name 的 ComboBoxItem
        /// </summary>
        /// <param name="iComboBoxNumber">ComboBox 编号</param>
        /// <param name="name">指定的 name</param>
        /// <returns>index</returns>
        internal int GetComboBoxItemIndex(int iComboBoxNumber, string name)
        {
            // Returns the position of the first item in the chosen combo whose displayed text
            // equals name, or -1 when the combo number is unknown or nothing matches.
            ComboBox comboBox = null;
            // Numbers 1 to 5 pick PowerSave, TxPower, BitRate, RadioMode and AuthType; any other
            // number returns -1 before the item loop runs.
            switch (iComboBoxNumber)
            {
                case 1:
                    comboBox = cbPowerSave;
                    break;
                case 2:
                    comboBox = cbTxPower;
                    break;
                case 3:
                    comboBox = cbBitRate;
                    break;
                case 4:
                    comboBox = cbRadioMode;
                    break;
                case 5:
                    comboBox = cbAuthType;
                    break;
                default:
                    return -1;
            }//switch (iComboBoxNumber)

            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                // WPF's ComboBoxItem.ToString() yields the type name, a colon and the content, so
                // cutting after the first colon and trimming leaves only the content; with no
                // colon, IndexOf gives -1, the cut starts at 0 and the whole string is kept.
                string temp = ((ComboBoxItem)comboBox.Items[i]).ToString();
                temp = temp.Substring(temp.IndexOf(':') + 1).Trim();
                // Equals is an ordinal, case-sensitive comparison, and a null name throws
                // NullReferenceException here.
                if (name.Equals(temp))
                {
                    return i;
                }
            }//for (i=0; i<ComboBox.Items.Count; i++) 

            return -1;
        }// GetComboBoxItemIndex(int iComboBoxNumber, string name)

        /// <summary>
        /// 根据 index 获得对应的 ComboBoxItem Name
        /// </summary>
        /// <param name="iComboBoxNumber">ComboBox 编号</param>
        /// <param name="sIndex">字符串类型</param>
        /// <returns>ComboBoxItem Name</returns>
        internal string GetComboBoxItemString(int iComboBoxNumber, string sIndex)
        {
            // Turns a stored number into the display text of a combo item; for TxPower, BitRate
            // and RadioMode the number is first translated to an item position through the
            // matching App.ai table.
            int index = -1;
            try
            {
                index = Utility.StringAsInt(sIndex);
            }
            catch
            {
                // Any parse failure becomes -1, and only -1 gives the early empty result; other
                // negative numbers go on to the item lookup.
                index = -1;
            }

            if (index == -1)
            {
                return "";
            }

            ComboBox comboBox = null;
            switch (iComboBoxNumber)
            {
                case 1:
                    comboBox = cbPowerSave;
                    break;
                case 2:
                    comboBox = cbTxPower;

                    // The first table entry equal to the parsed number replaces it with that
                    // entry's position: if the table were {10, 20, 50}, "20" would select item 1.
                    // When no entry matches, the parsed number itself is used as the position.
                    for (int i = 0; i < App.aiTxPower.Length; i++)
                    {
                        if (App.aiTxPower[i] == index)
                        {
                            index = i;
                            break;
                        }
                    }

                    break;
                case 3:
                    comboBox = cbBitRate;

                    for (int i = 0; i < App.aiBitRate.Length; i++)
                    {
                        if (App.aiBitRate[i] == index)
                        {
                            index = i;
                            break;
                        }
                    }

                    break;
                case 4:
                    comboBox = cbRadioMode;

                    for (int i = 0; i < App.aiRadioMode.Length; i++)
                    {
                        if (App.aiRadioMode[i] == index)
                        {
                            index = i;
                            break;
                        }
                    }

                    break;
                case 5:
                    comboBox = cbAuthType;
                    break;
                default:
                    return "";
            }//switch (iComboBoxNumber)

            // PowerSave and AuthType use the parsed number directly as the item position; an index
            // outside the item range throws, and nothing here catches it.
            string temp = ((ComboBoxItem)comboBox.Items[index]).ToString();
            temp = temp.Substring(temp.IndexOf(':') + 1).Trim();
            return temp;
        }// GetComboBoxItemString(int iComboBoxNumber, string sIndex)

        /// <summary>
        /// 构造函数
        /// </summary>
        internal SummitWirelessAdvanced()
        {
            // swp stays null with this constructor, and SaveToSummitWirelessPanel needs swp, so
            // that method only works on windows built with the panel constructor.
            this.InitializeComponent();
        }//SummitWirelessAdvanced()

        /// <summary>
        /// 构造函数
        /// 指定内容填充到界面
        /// </summary>
        /// <param name="panel">SummitWirelessPanel</param>
        internal SummitWirelessAdvanced(UserControl panel)
        {
            this.InitializeComponent();

            // Every display mode other than StageRecorderApp gets an opaque light gray background;
            // StageRecorderApp keeps the background set in XAML.
            if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.StageRecorderApp)
            {
                this.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 240, 240, 240));
            }

            // If panel is not a SummitWirelessPanel, swp is null and the first FindResource call
            // below throws NullReferenceException.
            swp = panel as SummitWirelessPanel;

            // ComboBox initial selected
            int index = -1;

            // ClientName
            TextBlock tbClientName = swp.FindResource("tblockClientName") as TextBlock;
            // FindResource throws when a key is missing; these keys must match the ones
            // SaveToSummitWirelessPanel writes, since both sides share the same TextBlock objects.
            this.tbClientName.Text = tbClientName.Text;

            // PowerSave
            TextBlock tbPowerSave = swp.FindResource("tblockPowerSave") as TextBlock;
            // When the stored text matches no item, -1 leaves the combo with whatever selection
            // the XAML gave it.
            index = GetComboBoxItemIndex(1, tbPowerSave.Text);
            if (index >= 0)
            {
                cbPowerSave.SelectedIndex = index;
            }

            // TxPower
            TextBlock tbTxPower = swp.FindResource("tblockTxPower") as TextBlock;
            index = GetComboBoxItemIndex(2, tbTxPower.Text);
            if (index >= 0)
            {
                cbTxPower.SelectedIndex = index;
            }

            // BitRate
            TextBlock tbBitRate = swp.FindResource("tblockBitRate") as TextBlock;
            index = GetComboBoxItemIndex(3, tbBitRate.Text);
            if (index >= 0)
            {
                this.cbBitRate.SelectedIndex = index;
            }

            // RadioMode
            TextBlock tbRadioMode = swp.FindResource("tblockRadioMode") as TextBlock;
            index = GetComboBoxItemIndex(4, tbRadioMode.Text);
            if (index >= 0)
            {
                this.cbRadioMode.SelectedIndex = index;
            }

            // AuthType
            TextBlock tbAuthType = swp.FindResource("tblockAuthType") as TextBlock;
            index = GetComboBoxItemIndex(5, tbAuthType.Text);
            if (index >= 0)
            {
                cbAuthType.SelectedIndex = index;
            }
        }//SummitWirelessAdvanced(UserControl panel)

        /// <summary>
        /// 保存的指定控件的属性 
        /// </summary>
        internal void SaveToSummitWirelessPanel()
        {
            // Writes the dialog's values into the panel's shared TextBlocks in a fixed order, so
            // an exception partway leaves earlier fields already changed on the panel.
            string temp = "";

            // ClientName
            TextBlock tbClientName = swp.FindResource("tblockClientName") as TextBlock;
            tbClientName.Text = this.tbClientName.Text;

            // PowerSave
            TextBlock tbPowerSave = swp.FindResource("tblockPowerSave") as TextBlock;
            // A combo with no selection makes SelectedItem null and ToString() throws
            // NullReferenceException, which stops the remaining writes.
            temp = ((ComboBoxItem)cbPowerSave.SelectedItem).ToString();
            temp = temp.Substring(temp.IndexOf(':') + 1).Trim();
            tbPowerSave.Text = temp;

            // TxPower
            TextBlock tbTxPower = swp.FindResource("tblockTxPower") as TextBlock;
            temp = ((ComboBoxItem)this.cbTxPower.SelectedItem).ToString();
            temp = temp.Substring(temp.IndexOf(':') + 1).Trim();
            tbTxPower.Text = temp;

            // BitRate
            TextBlock tbBitRate = swp.FindResource("tblockBitRate") as TextBlock;
            temp = ((ComboBoxItem)cbBitRate.SelectedItem).ToString();
            temp = temp.Substring(temp.IndexOf(':') + 1).Trim();
            tbBitRate.Text = temp;

            // RadioMode
            TextBlock tbRadioMode = swp.FindResource("tblockRadioMode") as TextBlock;
            temp = ((ComboBoxItem)cbRadioMode.SelectedItem).ToString();
            temp = temp.Substring(temp.IndexOf(':') + 1).Trim();
            tbRadioMode.Text = temp;

            // AuthType
            TextBlock tbAuthType = swp.FindResource("tblockAuthType") as TextBlock;
            temp = ((ComboBoxItem)cbAuthType.SelectedItem).ToString();
            temp = temp.Substring(temp.IndexOf(':') + 1).Trim();
            tbAuthType.Text = temp;            
        }//SaveToSummitWirelessPanel()

        /// <summary>
        /// 确定按钮事件函数
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // If saving throws, the exception is swallowed before Close runs, so the window stays
            // open and the panel keeps any fields already written.
            try
            {
                SaveToSummitWirelessPanel();
                Close();
            }
            catch
            { }
        }//btnOK_Click(object sender, RoutedEventArgs e) 

        /// <summary>
        /// 取消按钮事件函数
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing without SaveToSummitWirelessPanel leaves every panel TextBlock as it
                // was.
                Close();
            }
            catch
            { }
        }//btnCancel_Click(object sender, RoutedEventArgs e)

        /// <summary>
        /// 根据 index 获取 PowerSave 的 string 实际值
        /// </summary>
        /// <param name="sIndex">字符串类型</param>
        /// <returns></returns>
        internal static string Index2StringPowerSave(string sIndex)
        {
            // Empty input, a negative number, a parse failure or an index past the table end all
            // fall back to entry 2 of App.astrPowerSave, because the catch lets control reach the
            // final return.
            if (sIndex != string.Empty)
            {
                try
                {
                    int index = Utility.StringAsInt(sIndex);

                    if (index < 0)
                    {
                        return App.astrPowerSave[2];
                    }
                    return App.astrPowerSave[index];
                }
                catch
                { }
            }
            return App.astrPowerSave[2];
        }//Index2StringPowerSave(string sIndex)

        /// <summary>
        /// 根据 index 获取 TxPower 的 string 实际值
        /// </summary>
        /// <param name="sIndex">字符串类型</param>
        /// <returns></returns>
        internal static string Index2StringTxPower(string sIndex)
        {
            // A stored value is first matched as text against App.aiTxPower and replaced by its
            // position: if the table were {5, 10}, "10" would become "1". Unmatched input is
            // treated as a position itself.
            for (int i = 0; i < App.aiTxPower.Length; i++)
            {
                if ((App.aiTxPower[i] + "") == sIndex)
                {
                    sIndex = i + "";
                    break;
                }
            }

            if (sIndex != string.Empty)
            {
                try
                {
                    int index = Utility.StringAsInt(sIndex);

                    if (index < 0)
                    {
                        // TxPower falls back to entry 0 for empty, negative, unparsable or
                        // out-of-range input.
                        return App.astrTxPower[0];
                    }
                    return App.astrTxPower[index];
                }
                catch
                { }
            }
            return App.astrTxPower[0];
        }//Index2StringTxPower(string sIndex)

        /// <summary>
        /// 根据 index 获取 BitRate 的 string 实际值
        /// </summary>
        /// <param name="sIndex">字符串类型</param>
        /// <returns></returns>
        internal static string Index2StringBitRate(string sIndex)
        {
            // The same value-to-position step as TxPower, using App.aiBitRate; the fallback entry
            // is 0.
            for (int i = 0; i < App.aiBitRate.Length; i++)
            {
                if ((App.aiBitRate[i] + "") == sIndex)
                {
                    sIndex = i + "";
                    break;
                }
            }

            if (sIndex != string.Empty)
            {
                try
                {
                    int index = Utility.StringAsInt(sIndex);

                    if (index < 0)
                    {
                        return App.astrBitRate[0];
                    }
                    return App.astrBitRate[index];
                }
                catch
                { }
            }
            return App.astrBitRate[0];
        }//Index2StringBitRate(string sIndex)

        /// <summary>
        /// 根据 index 获取 RadioMode 的 string 实际值
        /// </summary>
        /// <param name="sIndex">字符串类型</param>
        /// <returns></returns>
        internal static string Index2StringRadioMode(string sIndex)
        {
            // The same value-to-position step, using App.aiRadioMode; unlike the other helpers,
            // the fallback here is entry 1 of App.astrRadioMode.
            for (int i = 0; i < App.aiRadioMode.Length; i++)
            {
                if ((App.aiRadioMode[i] + "") == sIndex)
                {
                    sIndex = i + "";
                    break;
                }
            }

            if (sIndex != string.Empty)
            {
                try
                {
                    int index = Utility.StringAsInt(sIndex);

                    if (index < 0)
                    {
                        return App.astrRadioMode[1];
                    }
                    return App.astrRadioMode[index];
                }
                catch
                { }
            }
            return App.astrRadioMode[1];
        }//Index2StringRadioMode(string sIndex)

        /// <summary>
        /// 根据 index 获取 AuthType 的 string 实际值
        /// </summary>
        /// <param name="sIndex">字符串类型</param>
        /// <returns></returns>
        internal static string Index2StringAuthType(string sIndex)
        {
            // AuthType has no value table, so the parsed number is used directly as the position
            // in App.astrAuthType, with entry 0 as the fallback.
            if (sIndex != string.Empty)
            {
                try
                {
                    int index = Utility.StringAsInt(sIndex);

                    if (index < 0)
                    {
                        return App.astrAuthType[0];
                    }
                    return App.astrAuthType[index];
                }
                catch
                { }
            }
            return App.astrAuthType[0];
        }//Index2StringAuthType(string sIndex)

        /// <summary>
        /// 根据 string 实际值获得相对应的 PowerSave 的 index
        /// </summary>
        /// <param name="sValue">PowerSave 的 string 实际值</param>
        /// <returns>PowerSave 的 index</returns>
        internal static int String2IndexPowerSave(string sValue)
        {
            string[] astr = App.astrPowerSave;

            // Linear search with ordinal string equality returns the first matching position; a
            // value absent from the table gives -1.
            for (int i = 0; i < astr.Length; i++)
            {
                if (sValue == astr[i])
                {
                    return i;
                }
            }
            return -1;
        }//String2IndexPowerSave(string sValue) 

        /// <summary>
        /// 根据 string 实际值获得相对应的 TxPower 的 index
        /// </summary>
        /// <param name="sValue">TxPower 的 string 实际值</param>
        /// <returns>TxPower 的 index</returns>
        internal static int String2IndexTxPower(string sValue)
        {
            string[] astr = App.astrTxPower;

            // The result is a position in App.astrTxPower, not an entry of App.aiTxPower.
            for (int i = 0; i < astr.Length; i++)
            {
                if (sValue == astr[i])
                {
                    return i;
                }
            }
            return -1;
        }//String2IndexTxPower(string sValue)

        /// <summary>
        /// 根据 string 实际值获得相对应的 BitRate 的 index
        /// </summary>
        /// <param name="sValue">BitRate 的 string 实际值</param>
        /// <returns>BitRate 的 index</returns>
        internal static int String2IndexBitRate(string sValue)
        {
            string[] astr = App.astrBitRate;

            // The result is a position in App.astrBitRate, not an entry of App.aiBitRate.
            for (int i = 0; i < astr.Length; i++)
            {
                if (sValue == astr[i])
                {
                    return i;
                }
            }
            return -1;
        }//String2IndexBitRate(string sValue)

        /// <summary>
        /// 根据 string 实际值获得相对应的 RadioMode 的 index
        /// </summary>
        /// <param name="sValue">RadioMode 的 string 实际值</param>
        /// <returns>RadioMode 的 index</returns>
        internal static int String2IndexRadioMode(string sValue)
        {
            string[] astr = App.astrRadioMode;

            // The result is a position in App.astrRadioMode, not an entry of App.aiRadioMode.
            for (int i = 0; i < astr.Length; i++)
            {
                if (sValue == astr[i])
                {
                    return i;
                }
            }
            return -1;
        }//String2IndexRadioMode(string sValue)

        /// <summary>
        /// 根据 string 实际值获得相对应的 AuthType 的 index
        /// </summary>
        /// <param name="sValue">AuthType 的 string 实际值</param>
        /// <returns>AuthType 的 index</returns>
        internal static int String2IndexAuthType(string sValue)
        {
            string[] astr = App.astrAuthType;

            for (int i = 0; i < astr.Length; i++)
            {
                if (sValue == astr[i])
                {
                    return i;
                }
            }
            // Unlike the other String2Index helpers, a missing AuthType value returns 0, so
            // callers cannot tell a miss from a match on the first entry.
            return 0;
        }//String2IndexAuthType(string sValue)
    }
}
