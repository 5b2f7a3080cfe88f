using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGActionManagement {
    /// <summary>
    /// Struktur der Datenhaltung einer Aktionsart
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGActionManagement/SActionType:1.0")]
    [IdlStructAttribute]
    public struct SActionType : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// eindeutiger Identifier
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        public int m_lInstanceId;

        /// <summary>
        /// Name
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string m_wstrName;

        /// <summary>
        /// Beschreibung
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string m_wstrDescription;

        /// <summary>
        /// UUID der Aktionsart
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string m_uuidType;

        /// <summary>
        /// UUID des Aktionsartkonfigurationsobjekts
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(4)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string m_uuidConfig;

        /// <summary>
        /// Information des bereitstellenden Objekt: prma-Handle oder IOR
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(5)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string m_strProviderInfo;

        /// <summary>
        /// Iconnummer zur Symboldarstellung
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(6)]
        public int m_lIconNo;

        /// <summary>
        /// signalisiert, ob es sich dabei um eine Systemaktionsart handelt
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(7)]
        public bool m_bSystemType;

        /// <summary>
        /// gibt an, ob es sich dabei um eine ereignisbasierende Aktionsart handelt
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(8)]
        public bool m_bRequiresEvent;

        /// <summary>
        /// gibt an, ob die Aktion nach einer gewissen Zeit oder abhaengig von getriggerten Ereignissen beendet werden kann
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(9)]
        public bool m_bMayBeCanceled;

        /// <summary>
        /// Assigns all ten fields unchecked. The two UUIDs and the provider info are narrow
        /// strings, while name and description are wide; changing either encoding changes the wire
        /// format.
        /// </summary>
        public SActionType(int m_lInstanceId, string m_wstrName, string m_wstrDescription, string m_uuidType, string m_uuidConfig, string m_strProviderInfo, int m_lIconNo, bool m_bSystemType, bool m_bRequiresEvent, bool m_bMayBeCanceled) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_uuidType = m_uuidType;
            this.m_uuidConfig = m_uuidConfig;
            this.m_strProviderInfo = m_strProviderInfo;
            this.m_lIconNo = m_lIconNo;
            this.m_bSystemType = m_bSystemType;
            this.m_bRequiresEvent = m_bRequiresEvent;
            this.m_bMayBeCanceled = m_bMayBeCanceled;
        }
    }
}
