using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGActionManagement {
    /// <summary>
    /// Struktur der Datenhaltung einer EskalationsLevel Konfiguration
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGActionManagement/SEscalationLevel:1.0")]
    [IdlStructAttribute]
    public struct SEscalationLevel : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// eindeutiger Identifier
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        public int m_lInstanceId;

        /// <summary>
        /// Dauer der Eskalationsstufe in Minuten
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        public int m_lDurationMinutes;

        /// <summary>
        /// Id's der durchzufuehrenden Aktionen
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [IdlSequenceAttribute(0L)]
        public int[] m_actions;

        /// <summary>
        /// Duration is kept as whole minutes in an int; the action ID array is stored by reference
        /// and may be empty.
        /// </summary>
        public SEscalationLevel(int m_lInstanceId, int m_lDurationMinutes, int[] m_actions) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_lDurationMinutes = m_lDurationMinutes;
            this.m_actions = m_actions;
        }
    }
}
