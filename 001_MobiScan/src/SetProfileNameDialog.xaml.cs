/*
 * Dialog that asks for a new profile name and applies it to the shared configuration profile. The
 * constructor proposes an unused name from the main page and writes it to the configuration at
 * once. OK rejects a name that matches an existing project, ignoring case and surrounding spaces,
 * or that matches the create-new-profile text. A rejected name shows an error and closes the
 * dialog as cancelled. An accepted name is trimmed and written to both the main page's
 * project-name box and the configuration, and OnClosed restores the earlier name on any cancelled
 * close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for SetProfileNameDialog.xaml
    /// </summary>
    public partial class SetProfileNameDialog : Window
    {
        /// <summary>
        /// Starts true so that closing the window by any route other than an accepted OK counts as
        /// a cancel.
        /// </summary>
        internal bool m_bCancel = true;
        /// <summary>
        /// The configuration name before the dialog opened, put back when it closes cancelled.
        /// </summary>
        string m_sOldConfigName;
        internal SetProfileNameDialog()
        {
            InitializeComponent();

            MainPage mp = PanelFactory.MainPage as MainPage;

            this.tbProfileName.Text = mp.UnusedProfileName();
            // The proposed name is applied to the configuration before the user confirms; OnClosed
            // puts the earlier name back unless a name is accepted.
            m_sOldConfigName = App.ConfigurationProfile.ConfigName;
            App.ConfigurationProfile.ConfigName = tbProfileName.Text;

            // Outside Work display mode, the window gets an opaque light grey background.
            if (App.APP_DISPLAY_MODE != Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.Work)
                this.Background = new SolidColorBrush(Color.FromArgb(255, 240, 240, 240));
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                String sName = tbProfileName.Text;

                MainPage mp = PanelFactory.MainPage as MainPage;

                for( int i = 0; i < mp.sProjectNames.Count; i++ )
			    {
				    // For example, " Scan 1 " matches an existing "scan 1".
				    if( mp.sProjectNames[i].ToLower().Trim().Equals(sName.ToLower().Trim() ))
				    { 
                        // if project name exists
                        MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_SetProfileName_Exsists, MobiScan.Properties.Resources.ErrorMessage_Already_Exists, MessageBoxButton.OK, MessageBoxImage.Hand);
                        // A duplicate closes the dialog instead of letting the user retry, and
                        // OnClosed then restores the old name.
                        this.m_bCancel = true;
                        this.Close();
                        return;
				    }
                }
                // Only the input is lowercased and trimmed, so the resource text matches only if
                // it equals that normalized form exactly.
                bool fSelected = sName.ToLower().Trim().Equals(MobiScan.Properties.Resources.CreateNewProfile);
                if (fSelected)
                {
                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_ProjectNameExists, MobiScan.Properties.Resources.ErrorMessage_Already_Exists, MessageBoxButton.OK, MessageBoxImage.Hand);
                    this.m_bCancel = true;
                    this.Close();
                    return;
                }

                mp.tbProjectName.Text = sName.Trim();
				// The configuration receives the trimmed name by way of the main page's text box.
				App.ConfigurationProfile.ConfigName=mp.tbProjectName.Text;
				m_bCancel = false;
				this.Close();
            }
            catch
            {
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Runs on every close path, including the title-bar close button.
            if (m_bCancel)
                App.ConfigurationProfile.ConfigName = m_sOldConfigName;
            base.OnClosed(e);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.m_bCancel = true;
                this.Close();
            }
            catch
            {
            }
        }
    }
}
