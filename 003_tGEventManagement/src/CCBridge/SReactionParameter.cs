/*
 * Defines the CCBridge::SReactionParameter IDL struct. IIOP.NET marshals its fields in their
 * ExplicitSerializationOrderNr order: a wide-string hDevice, an unbounded octet sequence, then two
 * IDL longs.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace CCBridge {
    /// <summary>
    /// Structure der Uebergabeparameter bei Ausfuehrung von Ereignis-Reaktionen
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:CCBridge/SReactionParameter:1.0")]
    [IdlStructAttribute]
    public struct SReactionParameter : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Handle
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        [WideCharAttribute(true)]
        [StringValueAttribute()]
        public string hDevice;

        /// <summary>
        /// Sent second as an unbounded octet sequence, since the 0L bound sets no limit; this
        /// struct gives no layout to the bytes.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [IdlSequenceAttribute(0L)]
        public byte[] SEQParameter;

        /// <summary>
        /// Versionsnummer f vnull, f vuns1, ...
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        public int lVersion;

        /// <summary>
        /// The constructor does not take this from SEQParameter.Length, so callers must supply it.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public int lCount;

        /// <summary>
        /// Copies each argument into its field unchanged and does no checks. The array is kept by
        /// reference, so later edits to the caller's array show through.
        /// </summary>
        public SReactionParameter(string hDevice, byte[] SEQParameter, int lVersion, int lCount) {
            this.hDevice = hDevice;
            this.SEQParameter = SEQParameter;
            this.lVersion = lVersion;
            this.lCount = lCount;
        }
    }
}
