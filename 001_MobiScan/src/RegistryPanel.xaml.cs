/*
 * A WPF user control for entering one registry value: its hive, key path, name, data type and
 * data. The data slot (child 1 of gridData) switches between tbData and a RegistryTextBox
 * depending on the type. For DWORD, it adds Hex/Dec radio buttons taken from resources, and each
 * switch converts the existing text to the other base. btnDone_Click checks the mandatory fields,
 * records the chosen base in bIsHexChecked and, for multi-string data, rewrites the lines into
 * semicolon-terminated form. Copy and LoadPanel fill the panel from another panel or from a saved
 * setting. RegistryTextBox filters keys, pastes and drops using one static hex/decimal mode shared
 * by every instance and set by this panel.
 */
namespace MobiScan
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using Dratavo.MobiControlStage.Contracts.Data;
    using Dratavo.MobiControlStage.Service;
    using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

    /// <summary>
    /// Interaction logic for RegistryPanel.xaml
    /// </summary>
    public partial class RegistryPanel : UserControl
    {
        /// <summary>
        /// Resolved once per panel and shared by both radio handlers and ValidateData whenever a
        /// base conversion throws.
        /// </summary>
        private string MSG_OVERFLOW_ERROR = Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_Registry_Overflow);
        private Button m_btnDone;
        /// <summary>
        /// Built in code rather than XAML, so it is only in the visual tree while the DWORD type
        /// has put it into the data slot.
        /// </summary>
        internal RegistryTextBox tbRegistryDataTextBox;
        private bool bLoadError = false;

        /// <summary>
        /// Indicate if Hex or Decimal option is checked in radioButton - TRUE: Hex Checked, FALSE: Decimal checked
        /// </summary>
        internal bool bIsHexChecked = true;
        /// <summary>
        /// While true, the radio Checked handlers switch mode and length but leave the text alone.
        /// It is set before a radio is checked from code, for a revert after a failed conversion or
        /// for a load of decimal text, and cleared at the end of each handler.
        /// </summary>
        private bool bRevertRadioButton = false;

        #region Construstors
        /// <summary>
        /// The default constructor
        /// </summary>
        internal RegistryPanel()
        {
            // Must exist before the type combo box gets a selection, because
            // OnTypeSelectionChanged clears this box and may insert it into gridData.
            this.tbRegistryDataTextBox = new RegistryTextBox();
            this.InitializeComponent();
            // Defaults the hive to the third entry and the type to the first.
            this.cbRegistryHive.SelectedIndex = 2;
            this.cbType.SelectedIndex = 0;
            (this.tbRegistryDataTextBox).Text = "";
            // Uses the same style resource that the type handler gives tbData.
            this.tbRegistryDataTextBox.Style = FindResource("TextBoxStyle250") as Style;
        }

        /// <summary>
        /// The constructor with the done buttion
        /// </summary>
        /// <param name="btnDone"></param>
        internal RegistryPanel(Button btnDone): this()
        {
            m_btnDone = btnDone;
        }
        #endregion

        /// <summary>
        /// Indicate if  there's any Errors during load of the page.
        /// </summary>
        internal bool Error { get { return bLoadError; } }

        #region Text Box Content Checking
        /// <summary>
        /// Check Mandatory information has been filled in the text box
        /// </summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Event Argument</param>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // Empty mandatory fields get a MistyRose background and an IndianRed border, and
            // filled ones turn transparent. Any sender that is not a PasswordBox is cast to
            // TextBox, so this handler may only be attached to those two kinds of control.
            if (sender is PasswordBox)
            {
                if (((PasswordBox)sender).Password.Length != 0)
                {
                    ((PasswordBox)sender).Background = Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    ((PasswordBox)sender).Background = Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = Brushes.IndianRed;
                }
            }
            else
            {
                if (((TextBox)sender).Text.Length != 0)
                {
                    ((TextBox)sender).Background = Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    ((TextBox)sender).Background = Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                }
            }
        }
        #endregion

        /// <summary>
        /// Select different data type - BINARY, DWORD, STRING, MULTI_STRING
        /// </summary>
        /// <param name="sender">The object that triggers the event</param>
        /// <param name="e">The event information</param>
        private void OnTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A type change discards any data typed so far and removes the DWORD radios, so they
            // exist only while DWORD is selected.
            tbData.Text = "";
            this.tbRegistryDataTextBox.Text = "";
            this.gridDWORDHex.Children.Clear();
            this.gridDWORDDec.Children.Clear();
            // The switch matches item Names from the XAML, so renaming an item silently sends it
            // to the default branch.
            ComboBoxItem selectedItem = cbType.SelectedItem as ComboBoxItem;

            switch (selectedItem.Name)
            {
                case "CBI_TYPE_DWORD":
                    tblockDataExample.Visibility = Visibility.Visible;
                    tblockDataExample.Text = MobiScan.Properties.Resources.Registry_DWORDExample;
                    tbData.Style = this.FindResource("TextBoxStyle250") as Style;
                    RadioButton radioDWORDHex = this.FindResource("radioDWORDHex") as RadioButton;
                    RadioButton radioDWORDDec = this.FindResource("radioDWORDDec") as RadioButton;

                    // The radios are single resource instances, and a WPF element can have only
                    // one parent, so the Children.Clear calls above must run before they are added
                    // again.
                    this.gridDWORDHex.Children.Add(radioDWORDHex);
                    Grid.SetColumn(radioDWORDHex, 1);
                    this.gridDWORDDec.Children.Add(radioDWORDDec);
                    Grid.SetColumn(radioDWORDDec, 1);
                    // Checking Hex runs OnRadioDWORDHexChecked, which sets the static hex mode.
                    // The text is already empty here, so nothing is converted.
                    radioDWORDHex.IsChecked = true;

                    // Eight hex digits hold a full 32-bit DWORD, up to FFFFFFFF.
                    this.tbRegistryDataTextBox.MaxLength = 8;

                    // Slot 1 of gridData always holds the active data editor, and it is swapped by
                    // removing and then inserting at the same index. This needs gridData to have
                    // at least two children.
                    gridData.Children.RemoveAt(1);
                    gridData.Children.Insert(1, this.tbRegistryDataTextBox);
                    break;
                case "CBI_TYPE_STRING":
                    tblockDataExample.Visibility = Visibility.Visible;
                    tblockDataExample.Text = MobiScan.Properties.Resources.Registry_StringExmaple;
                    tbData.Style = this.FindResource("TextBoxStyle250") as Style;
                    gridData.Children.RemoveAt(1);
                    gridData.Children.Insert(1, this.tbData);
                    break;
                case "CBI_TYPE_MULTISTRING":
                    tblockDataExample.Visibility = Visibility.Visible;
                    tblockDataExample.Text = MobiScan.Properties.Resources.Registry_MultiStringExmaple;
                    tbData.Style = this.FindResource("TextBoxStyleMultiLine250") as Style;
                    gridData.Children.RemoveAt(1);
                    gridData.Children.Insert(1, this.tbData);
                    break;
                case "CBI_TYPE_BINARY":
                    if (tblockDataExample != null)
                        tblockDataExample.Visibility = Visibility.Visible;
                    tblockDataExample.Text = MobiScan.Properties.Resources.Registry_BinaryExample;
                    tbData.Style = this.FindResource("TextBoxStyle250") as Style;
                    // This sets the shared static mode, so every RegistryTextBox filters input as
                    // hex from now on.
                    RegistryTextBox.IsHex = true;
                    gridData.Children.RemoveAt(1);
                    gridData.Children.Insert(1, this.tbData);
                    break;
                // Type items with other names hide the example text and use the plain tbData
                // editor.
                default:
                    tbData.Style = this.FindResource("TextBoxStyle250") as Style;
                    tblockDataExample.Visibility = Visibility.Hidden;
                    gridData.Children.RemoveAt(1);
                    gridData.Children.Insert(1, this.tbData);
                    break;
            }
        }

        #region Radio Buttons Checked
        /// <summary>
        /// Change the text box content according to new hex value
        /// </summary>
        /// <param name="sender">The object that triggers the event</param>
        /// <param name="e">The event information</param>
        private void OnRadioDWORDHexChecked(object sender, RoutedEventArgs e)
        {
            // The outer try stops any failure in a conversion, a resource lookup or a message box
            // from escaping the Checked event.
            try
            {
                RegistryTextBox.IsHex = true;
                this.tbRegistryDataTextBox.MaxLength = 8;

                if (!bRevertRadioButton)
                {
                    string hexValue = tbRegistryDataTextBox.Text;
                    if (hexValue != "")
                    {
                        try
                        {
                            // Dec was the previous mode, so the box holds decimal text, and it is
                            // converted to hex for display.
                            this.tbRegistryDataTextBox.Text = Utility.DecToHex(hexValue);
                        }
                        catch
                        {
                            // Dec is checked again with the flag set, so the Dec handler only
                            // restores the mode and length of 10 and clears the flag. Yes then
                            // writes the decimal form of FFFFFFFF, and No leaves the text as
                            // typed.
                            bRevertRadioButton = true;
                            RadioButton radioDec = this.FindResource("radioDWORDDec") as RadioButton;
                            radioDec.IsChecked = true;
                            if (MessageBox.Show(MSG_OVERFLOW_ERROR, MobiScan.Properties.Resources.ErrorMessage_Overflow, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                            {
                                this.tbRegistryDataTextBox.Text = Utility.HexToDec("FFFFFFFF");
                            }
                        }
                    }
                }
                bRevertRadioButton = false;
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Change the text box content according to new decimal value
        /// </summary>
        /// <param name="sender">The object that triggers the event</param>
        /// <param name="e">The event information</param>
        private void OnRadioDWORDDecChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                RegistryTextBox.IsHex = false;
                // Ten decimal digits cover the largest DWORD, 4294967295 (FFFFFFFF).
                this.tbRegistryDataTextBox.MaxLength = 10;

                if (!bRevertRadioButton)
                {
                    string dataValue = tbRegistryDataTextBox.Text;
                    if (dataValue != "")
                    {
                        try
                        {
                            // Hex was the previous mode, so the text is converted to decimal.
                            this.tbRegistryDataTextBox.Text = Utility.HexToDec(dataValue);
                        }
                        catch
                        {
                            bRevertRadioButton = true;
                            RadioButton radioHex = this.FindResource("radioDWORDHex") as RadioButton;
                            radioHex.IsChecked = true;
                            if (MessageBox.Show(MSG_OVERFLOW_ERROR, MobiScan.Properties.Resources.ErrorMessage_Overflow, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                            {
                                // Hex is checked again by this point, so the maximum value is
                                // written directly in hex.
                                this.tbRegistryDataTextBox.Text = "FFFFFFFF";
                            }
                        }
                    }
                }
                bRevertRadioButton = false;
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Called only when Dec mode is active at Done. It tries the decimal-to-hex conversion just
        /// to see whether it throws, and discards the result. On Yes it clamps the text to the
        /// decimal form of FFFFFFFF and accepts; on No it rejects.
        /// </summary>
        private bool ValidateData()
        {
            try
            {
                string strData = Utility.DecToHex(tbRegistryDataTextBox.Text);
                return true;
            }
            catch
            {
                if (MessageBox.Show(MSG_OVERFLOW_ERROR, MobiScan.Properties.Resources.ErrorMessage_Overflow, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    tbRegistryDataTextBox.Text = Utility.HexToDec("FFFFFFFF");
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Turns each non-empty line of tbData into a semicolon-terminated entry, written back into
        /// tbData. Splitting on both '\r' and '\n' with RemoveEmptyEntries also drops blank lines,
        /// so "a\r\n\r\nb" becomes "a;b;".
        /// </summary>
        private bool ReformatMultiStringData()
        {
            string[] arrStringsOut = new string[50];
            char[] charDelimiters = new char[2] { '\r', '\n' };
            string strData = "";

            try
            {
                arrStringsOut = this.tbData.Text.Split(charDelimiters, System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < arrStringsOut.Length; i++)
                {
                    strData += arrStringsOut[i] + ';';
                }
                this.tbData.Text = strData;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Click the done button to get down with the input and check if any mandatory fields are empty
        /// </summary>
        internal bool btnDone_Click()
        {
            try
            {
                // Collects the names of the empty mandatory fields, one per line, so that a single
                // message lists all of them.
                string strMandatoryEmpty = "";
                if (tbKeyPath.Text == "")
                {
                    strMandatoryEmpty += "\n" + MobiScan.Properties.Resources.Registry_KeyPath2;
                }
                if (tbRegName.Text == "")
                {
                    strMandatoryEmpty += "\n" + MobiScan.Properties.Resources.Registry_Name2;
                }

                if (!strMandatoryEmpty.Equals(""))
                {
                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + strMandatoryEmpty, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
                // Relies on the combo box items being in the same order as the REG_DATATYPE
                // values.
                REG_DATATYPE type = (REG_DATATYPE)cbType.SelectedIndex;
                if (type == REG_DATATYPE.DWORD)
                {
                    // Only decimal input is range-checked here; hex input is accepted as it
                    // stands.
                    if ((this.FindResource("radioDWORDHex") as RadioButton).IsChecked.Value)
                    {
                        bIsHexChecked = true;
                    }
                    else
                    {
                        if (!ValidateData())
                        {
                            return false;
                        }
                        // Recorded for callers and for Copy, which reads the source panel's flag
                        // to pick the radio.
                        bIsHexChecked = false;
                    }
                }
                else if (type == REG_DATATYPE.MultiString)
                {
                    // After Done, tbData holds the semicolon form; Copy splits it back into lines.
                    ReformatMultiStringData();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copy the source control to this Registry control
        /// </summary>
        /// <param name="source">The source control which is to be copied</param>
        internal void Copy(RegistryPanel source)
        {
            // The type is set before any data is copied, because a type change runs
            // OnTypeSelectionChanged, which clears both data editors.
            this.cbRegistryHive.SelectedIndex = source.cbRegistryHive.SelectedIndex;
            this.tbKeyPath.Text = source.tbKeyPath.Text;
            this.tbRegName.Text = source.tbRegName.Text;
            this.cbType.SelectedIndex = source.cbType.SelectedIndex;
            if (this.cbType.SelectedItem == this.CBI_TYPE_DWORD)
            {
                if (source.bIsHexChecked == true)
                {
                    (this.FindResource("radioDWORDHex") as RadioButton).IsChecked = true;
                }
                else
                {
                    (this.FindResource("radioDWORDDec") as RadioButton).IsChecked = true;
                }
            }
            // Turns the source's semicolon form back into one entry per line, changing
            // source.tbData itself before it is copied. Because of the trailing ';', "a;b;" splits
            // into "a", "b" and "", so the result ends with two NewLines.
            if (this.cbType.SelectedItem == this.CBI_TYPE_MULTISTRING)
            {
                string[] arrStringOut = new string[50];
                string strData = "";
                try
                {
                    arrStringOut = source.tbData.Text.Split(';');
                    for (int i = 0; i < arrStringOut.Length; i++)
                    {
                        strData += arrStringOut[i] + System.Environment.NewLine;
                    }
                    source.tbData.Text = strData;
                }
                catch
                {
                }
            }
            this.tbData.Text = source.tbData.Text;
            this.chData.IsChecked = source.chData.IsChecked;

            // Copied after the radio is set, so any conversion run by checking the radio is
            // overwritten with the source's text as it stands.
            this.tbRegistryDataTextBox.Text = source.tbRegistryDataTextBox.Text;
        }

        /// <summary>
        /// Display the content of the configuration file, including all settings done by the user
        /// </summary>
        /// <param name="mobiScanSetting">The setting object that contains all user inputs</param>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // The cast expects a RegistrySetting; any other setting gives null and throws at the
            // first field read.
            RegistrySetting regSetting = mobiScanSetting as RegistrySetting;
            MobiScanConfig.UserDefine.RegistrySettingUserDefines userdefines = mobiScanSetting.SettingUserDefines as MobiScanConfig.UserDefine.RegistrySettingUserDefines;

            this.cbRegistryHive.SelectedIndex = regSetting.RegistryHive;
            this.tbKeyPath.Text = regSetting.KeyPath;
            this.tbRegName.Text = regSetting.RegistryName;
            this.cbType.SelectedIndex = regSetting.DataType;

            // Index 1 is the type whose editor is tbRegistryDataTextBox; every other type loads
            // into tbData. The type was set just above, so its clearing happens before the text is
            // placed.
            if (this.cbType.SelectedIndex == 1)
            {
                this.tbRegistryDataTextBox.Text = regSetting.RegistryData;
            }
            else
            {
                this.tbData.Text = regSetting.RegistryData;
            }

            // A HexDecimal of 1 means the stored DWORD text is decimal; any other value selects
            // Hex.
            if (regSetting.HexDecimal == 1)
            {
                this.bIsHexChecked = false;
                // The loaded text is already decimal, so the Dec handler must not convert it.
                bRevertRadioButton = true;
                (this.FindResource("radioDWORDDec") as RadioButton).IsChecked = true;
                // Also cleared here because the Dec handler, which would clear it, does not run
                // when Dec is already checked.
                bRevertRadioButton = false;
            }
            else
            {
                this.bIsHexChecked = true;
                (this.FindResource("radioDWORDHex") as RadioButton).IsChecked = true;
            }
            // Restores the data checkbox from the setting's user-define flags, which must be of
            // the registry kind or this throws.
            this.chData.IsChecked = userdefines.RegistryDataUserDefine;
        }
    }

    /// <summary>
    /// Text boxes that are used in Registry, restricted to only Hex values for binary data; only decimal values for Decimal data
    /// </summary>
    public class RegistryTextBox : TextBox
    {
        /// <summary>
        /// One mode for every instance, written through IsHex by the panel's type and radio
        /// handlers.
        /// </summary>
        private static bool bHex = false;
        /// <summary>
        /// Created when the type is first used and exposed through Instance; it is a separate
        /// object from the panel's data box.
        /// </summary>
        private static RegistryTextBox instance = new RegistryTextBox();
        internal RegistryTextBox()
        {
            // Each instance registers its own pasting handler on itself. The mode is static, so
            // all instances agree.
            DataObject.AddPastingHandler(this, new DataObjectPastingEventHandler((object sender, DataObjectPastingEventArgs e) =>
                {
                    // Invalid pasted data is swapped for an empty text object and the paste is
                    // left unhandled, so the paste goes ahead but inserts nothing.
                    if (!this.IsDataValid(e.DataObject))
                    {
                        DataObject d = new DataObject();
                        d.SetText(string.Empty);
                        e.DataObject = d;
                        e.Handled = false;
                    }
                }));
        }

        public static bool IsHex
        {
            get 
            { 
                return bHex; 
            }
            set 
            { 
                bHex = value; 
            }
        }
        /// <summary>
        /// Hex mode accepts null data, empty or blank text, or text made only of digits, a–f/A–F
        /// and whitespace. Decimal mode accepts only text that int.TryParse reads as a value above
        /// 0, so "0", "-5" and "4294967295" (above int.MaxValue) are all refused.
        /// </summary>
        private bool IsDataValid(IDataObject data)
        {
            if (bHex == true)
            {
                if (data != null)
                {
                    string newText = data.GetData(DataFormats.Text) as string;
                    // The trimmed, lower-cased copy is used only for the empty test; the loop
                    // checks the raw text.
                    if (!string.IsNullOrEmpty(newText == null ? null : newText.Trim().ToLower()))
                    {
                        for (int i = 0; i < newText.Length; i++)
                        {
                            if (!char.IsDigit(newText[i]))
                                if (char.ToLower(newText[i]) < 'a' || char.ToLower(newText[i]) > 'f')
                                    if (!char.IsWhiteSpace(newText[i]))
                                        return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                bool validInput = false;
                if (data != null)
                {
                    string newText = data.GetData(DataFormats.Text) as string;
                    if (!string.IsNullOrEmpty(newText == null ? null : newText.Trim()))
                    {
                        int val = -1;
                        // TryParse with its default style allows leading and trailing whitespace
                        // around the number.
                        if (int.TryParse(newText, out val) && val > 0)
                        {
                            validInput = true;
                        }
                    }
                }
                return validInput;
            }
        }

        protected override void OnDrop(DragEventArgs e)
        {
            // Invalid dropped data is marked handled before the base TextBox drop logic runs.
            e.Handled = !(this.IsDataValid(e.Data));
            base.OnDrop(e);
        }
        protected override void OnDragOver(DragEventArgs e)
        {
            // Shows the no-drop effect while invalid data is dragged over the box.
            if (!this.IsDataValid(e.Data))
            {
                e.Handled = true;
                e.Effects = DragDropEffects.None;
            }
            base.OnDragEnter(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // With Shift held, only A–F and Backspace get through in either mode; every other key,
            // including shifted digits, is blocked.
            if (e.KeyboardDevice.IsKeyDown(Key.LeftShift) || e.KeyboardDevice.IsKeyDown(Key.RightShift))
            {
                if ((e.Key >= Key.A) && (e.Key <= Key.F) || e.Key == Key.Back)
                {
                    e.Handled = false;
                    return;
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            // Hex mode lets through top-row and numpad digits, A–F and Backspace. Every other key
            // is blocked, including Delete, the arrows and Tab.
            if (bHex)
            {
                if (((e.Key >= Key.D0) && (e.Key <= Key.D9)) || ((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9)) || ((e.Key >= Key.A) && (e.Key <= Key.F)) || e.Key == Key.Back)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Decimal mode lets through only top-row and numpad digits and Backspace.
                if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || e.Key == Key.Back)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        public static RegistryTextBox Instance
        {
            get
            {
                return instance;
            }
        }
    };
}
