/*
 * Defines an IDL struct for one reporting query entry: a counter ID, a category and a reporting
 * interval. All three are 32-bit ints marshalled in that order, and SReportingQuerySet_10 holds a
 * sequence of these entries.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/SReportingQueryEntry_10:1.0")]
    public struct SReportingQueryEntry_10: IIdlEntity
    {
		[ExplicitSerializationOrderNr(0)]
		public int m_lCounterID;
		[ExplicitSerializationOrderNr(1)]
		public int m_lCategory;
		[ExplicitSerializationOrderNr(2)]
		public int m_lReportingIntervall;

        public SReportingQueryEntry_10(int m_lCounterID, int m_lCategory, 
										int m_lReportingIntervall)
        {
            this.m_lCounterID = m_lCounterID;
            this.m_lCategory = m_lCategory;
            this.m_lReportingIntervall = m_lReportingIntervall;
        }

	}
}
