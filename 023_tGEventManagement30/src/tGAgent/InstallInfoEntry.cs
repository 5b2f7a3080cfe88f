/*
 * Describes one installable file as an IIOP.NET IDL struct: a tGFileTransfer.FileInfoOpt, two
 * narrow strings and a 64-bit size. ExplicitSerializationOrderNr fixes the wire order at 0 to 3.
 * Moving the declarations around leaves the layout alone, but renumbering them changes it.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGAgent {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/InstallInfoEntry:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct InstallInfoEntry : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// This field is marshalled first, with whatever layout its own type defines.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public tGFileTransfer.FileInfoOpt fileInfoOpt;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    public string strFileVersion;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    public string strAdditionalInfos;
    
    /// <summary>
    /// This is a .NET long, which IIOP.NET maps to IDL long long, so the size is a signed 64-bit
    /// value on this side.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public long ullFileSize;
    
    public InstallInfoEntry(tGFileTransfer.FileInfoOpt fileInfoOpt, string strFileVersion, string strAdditionalInfos, long ullFileSize) {
      this.fileInfoOpt = fileInfoOpt;
      this.strFileVersion = strFileVersion;
      this.strAdditionalInfos = strAdditionalInfos;
      this.ullFileSize = ullFileSize;
    }
  }
}
