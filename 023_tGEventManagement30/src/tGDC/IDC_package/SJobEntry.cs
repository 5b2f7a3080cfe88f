/*
 * Holds one job entry (a string ID, an integer status and a string message) as an IDL struct
 * scoped under the IDC interface, as its repository ID path shows.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC.IDC_package {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/IDC/SJobEntry:1.0")]
[Serializable()]
public struct SJobEntry : IIdlEntity {
/// <summary>
/// Both string fields are narrow IDL strings, and the status sits between them at position 1.
/// </summary>
[ExplicitSerializationOrderNr(0)] [StringValue][WideChar(false)] public System.String strDynUUID;
[ExplicitSerializationOrderNr(1)] public System.Int32 lStatus;
[ExplicitSerializationOrderNr(2)] [StringValue][WideChar(false)] public System.String strMessage;
public SJobEntry( System.String strDynUUID, System.Int32 lStatus, System.String strMessage) {
this.strDynUUID = strDynUUID;
this.lStatus = lStatus;
this.strMessage = strMessage;
}
} // SJobEntry
} // /tGDC/IDC_package
