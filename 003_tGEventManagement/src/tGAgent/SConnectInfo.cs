/*
 * Pairs a server name with its current up-time as a two-field IDL struct, marshaled name first.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent {
    /// <summary>
    /// Dieser Datentyp repraesentiert einen aktiven Servers als Connectinfo
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGAgent/SConnectInfo:1.0")]
    [IdlStructAttribute]
    public struct SConnectInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Narrow IDL string, because WideChar is false.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string strServer;

        /// <summary>
        /// Up-time as an IDL long; this struct fixes no unit for it.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        public int lCurrentUpTime;

        /// <summary>
        /// Assigns both fields as given.
        /// </summary>
        public SConnectInfo(string strServer, int lCurrentUpTime) {
            this.strServer = strServer;
            this.lCurrentUpTime = lCurrentUpTime;
        }
    }
}
