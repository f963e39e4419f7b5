/*
 * Edits the advanced connection values of a MobiControlConnectionPanel, using that panel's hidden
 * TextBlock resources as the shared store. The constructor copies the device ID type, agent name,
 * retry delay and broadcast flag from those resources into the dialog's controls. OK copies them
 * back and closes. Cancel closes without writing anything, so the panel keeps its earlier values.
 */
using System.Windows;
using System.Windows.Controls;

namespace MobiScan
{
    public partial class MobiControlConnectionAdvanced
        : Window
    {
        #region Constructors (1) 

        internal MobiControlConnectionAdvanced(UserControl panel)
            : base()
        {
            m_panel = panel as MobiControlConnectionPanel;
            // The retry delay box is a digits-only NumberTextBox built in code. It is inserted at
            // index 1 of gridRetryDelay once InitializeComponent has created the grid. Its style
            // must exist as TextBoxStyle100, or FindResource throws.
            tbRetryDelay = new NumberTextBox();

            InitializeComponent();

            tbRetryDelay.Style = this.FindResource("TextBoxStyle100") as Style;
            gridRetryDelay.Children.Insert(1, tbRetryDelay);

            if (App.APP_DISPLAY_MODE != Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBICONTROL_PLUGIN)
            {
                this.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 240, 240, 240));
            }

            //Update values to dialog contents
            
            TextBlock tbDeviceIDTypeHidden = m_panel.FindResource("tblockDeviceIDType") as TextBlock;
            tbDeviceIDType.Text = tbDeviceIDTypeHidden.Text;

            TextBlock tbAgentNameHidden = m_panel.FindResource("tblockAgentName") as TextBlock;
            tbAgentName.Text = tbAgentNameHidden.Text;

            TextBlock tbRetryDelayHidden = m_panel.FindResource("tblockRetryDelay") as TextBlock;
            tbRetryDelay.Text = tbRetryDelayHidden.Text;

            TextBlock tbBroadcastHidden = m_panel.FindResource("tblockBroadcast") as TextBlock;
            // The broadcast flag is stored as text: only "1" checks the box, and a missing
            // resource leaves it unchecked.
            this.cbBroadcast.IsChecked = (tbBroadcastHidden != null && tbBroadcastHidden.Text == "1");
        }

        #endregion Constructors 

        #region Fields (2) 

        internal NumberTextBox tbRetryDelay;
        private MobiControlConnectionPanel m_panel;

        #endregion Fields 

        #region Methods (3) 

        // Private Methods (3) 

        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // Empty input gets a MistyRose background and an IndianRed border; non-empty input
            // gets a transparent background and an AliceBlue border. Any sender that is not a
            // PasswordBox is cast to TextBox, so this handler fits only those two control types.
            if (sender is PasswordBox)
            {
                if (((PasswordBox)sender).Password.Length == 0)
                {
                    ((PasswordBox)sender).Background = System.Windows.Media.Brushes.MistyRose;

                    ((PasswordBox)sender).BorderBrush = System.Windows.Media.Brushes.IndianRed;
                }
                else
                {
                    ((PasswordBox)sender).Background = System.Windows.Media.Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = System.Windows.Media.Brushes.AliceBlue;
                }
            }
            else
            {
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Background = System.Windows.Media.Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = System.Windows.Media.Brushes.IndianRed;
                }
                else
                {
                    ((TextBox)sender).Background = System.Windows.Media.Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = System.Windows.Media.Brushes.AliceBlue;
                }
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBlock tbDeviceIDHidden = m_panel.FindResource("tblockDeviceIDType") as TextBlock;
                tbDeviceIDHidden.Text = tbDeviceIDType.Text;

                TextBlock tbAgentNameHidden = m_panel.FindResource("tblockAgentName") as TextBlock;
                tbAgentNameHidden.Text = tbAgentName.Text;

                TextBlock tbRetryDelayHidden = m_panel.FindResource("tblockRetryDelay") as TextBlock;
                tbRetryDelayHidden.Text = tbRetryDelay.Text;

                TextBlock tbBroadcastHidden = m_panel.FindResource("tblockBroadcast") as TextBlock;
                // The checkbox is written back as "1" or "0", the same form the constructor reads.
                // If IsChecked is null, .Value throws and the catch leaves the dialog open,
                // keeping whatever values were already copied.
                if (this.cbBroadcast.IsChecked.Value)
                {
                    tbBroadcastHidden.Text = "1";
                }
                else
                {
                    tbBroadcastHidden.Text = "0";
                }

                this.Close();
            }
            catch
            {
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion Methods 
    }
}
