using System.Windows.Controls;
using System.Windows;

namespace MobiScan.ImageButton
{
    /// <summary>
    /// RemoveButton.xaml の相互作用ロジック
    /// </summary>
    public partial class RemoveButton : UserControl
    {
        /// <summary>
        /// Builds the visual tree from RemoveButton.xaml, which holds only an empty grid.
        /// </summary>
        public RemoveButton()
        {
            InitializeComponent();
        }
    }
}
