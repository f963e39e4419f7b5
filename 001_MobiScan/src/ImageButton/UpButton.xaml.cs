using System.Windows.Controls;
using System.Windows;

namespace MobiScan.ImageButton
{
    /// <summary>
    /// UpButton.xaml の相互作用ロジック
    /// </summary>
    public partial class UpButton : UserControl
    {
        /// <summary>
        /// Builds the visual tree from UpButton.xaml, which holds only an empty grid.
        /// </summary>
        public UpButton()
        {
            InitializeComponent();
        }
    }
}
