/*
 * Code-behind for a user control whose content comes entirely from its XAML; the constructor only
 * loads that markup.
 */
using System.Windows.Controls;
using System.Windows;

namespace MobiScan.ImageButton
{
    /// <summary>
    /// EditButton.xaml の相互作用ロジック
    /// </summary>
    public partial class EditButton : UserControl
    {
        public EditButton()
        {
            InitializeComponent();
        }
    }
}
