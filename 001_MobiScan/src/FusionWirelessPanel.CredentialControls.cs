/*
 * Provides the credential, time-cache and certificate-import handlers for the wireless panel,
 * reaching every control through FindResource instead of named fields. The show-password handlers
 * keep one field at child index 1 of a grid and swap a TextBox and a PasswordBox into that slot,
 * copying the value across first so nothing typed is lost. Optional rows are shown with Height NaN
 * (auto size) and hidden with Height 0. The time-cache buttons keep a sorted list of hh:mm strings
 * that stops growing at four entries. Certificate import reads a file into text and, for .pfx
 * paths, inserts private key password rows into stackCertificate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;


using Dratavo.MobiControlStage;

using Microsoft.Win32;
using MobiScan.Properties;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for FusionWirelessPanel.xaml
    /// </summary>
    public partial class FusionWirelessPanel : UserControl
    {
        // this handler handles the pass phrase box and text box switch
        private void chPSKShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            // Any failure in this block is swallowed by the empty catch, and the swap simply does
            // not happen. Examples are a resource that is missing or of the wrong type, so that
            // the as-cast yields null, or a grid with fewer than two children.
            try
            {
                // All three controls come from the resource dictionary, so the boxes being swapped
                // out are kept alive there and can be swapped back later.
                TextBox tbPSK = this.FindResource("tbPSK") as TextBox;
                PasswordBox pbPSK = this.FindResource("pbPSK") as PasswordBox;
                Grid gridCertPSK = this.FindResource("gridCertPSK") as Grid;

                // The handler reads the sender's state, so one method can serve both the Checked
                // and the Unchecked event; a null IsChecked would throw here and end in the catch.
                if ((sender as CheckBox).IsChecked.Value)
                {
                    // The value is copied before the swap so that the box about to be shown holds
                    // what the user has already typed.
                    tbPSK.Text = pbPSK.Password;

                    // Index 1 is the slot the field occupies; removing whatever is there first
                    // keeps the grid's other children and their order intact. If the same box is
                    // already present, it is removed and put back.
                    gridCertPSK.Children.RemoveAt(1);
                    gridCertPSK.Children.Insert(1, tbPSK);
                }
                else
                {
                    // This is the reverse direction: plain text goes back into the masked box
                    // before that box replaces the TextBox.
                    pbPSK.Password = tbPSK.Text;

                    gridCertPSK.Children.RemoveAt(1);
                    gridCertPSK.Children.Insert(1, pbPSK);
                }
            }
            catch
            {
            }
        }

        // this handler handles the WEP Key box and text box switch
        private void chWebKeyShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            // This handler covers all four key slots with one checkbox, and each slot has its own
            // grid with the field at child index 1.
            try
            {
                // text boxes
                TextBox tbWepKey1 = this.FindResource("tbWepKey1") as TextBox;
                TextBox tbWepKey2 = this.FindResource("tbWepKey2") as TextBox;
                TextBox tbWepKey3 = this.FindResource("tbWepKey3") as TextBox;
                TextBox tbWepKey4 = this.FindResource("tbWepKey4") as TextBox;

                // password boxes
                PasswordBox pbWepKey1 = this.FindResource("pbWepKey1") as PasswordBox;
                PasswordBox pbWepKey2 = this.FindResource("pbWepKey2") as PasswordBox;
                PasswordBox pbWepKey3 = this.FindResource("pbWepKey3") as PasswordBox;
                PasswordBox pbWepKey4 = this.FindResource("pbWepKey4") as PasswordBox;

                // grids
                Grid gridCertWepKey1 = this.FindResource("gridCertWepKey1") as Grid;
                Grid gridCertWepKey2 = this.FindResource("gridCertWepKey2") as Grid;
                Grid gridCertWepKey3 = this.FindResource("gridCertWepKey3") as Grid;
                Grid gridCertWepKey4 = this.FindResource("gridCertWepKey4") as Grid;

                // When checked, this branch copies the text into the password boxes and puts the
                // password boxes in the slots; unchecked does the opposite. Each slot's copy
                // happens before its grid swap.
                if ((sender as CheckBox).IsChecked.Value)
                {
                    pbWepKey1.Password = tbWepKey1.Text;
                    pbWepKey2.Password = tbWepKey2.Text;
                    pbWepKey3.Password = tbWepKey3.Text;
                    pbWepKey4.Password = tbWepKey4.Text;

                    gridCertWepKey1.Children.RemoveAt(1);
                    gridCertWepKey1.Children.Insert(1, pbWepKey1);

                    gridCertWepKey2.Children.RemoveAt(1);
                    gridCertWepKey2.Children.Insert(1, pbWepKey2);

                    gridCertWepKey3.Children.RemoveAt(1);
                    gridCertWepKey3.Children.Insert(1, pbWepKey3);

                    gridCertWepKey4.Children.RemoveAt(1);
                    gridCertWepKey4.Children.Insert(1, pbWepKey4);
                }
                else
                {
                    // The masked values are copied into the text boxes before those boxes are
                    // shown, so all four keys keep their contents.
                    tbWepKey1.Text = pbWepKey1.Password;
                    tbWepKey2.Text = pbWepKey2.Password;
                    tbWepKey3.Text = pbWepKey3.Password;
                    tbWepKey4.Text = pbWepKey4.Password;

                    gridCertWepKey1.Children.RemoveAt(1);
                    gridCertWepKey1.Children.Insert(1, tbWepKey1);

                    gridCertWepKey2.Children.RemoveAt(1);
                    gridCertWepKey2.Children.Insert(1, tbWepKey2);

                    gridCertWepKey3.Children.RemoveAt(1);
                    gridCertWepKey3.Children.Insert(1, tbWepKey3);

                    gridCertWepKey4.Children.RemoveAt(1);
                    gridCertWepKey4.Children.Insert(1, tbWepKey4);
                }
            }
            catch
            {
            }
        }

        // this handler handles the password box and text box switch
        private void chPasswordShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tbPassword = this.FindResource("tbPassword") as TextBox;
                PasswordBox pbPassword = this.FindResource("pbPassword") as PasswordBox;
                Grid gridPassword = this.FindResource("gridPassword") as Grid;

                // This is the same swap pattern as the pre-shared key handler, applied to the
                // password grid.
                if ((sender as CheckBox).IsChecked.Value)
                {
                    tbPassword.Text = pbPassword.Password;

                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Insert(1, tbPassword);
                }
                else
                {
                    pbPassword.Password = tbPassword.Text;

                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Insert(1, pbPassword);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One checkbox drives two independent pairs, the user certificate and server certificate
        /// private key passwords. Both pairs are switched to the same mode, and the second pair is
        /// skipped if the first one throws.
        /// </summary>
        private void chPrivateKeyPasswordShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tbUserCertPrivateKeyPassword = this.FindResource("tbUserCertPrivateKeyPassword") as TextBox;
                PasswordBox pbUserCertPrivateKeyPassword = this.FindResource("pbUserCertPrivateKeyPassword") as PasswordBox;
                Grid gridUserCertPrivateKeyPassword = this.FindResource("gridUserCertPrivateKeyPassword") as Grid;

                if ((sender as CheckBox).IsChecked.Value)
                {
                    tbUserCertPrivateKeyPassword.Text = pbUserCertPrivateKeyPassword.Password;

                    gridUserCertPrivateKeyPassword.Children.RemoveAt(1);
                    gridUserCertPrivateKeyPassword.Children.Insert(1, tbUserCertPrivateKeyPassword);
                }
                else
                {
                    pbUserCertPrivateKeyPassword.Password = tbUserCertPrivateKeyPassword.Text;

                    gridUserCertPrivateKeyPassword.Children.RemoveAt(1);
                    gridUserCertPrivateKeyPassword.Children.Insert(1, pbUserCertPrivateKeyPassword);
                }

                // The second pair is fetched only after the first swap, so a missing user-side
                // resource leaves the server side unchanged.
                TextBox tbServerCertPrivateKeyPassword = this.FindResource("tbServerCertPrivateKeyPassword") as TextBox;
                PasswordBox pbServerCertPrivateKeyPassword = this.FindResource("pbServerCertPrivateKeyPassword") as PasswordBox;
                Grid gridServerCertPrivateKeyPassword = this.FindResource("gridServerCertPrivateKeyPassword") as Grid;

                if ((sender as CheckBox).IsChecked.Value)
                {
                    tbServerCertPrivateKeyPassword.Text = pbServerCertPrivateKeyPassword.Password;

                    gridServerCertPrivateKeyPassword.Children.RemoveAt(1);
                    gridServerCertPrivateKeyPassword.Children.Insert(1, tbServerCertPrivateKeyPassword);
                }
                else
                {
                    pbServerCertPrivateKeyPassword.Password = tbServerCertPrivateKeyPassword.Text;

                    gridServerCertPrivateKeyPassword.Children.RemoveAt(1);
                    gridServerCertPrivateKeyPassword.Children.Insert(1, pbServerCertPrivateKeyPassword);
                }
            }
            catch
            {
            }
        }

        // this handler handles the advanced secu for authtype when authtype is peap
        private void chAdvancedID_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                Grid grid8021xIdentity = this.FindResource("grid8021xIdentity") as Grid;
                Grid grid8021xDomain = this.FindResource("grid8021xDomain") as Grid;

                // Height NaN restores automatic sizing so both rows appear; the checked branch has
                // no null checks, so a missing grid ends in the catch.
                if ((sender as CheckBox).IsChecked.Value)
                {
                    grid8021xIdentity.Height = Double.NaN;
                    grid8021xDomain.Height = Double.NaN;
                }
                else
                {
                    // On uncheck, each row collapses to zero height without being removed, and a
                    // missing grid is skipped instead of throwing.
                    if (grid8021xIdentity != null)
                    {
                        grid8021xIdentity.Height = 0;
                    }

                    if (grid8021xDomain != null)
                    {
                        grid8021xDomain.Height = 0;
                    }
                }
            }
            catch
            {
            }
        }

        // this handler handles the user cert filename combobox when the checkbox is checked
        private void OnUserCertChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBlock labelCertFilename = this.FindResource("labelCertFilename") as TextBlock;
                Grid gridCertBool = this.FindResource("gridCertBool") as Grid;
                Grid gridCertFilename = this.FindResource("gridCertFilename") as Grid;

                CheckBox cbCertValidate = this.FindResource("cbCertValidate") as CheckBox;
                Grid gridUserCertFilename = this.FindResource("gridUserCertFilename") as Grid;

                CheckBox chUserCert = sender as CheckBox;

                if (chUserCert.IsChecked.Value)
                {
                    // As with the identity rows, the filename row stays in the tree and only its
                    // height toggles between auto (NaN) and 0.
                    gridUserCertFilename.Height = Double.NaN;
                }
                else
                {
                    gridUserCertFilename.Height = 0;
                }
            }
            catch
            {
            }
        }

        // button stuff for time cache option
        private void btnRight_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tbTime = this.FindResource("tbTime") as TextBox;
                ListBox lbTime = this.FindResource("lbTime") as ListBox;

                // Empty input and the "(hh:mm)" placeholder text are skipped without a message,
                // but the list is still re-sorted below.
                if (tbTime.Text != "" && tbTime.Text != "(hh:mm)")
                {
                    // make sure the time entered is valid
                    if (!IsTimeValid((this.FindResource("tbTime") as TextBox).Text))
                    {
                        // An invalid time leaves the list unchanged and shows an error whose text
                        // includes the time-cache label as context.
                        MessageBox.Show(Properties.Resources.ErrorMessage_InvalidTimeEntry + "\n" + MobiScan.Properties.Resources.Fusion_TimeCacheOptions_At, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    else
                    {
                        // Duplicates are found by exact string comparison, so "8:30" and "08:30"
                        // count as different entries.
                        bool repeatInList = false;
                        for (int i = 0; i < lbTime.Items.Count; i++)
                        {
                            if (tbTime.Text == lbTime.Items[i].ToString())
                            {
                                repeatInList = true;
                                break;
                            }
                        }

                        // With three or more entries, adding is disabled. Only the step from 3 to
                        // 4 still adds, so the list holds at most four. For example, with 3 items
                        // and "09:00" the button is disabled and the count becomes 4; with 4 items
                        // nothing is added.
                        if (lbTime.Items.Count >= 3 && !repeatInList)
                        {
                            Button btnRight = this.FindResource("btnRight") as Button;
                            btnRight.IsEnabled = false;

                            // item number limit is 3, this enables the size to be the limit +1
                            if (lbTime.Items.Count == 3)
                            {
                                lbTime.Items.Add(tbTime.Text);
                            }
                        }
                        else if (!repeatInList)
                        {
                            // When fewer than three entries exist, new unique times are added and
                            // the button stays enabled.
                            lbTime.Items.Add(tbTime.Text);
                        }
                    }
                }
                // Sorting runs after every click so the new entry takes its ordered place.
                SortAscending(lbTime);
            }
            catch
            {
            }
        }

        private void btnLeft_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tbTime = this.FindResource("tbTime") as TextBox;
                ListBox lbTime = this.FindResource("lbTime") as ListBox;

                // Get all items selected in the listbox
                if (lbTime.SelectedItem != null)
                {
                    // Selecting an entry copies it back into the input box for editing, but the
                    // entry stays in the list.
                    tbTime.Text = lbTime.SelectedItem.ToString();
                }

                // The add button is re-enabled only when the list is below four entries, matching
                // the cap enforced in btnRight_Click.
                if (lbTime.Items.Count < 4)
                {
                    Button btnRight = this.FindResource("btnRight") as Button;
                    btnRight.IsEnabled = true;
                }
            }
            catch
            {
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {              
                ListBox lbTime = this.FindResource("lbTime") as ListBox;

                // Get all items selected in the listbox
                if (lbTime.SelectedItem != null)
                {
                    // Only the single selected item is removed; with no selection the list is
                    // unchanged, but the add button can still be re-enabled below.
                    lbTime.Items.Remove(lbTime.SelectedItem);
                }

                // After a deletion from four entries the count is 3, so adding works again.
                if (lbTime.Items.Count < 4)
                {
                    Button btnRight = this.FindResource("btnRight") as Button;
                    btnRight.IsEnabled = true;
                }
            }
            catch
            {
            }
        }

        // IsTimeValid checks if the time entered is valid
        internal bool IsTimeValid(string timeString)
        {
            // A fixed date is prefixed so the parser sees a full date and time, and only the time
            // part decides the result. For example, "14:30" becomes "01/01/2010 14:30" and parses,
            // while "25:00" fails.
            timeString = "01/01/2010 " + timeString;

            // The parsed value is discarded; only the success flag is returned.
            DateTime myDateTime;

            // check to mkae sure the tiemstring is valid
            return DateTime.TryParse(timeString, System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR"), System.Globalization.DateTimeStyles.None, out myDateTime);
        }

        internal void OnlbTimeSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Only events that add a selection act, so the events raised by the removals below,
            // which carry only removed items, do nothing.
            if (e.AddedItems.Count > 0)
            {
                ListBox lb = sender as ListBox;
                object added = e.AddedItems[0];
                // Every item other than the first newly added one is dropped from SelectedItems,
                // leaving at most one selection.
                for (int i = 0; i < lb.Items.Count; i++)
                {
                    if ((lb.Items[i] != added))
                        lb.SelectedItems.Remove(lb.Items[i]);
                }
            }
        }

        /// <summary>
        /// SortAscending sorts the time in the list
        /// </summary>
        internal void SortAscending(ListBox lb)
        {
            // Existing sort descriptions are cleared first so repeated calls do not stack
            // duplicate sorts.
            lb.Items.SortDescriptions.Clear();
            // A null property name sorts the items themselves, here the time strings, so the order
            // is textual. "09:00" comes before "10:00", but "9:00" sorts after "10:00".
            lb.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(null, System.ComponentModel.ListSortDirection.Ascending));
            // The view scrolls so the current selection stays visible after the reorder.
            lb.ScrollIntoView(lb.SelectedItem);
        }

        internal string Import(string filePath)
        {
            byte[] fileAsByteArray = null;
            string fileAsString = null;
            // A missing file raises FileNotFoundException with the path in its message. Otherwise
            // the file's bytes are read and converted to a string through the Utility helpers, and
            // any exception from those helpers reaches the caller, which reports the file as
            // invalid.
            if (System.IO.File.Exists(filePath))
            {
                try
                {
                    fileAsByteArray = Dratavo.MobiControlStage.Service.Utility.FileToByteArray(filePath);
                    fileAsString = Dratavo.MobiControlStage.Service.Utility.ByteToString(fileAsByteArray);
                    return fileAsString;
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            else
                throw new System.IO.FileNotFoundException(Properties.Resources.ErrorMessage_UnableToLocate + " " + filePath);
        }



       

        private void btnImportUserCert_Click(object sender, RoutedEventArgs e)
        {
            // first reset the state for private key pass pfx
            CheckBox chPrivateKeyPasswordShowPassword = this.FindResource("chPrivateKeyPasswordShowPassword") as CheckBox;
            // Setting true then false forces a state change even if the box was already unchecked.
            // The box ends unchecked, and handlers on both its Checked and Unchecked events run.
            chPrivateKeyPasswordShowPassword.IsChecked = true;
            chPrivateKeyPasswordShowPassword.IsChecked = false;

            Grid gridUserCertImportData = this.FindResource("gridUserCertImportData") as Grid;
            Grid gridUserCertPrivateKeyPassword = this.FindResource("gridUserCertPrivateKeyPassword") as Grid;
            Grid gridPrivateKeyPasswordShowPassword = this.FindResource("gridPrivateKeyPasswordShowPassword") as Grid;

            OpenFileDialog openFile = new OpenFileDialog();
            // The dialog filter limits choices to .cer, .pfx and .crt files, but the code below
            // accepts whatever path comes back.
            openFile.Filter = "Certificates (.cer;.pfx;.crt)|*.cer;*.pfx;*.crt";

            bool? dialog = openFile.ShowDialog();

            // ShowDialog returns a nullable bool, so only an explicit true counts as a chosen
            // file; cancel leaves everything as it was.
            if (dialog == true)
            {
                // If Import throws for this path, the catch shows an invalid-certificate message.
                // The imported text and the path box may then keep their previous values.
                string filePath = openFile.FileName;
                try
                {
                    // get the string representation of the data and put it into TextBlock
                    (this.FindResource("tblockUserCertImportData") as TextBlock).Text = Import(filePath);

                    // save the full filepath so the filename appears in the readonly text box
                    (this.FindResource("tbUserCertImportData") as TextBox).Text = filePath;

                    // perform visibility check
                    if ((this.FindResource("tbUserCertImportData") as TextBox).Text.Contains(".pfx"))
                    {
                        // The .pfx test is a case-sensitive substring match on the full path. The
                        // password row is inserted only once, and existing rows are never removed
                        // here.
                        if (!stackCertificate.Children.Contains(gridUserCertPrivateKeyPassword))
                        {
                            // then public key data
                            int gridUserCertImportDataIdx = stackCertificate.Children.IndexOf(gridUserCertImportData);
                            // The password row goes directly after the import-data row. If that
                            // row is not in stackCertificate, IndexOf returns -1 and the insert
                            // lands at index 0.
                            stackCertificate.Children.Insert(gridUserCertImportDataIdx + 1, gridUserCertPrivateKeyPassword);

                            // The show-password row is shared with the server certificate flow, so
                            // it is appended only if neither flow has added it yet.
                            if (!stackCertificate.Children.Contains(gridPrivateKeyPasswordShowPassword))
                            {
                                stackCertificate.Children.Add(gridPrivateKeyPasswordShowPassword);
                            }
                        }
                    }

                }
                catch // the incorrect files will throw the exception to this catch
                {
                    // Every exception from reading or displaying the file is reported as an
                    // invalid certificate with the chosen path.
                    MessageBox.Show(Properties.Resources.ErrorMessage_The_File_1 + " " + filePath + " " + Properties.Resources.ErrorMessage_NotValidCert, Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        /// <summary>
        /// This mirrors btnImportUserCert_Click for the server certificate resources and uses the
        /// same shared checkbox and show-password row.
        /// </summary>
        private void btnImportServerCert_Click(object sender, RoutedEventArgs e)
        {
            // first reset the state for private key pass pfx
            CheckBox chPrivateKeyPasswordShowPassword = this.FindResource("chPrivateKeyPasswordShowPassword") as CheckBox;
            chPrivateKeyPasswordShowPassword.IsChecked = true;
            chPrivateKeyPasswordShowPassword.IsChecked = false;

            Grid gridServerCertImportData = this.FindResource("gridServerCertImportData") as Grid;
            Grid gridServerCertPrivateKeyPassword = this.FindResource("gridServerCertPrivateKeyPassword") as Grid;
            Grid gridPrivateKeyPasswordShowPassword = this.FindResource("gridPrivateKeyPasswordShowPassword") as Grid;

            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Certificates (.cer;.pfx;.crt)|*.cer;*.pfx;*.crt";

            bool? dialog = openFile.ShowDialog();

            if (dialog == true)
            {
                string filePath = openFile.FileName;
                try
                {
                    // get the string representation of the data and put it into TextBlock
                    (this.FindResource("tblockServerCertImportData") as TextBlock).Text = Import(filePath);

                    // save the full filepath and put it into the read-only textbox
                    (this.FindResource("tbServerCertImportData") as TextBox).Text = filePath;

                    // perform visibility check
                    if ((this.FindResource("tbServerCertImportData") as TextBox).Text.Contains(".pfx"))
                    {
                        // The server password row is inserted once, right after the server
                        // import-data row. This follows the same case-sensitive ".pfx" path test
                        // as the user flow.
                        if (!stackCertificate.Children.Contains(gridServerCertPrivateKeyPassword))
                        {
                            // then public key data
                            int gridServerCertImportDataIdx = stackCertificate.Children.IndexOf(gridServerCertImportData);
                            // As in the user flow, a server import-data row that is absent from
                            // stackCertificate gives index -1, so the insert goes to position 0.
                            stackCertificate.Children.Insert(gridServerCertImportDataIdx + 1, gridServerCertPrivateKeyPassword);

                            if (!stackCertificate.Children.Contains(gridPrivateKeyPasswordShowPassword))
                            {
                                stackCertificate.Children.Add(gridPrivateKeyPasswordShowPassword);
                            }
                        }
                    }
                }
                catch // the incorrect files will throw the exception to this catch
                {
                    // Failures in this flow show the same invalid-certificate message as the user
                    // certificate import.
                    MessageBox.Show(Properties.Resources.ErrorMessage_The_File_1 + " " + filePath + " " + Properties.Resources.ErrorMessage_NotValidCert, Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

    }
}
