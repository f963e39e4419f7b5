using System;
using System.Windows;
using System.Windows.Controls;

namespace MobiScan {
    /// <summary>
    /// Interaction logic for IntermecOtherSettings.xaml
    /// </summary>
    public partial class IntermecOtherSettings : UserControl
    {
        internal IntermecOtherSettings() {
            InitializeComponent();
        }

        #region Events and Delegates
        #endregion

        #region Public/Internal API Methods 
        /// <summary>
        /// Always returns true, so the done action accepts the panel without checking its contents.
        /// </summary>
        internal Boolean btnDone_Click() {
            return true;
        }

        internal void Copy(IntermecOtherSettings source) {
            // Only the radio band selection is carried over from the source panel.
            this.cbRadioBands.SelectedIndex = source.cbRadioBands.SelectedIndex;
        }

        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting) {
            // The caller must pass an IntermecFunkRadioSetting, because the as cast yields null
            // for any other setting type.
            Dratavo.MobiControlStage.Contracts.Data.IntermecFunkRadioSetting setting = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.IntermecFunkRadioSetting;
            // The Band value's number is used directly as the list position, so cbRadioBands items
            // must follow the enum's numeric order; a Band of 2 selects the third entry.
            this.cbRadioBands.SelectedIndex = (Int32)setting.Band;
        }

        #endregion

        #region Helper Methods (Protected/Private)
        #endregion
    }
}
