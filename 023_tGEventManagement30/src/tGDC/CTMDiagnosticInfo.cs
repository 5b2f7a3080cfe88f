/*
 * Describes one diagnostic record in the tGDC module as an IIOP.NET-mapped IDL struct whose six
 * fields are marshalled by order numbers 0 to 5.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/CTMDiagnosticInfo:1.0")]
[Serializable()]
public struct CTMDiagnosticInfo : IIdlEntity {
[ExplicitSerializationOrderNr(0)] public System.Int32 lThreadId;
[ExplicitSerializationOrderNr(1)] public System.Double dCpuTimeCurrent;
[ExplicitSerializationOrderNr(2)] public System.Double dCpuTimeOverall;
/// <summary>
/// StringValue with WideChar(false) marshals this field as a plain narrow IDL string, not a wide or
/// boxed one.
/// </summary>
[StringValue][WideChar(false)]
[ExplicitSerializationOrderNr(3)] public System.String strTaskName;
[ExplicitSerializationOrderNr(4)] public System.Boolean bBusy;
[ExplicitSerializationOrderNr(5)] public System.Int32 lExecs;
/// <summary>
/// The constructor takes its values in wire order. The order of the assignments has no effect on
/// marshalling.
/// </summary>
public CTMDiagnosticInfo( System.Int32 lThreadId, System.Double dCpuTimeCurrent, System.Double dCpuTimeOverall, System.String strTaskName, System.Boolean bBusy, System.Int32 lExecs) {
this.lThreadId = lThreadId;
this.dCpuTimeCurrent = dCpuTimeCurrent;
this.dCpuTimeOverall = dCpuTimeOverall;
this.strTaskName = strTaskName;
this.bBusy = bBusy;
this.lExecs = lExecs;
}
} // CTMDiagnosticInfo
} // /tGDC
