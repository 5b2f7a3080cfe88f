using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGActionManagement {
    /// <summary>
    /// Struktur der Datenhaltung einer Aktion
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGActionManagement/SAction:1.0")]
    [IdlStructAttribute]
    public struct SAction : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// eindeutiger Identifier
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        public int m_lInstanceId;

        /// <summary>
        /// Id der vorlagengebenden Aktionsart
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        public int m_lActionTypeId;

        /// <summary>
        /// Name
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string m_wstrName;

        /// <summary>
        /// Beschreibung
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string m_wstrDescription;

        /// <summary>
        /// Versionsnummer f vnull, f vuns1, ...
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(4)]
        public int m_lArgVersion;

        /// <summary>
        /// Opaque parameter bytes, read according to m_lArgVersion.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(5)]
        [IdlSequenceAttribute(0L)]
        public byte[] m_parameter;

        /// <summary>
        /// Id's der ereignisgebenden OpModes
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(6)]
        [IdlSequenceAttribute(0L)]
        public int[] m_opModes;

        /// <summary>
        /// indiziert, ob die OpMode-Anweisungen von der Aktion ignoriert werden sollen
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(7)]
        public bool m_bIgnoreOpModes;

        /// <summary>
        /// ist die Aktion ereignisbasiert?
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(8)]
        public bool m_bEventBased;

        /// <summary>
        /// Copies the array references for the parameter bytes and op-mode IDs; an empty sequence
        /// is valid for both.
        /// </summary>
        public SAction(int m_lInstanceId, int m_lActionTypeId, string m_wstrName, string m_wstrDescription, int m_lArgVersion, byte[] m_parameter, int[] m_opModes, bool m_bIgnoreOpModes, bool m_bEventBased) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_lActionTypeId = m_lActionTypeId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_lArgVersion = m_lArgVersion;
            this.m_parameter = m_parameter;
            this.m_opModes = m_opModes;
            this.m_bIgnoreOpModes = m_bIgnoreOpModes;
            this.m_bEventBased = m_bEventBased;
        }
    }
}
