/*
 * Date picker panel for an Android date setting: it starts at today's date, can be filled from a
 * DateSettingAndroid or from another panel, and btnDone_Click reports whether a date is picked.
 */
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MobiScan.Android
{
  public partial class AndroidDatePanel : UserControl
  {
    private Button m_btnDone;
    private string[,] timezone;

    internal AndroidDatePanel()
    {
      this.InitializeComponent();
      this.InitializeMoreComponent();
    }

    internal AndroidDatePanel(Button btnDone)
      : this()
    {
      this.m_btnDone = btnDone;
    }

    private void InitializeMoreComponent()
    {
      this.datePicker.SelectedDate = new DateTime?(DateTime.Now);
    }

    internal bool btnDone_Click()
    {
      try 
      {
        string stringList = "";

        // SelectedDate is null when the picker has been cleared; the date label is then listed in
        // the required-information message and false is returned.
        if (!this.datePicker.SelectedDate.HasValue)
                stringList = stringList + "\n" + MobiScan.Properties.Resources.TimeDateSetting_Date;
        if (!stringList.Equals(""))
        {
          System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + stringList, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
          return false;
        }
        return true;
      }
      catch
      {
        return false;
      }
    }

    internal void Copy(AndroidDatePanel source)
    {
      this.datePicker.SelectedDate = source.datePicker.SelectedDate;
    }

    internal void LoadPanel(MobiScanSetting mobiScanSetting)
    {
      // The setting must be a DateSettingAndroid, otherwise the cast yields null; an impossible
      // date such as month 2, day 30 makes the DateTime constructor throw.
      DateSettingAndroid dateSetting = mobiScanSetting as DateSettingAndroid;
      this.datePicker.SelectedDate = new DateTime?(new DateTime(dateSetting.Year, dateSetting.Month, dateSetting.Day));
    }
  }
}
