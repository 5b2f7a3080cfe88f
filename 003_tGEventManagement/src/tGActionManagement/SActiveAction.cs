/*
 * Describes one active action as an IDL struct. IIOP.NET marshals its fields in this order: action
 * id, reference id, wide-string name, event instance id.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGActionManagement {
    /// <summary>
    /// Struktur der Datenhaltung einer aktiven Aktion
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGActionManagement/SActiveAction:1.0")]
    [IdlStructAttribute]
    public struct SActiveAction : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Serialized first, as an IDL long.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        public int m_lActionID;

        /// <summary>
        /// entweder OpModeSetID oder EventDefID (fuer Ereignisaktionen)
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        public int m_lRefID;

        /// <summary>
        /// Name
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string m_wstrName;

        /// <summary>
        /// Serialized last. It sits beside m_lRefID, which per its comment may already hold an
        /// EventDefID.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public int m_lEventInstanceId;

        /// <summary>
        /// Stores the four arguments as given, without validation. The parameter order matches the
        /// wire order.
        /// </summary>
        public SActiveAction(int m_lActionID, int m_lRefID, string m_wstrName, int m_lEventInstanceId) {
            this.m_lActionID = m_lActionID;
            this.m_lRefID = m_lRefID;
            this.m_wstrName = m_wstrName;
            this.m_lEventInstanceId = m_lEventInstanceId;
        }
    }
}
