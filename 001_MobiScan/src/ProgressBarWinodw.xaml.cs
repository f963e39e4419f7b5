/*
 * Window that shows rendering progress as a count out of a fixed total. The constructor sets the
 * bar range to 0 through total and remembers total for the label. Each Process call rewrites the
 * label and then pushes the bar value through the dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;
using Dratavo.MobiControlStage.Contracts.Data;
using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace MobiScan
{
    public partial class ProgressBarWinodw : Window
    {
        private int m_maximum;

        /// <summary>
        /// 构造处理窗口
        /// </summary>
        /// <param name="total">总共启动处理过程的次数</param>
        public ProgressBarWinodw(int total)
        {
            InitializeComponent();
            // Outside scanner mode the window gets an opaque light gray background (RGB 240, 240,
            // 240).
            if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.SCANNER)
            {
                Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 240, 240, 240));
            }
            this.ProgressBar1.Minimum = 0;
            this.ProgressBar1.Maximum = total;
            this.ProgressBar1.Value = 0;
            m_maximum = total;
        }

        /// <summary>
        /// 委托更新进度条
        /// </summary>
        private delegate void UpdateProgressBarDelegate(System.Windows.DependencyProperty dp, Object value);

        /// <summary>
        /// 进度条进度推进
        /// </summary>
        /// <param name="percent">实际处理过程的进度值</param>
        internal void Process(double percent)
        {
            // The label shows the raw value: with total 10, Process(3) shows the resource text
            // followed by "( 3 / 10 )".
            this.TextBlock1.Text = MobiScan.Properties.Resources.Rendering + " ( " + percent + " / " + m_maximum + " )";
            UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(ProgressBar1.SetValue);
            // The bar gets percent + 1, so Process(3) sets it to 4. Invoke blocks until SetValue
            // runs at Background priority, which is below Render, so work queued at higher
            // priority runs first.
            Dispatcher.Invoke(updatePbDelegate, DispatcherPriority.Background, new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, (double)(percent + 1) });
        }
    }
}
