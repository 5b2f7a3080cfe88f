using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent {
    /// <summary>
    /// Dieser Datentyp repraesentiert einen aktiven Servers, welche Informationen
    /// an den Server zur Verfuegung gestellt werden.
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGAgent/ServerConnection:1.0")]
    [IdlStructAttribute]
    public struct ServerConnection : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Der Name des Servers
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string strServer;

        /// <summary>
        /// Struct copied by value into this connection entry.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        public tGCommon.SVersion sVersion;

        /// <summary>
        /// Object reference marshalled as a CORBA reference, so the receiver gets a remote proxy
        /// rather than a copy.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        public tGEventManagement.IAgtDCEventMgr orEventMgr;

        /// <summary>
        /// Dieser Boolean gibt an, ob die Verbindung zu diesem Server ueber DFÜ oder ueber WAN aufgebaut worden ist
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public bool bDialupUsed;

        /// <summary>
        /// Assigns every field in wire order with no validation; null references are stored
        /// unchanged.
        /// </summary>
        public ServerConnection(string strServer, tGCommon.SVersion sVersion, tGEventManagement.IAgtDCEventMgr orEventMgr, bool bDialupUsed) {
            this.strServer = strServer;
            this.sVersion = sVersion;
            this.orEventMgr = orEventMgr;
            this.bDialupUsed = bDialupUsed;
        }
    }
}
