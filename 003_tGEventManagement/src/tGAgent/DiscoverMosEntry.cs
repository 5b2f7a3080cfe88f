using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent {
    /// <summary>
    /// This enty class is used to identify objects to run "Discovery" with the MOM.
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGAgent/DiscoverMosEntry:1.0")]
    [IdlStructAttribute]
    public struct DiscoverMosEntry : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// dynUuid of the assigned DC, needed only to initialize the maintained DCs in MotClientAccess
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string dynUuidDc;

        /// <summary>
        /// dynUuid of the DC owned MOT (currently not used). 
        /// It will be automatically replaced with the mot of the MotClientAccess, when the dynUuid of MotClientAccess was assigned to this Agent
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string dynUuidMot;

        /// <summary>
        /// dynUuids of MOs to be discovered
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [WideCharAttribute(false)]
        [IdlSequenceAttribute(0L)]
        [StringValueAttribute()]
        public string[] seqDynUuidsMos;

        /// <summary>
        /// Copies the array reference, not its contents; later changes to the caller's array show
        /// up in this entry until it is serialized.
        /// </summary>
        public DiscoverMosEntry(string dynUuidDc, string dynUuidMot, string[] seqDynUuidsMos) {
            this.dynUuidDc = dynUuidDc;
            this.dynUuidMot = dynUuidMot;
            // IdlSequenceAttribute(0L) declares an unbounded sequence of narrow strings; an empty
            // array is a valid value.
            this.seqDynUuidsMos = seqDynUuidsMos;
        }
    }
}
