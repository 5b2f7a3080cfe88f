/*
 * Read-only, serializable snapshot of a managed node's id, host name and platform id, copied field
 * by field from a server MNodeStruct when constructed.
 */
using System;

using tMOEManagement;
using tGCommon;
using tGAMServer;
using Zalvarex.Am.Appcon.ACException;

namespace Zalvarex.Am.Appcon
{
    [Serializable]
    public class ShortNodeInfo
    {
        private int m_id;
        private String m_host;
        private Int16 m_platformId;

        internal ShortNodeInfo(MNodeStruct mns)
        {
            m_id = mns.lNodeId;
            m_host = mns.strHost;
            m_platformId = mns.lPlatformId;
        }

        public int ID
        {
            get { return m_id; }
        }

        public Int16 PlatformID
        {
            get { return m_platformId; }
        }

        public String Host
        {
            get { return m_host; }
        }
    }
}
