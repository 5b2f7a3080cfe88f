/*
 * Carries two unbounded IDL sequences, seqMO of tGCommon.ShortObjInfo and seqCnt of
 * tGCommon.SIdWNamePair, marshalled in that order.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace tGStatValManagement {
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[
	IdlStruct(),
	Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGStatValManagement/SMOsUsedCounter:1.0")]
	public struct SMOsUsedCounter : IIdlEntity {
		
		[ExplicitSerializationOrderNr(0), IdlSequence(0L)]
		public tGCommon.ShortObjInfo[] seqMO;

		[ExplicitSerializationOrderNr(1), IdlSequence(0L)]
		public tGCommon.SIdWNamePair[] seqCnt;
		
		/// <summary>
		/// Stores both arrays by reference as given; nothing here requires them to be non-null or
		/// of equal length.
		/// </summary>
		public SMOsUsedCounter(tGCommon.ShortObjInfo[] seqMO, tGCommon.SIdWNamePair[] seqCnt) {
			this.seqMO = seqMO;
			this.seqCnt = seqCnt;
		}
	} // SMOsUsedCounter

} // tGStatValManagement
