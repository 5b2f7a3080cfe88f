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
    [RepositoryIDAttribute("IDL:tGAgent/ServerConnection_30:1.0")]
    [IdlStructAttribute]
    public struct ServerConnection_30 : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Der Name des Servers
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string strServer;

        /// <summary>
        /// Narrow string added at position 1, which shifts every later field compared with
        /// ServerConnection, so the two structs are not wire-compatible.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string uuidServer;

        [ExplicitSerializationOrderNrAttribute(2)]
        public tGCommon.SVersion sVersion;

        /// <summary>
        /// Refers to the _30 event manager interface, not the one used by ServerConnection.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr;

        /// <summary>
        /// Dieser Boolean gibt an, ob die Verbindung zu diesem Server ueber DFÜ oder ueber WAN aufgebaut worden ist
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(4)]
        public bool bDialupUsed;

        /// <summary>
        /// Some additional Informations about this Connection
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(5)]
        [ObjectIdlTypeAttribute(IdlTypeObject.Any)]
        public object additionalInfos;

        /// <summary>
        /// Copies all six fields unchecked; additionalInfos is sent as an IDL any, so whatever
        /// value is stored must be something IIOP.NET can marshal as an any.
        /// </summary>
        public ServerConnection_30(string strServer, string uuidServer, tGCommon.SVersion sVersion, tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr, bool bDialupUsed, object additionalInfos) {
            this.strServer = strServer;
            this.uuidServer = uuidServer;
            this.sVersion = sVersion;
            this.orEventMgr = orEventMgr;
            this.bDialupUsed = bDialupUsed;
            this.additionalInfos = additionalInfos;
        }
    }
}
