/*
 * A WPF panel holding one URL field. As the user types, an empty field is tinted red and a filled
 * one is shown plain. The done check refuses an empty URL with a message box. Copy takes the text
 * from another panel, and LoadPanel takes it from a stored setting.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for URLPanel.xaml
    /// </summary>
    public partial class URLPanel : UserControl
    {
		bool bLoadError = false;
        internal URLPanel()
        {
            InitializeComponent();
        }

        internal bool Error
        {
            get
            {
                return bLoadError;
            }
        }

        /// <summary>
        /// Shared by password and text boxes. A sender that is not a PasswordBox is cast to
        /// TextBox, which throws for any other control type.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {

            if (sender is PasswordBox)
            {
                if (((PasswordBox)sender).Password.Length == 0)
                {
                    ((PasswordBox)sender).Background = Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = Brushes.IndianRed;
                }
                else
                {
                    ((PasswordBox)sender).Background = Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
                }
            }
            else
            {
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Background = Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                }
                else
                {
                    ((TextBox)sender).Background = Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                }
            }
        }

        internal bool btnDone_Click()
        {
            try
            {
                // Only an exactly empty string is refused; whitespace passes. The message box is
                // shown before false is returned.
                if (tbURLLoacation.Text.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_URL_Empty, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        internal void Copy(URLPanel source)
        {
            tbURLLoacation.Text = source.tbURLLoacation.Text;
        }

        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // Load URL settings

            var urlobj = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.UrlSetting;

            // If the setting is not a UrlSetting, the cast gives null and the field is cleared,
            // which the done check then refuses.
            tbURLLoacation.Text = urlobj == null ? "" : urlobj.Address;
        }
    }
}
