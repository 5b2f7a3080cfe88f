/*
 * Maps three IDL structs of the MethodDefs module for IIOP.NET. SMethodIn carries a method id and
 * an input any. SMethodOut adds identifiers, an execution time and a result code around an output
 * any. SMethodResult holds the fields of both plus a user id, a start time, a result id and an
 * in-progress flag. Each any field carries its own type code, so its payload type can differ per
 * call. Nothing in these structs copies values between them or keeps each bool flag in step with
 * its any.
 */
namespace MethodDefs {

  /// <summary>
  /// Three fields on the wire: id, flag, then the any.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MethodDefs/SMethodIn:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SMethodIn : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public int m_lMethodID;
    
    /// <summary>
    /// m_bHasAny and m_aInParam are independent fields, and both are always marshalled, whatever
    /// the flag holds.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public bool m_bHasAny;
    
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public object m_aInParam;
    
    public SMethodIn(int m_lMethodID, bool m_bHasAny, object m_aInParam) {
      this.m_lMethodID = m_lMethodID;
      this.m_bHasAny = m_bHasAny;
      this.m_aInParam = m_aInParam;
    }
  }
  
  /// <summary>
  /// m_lMethodID sits at position 3 here but at 0 in SMethodIn, so the two structs differ in byte
  /// layout even where their fields match.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MethodDefs/SMethodOut:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SMethodOut : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public string m_uuidME;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public int m_lReferenceID;
    
    /// <summary>
    /// Although named as a time, this field is a plain 32-bit int.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public int m_tsExecutionTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    public int m_lMethodID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
    public int m_lResultCode;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
    public bool m_bHasAny;
    
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(6)]
    public object m_aOutParam;
    
    public SMethodOut(string m_uuidME, int m_lReferenceID, int m_tsExecutionTime, int m_lMethodID, int m_lResultCode, bool m_bHasAny, object m_aOutParam) {
      this.m_uuidME = m_uuidME;
      this.m_lReferenceID = m_lReferenceID;
      this.m_tsExecutionTime = m_tsExecutionTime;
      this.m_lMethodID = m_lMethodID;
      this.m_lResultCode = m_lResultCode;
      this.m_bHasAny = m_bHasAny;
      this.m_aOutParam = m_aOutParam;
    }
  }
  
  /// <summary>
  /// Thirteen fields. The flags that SMethodIn and SMethodOut both call m_bHasAny appear here as
  /// m_bHasInAny and m_bHasOutAny, so both can live in one struct.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MethodDefs/SMethodResult:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SMethodResult : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public int m_lUserID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public int m_tStartTime;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public string m_uuidME;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    public int m_lMethodResultID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
    public bool m_bInProgress;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
    public bool m_bHasInAny;
    
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(6)]
    public object m_aInParam;
    
    /// <summary>
    /// Positions 7 to 12 repeat SMethodOut positions 1 to 6 field for field. m_uuidME moved to
    /// position 2, so the tail of this struct does not match SMethodOut's tail byte for byte.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(7)]
    public int m_lReferenceID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(8)]
    public int m_tsExecutionTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(9)]
    public int m_lMethodID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(10)]
    public int m_lResultCode;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(11)]
    public bool m_bHasOutAny;
    
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(12)]
    public object m_aOutParam;
    
    /// <summary>
    /// Assigns all thirteen fields in serialization order, with no checks linking the flags to the
    /// any values.
    /// </summary>
    public SMethodResult(int m_lUserID, int m_tStartTime, string m_uuidME, int m_lMethodResultID, bool m_bInProgress, bool m_bHasInAny, object m_aInParam, int m_lReferenceID, int m_tsExecutionTime, int m_lMethodID, int m_lResultCode, bool m_bHasOutAny, object m_aOutParam) {
      this.m_lUserID = m_lUserID;
      this.m_tStartTime = m_tStartTime;
      this.m_uuidME = m_uuidME;
      this.m_lMethodResultID = m_lMethodResultID;
      this.m_bInProgress = m_bInProgress;
      this.m_bHasInAny = m_bHasInAny;
      this.m_aInParam = m_aInParam;
      this.m_lReferenceID = m_lReferenceID;
      this.m_tsExecutionTime = m_tsExecutionTime;
      this.m_lMethodID = m_lMethodID;
      this.m_lResultCode = m_lResultCode;
      this.m_bHasOutAny = m_bHasOutAny;
      this.m_aOutParam = m_aOutParam;
    }
  }
}
