/*
 * Defines the IDL struct that bundles a batch of SRawEvent records with two identifier strings, a
 * package number, a resend flag and the event source. IIOP.NET writes the six fields in
 * serialization order 0 to 5, so changing an order number changes the wire layout the peer
 * expects.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable, ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/RawEventPackage:1.0")]
    public struct RawEventPackage: IIdlEntity
    {
		[ExplicitSerializationOrderNr(0), StringValue, WideChar(false)]
		public string uuidServer;
		[ExplicitSerializationOrderNr(1), StringValue, WideChar(false)]
		public string uuidME;
		[ExplicitSerializationOrderNr(2)]
		public int lPackageID;
		[ExplicitSerializationOrderNr(3)]
		public bool bReSendFlag;
		[ExplicitSerializationOrderNr(4)]
		public tGAMServer.eEvtSrc EventSource;
		/// <summary>
		/// IdlSequence(0L) maps the array to an unbounded IDL sequence of SRawEvent.
		/// </summary>
		[ExplicitSerializationOrderNr(5), IdlSequence(0L)]
		public tGEventManagement_30.SRawEvent[] rawEventSet;

		public RawEventPackage(string uuidServer, string uuidME, int lPackageID, 
							   bool bReSendFlag, tGAMServer.eEvtSrc EventSource,
							   tGEventManagement_30.SRawEvent[] rawEventSet)
		{
			this.uuidServer = uuidServer;
			this.uuidME = uuidME;
			this.lPackageID = lPackageID;
			this.bReSendFlag = bReSendFlag;
			this.EventSource = EventSource;
			this.rawEventSet = rawEventSet;
		}
	}
}
