/*
 * Control event codes and the IIOP.NET struct payloads that go with them, mapped from the
 * tGControlEvents IDL module. Four int constants number the event kinds 1 to 4. Further constants
 * with _01 or _02 suffixes each sit next to a struct holding that variant's data. The structs are
 * marshalled field by field in the order set by ExplicitSerializationOrderNr, so both ends must
 * agree on those numbers and on the field types. The job result structs nest: SDCJobResult and
 * SMNAutoDicoveryJobResult each pair a job ID with a sequence of entry structs, and
 * SMNDiscoveryEntry in turn holds a sequence of tGCommon.SAnyUUIDWName.
 */
namespace tGControlEvents {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.Services;
  using omg.org.CosNaming;
  using omg.org.CORBA;
  using Ch.Elca.Iiop.Idl;
  
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleA:1.0")]
  public sealed class CtrlEvtSampleA : IIdlEntity {
    
    /// <summary>
    /// The event kind codes are consecutive integers, not bits, so each code identifies exactly one
    /// kind. The suffixed constants below reuse the numbers 1 and 2, so a value alone does not tell
    /// which constant it came from.
    /// </summary>
    public const int ConstVal = 1;
    
    private CtrlEvtSampleA() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleB:1.0")]
  public sealed class CtrlEvtSampleB : IIdlEntity {
    
    public const int ConstVal = 2;
    
    private CtrlEvtSampleB() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtDCJobFinished:1.0")]
  public sealed class CtrlEvtDCJobFinished : IIdlEntity {
    
    public const int ConstVal = 3;
    
    private CtrlEvtDCJobFinished() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtMNAutoDiscoveryJobFinished:1.0")]
  public sealed class CtrlEvtMNAutoDiscoveryJobFinished : IIdlEntity {
    
    public const int ConstVal = 4;
    
    private CtrlEvtMNAutoDiscoveryJobFinished() {
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleA_01:1.0")]
  public sealed class CtrlEvtSampleA_01 : IIdlEntity {
    
    public const int ConstVal = 1;
    
    private CtrlEvtSampleA_01() {
    }
  }
  
  /// <summary>
  /// LayoutKind.Auto lets the runtime arrange these fields in memory as it chooses. The wire order
  /// comes only from ExplicitSerializationOrderNr, so moving a field in the source changes nothing
  /// on the wire, but renumbering a field does.
  /// </summary>
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [RepositoryIDAttribute("IDL:tGControlEvents/SCtrlEvtSampleA_01:1.0")]
  [IdlStructAttribute()]
  public struct SCtrlEvtSampleA_01 : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public short m_sM1;
    
    [ExplicitSerializationOrderNr(1)]
    public short m_sM2;
    
    public SCtrlEvtSampleA_01(short m_sM1, short m_sM2) {
      this.m_sM1 = m_sM1;
      this.m_sM2 = m_sM2;
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleB_01:1.0")]
  public sealed class CtrlEvtSampleB_01 : IIdlEntity {
    
    public const int ConstVal = 1;
    
    private CtrlEvtSampleB_01() {
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [RepositoryIDAttribute("IDL:tGControlEvents/SCtrlEvtSampleB_01:1.0")]
  [IdlStructAttribute()]
  public struct SCtrlEvtSampleB_01 : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public short m_sM1;
    
    [ExplicitSerializationOrderNr(1)]
    public short m_sM2;
    
    public SCtrlEvtSampleB_01(short m_sM1, short m_sM2) {
      this.m_sM1 = m_sM1;
      this.m_sM2 = m_sM2;
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtSampleA_02:1.0")]
  public sealed class CtrlEvtSampleA_02 : IIdlEntity {
    
    public const int ConstVal = 2;
    
    private CtrlEvtSampleA_02() {
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:tGControlEvents/SCtrlEvtSampleB_02:1.0")]
  [ExplicitSerializationOrdered()]
  public struct SCtrlEvtSampleB_02 : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public short m_sM1;
    
    [ExplicitSerializationOrderNr(1)]
    public short m_sM2;
    
    /// <summary>
    /// m_lM3 follows two 2-byte shorts, so it sits 4 bytes into the struct and needs no CDR
    /// alignment padding when the struct itself starts on a 4-byte boundary.
    /// </summary>
    [ExplicitSerializationOrderNr(2)]
    public int m_lM3;
    
    public SCtrlEvtSampleB_02(short m_sM1, short m_sM2, int m_lM3) {
      this.m_sM1 = m_sM1;
      this.m_sM2 = m_sM2;
      this.m_lM3 = m_lM3;
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtDCJobFinished_01:1.0")]
  public sealed class CtrlEvtDCJobFinished_01 : IIdlEntity {
    
    public const int ConstVal = 1;
    
    private CtrlEvtDCJobFinished_01() {
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:tGControlEvents/SDCJobResultEntry:1.0")]
  public struct SDCJobResultEntry : IIdlEntity {
    
    /// <summary>
    /// StringValueAttribute together with WideCharAttribute(false) maps this field to a narrow IDL
    /// string instead of a wstring, so its characters go through the connection's narrow char code
    /// set.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strDynUUID;
    
    [ExplicitSerializationOrderNr(1)]
    public int lStatus;
    
    [ExplicitSerializationOrderNr(2)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strMessage;
    
    public SDCJobResultEntry(string strDynUUID, int lStatus, string strMessage) {
      this.strDynUUID = strDynUUID;
      this.lStatus = lStatus;
      this.strMessage = strMessage;
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:tGControlEvents/SDCJobResult:1.0")]
  public struct SDCJobResult : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public int lJobID;
    
    /// <summary>
    /// IdlSequenceAttribute(0) marks an unbounded IDL sequence. The array length is written before
    /// the elements, so an empty array is sent as a count of zero.
    /// </summary>
    [IdlSequenceAttribute(0)]
    [ExplicitSerializationOrderNr(1)]
    public SDCJobResultEntry[] seqJobResults;
    
    public SDCJobResult(int lJobID, SDCJobResultEntry[] seqJobResults) {
      this.lJobID = lJobID;
      this.seqJobResults = seqJobResults;
    }
  }
  
  [RepositoryIDAttribute("IDL:tGControlEvents/CtrlEvtMNAutoDiscoveryJobFinished_01:1.0")]
  public sealed class CtrlEvtMNAutoDiscoveryJobFinished_01 : IIdlEntity {
    
    public const int ConstVal = 1;
    
    private CtrlEvtMNAutoDiscoveryJobFinished_01() {
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:tGControlEvents/SMNDiscoveryEntry:1.0")]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  public struct SMNDiscoveryEntry : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strDynUUID_DC;
    
    [ExplicitSerializationOrderNr(1)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string strDynUUID_MOT;
    
    /// <summary>
    /// The elements are tGCommon.SAnyUUIDWName structs from another module, so a change to that
    /// type's fields also changes how this struct is encoded.
    /// </summary>
    [IdlSequenceAttribute(0)]
    [ExplicitSerializationOrderNr(2)]
    public global::tGCommon.SAnyUUIDWName[] seqNewMOs;
    
    public SMNDiscoveryEntry(string strDynUUID_DC, string strDynUUID_MOT, global::tGCommon.SAnyUUIDWName[] seqNewMOs) {
      this.strDynUUID_DC = strDynUUID_DC;
      this.strDynUUID_MOT = strDynUUID_MOT;
      this.seqNewMOs = seqNewMOs;
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:tGControlEvents/SMNAutoDicoveryJobResult:1.0")]
  public struct SMNAutoDicoveryJobResult : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public int lJobID;
    
    /// <summary>
    /// Unlike the field of the same name in SDCJobResult, this seqJobResults holds
    /// SMNDiscoveryEntry elements. The two result structs therefore cannot be read in place of each
    /// other, even though both start with an int job ID.
    /// </summary>
    [IdlSequenceAttribute(0)]
    [ExplicitSerializationOrderNr(1)]
    public SMNDiscoveryEntry[] seqJobResults;
    
    public SMNAutoDicoveryJobResult(int lJobID, SMNDiscoveryEntry[] seqJobResults) {
      this.lJobID = lJobID;
      this.seqJobResults = seqJobResults;
    }
  }
}
