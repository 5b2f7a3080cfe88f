/*
 * Maps the tGInstaller IDL struct SDCInfo to a value type for IIOP.NET, holding five strings in
 * fixed wire order from display name to info text. The constructor only assigns them, and version
 * values stay text, so any comparison against m_strMinAgentVersion is left to callers.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGInstaller{
#pragma warning disable 1591

	[StructLayout(LayoutKind.Auto)]
	[Serializable]
	[ExplicitSerializationOrdered]
	[RepositoryIDAttribute("IDL:tGInstaller/SDCInfo:1.0")]
	[IdlStructAttribute()]
	public struct SDCInfo : IIdlEntity{
		/// <summary>
		/// All five fields are narrow (WideChar false), so the peer must declare them as string,
		/// not wstring.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		[WideCharAttribute(false)]
		[StringValueAttribute()]
		public String m_strDisplayName;
		[ExplicitSerializationOrderNr(1)]
		[WideCharAttribute(false)]
		[StringValueAttribute()]
		public String m_strVersion;
		[ExplicitSerializationOrderNr(2)]
		[WideCharAttribute(false)]
		[StringValueAttribute()]
		public String m_strUUID;
		[ExplicitSerializationOrderNr(3)]
		[WideCharAttribute(false)]
		[StringValueAttribute()]
		public String m_strMinAgentVersion;
		[ExplicitSerializationOrderNr(4)]
		[WideCharAttribute(false)]
		[StringValueAttribute()]
		public String m_strInfo;

		public SDCInfo(String m_strDisplayName, String m_strVersion, String m_strUUID, String m_strMinAgentVersion, String m_strInfo){
			this.m_strDisplayName = m_strDisplayName;
			this.m_strVersion = m_strVersion;
			this.m_strUUID = m_strUUID;
			this.m_strMinAgentVersion = m_strMinAgentVersion;
			this.m_strInfo = m_strInfo;
		}
	}

} // end module tGInstaller
