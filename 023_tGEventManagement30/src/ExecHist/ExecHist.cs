/*
 * Maps the ExecHist IDL module for the Ch.Elca.Iiop marshaller. It declares three short constants,
 * 0, 1 and 2, each as a sealed class whose private constructor leaves ConstVal as the only way to
 * use it. It also declares the SExecHistEntry struct, which is marshalled field by field in the
 * order its ExplicitSerializationOrderNr values give.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace ExecHist {
	[RepositoryIDAttribute("IDL:ExecHist/EHQM_ALL:1.0")]
	public sealed class EHQM_ALL : IIdlEntity {
		public const short ConstVal = 0;
		private EHQM_ALL() {}
	} // EHQM_ALL
	[RepositoryIDAttribute("IDL:ExecHist/EHQM_TASK:1.0")]
	public sealed class EHQM_TASK : IIdlEntity {
		public const short ConstVal = 1;
		private EHQM_TASK() {}
	} // EHQM_TASK
	[RepositoryIDAttribute("IDL:ExecHist/EHQM_HAND:1.0")]
	public sealed class EHQM_HAND : IIdlEntity {
		public const short ConstVal = 2;
		private EHQM_HAND() {}
	} // EHQM_HAND
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[
	IdlStruct(),
	Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:ExecHist/SExecHistEntry:1.0")]
	public struct SExecHistEntry : IIdlEntity {
		
		/// <summary>
		/// Order numbers 0 to 5 follow declaration order; renumbering or reordering them changes
		/// the layout a peer reads.
		/// </summary>
		[ExplicitSerializationOrderNr(0)]
		public Int32 tmStart;

		[ExplicitSerializationOrderNr(1)]
		public Int16 state;

		[ExplicitSerializationOrderNr(2)]
		public bool bStartedByTask;

		[ExplicitSerializationOrderNr(3)]
		public Int32 lID;
		
		/// <summary>
		/// WideChar(true) marshals the name as a wide string rather than a narrow one.
		/// </summary>
		[
		ExplicitSerializationOrderNr(4),
		StringValue()
		, WideChar(true)
		]
		public string wstrName;
		
		[ExplicitSerializationOrderNr(5)]
		public Int32 lExecHistoryID;
		
		public SExecHistEntry(Int32 tmStart, Int16 state, bool bStartedByTask, Int32 lID, string wstrName, Int32 lExecHistoryID) {
			this.tmStart = tmStart;
			this.state = state;
			this.bStartedByTask = bStartedByTask;
			this.lID = lID;
			this.wstrName = wstrName;
			this.lExecHistoryID = lExecHistoryID;
		}
	} // SExecHistEntry

} // ExecHist
