/*
 * Defines the structs that carry job-pool settings and a snapshot of one job's state across IIOP.
 * sConfig holds three shorts. sJobContext holds eighteen fields whose wire order is fixed by
 * ExplicitSerializationOrderNr from 0 to 17. Those fields mix ids, wide strings, Int32 times, four
 * enum-typed fields and progress counters.
 */
using System;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Marshalling.Types;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Services;
using Ch.Elca.Iiop;


namespace tGJobManagement
    {
	#region IDL:tGJobManagement/sConfig:1.0
	[Serializable]
		[RepositoryIDAttribute("IDL:tGJobManagement/sConfig:1.0")]
		[ExplicitSerializationOrdered]
		[IdlStruct]
	public struct sConfig : IIdlEntity
	{
		/// <summary>
		/// All three settings are Int16, so each one tops out at 32767.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		public System.Int16 m_sPoolsize;

		[ExplicitSerializationOrderNr(1)]
		public System.Int16 m_sJobsReserved;

		[ExplicitSerializationOrderNr(2)]
		public System.Int16 m_sTTD;


		#region Constructors

		public sConfig(System.Int16 m_sPoolsize, System.Int16 m_sJobsReserved, System.Int16 m_sTTD)
		{
			this.m_sPoolsize = m_sPoolsize;
			this.m_sJobsReserved = m_sJobsReserved;
			this.m_sTTD = m_sTTD;
		}

		#endregion
	}
	#endregion

	
	#region IDL:tGJobManagement/sJobContext:1.0
	/// <summary>
	/// The eighteen fields are in wire order. Adding or reordering a field means renumbering
	/// ExplicitSerializationOrderNr and matching the peer's IDL; otherwise every later field
	/// decodes from the wrong bytes.
	/// </summary>
	[Serializable]
		[RepositoryIDAttribute("IDL:tGJobManagement/sJobContext:1.0")]
		[ExplicitSerializationOrdered]
		[IdlStruct]
	public struct sJobContext : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 m_JID;

		[ExplicitSerializationOrderNr(1)]
		public System.Int32 m_GID;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(2)]
		public System.String m_wstrName;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(3)]
		public System.String m_wstrDesc;

		[StringValueAttribute(), WideChar(true), ExplicitSerializationOrderNr(4)]
		public System.String m_wstrLastActionMsg;

		[ExplicitSerializationOrderNr(5)]
		public System.Int32 m_timeStarted;

		[ExplicitSerializationOrderNr(6)]
		public System.Int32 m_CreationTime;

		[ExplicitSerializationOrderNr(7)]
		public System.Int32 m_FinishedTime;

		/// <summary>
		/// The enum fields take orders 8 to 11, and each is marshalled through its own type's IDL
		/// mapping.
		/// </summary>
		[ExplicitSerializationOrderNr(8)]
		public eJobTyp m_eJobType;

		[ExplicitSerializationOrderNr(9)]
		public eJobPrio m_eJobPrio;

		[ExplicitSerializationOrderNr(10)]
		public eJobSev m_eJobSev;

		[ExplicitSerializationOrderNr(11)]
		public eJobState m_eJobState;

		/// <summary>
		/// This is the only 64-bit field in the struct (IDL long long), the same width as TG_OK in
		/// tGCommon.
		/// </summary>
		[ExplicitSerializationOrderNr(12)]
		public System.Int64 m_ReturnValue;

		[ExplicitSerializationOrderNr(13)]
		public System.Int32 m_lOwnerUID;

		[ExplicitSerializationOrderNr(14)]
		public System.Int32 m_lLoopCount;

		/// <summary>
		/// Total and step are separate Int32 values, and nothing here keeps step within total.
		/// Computing a percentage from them therefore has to handle a total of zero.
		/// </summary>
		[ExplicitSerializationOrderNr(15)]
		public System.Int32 m_lProgressTotal;

		[ExplicitSerializationOrderNr(16)]
		public System.Int32 m_lProgressStep;

		[ExplicitSerializationOrderNr(17)]
		public System.Int32 m_lThreadID;


		#region Constructors

		/// <summary>
		/// Takes all eighteen values in wire order with no defaults. By contrast, the struct's
		/// implicit parameterless constructor leaves the numbers at zero and the strings null.
		/// </summary>
		public sJobContext(System.Int32 m_JID, System.Int32 m_GID, System.String m_wstrName, System.String m_wstrDesc, System.String m_wstrLastActionMsg, System.Int32 m_timeStarted, System.Int32 m_CreationTime, System.Int32 m_FinishedTime, eJobTyp m_eJobType, eJobPrio m_eJobPrio, eJobSev m_eJobSev, eJobState m_eJobState, System.Int64 m_ReturnValue, System.Int32 m_lOwnerUID, System.Int32 m_lLoopCount, System.Int32 m_lProgressTotal, System.Int32 m_lProgressStep, System.Int32 m_lThreadID)
		{
			this.m_JID = m_JID;
			this.m_GID = m_GID;
			this.m_wstrName = m_wstrName;
			this.m_wstrDesc = m_wstrDesc;
			this.m_wstrLastActionMsg = m_wstrLastActionMsg;
			this.m_timeStarted = m_timeStarted;
			this.m_CreationTime = m_CreationTime;
			this.m_FinishedTime = m_FinishedTime;
			this.m_eJobType = m_eJobType;
			this.m_eJobPrio = m_eJobPrio;
			this.m_eJobSev = m_eJobSev;
			this.m_eJobState = m_eJobState;
			this.m_ReturnValue = m_ReturnValue;
			this.m_lOwnerUID = m_lOwnerUID;
			this.m_lLoopCount = m_lLoopCount;
			this.m_lProgressTotal = m_lProgressTotal;
			this.m_lProgressStep = m_lProgressStep;
			this.m_lThreadID = m_lThreadID;
		}

		#endregion
	}
	#endregion
	

}
