/*
 * Defines a one-field IDL struct that carries a host name as a narrow CORBA string, identified on
 * the wire by its repository ID.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGAgent/AgentMonitorInfo:1.0")]
	public struct AgentMonitorInfo: IIdlEntity
	{
		[ExplicitSerializationOrderNr(0), StringValue, WideChar(false)]
		public string strHostname;

		public AgentMonitorInfo(string strHostname)
		{
			this.strHostname = strHostname;
		}
	}
}
