/*
 * ComboBox that only accepts positive whole numbers from paste and drag-and-drop, and marks every
 * key except digits and Backspace as handled. The static Instance is built during type
 * initialization, so its constructor registers one class-wide paste handler before any other
 * SpacingComboBox exists.
 */
using System;

using System.Windows;
using System.Windows.Controls;


namespace MobiScan
{
    /// <summary>
    /// 如果输入非法字符，输入失败，停留在原位置
    /// </summary>
    public class SpacingComboBox : ComboBox
    {
        /// <summary>
        /// Shared by all instances and exposed through IsHex.
        /// </summary>
        static bool bHex = false;
        public static bool IsHex
        {
            get { return bHex; }
            set { bHex = value; }
        }
        /// <summary>
        /// Because the registration flag below has no initializer, the true value this construction
        /// writes to it stays set.
        /// </summary>
        private static SpacingComboBox instance = new SpacingComboBox();
        public static SpacingComboBox Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Static, so the flag covers every instance rather than each one separately.
        /// </summary>
        private static bool pastingHandlerRegistered;

        internal SpacingComboBox()
        {
            // A class handler applies to every SpacingComboBox, not only to this one. Only the
            // first construction registers it.
            if (pastingHandlerRegistered)
            {
                return;
            }
            pastingHandlerRegistered = true;
            EventManager.RegisterClassHandler(typeof(SpacingComboBox),
                DataObject.PastingEvent,
                (DataObjectPastingEventHandler)((object sender, DataObjectPastingEventArgs e) =>
                    {
                        // Invalid text is not rejected outright: the paste data is replaced by an
                        // empty string and Handled stays false, so the paste goes ahead and
                        // inserts nothing.
                        if (!(IsDataValid(e.DataObject)))
                        {
                            DataObject dataObject = new DataObject();
                            dataObject.SetText((string)string.Empty);
                            e.DataObject = dataObject;
                            e.Handled = false;
                        }
                        return;
                    }));
        }

        /// <summary>
        /// Returns true only when text data exists, is not blank after trimming, parses as an int
        /// and is greater than zero. For example, "12" and " 7 " pass (default int parsing allows
        /// surrounding whitespace), while "0", "-3" and "1.5" fail.
        /// </summary>
        private bool IsDataValid(IDataObject data)
        {
            bool flag = false;
            if (data != null)
            {
                string text = data.GetData(DataFormats.Text) as string;
                if (!string.IsNullOrEmpty(text == null ? null : text.Trim()))
                {
                    int valueTest = -1;
                    if (int.TryParse(text, out valueTest))
                    {
                        if (valueTest > 0)
                        {
                            flag = true;
                        }
                    }                   
                }
            }
            return flag;
        }

        protected override void OnDrop(DragEventArgs e)
        {
            // An invalid drop is marked handled before the base handler runs. A valid drop leaves
            // Handled false.
            e.Handled = !(this.IsDataValid(e.Data));
            base.OnDrop(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // Invalid data shows the no-drop effect while dragging over the control.
            if (!(this.IsDataValid(e.Data)))
            {
                e.Handled = true;
                e.Effects = DragDropEffects.None;
            }
            base.OnDragEnter(e);
        }

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // Top-row digits, numpad digits and Backspace fall through unhandled. Every other key,
            // such as Delete, arrows or minus, is marked handled.
            if (e.Key >= System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9)
            {

            }
            else if (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9)
            {

            }
            else if (e.Key == System.Windows.Input.Key.Back)
            {

            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
