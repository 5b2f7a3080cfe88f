/*
 * Bundles a 16-bit type with a policy ID and a result code as an IDL struct in the IDCmo package,
 * marshalled in that order.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC.IDCmo_package {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/IDCmo/SSelectQSInfo:1.0")]
[Serializable()]
public struct SSelectQSInfo : IIdlEntity {
[ExplicitSerializationOrderNr(0)] public System.Int16 usQSType;
[ExplicitSerializationOrderNr(1)] public System.Int32 lPolicyID;
[ExplicitSerializationOrderNr(2)] public System.Int32 lResultCode;
/// <summary>
/// Unlike SUnselectQSInfo, this struct has lPolicyID between the type and the result code, so the
/// result code sits at position 2 here and at position 1 there.
/// </summary>
public SSelectQSInfo( System.Int16 usQSType, System.Int32 lPolicyID, System.Int32 lResultCode) {
this.usQSType = usQSType;
this.lPolicyID = lPolicyID;
this.lResultCode = lResultCode;
}
} // SSelectQSInfo
} // /tGDC/IDCmo_package
