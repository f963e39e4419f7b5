/*
 * Lazily creates one cached instance for each of five UserControl panels, each behind its own
 * static property. Each getter checks its volatile field, takes the shared lock when the field is
 * null, constructs the panel and returns whatever the field then holds. Once a field is set, later
 * reads return that same object, so any state held inside a panel carries over between uses.
 */
using System;
using System.Windows.Controls;

namespace MobiScan
{
    internal class PanelFactory
    {
        private static volatile UserControl m_mainPanel;
        /// <summary>
        /// A single lock object is shared by all five properties, so constructing one panel waits
        /// on construction of any other.
        /// </summary>
        private static object m_syncRoot = new Object();
        private static volatile UserControl m_mainPage;
        private static volatile UserControl m_mobiControlConnectionPanel;
        private static volatile UserControl m_generateBarcode;
        private static volatile UserControl m_SettingListPanel;

        internal static UserControl MainPanel
        {
            get
            {
                // The field is null until the first read of this property; volatile makes a value
                // written under the lock visible to readers on other threads.
                if (m_mainPanel == null)
                {
                    lock (m_syncRoot)
                    {
                        // The null check is not repeated here, so the constructor runs whenever
                        // the field was null at the outer check.
                        m_mainPanel = new MainPanel();
                    }
                }
                return m_mainPanel;
            }
        }

        internal static UserControl MainPage
        {
            get
            {
                if (m_mainPage == null)
                {
                    lock (m_syncRoot)
                    {
                        m_mainPage = new MainPage();
                    }
                }
                return m_mainPage;
            }
        }

        internal static UserControl MobiControlConnectionPanel
        {
            get
            {
                if (m_mobiControlConnectionPanel == null)
                {
                    lock (m_syncRoot)
                    {
                        m_mobiControlConnectionPanel = new MobiControlConnectionPanel();
                    }
                }
                return m_mobiControlConnectionPanel;
            }
        }

        internal static UserControl GenerateBarcode
        {
            get
            {
                if (m_generateBarcode == null)
                {
                    lock (m_syncRoot)
                    {
                        m_generateBarcode = new GenerateBarcode();
                    }
                }
                return m_generateBarcode;
            }
        }

        internal static UserControl SettingListPanel
        {
            get
            {
                if (m_SettingListPanel == null)
                {
                    lock (m_syncRoot)
                    {
                        m_SettingListPanel = new SettingListPanel();
                    }
                }
                return m_SettingListPanel;
            }
        }
    }
}
