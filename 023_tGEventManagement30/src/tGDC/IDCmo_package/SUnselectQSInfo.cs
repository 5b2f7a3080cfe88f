/*
 * Bundles a 16-bit type with a result code as a two-field IDL struct in the IDCmo package.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC.IDCmo_package {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/IDCmo/SUnselectQSInfo:1.0")]
[Serializable()]
public struct SUnselectQSInfo : IIdlEntity {
[ExplicitSerializationOrderNr(0)] public System.Int16 usQSType;
/// <summary>
/// The result code is at position 1 here but at position 2 in SSelectQSInfo, so code that reads
/// both cannot assume the same field positions.
/// </summary>
[ExplicitSerializationOrderNr(1)] public System.Int32 lResultCode;
public SUnselectQSInfo( System.Int16 usQSType, System.Int32 lResultCode) {
this.usQSType = usQSType;
this.lResultCode = lResultCode;
}
} // SUnselectQSInfo
} // /tGDC/IDCmo_package
