/*
 * Read-only view of an IPv4 structure that exposes its four parts as integers and formats them in
 * dotted form.
 */
using tGCommon;

namespace Zalvarex.Am.Appcon {
    public sealed class IP4 {
        private IPv4 m_ipv4;

        internal IP4(IPv4 ip) {
            m_ipv4 = ip;
        }

        public int Ip1 {
            get {
                return m_ipv4.nIP1;
            }
        }

        public int Ip2 {
            get {
                return m_ipv4.nIP2;
            }
        }

        public int Ip3 {
            get {
                return m_ipv4.nIP3;
            }
        }

        public int Ip4 {
            get {
                return m_ipv4.nIP4;
            }
        }

        public override string ToString() {
            return m_ipv4.nIP1.ToString() + '.' + m_ipv4.nIP2.ToString() + '.' + m_ipv4.nIP3.ToString() + '.' + m_ipv4.nIP4.ToString();
        }
    }
}
