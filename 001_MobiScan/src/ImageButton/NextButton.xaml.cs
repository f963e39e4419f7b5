/*
 * Code-behind for a user control that exposes an image source, an image width and height, and a
 * text as WPF dependency properties, so markup can set, style or bind them. Each CLR property
 * below is a thin wrapper over GetValue and SetValue on its registered property and adds no logic
 * of its own. The registered defaults are a null image, a 16.0 by 16.0 image size and an empty
 * string.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MobiScan.ImageButton
{
    /// <summary>
    /// NextButton.xaml の相互作用ロジック
    /// </summary>
    public partial class NextButton : UserControl
    {
        public NextButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// イメージ制御依存プロパティ
        /// </summary>
        public static readonly DependencyProperty ImageProperty =
                DependencyProperty.Register(
                        name: "Image",
                        propertyType: typeof(ImageSource),
                        ownerType: typeof(NextButton),
                        typeMetadata: new UIPropertyMetadata(defaultValue: null)
                );

        /// <summary>
        /// イメージ横幅依存プロパティ
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty =
                DependencyProperty.Register(
                        name: "ImageWidth",
                        propertyType: typeof(double),
                        ownerType: typeof(NextButton),
                        typeMetadata: new UIPropertyMetadata(defaultValue: 16.0)
                );

        /// <summary>
        /// イメージ縦幅依存プロパティ
        /// </summary>
        public static readonly DependencyProperty ImageHeightProperty =
                DependencyProperty.Register(
                        name: "ImageHeight",
                        propertyType: typeof(double),
                        ownerType: typeof(NextButton),
                        typeMetadata: new UIPropertyMetadata(defaultValue: 16.0)
                );

        /// <summary>
        /// テキスト依存プロパティ
        /// </summary>
        public static readonly DependencyProperty TextProperty =
                DependencyProperty.Register(
                        name: "Text",
                        propertyType: typeof(string),
                        ownerType: typeof(NextButton),
                        typeMetadata: new UIPropertyMetadata(defaultValue: "")
                );

        public ImageSource Image
        {
            // Returns null when no image has been assigned, because the registered default is
            // null.
            get { return (ImageSource)GetValue(ImageProperty); }
            // SetValue stores a local value in the dependency property system, so code setting
            // this replaces any one-way binding on Image.
            set { SetValue(ImageProperty, value); }
        }

        public double ImageWidth
        {
            // Unboxes the stored double and falls back to the registered 16.0 when nothing has
            // been set.
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }

        public double ImageHeight
        {
            // Unboxes the stored double and falls back to the registered 16.0 when nothing has
            // been set.
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        public string Text
        {
            // Yields the empty-string default rather than null when no text has been set.
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
