/*
 * Declares the .NET side of CORBA IDL types from three IDL modules so that IIOP.NET can marshal
 * them: structs for agent monitoring, for collection-task and counter reports, and for remote file
 * entries, plus a set of Int16 constants. None of the types has behavior of its own; each struct
 * is a record of public fields whose constructor assigns every field, and the attributes tell the
 * marshaller the IDL type id, member order, string encoding and sequence bound. SReportingTaskInfo
 * holds an array of SReportingCounterInfo, the only type here that refers to another. Because CDR
 * writes struct members by position and not by name, the order numbers and field types have to
 * stay in step with the peer's IDL.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent {
	#region SDK StructDef
	/// <summary>
	/// LayoutKind.Auto lets the CLR pick the in-memory layout, so the wire order comes only from
	/// ExplicitSerializationOrdered together with each field's ExplicitSerializationOrderNr.
	/// RepositoryID ties the struct to the IDL type with that id. Every struct below repeats this
	/// attribute pattern.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGAgent/AgentMonitorInfo:1.0")]
	public struct AgentMonitorInfo : IIdlEntity
	{
		/// <summary>
		/// WideChar(false) selects the narrow IDL string encoding rather than wstring, and
		/// StringValue marks the field as a plain string; the same pair appears on every string
		/// field below.
		/// </summary>
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(0)]
		public System.String strHostname;
	
		/// <summary>
		/// A struct's default value, as from default(AgentMonitorInfo) or an array slot, leaves
		/// strHostname null; only this constructor sets it.
		/// </summary>
		public AgentMonitorInfo(System.String strHostname)
		{
			this.strHostname = strHostname;
		}
	}
	#endregion
	
	#region SDK StructDef
	/// <summary>
	/// Name and value pair; order number 0 puts strName ahead of strValue on the wire, so swapping
	/// the numbers would swap what the peer reads as name and value.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGAgent/ShortInfo:1.0")]
	public struct ShortInfo : IIdlEntity
	{
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(0)]
		public System.String strName;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(1)]
		public System.String strValue;
	
		public ShortInfo(System.String strName, System.String strValue)
		{
			this.strName = strName;
			this.strValue = strValue;
		}
	}
	#endregion
}

namespace tGDC {
	#region SDK StructDef
	/// <summary>
	/// One counter entry, carried inline in SReportingTaskInfo's sequence. With CDR alignment, and
	/// the struct starting on an 8-byte boundary, the members land at offsets 0, 4, 8, 16, 24 and
	/// 28, giving 32 bytes; the two Int32 fields before the doubles fill the first 8 bytes exactly,
	/// so no padding is needed.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGDC/SReportingCounterInfo:1.0")]
	public struct SReportingCounterInfo : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int32 lCounterID;
		[ExplicitSerializationOrderNr(1)]
		public System.Int32 lCategory;
		[ExplicitSerializationOrderNr(2)]
		public System.Double dblCurrentValue;
		[ExplicitSerializationOrderNr(3)]
		public System.Double dblWeight;
		[ExplicitSerializationOrderNr(4)]
		public System.Int32 ulNrOfGoodValues;
		[ExplicitSerializationOrderNr(5)]
		public System.Int32 ulNrOfBadValues;
	
		/// <summary>
		/// Parameters follow the order numbers, so the constructor mirrors the wire layout.
		/// </summary>
		public SReportingCounterInfo(System.Int32 lCounterID, System.Int32 lCategory, System.Double dblCurrentValue, System.Double dblWeight, System.Int32 ulNrOfGoodValues, System.Int32 ulNrOfBadValues)
		{
			this.lCounterID = lCounterID;
			this.lCategory = lCategory;
			this.dblCurrentValue = dblCurrentValue;
			this.dblWeight = dblWeight;
			this.ulNrOfGoodValues = ulNrOfGoodValues;
			this.ulNrOfBadValues = ulNrOfBadValues;
		}
	}
	#endregion

	#region SDK StructDef
	/// <summary>
	/// Members 0 through 14 are the same as in SReportingTaskInfo. Members 15 to 22 hold a single
	/// counter's values inline instead of a sequence, and dblAveragedValue (19) and lBuildAverageOf
	/// (20) sit between dblWeight and ulNrOfGoodValues. This block therefore isn't
	/// SReportingCounterInfo appended as it stands.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGDC/SStatValTaskInfo:1.0")]
	public struct SStatValTaskInfo : IIdlEntity
	{
		/// <summary>
		/// Int64 maps to IDL long long, eight bytes on the wire; the field is signed in .NET
		/// whatever its prefix suggests.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		public System.Int64 ulCookie;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(1)]
		public System.String strTaskName;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(2)]
		public System.String strDynMOUUID;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(3)]
		public System.String strMOName;
		/// <summary>
		/// The collection interval, start, stop and duration values are all Int32; their units
		/// aren't fixed by anything here.
		/// </summary>
		[ExplicitSerializationOrderNr(4)]
		public System.Int32 ulCollectInterval;
		[ExplicitSerializationOrderNr(5)]
		public System.Int32 StartTime;
		[ExplicitSerializationOrderNr(6)]
		public System.Int32 StopTime;
		[ExplicitSerializationOrderNr(7)]
		public System.Int32 ElapsedTime;
		[ExplicitSerializationOrderNr(8)]
		public System.Int32 LastCollectStartTime;
		[ExplicitSerializationOrderNr(9)]
		public System.Int32 LastCollectEndTime;
		[ExplicitSerializationOrderNr(10)]
		public System.Int32 ulLastCollectDuration;
		[ExplicitSerializationOrderNr(11)]
		public System.Int32 ulAverageCollectDuration;
		[ExplicitSerializationOrderNr(12)]
		public System.Int32 ulMinCollectDuration;
		[ExplicitSerializationOrderNr(13)]
		public System.Int32 ulMaxCollectDuration;
		[ExplicitSerializationOrderNr(14)]
		public System.Int32 ulNrOfCollections;
		[ExplicitSerializationOrderNr(15)]
		public System.Int32 lCounterID;
		[ExplicitSerializationOrderNr(16)]
		public System.Int32 lCategory;
		[ExplicitSerializationOrderNr(17)]
		public System.Double dblCurrentValue;
		[ExplicitSerializationOrderNr(18)]
		public System.Double dblWeight;
		[ExplicitSerializationOrderNr(19)]
		public System.Double dblAveragedValue;
		[ExplicitSerializationOrderNr(20)]
		public System.Int32 lBuildAverageOf;
		[ExplicitSerializationOrderNr(21)]
		public System.Int32 ulNrOfGoodValues;
		[ExplicitSerializationOrderNr(22)]
		public System.Int32 ulNrOfBadValues;
	
		/// <summary>
		/// All 23 arguments are positional and many neighbouring ones are Int32, so passing two of
		/// them in the wrong order still compiles and only shows up as wrong values on the peer.
		/// </summary>
		public SStatValTaskInfo(System.Int64 ulCookie, System.String strTaskName, System.String strDynMOUUID, System.String strMOName, System.Int32 ulCollectInterval, System.Int32 StartTime, System.Int32 StopTime, System.Int32 ElapsedTime, System.Int32 LastCollectStartTime, System.Int32 LastCollectEndTime, System.Int32 ulLastCollectDuration, System.Int32 ulAverageCollectDuration, System.Int32 ulMinCollectDuration, System.Int32 ulMaxCollectDuration, System.Int32 ulNrOfCollections, System.Int32 lCounterID, System.Int32 lCategory, System.Double dblCurrentValue, System.Double dblWeight, System.Double dblAveragedValue, System.Int32 lBuildAverageOf, System.Int32 ulNrOfGoodValues, System.Int32 ulNrOfBadValues)
		{
			this.ulCookie = ulCookie;
			this.strTaskName = strTaskName;
			this.strDynMOUUID = strDynMOUUID;
			this.strMOName = strMOName;
			this.ulCollectInterval = ulCollectInterval;
			this.StartTime = StartTime;
			this.StopTime = StopTime;
			this.ElapsedTime = ElapsedTime;
			this.LastCollectStartTime = LastCollectStartTime;
			this.LastCollectEndTime = LastCollectEndTime;
			this.ulLastCollectDuration = ulLastCollectDuration;
			this.ulAverageCollectDuration = ulAverageCollectDuration;
			this.ulMinCollectDuration = ulMinCollectDuration;
			this.ulMaxCollectDuration = ulMaxCollectDuration;
			this.ulNrOfCollections = ulNrOfCollections;
			this.lCounterID = lCounterID;
			this.lCategory = lCategory;
			this.dblCurrentValue = dblCurrentValue;
			this.dblWeight = dblWeight;
			this.dblAveragedValue = dblAveragedValue;
			this.lBuildAverageOf = lBuildAverageOf;
			this.ulNrOfGoodValues = ulNrOfGoodValues;
			this.ulNrOfBadValues = ulNrOfBadValues;
		}
	}
	#endregion

	#region SDK StructDef
	/// <summary>
	/// Same header members as SStatValTaskInfo (0 to 14), followed by any number of counters as a
	/// sequence instead of one counter inlined.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGDC/SReportingTaskInfo:1.0")]
	public struct SReportingTaskInfo : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int64 ulCookie;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(1)]
		public System.String strTaskName;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(2)]
		public System.String strDynMOUUID;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(3)]
		public System.String strMOName;
		[ExplicitSerializationOrderNr(4)]
		public System.Int32 ulCollectInterval;
		[ExplicitSerializationOrderNr(5)]
		public System.Int32 StartTime;
		[ExplicitSerializationOrderNr(6)]
		public System.Int32 StopTime;
		[ExplicitSerializationOrderNr(7)]
		public System.Int32 ElapsedTime;
		[ExplicitSerializationOrderNr(8)]
		public System.Int32 LastCollectStartTime;
		[ExplicitSerializationOrderNr(9)]
		public System.Int32 LastCollectEndTime;
		[ExplicitSerializationOrderNr(10)]
		public System.Int32 ulLastCollectDuration;
		[ExplicitSerializationOrderNr(11)]
		public System.Int32 ulAverageCollectDuration;
		[ExplicitSerializationOrderNr(12)]
		public System.Int32 ulMinCollectDuration;
		[ExplicitSerializationOrderNr(13)]
		public System.Int32 ulMaxCollectDuration;
		[ExplicitSerializationOrderNr(14)]
		public System.Int32 ulNrOfCollections;
		/// <summary>
		/// IdlSequence(0) declares an unbounded sequence: CDR writes an element count and then each
		/// SReportingCounterInfo in its own member order.
		/// </summary>
		[ExplicitSerializationOrderNr(15)]
		[IdlSequence(0)]
		public SReportingCounterInfo[] ReportingCounter;
	
		/// <summary>
		/// The header parameters line up with SStatValTaskInfo's constructor up to
		/// ulNrOfCollections; only the final argument differs in kind.
		/// </summary>
		public SReportingTaskInfo(System.Int64 ulCookie, System.String strTaskName, System.String strDynMOUUID, System.String strMOName, System.Int32 ulCollectInterval, System.Int32 StartTime, System.Int32 StopTime, System.Int32 ElapsedTime, System.Int32 LastCollectStartTime, System.Int32 LastCollectEndTime, System.Int32 ulLastCollectDuration, System.Int32 ulAverageCollectDuration, System.Int32 ulMinCollectDuration, System.Int32 ulMaxCollectDuration, System.Int32 ulNrOfCollections, SReportingCounterInfo[] ReportingCounter)
		{
			this.ulCookie = ulCookie;
			this.strTaskName = strTaskName;
			this.strDynMOUUID = strDynMOUUID;
			this.strMOName = strMOName;
			this.ulCollectInterval = ulCollectInterval;
			this.StartTime = StartTime;
			this.StopTime = StopTime;
			this.ElapsedTime = ElapsedTime;
			this.LastCollectStartTime = LastCollectStartTime;
			this.LastCollectEndTime = LastCollectEndTime;
			this.ulLastCollectDuration = ulLastCollectDuration;
			this.ulAverageCollectDuration = ulAverageCollectDuration;
			this.ulMinCollectDuration = ulMinCollectDuration;
			this.ulMaxCollectDuration = ulMaxCollectDuration;
			this.ulNrOfCollections = ulNrOfCollections;
			// Arrays are reference types, so the struct shares the caller's array; changes the
			// caller makes to it afterwards show up in this struct, and in every copy of it.
			this.ReportingCounter = ReportingCounter;
		}
	}
	#endregion

	#region SDK StructDef
	/// <summary>
	/// SUserTaskInfo and SSystemTaskInfo have identical members and differ only in RepositoryID, so
	/// a change to one is not carried over to the other automatically. Compared with the reporting
	/// structs, they hold strParentUUID and strParentName and have no ulCollectInterval, so later
	/// numbers shift by one: StartTime is 4 here but 5 in SReportingTaskInfo.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGDC/SUserTaskInfo:1.0")]
	public struct SUserTaskInfo : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int64 ulCookie;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(1)]
		public System.String strTaskName;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(2)]
		public System.String strParentUUID;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(3)]
		public System.String strParentName;
		[ExplicitSerializationOrderNr(4)]
		public System.Int32 StartTime;
		[ExplicitSerializationOrderNr(5)]
		public System.Int32 StopTime;
		[ExplicitSerializationOrderNr(6)]
		public System.Int32 ElapsedTime;
		[ExplicitSerializationOrderNr(7)]
		public System.Int32 LastCollectStartTime;
		[ExplicitSerializationOrderNr(8)]
		public System.Int32 LastCollectEndTime;
		[ExplicitSerializationOrderNr(9)]
		public System.Int32 ulLastCollectDuration;
		[ExplicitSerializationOrderNr(10)]
		public System.Int32 ulAverageCollectDuration;
		[ExplicitSerializationOrderNr(11)]
		public System.Int32 ulMinCollectDuration;
		[ExplicitSerializationOrderNr(12)]
		public System.Int32 ulMaxCollectDuration;
		[ExplicitSerializationOrderNr(13)]
		public System.Int32 ulNrOfCollections;
	
		/// <summary>
		/// Same 14-argument order as SSystemTaskInfo's constructor.
		/// </summary>
		public SUserTaskInfo(System.Int64 ulCookie, System.String strTaskName, System.String strParentUUID, System.String strParentName, System.Int32 StartTime, System.Int32 StopTime, System.Int32 ElapsedTime, System.Int32 LastCollectStartTime, System.Int32 LastCollectEndTime, System.Int32 ulLastCollectDuration, System.Int32 ulAverageCollectDuration, System.Int32 ulMinCollectDuration, System.Int32 ulMaxCollectDuration, System.Int32 ulNrOfCollections)
		{
			this.ulCookie = ulCookie;
			this.strTaskName = strTaskName;
			this.strParentUUID = strParentUUID;
			this.strParentName = strParentName;
			this.StartTime = StartTime;
			this.StopTime = StopTime;
			this.ElapsedTime = ElapsedTime;
			this.LastCollectStartTime = LastCollectStartTime;
			this.LastCollectEndTime = LastCollectEndTime;
			this.ulLastCollectDuration = ulLastCollectDuration;
			this.ulAverageCollectDuration = ulAverageCollectDuration;
			this.ulMinCollectDuration = ulMinCollectDuration;
			this.ulMaxCollectDuration = ulMaxCollectDuration;
			this.ulNrOfCollections = ulNrOfCollections;
		}
	}
	#endregion

	#region SDK StructDef
	/// <summary>
	/// Member for member the same as SUserTaskInfo; see the note there about keeping the two in
	/// step.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGDC/SSystemTaskInfo:1.0")]
	public struct SSystemTaskInfo : IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public System.Int64 ulCookie;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(1)]
		public System.String strTaskName;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(2)]
		public System.String strParentUUID;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(3)]
		public System.String strParentName;
		[ExplicitSerializationOrderNr(4)]
		public System.Int32 StartTime;
		[ExplicitSerializationOrderNr(5)]
		public System.Int32 StopTime;
		[ExplicitSerializationOrderNr(6)]
		public System.Int32 ElapsedTime;
		[ExplicitSerializationOrderNr(7)]
		public System.Int32 LastCollectStartTime;
		[ExplicitSerializationOrderNr(8)]
		public System.Int32 LastCollectEndTime;
		[ExplicitSerializationOrderNr(9)]
		public System.Int32 ulLastCollectDuration;
		[ExplicitSerializationOrderNr(10)]
		public System.Int32 ulAverageCollectDuration;
		[ExplicitSerializationOrderNr(11)]
		public System.Int32 ulMinCollectDuration;
		[ExplicitSerializationOrderNr(12)]
		public System.Int32 ulMaxCollectDuration;
		[ExplicitSerializationOrderNr(13)]
		public System.Int32 ulNrOfCollections;
	
		/// <summary>
		/// Arguments follow order numbers 0 to 13; as with the other task structs, adjacent Int32
		/// arguments can be swapped without a compile error.
		/// </summary>
		public SSystemTaskInfo(System.Int64 ulCookie, System.String strTaskName, System.String strParentUUID, System.String strParentName, System.Int32 StartTime, System.Int32 StopTime, System.Int32 ElapsedTime, System.Int32 LastCollectStartTime, System.Int32 LastCollectEndTime, System.Int32 ulLastCollectDuration, System.Int32 ulAverageCollectDuration, System.Int32 ulMinCollectDuration, System.Int32 ulMaxCollectDuration, System.Int32 ulNrOfCollections)
		{
			this.ulCookie = ulCookie;
			this.strTaskName = strTaskName;
			this.strParentUUID = strParentUUID;
			this.strParentName = strParentName;
			this.StartTime = StartTime;
			this.StopTime = StopTime;
			this.ElapsedTime = ElapsedTime;
			this.LastCollectStartTime = LastCollectStartTime;
			this.LastCollectEndTime = LastCollectEndTime;
			this.ulLastCollectDuration = ulLastCollectDuration;
			this.ulAverageCollectDuration = ulAverageCollectDuration;
			this.ulMinCollectDuration = ulMinCollectDuration;
			this.ulMaxCollectDuration = ulMaxCollectDuration;
			this.ulNrOfCollections = ulNrOfCollections;
		}
	}
	#endregion
}

namespace tGRemoteFileSystem {
	#region SDK StructDef
	/// <summary>
	/// Fullest of the three file records: three strings, then the Int16 attribute word, a 64-bit
	/// size and three Int32 time values.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGRemoteFileSystem/SFileExtInfo:1.0")]
	public struct SFileExtInfo : IIdlEntity
	{
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(0)]
		public System.String m_strName;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(1)]
		public System.String m_strPath;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(2)]
		public System.String m_strAtt;
		/// <summary>
		/// m_sAttribs is Int16, the same type as the ABIT constants below, so an OR of them fits.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public System.Int16 m_sAttribs;
		/// <summary>
		/// Int64 size, so lengths above 2147483647 are representable here, unlike SRemoteFile's
		/// m_lSize.
		/// </summary>
		[ExplicitSerializationOrderNr(4)]
		public System.Int64 m_llSize;
		[ExplicitSerializationOrderNr(5)]
		public System.Int32 m_lAccess;
		[ExplicitSerializationOrderNr(6)]
		public System.Int32 m_lChange;
		[ExplicitSerializationOrderNr(7)]
		public System.Int32 m_lCreate;
	
		/// <summary>
		/// Arguments follow order numbers 0 to 7.
		/// </summary>
		public SFileExtInfo(System.String m_strName, System.String m_strPath, System.String m_strAtt, System.Int16 m_sAttribs, System.Int64 m_llSize, System.Int32 m_lAccess, System.Int32 m_lChange, System.Int32 m_lCreate)
		{
			this.m_strName = m_strName;
			this.m_strPath = m_strPath;
			this.m_strAtt = m_strAtt;
			this.m_sAttribs = m_sAttribs;
			this.m_llSize = m_llSize;
			this.m_lAccess = m_lAccess;
			this.m_lChange = m_lChange;
			this.m_lCreate = m_lCreate;
		}
	}
	#endregion

	#region SDK StructDef
	/// <summary>
	/// Shares field names with SFileExtInfo but not positions: here m_llSize is member 2 and
	/// m_sAttribs member 3, the reverse of SFileExtInfo, so code copying between the two must go by
	/// name.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGRemoteFileSystem/SFileSnapShot:1.0")]
	public struct SFileSnapShot : IIdlEntity
	{
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(0)]
		public System.String m_strName;
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(1)]
		public System.String m_strPath;
		[ExplicitSerializationOrderNr(2)]
		public System.Int64 m_llSize;
		[ExplicitSerializationOrderNr(3)]
		public System.Int16 m_sAttribs;
	
		/// <summary>
		/// Constructor takes size before attributes, matching this struct's order numbers rather
		/// than SFileExtInfo's.
		/// </summary>
		public SFileSnapShot(System.String m_strName, System.String m_strPath, System.Int64 m_llSize, System.Int16 m_sAttribs)
		{
			this.m_strName = m_strName;
			this.m_strPath = m_strPath;
			this.m_llSize = m_llSize;
			this.m_sAttribs = m_sAttribs;
		}
	}
	#endregion

	#region SDK StructDef
	/// <summary>
	/// Smallest file record: a name, a directory flag, one time value and an Int32 size.
	/// </summary>
	[StructLayout(LayoutKind.Auto), 
	 Serializable(),
	 ExplicitSerializationOrdered,
	 IdlStruct,
	 RepositoryID("IDL:tGRemoteFileSystem/SRemoteFile:1.0")]
	public struct SRemoteFile : IIdlEntity
	{
		[WideChar(false)]
		[StringValue]
		[ExplicitSerializationOrderNr(0)]
		public System.String m_strName;
		/// <summary>
		/// CDR writes a boolean as a single octet.
		/// </summary>
		[ExplicitSerializationOrderNr(1)]
		public System.Boolean m_bDirectory;
		[ExplicitSerializationOrderNr(2)]
		public System.Int32 m_lLastAccess;
		/// <summary>
		/// Int32 size, so it holds at most 2147483647, whereas the other file structs use Int64.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public System.Int32 m_lSize;
	
		/// <summary>
		/// Arguments follow order numbers 0 to 3.
		/// </summary>
		public SRemoteFile(System.String m_strName, System.Boolean m_bDirectory, System.Int32 m_lLastAccess, System.Int32 m_lSize)
		{
			this.m_strName = m_strName;
			this.m_bDirectory = m_bDirectory;
			this.m_lLastAccess = m_lLastAccess;
			this.m_lSize = m_lSize;
		}
	}
	#endregion

	#region SDK ConstantsType
	
	/// <summary>
	/// Each IDL constant maps to a sealed class with a private constructor and one const ConstVal,
	/// read as ABIT_CMPR.ConstVal. C# inlines const values into the code that uses them at compile
	/// time, so changing one only takes effect in assemblies that are rebuilt.
	/// </summary>
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_CMPR:1.0")]
	public sealed class ABIT_CMPR : IIdlEntity
	{
		private ABIT_CMPR() {}
		/// <summary>
		/// 128 is bit 7.
		/// </summary>
		public const System.Int16 ConstVal = 128;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_DIR:1.0")]
	public sealed class ABIT_DIR : IIdlEntity
	{
		private ABIT_DIR() {}
		/// <summary>
		/// 4096 is bit 12.
		/// </summary>
		public const System.Int16 ConstVal = 4096;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_FILE:1.0")]
	public sealed class ABIT_FILE : IIdlEntity
	{
		private ABIT_FILE() {}
		/// <summary>
		/// 8192 is bit 13, the highest bit any of these constants use.
		/// </summary>
		public const System.Int16 ConstVal = 8192;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_HIDE:1.0")]
	public sealed class ABIT_HIDE : IIdlEntity
	{
		private ABIT_HIDE() {}
		/// <summary>
		/// 8 is bit 3.
		/// </summary>
		public const System.Int16 ConstVal = 8;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IRGRP:1.0")]
	public sealed class ABIT_IRGRP : IIdlEntity
	{
		private ABIT_IRGRP() {}
		/// <summary>
		/// 64 is bit 6.
		/// </summary>
		public const System.Int16 ConstVal = 64;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IROTH:1.0")]
	public sealed class ABIT_IROTH : IIdlEntity
	{
		private ABIT_IROTH() {}
		/// <summary>
		/// 4 is bit 2.
		/// </summary>
		public const System.Int16 ConstVal = 4;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IRUSR:1.0")]
	public sealed class ABIT_IRUSR : IIdlEntity
	{
		private ABIT_IRUSR() {}
		/// <summary>
		/// 1024 is bit 10.
		/// </summary>
		public const System.Int16 ConstVal = 1024;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IWGRP:1.0")]
	public sealed class ABIT_IWGRP : IIdlEntity
	{
		private ABIT_IWGRP() {}
		/// <summary>
		/// 32 is bit 5.
		/// </summary>
		public const System.Int16 ConstVal = 32;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IWOTH:1.0")]
	public sealed class ABIT_IWOTH : IIdlEntity
	{
		private ABIT_IWOTH() {}
		/// <summary>
		/// 2 is bit 1.
		/// </summary>
		public const System.Int16 ConstVal = 2;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IWUSR:1.0")]
	public sealed class ABIT_IWUSR : IIdlEntity
	{
		private ABIT_IWUSR() {}
		/// <summary>
		/// 512 is bit 9.
		/// </summary>
		public const System.Int16 ConstVal = 512;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IXGRP:1.0")]
	public sealed class ABIT_IXGRP : IIdlEntity
	{
		private ABIT_IXGRP() {}
		/// <summary>
		/// 16 is bit 4.
		/// </summary>
		public const System.Int16 ConstVal = 16;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IXOTH:1.0")]
	public sealed class ABIT_IXOTH : IIdlEntity
	{
		private ABIT_IXOTH() {}
		/// <summary>
		/// 1 is bit 0.
		/// </summary>
		public const System.Int16 ConstVal = 1;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_IXUSR:1.0")]
	public sealed class ABIT_IXUSR : IIdlEntity
	{
		private ABIT_IXUSR() {}
		/// <summary>
		/// 256 is bit 8.
		/// </summary>
		public const System.Int16 ConstVal = 256;
	}
	
	#endregion

	#region SDK ConstantsType
	
	[RepositoryID("IDL:tGRemoteFileSystem/ABIT_SYS:1.0")]
	public sealed class ABIT_SYS : IIdlEntity
	{
		private ABIT_SYS() {}
		/// <summary>
		/// 2048 is bit 11. Across the fourteen constants, each of bits 0 to 13 is used exactly
		/// once, so they can be OR-ed without overlap: all fourteen together give 16383 (0x3FFF),
		/// below Int16's limit of 32767. In C#, &amp; and | on two Int16 values produce an int, so
		/// storing the result back into an Int16 field needs a cast, and a test reads as (value
		/// &amp; ABIT_SYS.ConstVal) != 0.
		/// </summary>
		public const System.Int16 ConstVal = 2048;
	}
	
	#endregion
}
