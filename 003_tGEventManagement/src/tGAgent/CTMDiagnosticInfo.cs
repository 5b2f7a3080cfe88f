/*
 * Reports one thread's diagnostics as an IDL struct: thread and pool ids, two CPU times, a task
 * name, a busy flag and an execution count. IIOP.NET marshals them in their numbered field order.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent {
    /// <summary>
    /// A thread diagnostic info
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGAgent/CTMDiagnosticInfo:1.0")]
    [IdlStructAttribute]
    public struct CTMDiagnosticInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
        [ExplicitSerializationOrderNrAttribute(0)]
        public int lThreadId;

        [ExplicitSerializationOrderNrAttribute(1)]
        public int lPoolId;

        /// <summary>
        /// Both CPU times travel as IDL doubles, and this struct fixes no unit for them.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        public double dCpuTimeCurrent;

        [ExplicitSerializationOrderNrAttribute(3)]
        public double dCpuTimeOverall;

        /// <summary>
        /// WideCharAttribute(false) maps this to a narrow IDL string rather than a wstring.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(4)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string strTaskName;

        [ExplicitSerializationOrderNrAttribute(5)]
        public bool bBusy;

        /// <summary>
        /// An execution count sent as a 32-bit IDL long.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(6)]
        public int lExecs;

        /// <summary>
        /// Copies all seven arguments in wire order with no checks.
        /// </summary>
        public CTMDiagnosticInfo(int lThreadId, int lPoolId, double dCpuTimeCurrent, double dCpuTimeOverall, string strTaskName, bool bBusy, int lExecs) {
            this.lThreadId = lThreadId;
            this.lPoolId = lPoolId;
            this.dCpuTimeCurrent = dCpuTimeCurrent;
            this.dCpuTimeOverall = dCpuTimeOverall;
            this.strTaskName = strTaskName;
            this.bBusy = bBusy;
            this.lExecs = lExecs;
        }
    }
}
