/*
 * Defines an IDL struct that binds a policy ID to an unbounded sequence of SStdEvtQueryEntry
 * items, marshalled in that order. It has the same shape as the reporting and monitoring query
 * sets.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/SStdEvtQuerySet_10:1.0")]
    public struct SStdEvtQuerySet_10: IIdlEntity
    {
		[ExplicitSerializationOrderNr(0)]
		public int lPolicyID;
		[ExplicitSerializationOrderNr(1), IdlSequence(0L)]
		public tGEventManagement_30.SStdEvtQueryEntry[] seqQueryEntries;

        public SStdEvtQuerySet_10(int lPolicyID, 
					 tGEventManagement_30.SStdEvtQueryEntry[] seqQueryEntries)
        {
            this.lPolicyID = lPolicyID;
            this.seqQueryEntries = seqQueryEntries;
        }
	}
}
