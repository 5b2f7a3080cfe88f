/*
 * Copies one server state record's ID, three values and two strings out of the remote structure at
 * construction, then serves them through read-only properties. No setter exists, so the values
 * stay as copied.
 */
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon {
    public class ServerStateItem {
        /// <summary>
        /// Distinct single-bit flags (1, 2, 4, 8 and 16) that can be combined with | and tested
        /// with &amp;; for example, 1 | 4 = 5 holds the first and third.
        /// </summary>
        public const int SSI_SYSGOINFO_DB_CONNECTION = 0x00000001;
        public const int SSI_SYSGOINFO_LS_BRIDGE = 0x00000002;
        public const int SSI_SYSGOINFO_CC_BRIDGE = 0x00000004;
        public const int SSI_SYSGOINFO_USR_BRIDGE = 0x00000008;
        public const int SSI_SYSGOINFO_DB_PROXY = 0x00000010;

        private int m_itemID;
        private int m_value1;
        private int m_value2;
        private int m_value3;
        private string m_description;
        private string m_display;

        internal ServerStateItem(ClientServices.sServerStateItem ssi) {
            m_itemID = ssi.m_lItemID;
            m_value1 = ssi.m_lValue1;
            m_value2 = ssi.m_lValue2;
            m_value3 = ssi.m_lValue3;
            m_description = ssi.m_wDescription;
            m_display = ssi.m_wDisplay;
        }

        public int ItemID {
            get {
                return m_itemID;
            }
        }

        public int Value1 {
            get {
                return m_value1;
            }
        }

        public int Value2 {
            get {
                return m_value2;
            }
        }

        public int Value3 {
            get {
                return m_value3;
            }
        }

        public string Description {
            get {
                return m_description;
            }
        }

        public string Display {
            get {
                return m_display;
            }
        }
    }
}
