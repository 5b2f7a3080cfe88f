/*
 * Transfer options and file descriptors for the tGFileTransfer IDL module, mapped for IIOP.NET.
 * The PO_ constants are short option bits with PO_NONE as 0, and the FO_ constants are the short
 * codes 0 and 1. FileInfo and FileInfoOpt each describe one file with an eFileType and narrow
 * strings; FileInfoOpt also carries a source path and a short option. TransferParam pairs a short
 * ID with a CORBA any, so it can carry a value of any IDL type.
 */
namespace tGFileTransfer {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.Services;
  using omg.org.CosNaming;
  using omg.org.CORBA;
  using Ch.Elca.Iiop.Idl;
  
  
  [RepositoryIDAttribute("IDL:tGFileTransfer/PO_NONE:1.0")]
  public sealed class PO_NONE : IIdlEntity {
    
    public const short ConstVal = 0;
    
    private PO_NONE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGFileTransfer/PO_ZIPPED:1.0")]
  public sealed class PO_ZIPPED : IIdlEntity {
    
    /// <summary>
    /// PO_ZIPPED through PO_CRC32 are the bits 1, 2, 4 and 8 and can be OR-ed together: PO_ZIPPED |
    /// PO_CRC32 gives 9. Testing any single bit with &amp; on PO_NONE gives 0.
    /// </summary>
    public const short ConstVal = 1;
    
    private PO_ZIPPED() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGFileTransfer/PO_TRANSACTION:1.0")]
  public sealed class PO_TRANSACTION : IIdlEntity {
    
    public const short ConstVal = 2;
    
    private PO_TRANSACTION() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGFileTransfer/PO_COPY_TEMP:1.0")]
  public sealed class PO_COPY_TEMP : IIdlEntity {
    
    public const short ConstVal = 4;
    
    private PO_COPY_TEMP() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGFileTransfer/PO_CRC32:1.0")]
  public sealed class PO_CRC32 : IIdlEntity {
    
    public const short ConstVal = 8;
    
    private PO_CRC32() {
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:tGFileTransfer/FileInfo:1.0")]
  [ExplicitSerializationOrdered()]
  public struct FileInfo : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public eFileType fileType;
    
    [ExplicitSerializationOrderNr(1)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strFileName;
    
    [ExplicitSerializationOrderNr(2)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strDestPath;
    
    public FileInfo(eFileType fileType, string strFileName, string strDestPath) {
      this.fileType = fileType;
      this.strFileName = strFileName;
      this.strDestPath = strDestPath;
    }
  }
  
  [RepositoryIDAttribute("IDL:tGFileTransfer/FO_PLAIN:1.0")]
  public sealed class FO_PLAIN : IIdlEntity {
    
    public const short ConstVal = 0;
    
    private FO_PLAIN() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGFileTransfer/FO_ZIPPED:1.0")]
  public sealed class FO_ZIPPED : IIdlEntity {
    
    public const short ConstVal = 1;
    
    private FO_ZIPPED() {
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:tGFileTransfer/FileInfoOpt:1.0")]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  public struct FileInfoOpt : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public eFileType fileType;
    
    [ExplicitSerializationOrderNr(1)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strSourcePath;
    
    [ExplicitSerializationOrderNr(2)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strName;
    
    [ExplicitSerializationOrderNr(3)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strDestPath;
    
    /// <summary>
    /// sFileOption is encoded last, after three variable-length strings. Its 2-byte CDR alignment
    /// padding therefore depends on how long those strings are.
    /// </summary>
    [ExplicitSerializationOrderNr(4)]
    public short sFileOption;
    
    public FileInfoOpt(eFileType fileType, string strSourcePath, string strName, string strDestPath, short sFileOption) {
      this.fileType = fileType;
      this.strSourcePath = strSourcePath;
      this.strName = strName;
      this.strDestPath = strDestPath;
      this.sFileOption = sFileOption;
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:tGFileTransfer/TransferParam:1.0")]
  [IdlStructAttribute()]
  [ExplicitSerializationOrdered()]
  public struct TransferParam : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public short sID;
    
    /// <summary>
    /// IdlTypeObject.Any marshals the object as a CORBA any, which writes a TypeCode ahead of the
    /// value. The receiver can then decode the value without knowing its type in advance.
    /// </summary>
    [ExplicitSerializationOrderNr(1)]
    [ObjectIdlTypeAttribute(IdlTypeObject.Any)]
    public object anyPackedParam;
    
    public TransferParam(short sID, object anyPackedParam) {
      this.sID = sID;
      this.anyPackedParam = anyPackedParam;
    }
  }
}
