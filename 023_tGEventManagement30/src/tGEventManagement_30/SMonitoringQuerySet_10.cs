/*
 * Defines an IDL struct that pairs a policy ID with a list of MoniCntDcDefs_10.SCounter entries.
 * The ID is marshalled first and the entries second.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/SMonitoringQuerySet_10:1.0")]
    public struct SMonitoringQuerySet_10: IIdlEntity
    {
		[ExplicitSerializationOrderNr(0)]
		public int lPolicyID;
		/// <summary>
		/// IdlSequence(0L) makes this an unbounded sequence, so any number of entries is allowed on
		/// the wire.
		/// </summary>
		[ExplicitSerializationOrderNr(1), IdlSequence(0L)]
		public MoniCntDcDefs_10.SCounter[] seqQueryEntries;

        public SMonitoringQuerySet_10(int lPolicyID, 
			MoniCntDcDefs_10.SCounter[] seqQueryEntries)
        {
            this.lPolicyID = lPolicyID;
            this.seqQueryEntries = seqQueryEntries;
        }
	}
}
