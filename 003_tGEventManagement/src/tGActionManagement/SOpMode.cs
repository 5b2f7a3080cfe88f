/*
 * Holds one OpMode as an IDL struct: an id, then wide-string name, description and evaluation
 * string, then two booleans. IIOP.NET marshals them in ExplicitSerializationOrderNr order, and
 * that order must match the IDL definition the peer uses.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGActionManagement {
    /// <summary>
    /// Struktur der Datenhaltung eines OpModes
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGActionManagement/SOpMode:1.0")]
    [IdlStructAttribute]
    public struct SOpMode : Ch.Elca.Iiop.Idl.IIdlEntity {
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
        /// OpMode-Eval-String
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string m_wstrEval;

        /// <summary>
        /// Marshaled fifth, as an IDL boolean.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(4)]
        public bool m_bIsOpModeSet;

        /// <summary>
        /// Marshaled sixth and last. Renumbering either flag would change the byte layout the peer
        /// expects.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(5)]
        public bool m_bStatus;

        /// <summary>
        /// Assigns each argument unchanged to the field of the same name. Nothing checks the
        /// strings for null before they are marshaled.
        /// </summary>
        public SOpMode(int m_lInstanceId, string m_wstrName, string m_wstrDescription, string m_wstrEval, bool m_bIsOpModeSet, bool m_bStatus) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_wstrEval = m_wstrEval;
            this.m_bIsOpModeSet = m_bIsOpModeSet;
            this.m_bStatus = m_bStatus;
        }
    }
}
