/*
 * Code-behind for a panel that edits a single script text belonging to a MobiScan setting.
 * LoadPanel fills the script box from a setting that is a MobiControlScriptSetting and clears it
 * for any other setting. Copy duplicates the script from another panel, and btnDone_Click checks
 * that the script is not empty before its caller proceeds. TextInput_Changed colours whichever
 * text box raised it, marking an empty box in red tones.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Dratavo.MobiControlStage.Contracts.Data;
using Neodynamic.WPF;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for McScriptPanel.xaml
    /// </summary>
    public partial class McScriptPanel : UserControl
    {
        /// <summary>
        /// パネル読込エラーフラグ
        /// </summary>
        bool bLoadError = false;

        /// <summary>
        /// パネル読込エラーフラグ
        /// </summary>
        internal bool Error
        { get { return bLoadError; } }

        public McScriptPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doneボタン押下
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        internal bool btnDone_Click()
        {
            // Any exception during the check is swallowed and reported to the caller only through
            // a false result.
            try
            {
                //必須項目が入力されているかチェック
                if (this.tbScript.Text.Equals(""))
                {
                    // The message box is shown here, so callers need only act on the false return.
                    System.Windows.MessageBox.Show(
                        MobiScan.Properties.Resources.ErrorMessage_EmptyScript,
                        MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                        System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Error);
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 他コントロールからプロパティをコピー
        /// </summary>
        /// <param name="source">コピー元</param>
        internal void Copy(McScriptPanel source)
        {
            // Copies only the script text; a null source throws a NullReferenceException.
            this.tbScript.Text = source.tbScript.Text;
        }

        /// <summary>
        /// パネル読込
        /// </summary>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // The as cast yields null both for other setting types and for a null argument, which
            // leaves the box empty instead of throwing.
            MobiControlScriptSetting mobiControlScriptSetting = mobiScanSetting as MobiControlScriptSetting;
            this.tbScript.Text = mobiControlScriptSetting == null ? "" : mobiControlScriptSetting.Script;
        }

        /// <summary>
        /// 入力テキストボックス共通処理
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // The sender must be a TextBox. Empty input gets a MistyRose background and an
            // IndianRed border, while any text restores a transparent background and an AliceBlue
            // border.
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
}
