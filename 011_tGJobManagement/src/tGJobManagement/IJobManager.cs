/*
 * Maps the tGJobManagement IDL types for IIOP.NET: sJobGroup, a struct naming a group and listing
 * its job IDs, and five NOM_ON constants wrapped in classes that cannot be instantiated. The
 * constants are 1, 2, 4, 8 and 16, distinct bits that can be ORed into one int.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Services;

namespace tGJobManagement
{
	// helping classes, contains all members (param, ret, excep) of interface IJobManager 

	#region sJobGroup
	[Serializable]
	[ExplicitSerializationOrdered]
	[StructLayout(LayoutKind.Auto)]
	[IdlStruct]
	[RepositoryID("IDL:tGJobManagement/sJobGroup:1.0")]
	public struct sJobGroup : IIdlEntity {
	
		[ExplicitSerializationOrderNr(0)]
		public int m_GID;   /*Group Id*/
		[ExplicitSerializationOrderNr(1)]
		[StringValue]
		[WideChar(true)]
		public string m_wstrName;   /*Name of the group*/
		/// <summary>
		/// Unbounded sequence of int job IDs; it may be empty.
		/// </summary>
		[ExplicitSerializationOrderNr(2)]
		[IdlSequence(0)]
		public int[] m_Jobs;   /*job ids associated with this group*/
		/// <summary>
		/// A 16-bit IDL short.
		/// </summary>
		[ExplicitSerializationOrderNr(3)]
		public short m_IconID;   /*Icon display info*/

		/// <summary> Constructor of the struct</summary>
		public sJobGroup(int m_GID, string m_wstrName, int[] m_Jobs, short m_IconID) {
			this.m_GID = m_GID;
			this.m_wstrName = m_wstrName;
			this.m_Jobs = m_Jobs;
			this.m_IconID = m_IconID;
		}
	}
	#endregion

	#region NOM_ON_TRANSIT
	[RepositoryID("IDL:tGJobManagement/NOM_ON_TRANSIT:1.0")]
	public sealed class NOM_ON_TRANSIT : IIdlEntity {
	
		public const int ConstVal = 1;
		private NOM_ON_TRANSIT() {}
	}
	#endregion

	#region NOM_ON_PROGRESS
	[RepositoryID("IDL:tGJobManagement/NOM_ON_PROGRESS:1.0")]
	public sealed class NOM_ON_PROGRESS : IIdlEntity {
	
		public const int ConstVal = 2;
		private NOM_ON_PROGRESS() {}
	}
	#endregion

	#region NOM_ON_ESTIMATE
	[RepositoryID("IDL:tGJobManagement/NOM_ON_ESTIMATE:1.0")]
	public sealed class NOM_ON_ESTIMATE : IIdlEntity {
	
		public const int ConstVal = 4;
		private NOM_ON_ESTIMATE() {}
	}
	#endregion

	#region NOM_ON_THROUGHPUT
	[RepositoryID("IDL:tGJobManagement/NOM_ON_THROUGHPUT:1.0")]
	public sealed class NOM_ON_THROUGHPUT : IIdlEntity {
	
		public const int ConstVal = 8;
		private NOM_ON_THROUGHPUT() {}
	}
	#endregion

	#region NOM_ON_ACTION_MSG
	/// <summary>
	/// 16 is the highest of the five bits, so all NOM_ON constants ORed together give 31.
	/// </summary>
	[RepositoryID("IDL:tGJobManagement/NOM_ON_ACTION_MSG:1.0")]
	public sealed class NOM_ON_ACTION_MSG : IIdlEntity {
	
		public const int ConstVal = 16;
		private NOM_ON_ACTION_MSG() {}
	}
	#endregion
}
