/*
 * Defines an IDL struct for one standard event query entry. It selects events by category, class
 * and severity and adds a send criterion, and SStdEvtQuerySet_10 holds a sequence of these
 * entries.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/SStdEvtQueryEntry:1.0")]
    public struct SStdEvtQueryEntry: IIdlEntity
    {
		[ExplicitSerializationOrderNr(0)]
		public int lCategory;
		[ExplicitSerializationOrderNr(1)]
		public int lClass;
		/// <summary>
		/// Both shorts are signed in C#, so each holds values from -32768 to 32767.
		/// </summary>
		[ExplicitSerializationOrderNr(2)]
		public short usSeverity;
		[ExplicitSerializationOrderNr(3)]
		public short usSendCriteria;

        public SStdEvtQueryEntry(int lCategory, int lClass, short usSeverity, 
															short usSendCriteria)
        {
            this.lCategory = lCategory;
            this.lClass = lClass;
            this.usSeverity = usSeverity;
            this.usSendCriteria = usSendCriteria;
        }

	}
}
