/*
 * Defines the IDL struct for one raw event. It holds numeric info, priority, category, class and
 * severity codes, two wide-string texts, a creation time, an occurrence count, a statistic value,
 * the policy it belongs to and an open extension. RawEventPackage carries arrays of these, and
 * IIOP.NET writes the twelve fields in order 0 to 11.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable, ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/SRawEvent:1.0")]
	public struct SRawEvent: IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public short nEventInfo;
		[ExplicitSerializationOrderNr(1)]
		public short usPrio;
		[ExplicitSerializationOrderNr(2)]
		public int nCategoryID;
		[ExplicitSerializationOrderNr(3)]
		public int nClassID;
		[ExplicitSerializationOrderNr(4)]
		public short usSeverity;
		/// <summary>
		/// WideChar(true) maps both texts to IDL wstring, unlike the narrow strings used by the
		/// other structs here.
		/// </summary>
		[ExplicitSerializationOrderNr(5), WideChar(true), StringValue]
		public string strMessage;
		[ExplicitSerializationOrderNr(6), WideChar(true), StringValue]
		public string wstrAdditionalInfo;
		[ExplicitSerializationOrderNr(7)]
		public int creationTime;
		[ExplicitSerializationOrderNr(8)]
		public short nTimesOccured;
		[ExplicitSerializationOrderNr(9)]
		public double dStatValEventValue;
		/// <summary>
		/// This nested struct is marshalled inline as its own three fields, in SPolicyInfo's order.
		/// </summary>
		[ExplicitSerializationOrderNr(10)]
		public SPolicyInfo PolicyInfo;
		/// <summary>
		/// The extension travels as a CORBA any with its runtime type code, so any IDL-mapped value
		/// or null fits here.
		/// </summary>
		[ExplicitSerializationOrderNr(11), ObjectIdlType(IdlTypeObject.Any)]
		public object aExtension;

        public SRawEvent(short nEventInfo, short usPrio, int nCategoryID, 
					 int nClassID, short usSeverity, string strMessage, 
					 string wstrAdditionalInfo, int creationTime, 
					 short nTimesOccured, double dStatValEventValue, 
					 SPolicyInfo PolicyInfo, object aExtension)
        {
            this.nEventInfo = nEventInfo;
            this.usPrio = usPrio;
            this.nCategoryID = nCategoryID;
            this.nClassID = nClassID;
            this.usSeverity = usSeverity;
            this.strMessage = strMessage;
            this.wstrAdditionalInfo = wstrAdditionalInfo;
            this.creationTime = creationTime;
            this.nTimesOccured = nTimesOccured;
            this.dStatValEventValue = dStatValEventValue;
            this.PolicyInfo = PolicyInfo;
            this.aExtension = aExtension;
        }
	}
}
