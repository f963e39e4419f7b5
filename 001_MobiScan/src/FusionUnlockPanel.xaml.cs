/*
 * Edits a password setting whose action is picked in cbLock: index 0 needs the current password
 * confirmed, index 2 needs a new password and its confirmation, and any other index needs only the
 * current password. Each password has both a TextBox and a PasswordBox, and a show-password check
 * box swaps which of them sits in the grid. btnDone_Click validates the active set and copies
 * values into the other set. LoadPanel and Copy fill the fields, and OncbLockChanged shows or
 * collapses rows to match the action.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Printing;


namespace MobiScan
{
    /// <summary>
    /// Lógica de interacción para FusionUnlockPanel.xaml
    /// </summary>
    public partial class FusionUnlockPanel : UserControl
    {
        internal FusionUnlockPanel()
        {
            InitializeComponent();

            // The new-password row starts collapsed because OncbLockChanged shows it only for
            // index 2.
            gridNewPass.Height = 0;
        }

        /// <summary>
        /// Returns true when the entries suit the chosen action. Returns false after showing an
        /// error box, or on any exception. The show-password check box decides whether the
        /// TextBoxes or the PasswordBoxes are read.
        /// </summary>
        internal Boolean btnDone_Click()
        {
            try
            {
                if (chPasswordShowPassword.IsChecked.Value)
                {
                    if (tbCurPass.Text == "")
                    {
                        MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + MobiScan.Properties.Resources.Main_Password2, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }

                    // Copy the visible value into the hidden PasswordBox so that switching modes
                    // later keeps it.
                    pbCurPass.Password = tbCurPass.Text;

                    // For example, with index 0, current "abc" and confirmation "abd", the values
                    // differ and the method returns false. Other indices skip this check.
                    if ((cbLock.SelectedIndex == 0 && tbCurPass.Text != tbConfPass.Text) || (cbLock.SelectedIndex == 2 && tbNewPass.Text != tbConfPass.Text))
                    {
                        MessageBox.Show(MobiScan.Properties.Resources.FusionOpt_ErrorMessage_NewConfNotMatch, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }

                    pbConfPass.Password = tbConfPass.Text;

                    if(cbLock.SelectedIndex == 2)
                        pbNewPass.Password = tbNewPass.Text;
                }
                else
                {
                    if (pbCurPass.Password == "")
                    {
                        MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + MobiScan.Properties.Resources.Main_Password2, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }

                    // Keep the TextBox in step with the PasswordBox that was just validated.
                    tbCurPass.Text = pbCurPass.Password;

                    if ((cbLock.SelectedIndex == 0 && pbCurPass.Password != pbConfPass.Password) || (cbLock.SelectedIndex == 2 && pbNewPass.Password != pbConfPass.Password))
                    {
                        MessageBox.Show(MobiScan.Properties.Resources.FusionOpt_ErrorMessage_NewConfNotMatch, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }

                    tbConfPass.Text = pbConfPass.Password;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The confirmation is taken from the field it must match for the action, not from source's
        /// confirmation. For indices other than 0 and 2 it is left unchanged.
        /// </summary>
        internal void Copy(FusionUnlockPanel source)
        {
            this.cbLock.SelectedIndex = source.cbLock.SelectedIndex;
            this.pbCurPass.Password = source.pbCurPass.Password;
            this.pbNewPass.Password = source.pbNewPass.Password;
            this.tbCurPass.Text = source.tbCurPass.Text;
            this.tbNewPass.Text = source.tbNewPass.Text;

            if (cbLock.SelectedIndex == 0)
            {
                this.pbConfPass.Password = source.pbCurPass.Password;
                this.tbConfPass.Text = source.tbCurPass.Text;
            }
            else if (cbLock.SelectedIndex == 2)
            {
                this.pbConfPass.Password = source.pbNewPass.Password;
                this.tbConfPass.Text = source.tbNewPass.Text;
            }
        }

        // Setup control based on MobiScanSetting object
        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // The cast with as yields null for any other setting type, and the next line would
            // then throw, so a FusionPasswordConfig is required.
            Dratavo.MobiControlStage.Contracts.Data.FusionPasswordConfig config = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.FusionPasswordConfig;

            tbCurPass.Text = config.CurrentPassword;
            tbNewPass.Text = config.NewPassword;
            // The integer value of Action selects the item, so that value must follow cbLock's
            // item order.
            cbLock.SelectedIndex = (int)config.Action;
        }

        private void OncbLockChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbLock.SelectedIndex == 0) // LOCK
            {
                // A height of NaN sizes the row automatically and shows it, while 0 collapses it.
                // The null checks skip grids whose fields are not yet assigned.
                if (gridConfPass != null)
                    gridConfPass.Height = Double.NaN;
                if (gridNewPass != null)
                    gridNewPass.Height = 0;
            }
            else if (cbLock.SelectedIndex == 2) // CHANGE PASSWORD
            {
                if (gridConfPass != null)
                    gridConfPass.Height = Double.NaN;
                if (gridNewPass != null)
                    gridNewPass.Height = Double.NaN;
            }
            else // UNLOCK
            {
                if (gridConfPass != null)
                    gridConfPass.Height = 0;
                if (gridNewPass != null)
                    gridNewPass.Height = 0;
            }
        }

        /// <summary>
        /// Each PasswordBox is expected at child index 2 of its grid. Checking copies its value to
        /// the TextBox and removes it, and unchecking copies the value back and reinserts the same
        /// instance there. Any failure is swallowed, which can leave the grids partly switched.
        /// </summary>
        private void chPasswordShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (((CheckBox)sender).IsChecked.Value)
                {
                    tbCurPass.Text = pbCurPass.Password;
                    this.gridCurPass.Children.RemoveAt(2);

                    tbNewPass.Text = pbNewPass.Password;
                    this.gridNewPass.Children.RemoveAt(2);

                    tbConfPass.Text = pbConfPass.Password;
                    this.gridConfPass.Children.RemoveAt(2);
                }
                else
                {
                    pbCurPass.Password = tbCurPass.Text;
                    this.gridCurPass.Children.Insert(2, pbCurPass);

                    pbNewPass.Password = tbNewPass.Text;
                    this.gridNewPass.Children.Insert(2, pbNewPass);

                    pbConfPass.Password = tbConfPass.Text;
                    this.gridConfPass.Children.Insert(2, pbConfPass);
                }
            }
            catch
            { }
        }
    }
}
