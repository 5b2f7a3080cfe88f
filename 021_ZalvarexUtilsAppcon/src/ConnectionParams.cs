using System;

namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// Where the server is found: name service host and port, the name it is bound under
    /// ([NameServiceComponentKey, Servername]), and the client type sent at login.
    /// </summary>
    public class ConnectionParams : ICloneable
    {
        private string m_IDMorNS = "localhost";
        private int m_NsPort = 2809;
        private string m_Servername = "";
        private string m_NameServiceComponentKey = "";
        private ClientType m_ClientType = ClientType.AppConType;

        public string IDMorNS
        {
            get { return m_IDMorNS; }
            set { m_IDMorNS = value; }
        }

        public int NsPort
        {
            get { return m_NsPort; }
            set { m_NsPort = value; }
        }

        public string Servername
        {
            get { return m_Servername; }
            set { m_Servername = value; }
        }

        public string NameServiceComponentKey
        {
            get { return m_NameServiceComponentKey; }
            set { m_NameServiceComponentKey = value; }
        }

        public ClientType ClientType
        {
            get { return m_ClientType; }
            set { m_ClientType = value; }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
