/*
 * Defines IDL constants and structs of module MoniCntClientDefs for IIOP.NET. The three THOP
 * classes expose the short constants 3, 4 and 5, the same numbers that THOperator in
 * tGEventManagement gives its members of the same names. SThreshold bundles a threshold value with
 * severity, operator, action settings and an escalation flag. It also embeds an SAlertingBehaviour
 * holding three shorts.
 */
namespace MoniCntClientDefs {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.Services;
  using omg.org.CosNaming;
  using omg.org.CORBA;
  using Ch.Elca.Iiop.Idl;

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
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/SThreshold:1.0")]
  public struct SThreshold : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public short m_sEventSendCriteria;
    
    /// <summary>
    /// The only floating-point field; an IDL double, sent as eight bytes at position 1.
    /// </summary>
    [ExplicitSerializationOrderNr(1)]
    public double m_dThreshold;
    
    [ExplicitSerializationOrderNr(2)]
    public short m_sSeverity;
    
    /// <summary>
    /// Declared as short rather than as an enum, so it takes a value such as THOP_NEQ.ConstVal (5)
    /// directly, without a cast.
    /// </summary>
    [ExplicitSerializationOrderNr(3)]
    public short m_eOperator;
    
    [ExplicitSerializationOrderNr(4)]
    public short m_sActionType;
    
    [ExplicitSerializationOrderNr(5)]
    public int m_lActionSetID;
    
    [ExplicitSerializationOrderNr(6)]
    public bool m_bUseEscalation;
    
    /// <summary>
    /// Embedded inline as the last member, so its three shorts follow m_bUseEscalation on the wire.
    /// </summary>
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
