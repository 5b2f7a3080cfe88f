using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGActionManagement {
    /// <summary>
    /// Struktur der Datenhaltung eines ActionSets
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGActionManagement/SActiveActionSet:1.0")]
    [IdlStructAttribute]
    public struct SActiveActionSet : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// eindeutiger Identifier
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        public int m_lActionSetInstanceId;

        /// <summary>
        /// Name
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string m_wstrName;

        /// <summary>
        /// EventInstanceId, wenn ein zugeh. Ereignis ausgeloest wurde
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        public int m_lEventInstanceId;

        /// <summary>
        /// CurrentEscalationLevel ist ein redundanter Eintrag, da bereits in SEventAction vorhanden
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public int m_lcurrentEscalationLevel;

        /// <summary>
        /// The escalation level is passed as given, with no check against the action set's levels.
        /// </summary>
        public SActiveActionSet(int m_lActionSetInstanceId, string m_wstrName, int m_lEventInstanceId, int m_lcurrentEscalationLevel) {
            this.m_lActionSetInstanceId = m_lActionSetInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_lEventInstanceId = m_lEventInstanceId;
            this.m_lcurrentEscalationLevel = m_lcurrentEscalationLevel;
        }
    }
}
