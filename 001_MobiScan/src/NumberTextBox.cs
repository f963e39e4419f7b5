/*
 * A TextBox that accepts only digit characters, checked both when text is typed and when it is
 * pasted. OnPreviewTextInput blocks typed input that is not digits. A paste handler that each
 * instance attaches to itself swaps any null, blank or non-digit paste for empty text.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MobiScan
{
    public class NumberTextBox : System.Windows.Controls.TextBox
    {
        private static NumberTextBox instance = new NumberTextBox();

        internal NumberTextBox()
        {
            // Each instance registers its own pasting handler on itself. When a paste is
            // rejected, it is replaced with empty text rather than cancelled.
            DataObject.AddPastingHandler(this,
                new DataObjectPastingEventHandler((sender, e) =>
                {
                    if (!this.IsDataValid(e.DataObject))
                    {
                        var dataObject = new DataObject();
                        dataObject.SetText(string.Empty);
                        e.DataObject = dataObject;
                        e.Handled = false;
                    }
                }));
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !this.IsValid(e.Text);
            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Returns true only if every character passes char.IsDigit, which also accepts non-ASCII
        /// Unicode decimal digits, and an empty string returns true. For "12a" the loop ends with
        /// false.
        /// </summary>
        private bool IsValid(string str)
        {
            var result = true;
            for (int i = 0, l = str.Length; i < l; i++)
            {
                var c = str[i];
                result &= char.IsDigit(c);
            }

            return result;
        }

        private bool IsDataValid(IDataObject data)
        {
            var retValue = false;
            if (data != null)
            {
                var text = data.GetData(DataFormats.Text) as string;
                // Whitespace-only text fails this check. Text with surrounding spaces, such as "
                // 42", fails IsValid because a space is not a digit.
                if (!string.IsNullOrEmpty(text?.Trim()))
                {
                    return this.IsValid(text);
                }
            }

            return retValue;
        }

        public static NumberTextBox Instance
        {
            get { return instance; }
        }
    }
}
