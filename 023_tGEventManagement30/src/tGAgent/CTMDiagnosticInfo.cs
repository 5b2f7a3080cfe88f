/*
 * Carries one diagnostic record as a CORBA IDL struct mapped by IIOP.NET, so it crosses a GIOP
 * connection field by field in the order set by the ExplicitSerializationOrderNr attributes.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGAgent {
/// <summary>
/// Auto layout lets the runtime arrange the fields in memory as it likes. The wire order comes only
/// from the order numbers, and the repository ID must match the peer's IDL.
/// </summary>
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGAgent/CTMDiagnosticInfo:1.0")]
[Serializable()]
public struct CTMDiagnosticInfo : IIdlEntity {
[ExplicitSerializationOrderNr(0)] public System.Int32 lThreadId;
/// <summary>
/// At position 1, lPoolId pushes every later field one place further than in the tGDC struct of the
/// same name, so the two are not interchangeable on the wire.
/// </summary>
[ExplicitSerializationOrderNr(1)] public System.Int32 lPoolId;
[ExplicitSerializationOrderNr(2)] public System.Double dCpuTimeCurrent;
[ExplicitSerializationOrderNr(3)] public System.Double dCpuTimeOverall;
[StringValue][WideChar(false)]
[ExplicitSerializationOrderNr(4)] public System.String strTaskName;
[ExplicitSerializationOrderNr(5)] public System.Boolean bBusy;
[ExplicitSerializationOrderNr(6)] public System.Int32 lExecs;
public CTMDiagnosticInfo( System.Int32 lThreadId, System.Int32 lPoolId, System.Double dCpuTimeCurrent, System.Double dCpuTimeOverall, System.String strTaskName, System.Boolean bBusy, System.Int32 lExecs) {
this.lThreadId = lThreadId;
this.lPoolId = lPoolId;
this.dCpuTimeCurrent = dCpuTimeCurrent;
this.dCpuTimeOverall = dCpuTimeOverall;
this.strTaskName = strTaskName;
this.bBusy = bBusy;
this.lExecs = lExecs;
}
} // CTMDiagnosticInfo
} // /tGAgent
