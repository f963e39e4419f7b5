/*
 * A dialog for editing barcode page settings. These are which sections to include (project info,
 * MobiControl setting, additional settings, barcode), the barcode symbology, spacing and length,
 * and a list of escape characters. The constructor reads the current values from TextBlock
 * resources owned by the GenerateBarcode panel, builds three combo boxes in code and places them
 * into stack panels. OK validates spacing and length, writes every value back to those resources
 * and to a current-user registry key, replaces the panel's escape-character list, asks the panel
 * to refresh and closes. Flags are stored as "1" for checked and "" for unchecked, and the
 * symbology is stored as its combo index.
 */
using Microsoft.Win32;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Service;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace MobiScan
{
  /// <summary>
  /// Interaction logic for PageSettingsDialog.xaml
  /// </summary>
  public partial class PageSettingsDialog : Window
  {
    /// <summary>
    /// These combo boxes are created in code by LoadSpaceComboBox rather than in XAML, so they are
    /// null until that method has run.
    /// </summary>
    SpacingComboBox cbBarcodeSpace;
    SpacingComboBox cbBarcodes;
    SpacingComboBox cbBarcodeLength;

    /// <summary>
    /// Builds the symbology, spacing and length combo boxes. The item order in cbBarcodes defines
    /// the symbology indexes tested throughout this class: 0 Code 128, 1 QR CODE, 2 PDF417, 3
    /// MicroPDF417.
    /// </summary>
    private void LoadSpaceComboBox(GenerateBarcode gb)
    {
      //
      //  Initial cbBarcodes and cbBarcodeSpace
      //
      cbBarcodes = new SpacingComboBox();
      // Attached before any selection is made, so the constructor's later assignment of
      // SelectedIndex fires this handler and rebuilds the length list.
      cbBarcodes.SelectionChanged += cbBarcodes_SelectedChanged;
      // Reads the check box as it stands when this runs, which is before the constructor applies
      // the saved "Barcode" flag.
      if ((bool)chBarcode.IsChecked)
        cbBarcodes.IsEditable = true;
      else
        cbBarcodes.IsEditable = false;
      cbBarcodes.Margin = new Thickness(10, 0, 0, 0);
      cbBarcodes.Width = 100;

      ComboBoxItem cbi = new ComboBoxItem();
      cbi.Content = "Code 128";
      cbi.Name = "CBI_Code128";
      cbBarcodes.Items.Add(cbi);

      cbi = new ComboBoxItem();
      cbi.Content = "QR CODE";
      cbi.Name = "CBI_QR_CODE";
      cbBarcodes.Items.Add(cbi);

      cbi = new ComboBoxItem();
      cbi.Content = "PDF417";
      cbi.Name = "CBI_PDF417";
      cbBarcodes.Items.Add(cbi);

      // MicroPDF417 is offered only when the main page's platform is not Android, so on Android
      // only indexes 0 to 2 can be chosen.
      if (mp.cbPlatformType.SelectedIndex != (int)AIR_PLATFORM_TYPE.ANDROID)
      {
        cbi = new ComboBoxItem();
        cbi.Content = "MicroPDF417";
        cbi.Name = "CBI_MicroPDF417";
        cbBarcodes.Items.Add(cbi);
      }

      // Spacing presets run from 40 to 100 in steps of 10. The box is editable so other values can
      // be typed, and the OK handler rejects anything above 100.
      cbBarcodeSpace = new SpacingComboBox();
      cbBarcodeSpace.IsEditable = true;
      cbBarcodeSpace.Margin = new Thickness(10, 0, 0, 0);
      cbBarcodeSpace.Width = 70;

      this.AddComboItem("40", cbBarcodeSpace);
      this.AddComboItem("50", cbBarcodeSpace);
      this.AddComboItem("60", cbBarcodeSpace);
      this.AddComboItem("70", cbBarcodeSpace);
      this.AddComboItem("80", cbBarcodeSpace);
      this.AddComboItem("90", cbBarcodeSpace);
      this.AddComboItem("100", cbBarcodeSpace);

      //
      //  Initial cbBarcodeLength
      //
      TextBlock tbSelectedBarcode = (gb.FindResource("tblockBarcodeSymbology") as TextBlock);
      string text = tbSelectedBarcode.Text;

      // The length presets depend on the saved symbology index. Code 128 gets 10 to 40 one by one,
      // QR CODE 60 to 150 by tens, PDF417 200 to 1000 by hundreds, and MicroPDF417 60 to 150 by
      // tens.
      int iBarcodeSymbology = Utility.StringAsInt(text);

      if (iBarcodeSymbology == 0)//Code 128
      {
        cbBarcodeLength = new SpacingComboBox();
        cbBarcodeLength.IsEditable = true;
        cbBarcodeLength.Margin = new Thickness(10, 0, 0, 0);
        cbBarcodeLength.Width = 70;

        for (int i = 10; i <= 40; i++)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }

      }
      else if (iBarcodeSymbology == 1)//QR CODE
      {
        cbBarcodeLength = new SpacingComboBox();
        cbBarcodeLength.IsEditable = true;
        cbBarcodeLength.Margin = new Thickness(10, 0, 0, 0);
        cbBarcodeLength.Width = 70;

        for (int i = 60; i <= 150; i += 10)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }
      }
      else if (iBarcodeSymbology == 2)//PDF417
      {
        cbBarcodeLength = new SpacingComboBox();
        cbBarcodeLength.IsEditable = true;
        cbBarcodeLength.Margin = new Thickness(10, 0, 0, 0);
        cbBarcodeLength.Width = 70;

        for (int i = 200; i <= 1000; i += 100)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }
      }
      else if (iBarcodeSymbology == 3)//MicroPDF417
      {
        cbBarcodeLength = new SpacingComboBox();
        cbBarcodeLength.IsEditable = true;
        cbBarcodeLength.Margin = new Thickness(10, 0, 0, 0);
        cbBarcodeLength.Width = 70;

        for (int i = 60; i <= 150; i += 10)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }
      }

      // In Designer mode the help button is both disabled and taken out of the button panel, so it
      // does not appear at all.
      if (App.APP_DISPLAY_MODE == MobiScanApp.MobiScanDesigner)
      {
        btnHelp.IsEnabled = false;
        buttonStackPanel.Children.Remove(btnHelp);
      }
    }


    /// <summary>
    /// Adds one text item whose Name is "CBI_" plus the content, e.g. "40" gives "CBI_40".
    /// </summary>
    private void AddComboItem(string sContent, SpacingComboBox comboBox)
    {
      ComboBoxItem cbi = new ComboBoxItem();
      cbi.Content = sContent;
      cbi.Name = "CBI_" + sContent;
      comboBox.Items.Add(cbi);
    }

    /// <summary>
    /// Field initializer, evaluated before the constructor body, so PanelFactory.MainPage must
    /// already be set when the dialog is created; LoadSpaceComboBox reads its platform selection.
    /// </summary>
    MainPage mp = PanelFactory.MainPage as MainPage;

    /// <summary>
    /// The steps run in a fixed order: build the combos, restore saved values, then insert the
    /// combos and set their enabled state. Each of these needs the previous one.
    /// </summary>
    internal PageSettingsDialog()
    {
      InitializeComponent();

      if (App.APP_DISPLAY_MODE != MobiScanApp.MobiScanDesigner)
      {
        // Outside Designer mode the window gets an opaque light-grey background (all three
        // channels 0xF0).
        this.Background = new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Color.FromArgb(0xFF, 0xF0, 0xF0, 0xF0));
      }

      //
      //  Setting of MobiControl
      //

      this.gridSMobiControlSetting.Height = 0;
      // The MobiControl section stays collapsed at height 0 unless the profile holds at least one
      // Android or general MobiControl setting. In that case the height is set to NaN, which means
      // automatic sizing.
      foreach (Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting ms in App.ConfigurationProfile.SettingList)
      {
        if ((ms is Dratavo.MobiControlStage.Contracts.Data.Android.MobiControlSettingsAndroid) ||
          (ms is Dratavo.MobiControlStage.Contracts.Data.MobiControlSetting))
        {
          this.gridSMobiControlSetting.Height = Double.NaN;
        }
      }


      //
      //  Initial scan settings
      //
      GenerateBarcode gb = PanelFactory.GenerateBarcode as GenerateBarcode;
      // Must come before the reads below, because it creates the combo boxes they fill.
      LoadSpaceComboBox(gb);
      //Read settings from Resources
      if ((gb.FindResource("tblockProjectInfo") as TextBlock).Text.Equals("1"))
      {
        this.chProjectInfo.IsChecked = true;
      }
      if ((gb.FindResource("tblockMobiControlSetting") as TextBlock).Text.Equals("1"))
      {
        this.chMobiControlSetting.IsChecked = true;
      }
      if ((gb.FindResource("tblockAdditionalSettings") as TextBlock).Text.Equals("1"))
      {
        this.chAdditionalSettings.IsChecked = true;
      }
      if ((gb.FindResource("tblockBarcode") as TextBlock).Text.Equals("1"))
      {
        this.chBarcode.IsChecked = true;
      }
      // An empty saved symbology falls back to Code 128. Assigning SelectedIndex changes it from
      // -1 and fires cbBarcodes_SelectedChanged, which replaces the length presets and restores
      // the saved length.
      string text = (gb.FindResource("tblockBarcodeSymbology") as TextBlock).Text;
      if (text.Equals(""))
      {
        cbBarcodes.SelectedIndex = 0;
      }
      else
      {
        cbBarcodes.SelectedIndex = Utility.StringAsInt(text);
      }

      text = (gb.FindResource("tblockBarcodeSpacing") as TextBlock).Text;
      // With no saved spacing, QR CODE starts at the last preset (100) and every other symbology
      // starts at the first (40).
      if (text.Equals(""))
      {
        if (cbBarcodes.SelectedIndex == 1)//QR Code
        {
          cbBarcodeSpace.SelectedIndex = cbBarcodeSpace.Items.Count - 1;
        }
        else
        {
          cbBarcodeSpace.SelectedIndex = 0;
        }
      }
      else
      {
        cbBarcodeSpace.Text = text;
      }

      text = (gb.FindResource("tblockBarcodeLength") as TextBlock).Text;
      // With no saved length, the first item of the current length list is selected.
      if (text.Equals(""))
      {
        cbBarcodeLength.SelectedIndex = 0;
      }
      else
      {
        cbBarcodeLength.Text = text;
      }


      // The combos are inserted into the layout only after their items and values have been set.
      this.stackBarcodeSymbology.Children.Add(cbBarcodes);
      this.stackBacodeSpace.Children.Add(cbBarcodeSpace);
      this.stackBacodeSpace2.Children.Add(cbBarcodeLength);



      // The enabled state follows the barcode check box. chBarcode_Checked keeps these same
      // controls in step later.
      if (this.chBarcode.IsChecked.Value)
      {
        this.cbBarcodes.IsEnabled = true;
        this.lbBarcodeSpacing.IsEnabled = true;
        cbBarcodeSpace.IsEnabled = true;
      }
      else
      {
        this.cbBarcodes.IsEnabled = false;
        this.lbBarcodeSpacing.IsEnabled = false;
        cbBarcodeSpace.IsEnabled = false;
      }

      if (this.chBarcode.IsChecked.Value)
      {
        this.lbBarcodeLength.IsEnabled = true;
        cbBarcodeLength.IsEnabled = true;
      }
      else
      {
        this.lbBarcodeLength.IsEnabled = false;
        cbBarcodeLength.IsEnabled = false;
      }

      // Escape characters are copied into the list view. Add and Delete edit only that copy, which
      // goes back to the panel only when OK succeeds.
      for (int i = 0; i < gb.m_asEscapeCharacters.Count; i++)
      {
        this.listView.Items.Add(gb.m_asEscapeCharacters[i]);
      }
    }


    #region Event
    /// <summary>
    /// Save and exit the dialog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnOK_Click(Object sender, RoutedEventArgs e)
    {
      // Validation runs spacing first, then length. Each failure shows a message and returns,
      // leaving the dialog open with nothing saved.
      string sBarcodeSpace = cbBarcodeSpace.Text;
      if (sBarcodeSpace.Equals(""))
      {
        System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeSpacing_ValidNumber,
            Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
        return;

      }

      string sBarcodeLength = cbBarcodeLength.Text;
      if (sBarcodeLength.Equals(""))
      {
        System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeLength_ValidNumber,
            Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
        return;
      }

      try
      {
        // uint.Parse throws on text that is not digits, on a minus sign and on overflow, and the
        // catch below reports all of these. A typed value of "120" parses but exceeds 100 and is
        // rejected.
        uint iBarcodeSpace = uint.Parse(sBarcodeSpace);
        if (iBarcodeSpace < 0)
        {
          System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeSpacing_LessZero,
              Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
          return;
        }
        if (iBarcodeSpace > 100)
        {
          System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeSpacing_Larger100,
              Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
          return;
        }
      }
      catch
      {
        System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeSpacing_ValidNumber,
            Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
        return;
      }

      try
      {
        // Code 128 lengths must be 15 to 40 and QR CODE lengths at most 150. The other symbologies
        // only need to parse, so "12" is rejected for Code 128 but accepted for PDF417.
        uint iBarcodeLength = uint.Parse(sBarcodeLength);
        GenerateBarcode gb = PanelFactory.GenerateBarcode as GenerateBarcode;
        if (cbBarcodes.SelectedIndex == 0)//Code 128
        {
          if (iBarcodeLength < 15)
          {
            System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeLength_Less10,
                Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
            return;
          }
          if (iBarcodeLength > 40)
          {
            System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeSpacing_Larger40,
                Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
            return;
          }
        }
        else if (cbBarcodes.SelectedIndex == 1)//QR Code
        {
          if (iBarcodeLength > 150)
          {
            System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeLength_Larger150,
                Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
            return;
          }
        }
      }
      catch
      {
        System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_BarcodeLength_ValidNumber,
            Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
        return;
      }

      try
      {
        // Every setting is written twice: to the panel's TextBlock resource, which the current
        // session reads, and to the same current-user registry key, which persists it.
        // CreateSubKey opens the key if it already exists.
        RegistryKey RegistryKey;

        if ((bool)this.chProjectInfo.IsChecked)
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockProjectInfo")).Text = "1";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("ProjectInfo", "1");
          RegistryKey.Close();
        }
        else
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockProjectInfo")).Text = "";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("ProjectInfo", "");
          RegistryKey.Close();
        }

        if ((bool)this.chMobiControlSetting.IsChecked)
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockMobiControlSetting")).Text = "1";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("MobiControlSetting", "1");
          RegistryKey.Close();
        }
        else
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockMobiControlSetting")).Text = "";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("MobiControlSetting", "");
          RegistryKey.Close();
        }

        if ((bool)this.chAdditionalSettings.IsChecked)
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockAdditionalSettings")).Text = "1";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("AdditionalSettings", "1");
          RegistryKey.Close();
        }
        else
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockAdditionalSettings")).Text = "";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("AdditionalSettings", "");
          RegistryKey.Close();
        }

        if ((bool)chBarcode.IsChecked)
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockBarcode")).Text = "1";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("Barcode", "1");
          RegistryKey.Close();
        }
        else
        {
          ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockBarcode")).Text = "";
          RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
          RegistryKey.SetValue("Barcode", "");
          RegistryKey.Close();
        }

        ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockBarcodeSymbology")).Text = cbBarcodes.SelectedIndex.ToString();
        RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
        RegistryKey.SetValue("BarcodeSymbology", cbBarcodes.SelectedIndex.ToString());
        RegistryKey.Close();

        ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockBarcodeSpacing")).Text = cbBarcodeSpace.Text;
        RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
        RegistryKey.SetValue("BarcodeSpacing", cbBarcodeSpace.Text);
        RegistryKey.Close();

        ((TextBlock)(PanelFactory.GenerateBarcode as GenerateBarcode).FindResource("tblockBarcodeLength")).Text = cbBarcodeLength.Text;
        RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
        RegistryKey.SetValue("BarcodeLength", cbBarcodeLength.Text);
        RegistryKey.Close();


        (PanelFactory.GenerateBarcode as GenerateBarcode).m_asEscapeCharacters.Clear();
        for (int i = 0; i < this.listView.Items.Count; i++)
        {
          (PanelFactory.GenerateBarcode as GenerateBarcode).m_asEscapeCharacters.Add(this.listView.Items[i] as string);
        }
        RegistryKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
        string[] sValue = new String[(PanelFactory.GenerateBarcode as GenerateBarcode).m_asEscapeCharacters.Count];
        for (int i =0; i< sValue.Length; i++)
        {
          sValue[i] = (PanelFactory.GenerateBarcode as GenerateBarcode).m_asEscapeCharacters[i];
        }
        RegistryKey.SetValue("EscapeCharacter", sValue, RegistryValueKind.MultiString);
        RegistryKey.Close();

        (PanelFactory.GenerateBarcode as GenerateBarcode).UpdateBarcodeInformation();

        Close();
      }
      catch
      {

      }
    }
    /// <summary>
    /// Barcode is changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void cbBarcodes_SelectedChanged(Object sender, EventArgs e)
    {
      // Rebuilds the length presets for the chosen symbology and then restores the last saved
      // length from the resource, not the text currently in the box, so a typed but unsaved length
      // is replaced on every switch.
      GenerateBarcode gb = PanelFactory.GenerateBarcode as GenerateBarcode;
      // Code 128 offers 15 to 40. A saved value above 40 becomes "40" with the last item selected,
      // e.g. a saved 120 from QR becomes 40.
      if (cbBarcodes.SelectedIndex == 0)//Code 128
      {
        cbBarcodeLength.Items.Clear();
        for (int i = 15; i <= 40; i++)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }
        cbBarcodeLength.Text = (gb.FindResource("tblockBarcodeLength") as TextBlock).Text;
        if (Utility.StringAsInt(cbBarcodeLength.Text) > 40)
        {
          cbBarcodeLength.Text = "40";
          this.cbBarcodeLength.SelectedIndex = cbBarcodeLength.Items.Count - 1;
        }
      }
      else if (cbBarcodes.SelectedIndex == 1)  //QR CODE
      {
        cbBarcodeLength.Items.Clear();
        for (int i = 60; i <= 150; i += 10)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }
        cbBarcodeLength.Text = (gb.FindResource("tblockBarcodeLength") as TextBlock).Text;
        if (Utility.StringAsInt(cbBarcodeLength.Text) < 60 || Utility.StringAsInt(cbBarcodeLength.Text) > 150)
        {
          cbBarcodeLength.Text = "120";
        }
      }
      else if (cbBarcodes.SelectedIndex == 2)  //PDF417
      {
        cbBarcodeLength.Items.Clear();
        for (int i = 200; i <= 500; i += 100)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }
        cbBarcodeLength.Text = (gb.FindResource("tblockBarcodeLength") as TextBlock).Text;
        if (Utility.StringAsInt(cbBarcodeLength.Text) < 200)
        {
          cbBarcodeLength.Text = "500";
        }
      }
      else if (cbBarcodes.SelectedIndex == 3)  //MicroPDF417
      {
        cbBarcodeLength.Items.Clear();
        for (int i = 60; i <= 150; i += 10)
        {
          AddComboItem(i.ToString(), cbBarcodeLength);
        }
        cbBarcodeLength.Text = (gb.FindResource("tblockBarcodeLength") as TextBlock).Text;
        if (Utility.StringAsInt(cbBarcodeLength.Text) < 60 || Utility.StringAsInt(cbBarcodeLength.Text) > 150)
        {
          cbBarcodeLength.Text = "120";
        }
      }

    }

    /// <summary>
    /// Close current dialog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCancel_Click(Object sender, RoutedEventArgs e)
    {
      // Closing without writing anything discards all edits, including any additions or deletions
      // in the escape-character list.
      try
      {
        Close();
      }
      catch
      {

      }
    }

    /// <summary>
    /// Checked
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chBarcode_Checked(object sender, RoutedEventArgs e)
    {
      try
      {
        // The handler branches on the box's current state, so the same code enables or disables
        // all five barcode controls together.
        CheckBox check = sender as CheckBox;
        if ((bool)check.IsChecked)
        {
          this.lbBarcodeSpacing.IsEnabled = true;
          this.cbBarcodes.IsEnabled = true;
          cbBarcodeSpace.IsEnabled = true;
          this.lbBarcodeLength.IsEnabled = true;
          cbBarcodeLength.IsEnabled = true;
        }
        else
        {
          this.lbBarcodeSpacing.IsEnabled = false;
          this.cbBarcodes.IsEnabled = false;
          cbBarcodeSpace.IsEnabled = false;
          this.lbBarcodeLength.IsEnabled = false;
          cbBarcodeLength.IsEnabled = false;
        }
      }
      catch
      {
      }
    }
    /// <summary>
    /// Show help document
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnHelp_Click(object sender, RoutedEventArgs e)
    {
      try
      {

        // The help file is looked up in the folder of the executing assembly's first module.
        string strExeFilePath = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
        string strPath = Path.GetDirectoryName(strExeFilePath);

        string sFilePath = "hh.exe";
        // Builds an mk:@MSITStore: argument for hh.exe. It is made of that folder, the
        // HelpLocation resource and the #BARSETTINGS anchor, which jumps to the barcode settings
        // topic.
        string sArg = "mk:@MSITStore:" + strPath + "\\";
        if (App.APP_DISPLAY_MODE == MobiScanApp.MobiScanReports)
        {
          sArg = sArg + Properties.Resources.HelpLocation + "#BARSETTINGS";
        }
        else
        {
          sArg = sArg + Properties.Resources.HelpLocation + "#BARSETTINGS";
        }
        System.Diagnostics.Process.Start(sFilePath, sArg);
      }
      catch
      {

      }
    }
    /// <summary>
    /// Add escape characters
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAdd_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // An empty entry and a single space are refused. Every refusal also clears the text box.
        if (this.tbEscapeCharacters.Text == "")
        {
          System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Escape_Empty,
              MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
          this.tbEscapeCharacters.Text = "";
          return;
        }
        if (this.tbEscapeCharacters.Text == " ")
        {
          System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_Escape_Space,
          Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
          this.tbEscapeCharacters.Text = "";
          return;
        }

        // Duplicates are found without regard to case, so "TAB" is refused when "tab" is already
        // listed.
        for (int i = 0; i < this.listView.Items.Count; i++)
        {
          if ((this.listView.Items[i] as string).ToLower().Equals(this.tbEscapeCharacters.Text.ToLower()))
          {
            System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Escape_Exists_1
                        + tbEscapeCharacters.Text + MobiScan.Properties.Resources.ErrorMessage_Escape_Exists_2,
                MobiScan.Properties.Resources.ErrorMessage_Already_Exists, MessageBoxButton.OK, MessageBoxImage.Hand);
            this.tbEscapeCharacters.Text = "";
            return;
          }
        }

        // The entry goes only into the list view and takes effect when OK is pressed.
        this.listView.Items.Add(this.tbEscapeCharacters.Text);
        this.tbEscapeCharacters.Text = "";

      }
      catch
      {

      }
    }
    /// <summary>
    /// Delete escape characters
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnDelete_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        if (this.listView.SelectedItem == null)
        {
          return;
        }

        // The index is kept before removal so the selection can move to a neighbour afterwards.
        int RestSelectedIndex = this.listView.SelectedIndex;
        this.listView.Items.Remove(this.listView.SelectedItem);

        // Removing item 2 selects item 1. Removing item 0 selects the new first item if any
        // remain, so a selection stays in place for repeated deletes.
        if (RestSelectedIndex > 0)
        {
          this.listView.SelectedIndex = RestSelectedIndex - 1;
        }
        else
        {
          if (this.listView.Items.Count > 0)
          {
            this.listView.SelectedIndex = 0;
          }
        }
      }
      catch
      {

      }
    }
    #endregion
  }
}
