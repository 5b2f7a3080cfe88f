namespace MoniCntClientDefs {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.Services;
  using omg.org.CosNaming;
  using omg.org.CORBA;
  using Ch.Elca.Iiop.Idl;
  
  
  /// <summary>
  /// Equals int.MinValue, only the sign bit set, so any status with this bit is an error, e.g.
  /// CNT_ERR_GENERIC = 0x80000001.
  /// </summary>
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ERR_MASK:1.0")]
  public sealed class CNT_ERR_MASK : IIdlEntity {
    
    public const int ConstVal = ((int)(-2147483648));
    
    private CNT_ERR_MASK() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ERR_GENERIC:1.0")]
  public sealed class CNT_ERR_GENERIC : IIdlEntity {
    
    /// <summary>
    /// The mask bit plus 1; tested with (status &amp; CNT_ERR_MASK) != 0 it counts as an error.
    /// </summary>
    public const int ConstVal = ((int)(-2147483647));
    
    private CNT_ERR_GENERIC() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ALL_OK:1.0")]
  public sealed class CNT_ALL_OK : IIdlEntity {
    
    public const int ConstVal = 0;
    
    private CNT_ALL_OK() {
    }
  }
  
  /// <summary>
  /// Warnings are separate low bits and can combine, e.g. 1 | 4 = 5 for unsupported counter plus
  /// wrong interval, with no error bit set.
  /// </summary>
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_CNT_NOT_SUPPORTED:1.0")]
  public sealed class CNT_WARN_CNT_NOT_SUPPORTED : IIdlEntity {
    
    public const int ConstVal = 1;
    
    private CNT_WARN_CNT_NOT_SUPPORTED() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_CATEGORY_NOT_SUPPORTED:1.0")]
  public sealed class CNT_WARN_CATEGORY_NOT_SUPPORTED : IIdlEntity {
    
    public const int ConstVal = 2;
    
    private CNT_WARN_CATEGORY_NOT_SUPPORTED() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_WRONG_INTERVAL:1.0")]
  public sealed class CNT_WARN_WRONG_INTERVAL : IIdlEntity {
    
    public const int ConstVal = 4;
    
    private CNT_WARN_WRONG_INTERVAL() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_REP_WRONG_INTERVAL:1.0")]
  public sealed class CNT_WARN_REP_WRONG_INTERVAL : IIdlEntity {
    
    public const int ConstVal = 8;
    
    private CNT_WARN_REP_WRONG_INTERVAL() {
    }
  }
  
  /// <summary>
  /// Behaviour flags 1, 2, 4 and 8 are bits that can be ORed together.
  /// </summary>
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_ONLYONCE:1.0")]
  public sealed class AB_ONLYONCE : IIdlEntity {
    
    public const short ConstVal = 1;
    
    private AB_ONLYONCE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_ONCEAGAIN:1.0")]
  public sealed class AB_ONCEAGAIN : IIdlEntity {
    
    public const short ConstVal = 2;
    
    private AB_ONCEAGAIN() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_AGAINEVERY:1.0")]
  public sealed class AB_AGAINEVERY : IIdlEntity {
    
    public const short ConstVal = 4;
    
    private AB_AGAINEVERY() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_USE_HIST:1.0")]
  public sealed class AB_USE_HIST : IIdlEntity {
    
    public const short ConstVal = 8;
    
    private AB_USE_HIST() {
    }
  }
  
  /// <summary>
  /// Operators are consecutive values 0 to 5, not bits, so only one applies per threshold.
  /// </summary>
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_GT:1.0")]
  public sealed class THOP_GT : IIdlEntity {
    
    public const short ConstVal = 0;
    
    private THOP_GT() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_LT:1.0")]
  public sealed class THOP_LT : IIdlEntity {
    
    public const short ConstVal = 1;
    
    private THOP_LT() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_EQ:1.0")]
  public sealed class THOP_EQ : IIdlEntity {
    
    public const short ConstVal = 2;
    
    private THOP_EQ() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_LTOREQ:1.0")]
  public sealed class THOP_LTOREQ : IIdlEntity {
    
    public const short ConstVal = 3;
    
    private THOP_LTOREQ() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_GTOREQ:1.0")]
  public sealed class THOP_GTOREQ : IIdlEntity {
    
    public const short ConstVal = 4;
    
    private THOP_GTOREQ() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_NEQ:1.0")]
  public sealed class THOP_NEQ : IIdlEntity {
    
    public const short ConstVal = 5;
    
    private THOP_NEQ() {
    }
  }
  
  /// <summary>
  /// m_Type is a short with no type check on the value it receives.
  /// </summary>
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/SAlertingBehaviour:1.0")]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  public struct SAlertingBehaviour : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public short m_sFirstAfter;
    
    [ExplicitSerializationOrderNr(1)]
    public short m_sAgainAfter;
    
    [ExplicitSerializationOrderNr(2)]
    public short m_Type;
    
    public SAlertingBehaviour(short m_sFirstAfter, short m_sAgainAfter, short m_Type) {
      this.m_sFirstAfter = m_sFirstAfter;
      this.m_sAgainAfter = m_sAgainAfter;
      this.m_Type = m_Type;
    }
  }
  
  /// <summary>
  /// m_AB is an embedded struct marshalled inline after m_bUseEscalation; any change to
  /// SAlertingBehaviour changes this layout too.
  /// </summary>
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/SThreshold:1.0")]
  public struct SThreshold : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public short m_sEventSendCriteria;
    
    [ExplicitSerializationOrderNr(1)]
    public double m_dThreshold;
    
    [ExplicitSerializationOrderNr(2)]
    public short m_sSeverity;
    
    /// <summary>
    /// Holds an operator as a short rather than an IDL enum, so nothing here limits it to the range
    /// 0 to 5.
    /// </summary>
    [ExplicitSerializationOrderNr(3)]
    public short m_eOperator;
    
    [ExplicitSerializationOrderNr(4)]
    public short m_sActionType;
    
    [ExplicitSerializationOrderNr(5)]
    public int m_lActionSetID;
    
    [ExplicitSerializationOrderNr(6)]
    public bool m_bUseEscalation;
    
    [ExplicitSerializationOrderNr(7)]
    public global::MoniCntClientDefs.SAlertingBehaviour m_AB;
    
    public SThreshold(short m_sEventSendCriteria, double m_dThreshold, short m_sSeverity, short m_eOperator, short m_sActionType, int m_lActionSetID, bool m_bUseEscalation, global::MoniCntClientDefs.SAlertingBehaviour m_AB) {
      this.m_sEventSendCriteria = m_sEventSendCriteria;
      this.m_dThreshold = m_dThreshold;
      this.m_sSeverity = m_sSeverity;
      this.m_eOperator = m_eOperator;
      this.m_sActionType = m_sActionType;
      this.m_lActionSetID = m_lActionSetID;
      this.m_bUseEscalation = m_bUseEscalation;
      this.m_AB = m_AB;
    }
  }
}
