/*
 * Provides the Android time-sync server form, with a required default server box and an optional
 * secondary server box. LoadPanel fills both boxes from a time-sync setting, and Copy transfers
 * them from another panel instance. btnDone_Click is the validation step the host calls before
 * accepting the form. The text-input handler gives live feedback by tinting the default server box
 * while it is empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MobiScan.Android
{
    /// <summary>
    /// Interaction logic for AndroidNTPPanel.xaml
    /// </summary>
    public partial class AndroidNTPPanel : UserControl
    {
        Button m_btnDone;

        #region Constructors
        internal AndroidNTPPanel()
        {
            InitializeComponent();
            InitializeMoreComponent();
        }
        
        internal AndroidNTPPanel(Button btnDone) : this()
        {
            this.m_btnDone = btnDone;
        }

        private void InitializeMoreComponent()
        {
        }
        #endregion

        #region eventhandlers
        private void tbDefaultServer_TextInput(object sender, RoutedEventArgs e)
        {
            // Empty text gets a pink fill and red border as a warning, and any text restores the
            // transparent fill and light border.
            if (((TextBox)sender).Text.Length == 0)
            {
                tbDefaultServer.Background = Brushes.MistyRose;
                tbDefaultServer.BorderBrush = Brushes.IndianRed;
            }
            else {
                tbDefaultServer.Background = Brushes.Transparent;
                tbDefaultServer.BorderBrush = Brushes.AliceBlue;
            }
        }
        #endregion

        #region publicfunction
        internal bool btnDone_Click()
        {
            try
            {
                // Missing field names are appended one per line, so a non-empty sError means
                // validation failed; only the default server is checked, and the secondary server
                // may stay blank.
                string sError = "";
                if (tbDefaultServer.Text == "")
                {
                    sError += "\n" + Properties.Resources.SNTP_DefaultServer;
                }
                if (!sError.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty  + "\n" + sError, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception during validation counts as a failed check instead of reaching the
                // caller.
                return false;
            }
        }

        internal void Copy(AndroidNTPPanel source)
        {
            this.tbDefaultServer.Text = source.tbDefaultServer.Text;
            this.tbSecondaryServer.Text = source.tbSecondaryServer.Text;
        }

        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            Dratavo.MobiControlStage.Contracts.Data.Android.TimeSyncSettingsAndroid s = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.Android.TimeSyncSettingsAndroid;
            this.tbDefaultServer.Text = s.DefaultServer;
            this.tbSecondaryServer.Text = s.SecondaryServer;
        }

        #endregion
    }
}
