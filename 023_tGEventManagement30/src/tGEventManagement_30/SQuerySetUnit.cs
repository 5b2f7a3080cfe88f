/*
 * Defines an IDL struct that wraps one query set for the server named by strServerUUID, with a
 * type number and a version beside it. The four fields are marshalled in order 0 to 3.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/SQuerySetUnit:1.0")]
    public struct SQuerySetUnit: IIdlEntity
    {
		[ExplicitSerializationOrderNr(0)]
		public short usQuerySetType;
		[ExplicitSerializationOrderNr(1)]
		public short usQuerySetVersion;
		[ExplicitSerializationOrderNr(2), StringValue, WideChar(false)]
		public string strServerUUID;
		/// <summary>
		/// The payload is marshalled as a CORBA any, so its runtime type code travels with it. Any
		/// IDL-mapped type can be placed here, and the receiver must inspect that type code to
		/// unpack it.
		/// </summary>
		[ExplicitSerializationOrderNr(3), ObjectIdlType(IdlTypeObject.Any)]
		public object aQuerySet;
		
        public SQuerySetUnit(short usQuerySetType, short usQuerySetVersion, 
					string strServerUUID, object aQuerySet)
        {
            this.usQuerySetType = usQuerySetType;
            this.usQuerySetVersion = usQuerySetVersion;
            this.strServerUUID = strServerUUID;
            this.aQuerySet = aQuerySet;
        }

	}
}
