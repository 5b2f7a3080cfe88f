/*
 * Defines an IDL struct that pairs a name with a value. Both are narrow CORBA strings, and the
 * name is marshalled first as serialization order 0.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGAgent/ShortInfo:1.0")]
	public struct ShortInfo: IIdlEntity
	{
		[ExplicitSerializationOrderNr(0), WideChar(false), StringValue]
		public string strName;
		[ExplicitSerializationOrderNr(1), WideChar(false), StringValue]
		public string strValue;
        
		public ShortInfo(string strName, string strValue)
        {
            this.strName = strName;
            this.strValue = strValue;
        }
	}
}
