/*
 * Groups a job ID with its list of SJobEntry records, so one struct carries all of a job's
 * entries.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC.IDC_package {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/IDC/SJobInfo:1.0")]
[Serializable()]
public struct SJobInfo : IIdlEntity {
[ExplicitSerializationOrderNr(0)] public System.Int32 lJobID;
/// <summary>
/// A bound of 0 makes this an unbounded IDL sequence, so the array may hold any number of entries,
/// including none.
/// </summary>
[IdlSequence(0L)]
[ExplicitSerializationOrderNr(1)] public tGDC.IDC_package.SJobEntry[] seqJobEntries;
public SJobInfo( System.Int32 lJobID, tGDC.IDC_package.SJobEntry[] seqJobEntries) {
this.lJobID = lJobID;
this.seqJobEntries = seqJobEntries;
}
} // SJobInfo
} // /tGDC/IDC_package
