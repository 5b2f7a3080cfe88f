/*
 * Pairs two 16-bit values into one IDL struct, marshalled with the type first and the version
 * second.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC.IDC_package {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/IDC/SQSVersionInfo:1.0")]
[Serializable()]
public struct SQSVersionInfo : IIdlEntity {
/// <summary>
/// Both fields are signed Int16, so the struct puts two 2-byte values on the wire.
/// </summary>
[ExplicitSerializationOrderNr(0)] public System.Int16 usQSType;
[ExplicitSerializationOrderNr(1)] public System.Int16 usQSVersion;
public SQSVersionInfo( System.Int16 usQSType, System.Int16 usQSVersion) {
this.usQSType = usQSType;
this.usQSVersion = usQSVersion;
}
} // SQSVersionInfo
} // /tGDC/IDC_package
