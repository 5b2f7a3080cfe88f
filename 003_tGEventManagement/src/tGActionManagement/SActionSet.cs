using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGActionManagement {
    /// <summary>
    /// Struktur der Datenhaltung einer ActionSet Konfiguration
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGActionManagement/SActionSet:1.0")]
    [IdlStructAttribute]
    public struct SActionSet : Ch.Elca.Iiop.Idl.IIdlEntity {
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
        /// Auf welchem Level soll sich ein ActionSet nach dem frueher als no-success bewerteten Stop eines Agenten zuruecksetzen?
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public int m_lRestartEscalationLevel;

        /// <summary>
        /// Wieviele Iterationen soll ein ActionSet in seinem restart level pausieren
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(4)]
        public int m_lRestartEscalationCount;

        /// <summary>
        /// Sequence of nested structs, each serialized in its own field order.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(5)]
        [IdlSequenceAttribute(0L)]
        public SEscalationLevel[] m_levels;

        /// <summary>
        /// Stores the escalation levels by reference; nothing here checks the restart level against
        /// the length of m_levels.
        /// </summary>
        public SActionSet(int m_lInstanceId, string m_wstrName, string m_wstrDescription, int m_lRestartEscalationLevel, int m_lRestartEscalationCount, SEscalationLevel[] m_levels) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_lRestartEscalationLevel = m_lRestartEscalationLevel;
            this.m_lRestartEscalationCount = m_lRestartEscalationCount;
            this.m_levels = m_levels;
        }
    }
}
