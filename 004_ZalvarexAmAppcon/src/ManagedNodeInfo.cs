/*
 * Read-only wrapper that exposes a node info structure's fields as properties; Version and
 * IPAddress build a new object on every read.
 */
using System;
using tGAgent;

namespace Zalvarex.Am.Appcon {
    public sealed class ManagedNodeInfo {
        private tGAgent.ManagedNodeInfo m_mni;

        internal ManagedNodeInfo(tGAgent.ManagedNodeInfo mni) {
            m_mni = mni;
        }

        public int PlatformId {
            get {
                return m_mni.lPlatform;
            }
        }

        public short Port {
            get {
                return m_mni.nPort;
            }
        }

        public string NodeName {
            get {
                return m_mni.strNodeName;
            }
        }

        public string OsVersion {
            get {
                return m_mni.strOSVersion;
            }
        }

        public string DynamicUuid {
            get {
                return m_mni.strUUID;
            }
        }

        /// <summary>
        /// Only major, minor and build are copied, so Revision of the result is -1; for example, 3,
        /// 1 and 7 give 3.1.7.
        /// </summary>
        public Version Version {
            get {
                return new Version(m_mni.sVersion.iMajor, m_mni.sVersion.iMinor, m_mni.sVersion.iBuild);
            }
        }

        public IP4 IPAddress {
            get {
                return new IP4(m_mni.sIPAddress);
            }
        }
    }
}
