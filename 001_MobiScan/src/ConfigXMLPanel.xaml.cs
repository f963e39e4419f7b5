/*
 * Lets the user pick an XML configuration file and checks that choice before the dialog is
 * accepted. LoadPanel fills the path box, the compacted check box and xmlData from a setting. Copy
 * takes the path and check box from another panel. The browse button only writes the chosen path
 * into the text box, and btnDone_Click then requires a non-empty path that names an existing file.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.IO.Packaging;

using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service;
using MobiScan.Properties;
using Microsoft.Win32;

namespace MobiScan
{
    public partial class ConfigXMLPanel : UserControl
    {
        /// <summary>
        /// Set by LoadPanel to the setting's Data, or to an empty string when the setting is not an
        /// XmlConfigSetting.
        /// </summary>
        internal string xmlData;
        private bool bLoadError = false;
        internal ConfigXMLPanel()
        {
            InitializeComponent();
        }

        internal bool Error
        {
            get { return bLoadError; }
        }

        /// <summary>
        ///  Perform validation checks before OK is pressed
        /// </summary>
        internal bool btnDone_Click()
        {
            // Any exception while checking counts as failed validation, so the caller gets false
            // instead of an exception.
            try
            {
                if (tbFileLocation.Text.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_Select_XML, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Stop);
                    return false;
                }
                // Only the file's existence is checked here; its content is not read or parsed.
                if (!File.Exists(tbFileLocation.Text))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_Invalid_XML_1 + "\n" +  tbFileLocation.Text + "\n" + Utility.ResourceToString(Utility.ResourceToString(Properties.Resources.ErrorMessage_Invalid_XML_2)), Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Stop);
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        private void btnLoadFile_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ".xml"; // Default file extension
            dlg.Filter = "XML (.xml)|*.xml"; // Filter files by extension

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                // Open document
                string filename = dlg.FileName;
                try
                {
                    // Choosing a file only sets the path; nothing is loaded until the panel's
                    // values are read elsewhere.
                    tbFileLocation.Text = filename;                  
                }
                catch
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_The_File_1 + " " + filename + " " + Properties.Resources.ErrorMessage_Invalid_Config_2, Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Stop);
                }
            }

        }
        
        internal void Copy(ConfigXMLPanel source)
        {
            chCompacted.IsChecked = source.chCompacted.IsChecked;
            tbFileLocation.Text = source.tbFileLocation.Text;
        }

        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // A null setting, or one of another type, clears the path and data and unchecks the
            // compacted box.
            var xmlConfigSetting = mobiScanSetting as XmlConfigSetting;
            tbFileLocation.Text = xmlConfigSetting == null ? "" : xmlConfigSetting.FilePath;
            xmlData = xmlConfigSetting == null ? "" : xmlConfigSetting.Data;
            chCompacted.IsChecked = xmlConfigSetting != null && xmlConfigSetting.IsCompacted;
        }
    }
}
