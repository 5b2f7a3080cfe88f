/*
 * Declares three IDL structs for IIOP.NET. SMethodIn carries a method ID with a flag and an any
 * input, SMethodOut carries identifying numbers, a result code and an any output, and
 * SMethodResult combines both field sets with user and start-time data. The explicit order numbers
 * fix each struct's wire layout, so inserting, removing or renumbering a field changes what remote
 * peers decode.
 */
namespace MethodDefs
{
  /// <summary>
  /// Three fields go out in order: the 32-bit method ID, a boolean, then the any.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MethodDefs/SMethodIn:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct SMethodIn : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.Int32 m_lMethodID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.Boolean m_bHasAny;
    /// <summary>
    /// Declared as object but carried as a CORBA any. The runtime type of the assigned value
    /// decides the TypeCode that is marshalled.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public object m_aInParam;
    public SMethodIn(System.Int32 m_lMethodID, System.Boolean m_bHasAny, 
      object m_aInParam)
    {
      this.m_lMethodID = m_lMethodID;
      this.m_bHasAny = m_bHasAny;
      this.m_aInParam = m_aInParam;
    }
  }

  /// <summary>
  /// Seven fields, order numbers 0 to 6: a narrow string, four 32-bit ints, a boolean and an any.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MethodDefs/SMethodOut:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct SMethodOut : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    /// <summary>
    /// WideCharAttribute(false) with StringValueAttribute marshals this as a narrow IDL string, not
    /// a wstring.
    /// </summary>
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.String m_uuidME;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.Int32 m_lReferenceID;
    /// <summary>
    /// An IDL long like the other Int32 fields, so any value has to fit in 32 bits.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public System.Int32 m_tsExecutionTime;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public System.Int32 m_lMethodID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public System.Int32 m_lResultCode;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public System.Boolean m_bHasAny;
    /// <summary>
    /// Marshalled as a CORBA any typed by whatever object is assigned.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public object m_aOutParam;
    public SMethodOut(System.String m_uuidME, System.Int32 m_lReferenceID, 
      System.Int32 m_tsExecutionTime, System.Int32 m_lMethodID, 
        System.Int32 m_lResultCode, System.Boolean m_bHasAny, object m_aOutParam)
    {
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
  /// Thirteen fields, order numbers 0 to 12. Fields 7 to 12 have the same names and types, in the
  /// same order, as SMethodOut's fields 1 to 6, and fields 5 and 6 repeat SMethodIn's
  /// boolean-plus-any pair under the name m_bHasInAny.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:MethodDefs/SMethodResult:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct SMethodResult : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.Int32 m_lUserID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.Int32 m_tStartTime;
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public System.String m_uuidME;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public System.Int32 m_lMethodResultID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public System.Boolean m_bInProgress;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public System.Boolean m_bHasInAny;
    /// <summary>
    /// The first of two any fields. Each one is marshalled with the TypeCode of its own runtime
    /// value.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public object m_aInParam;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
    public System.Int32 m_lReferenceID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(8)]
    public System.Int32 m_tsExecutionTime;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(9)]
    public System.Int32 m_lMethodID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(10)]
    public System.Int32 m_lResultCode;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(11)]
    public System.Boolean m_bHasOutAny;
    /// <summary>
    /// The second any, marshalled last because it has the highest order number, 12.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(12)]
    public object m_aOutParam;
    /// <summary>
    /// Copies all thirteen arguments into the fields of the same names. Argument order matches the
    /// serialization order.
    /// </summary>
    public SMethodResult(System.Int32 m_lUserID, System.Int32 m_tStartTime, 
      System.String m_uuidME, System.Int32 m_lMethodResultID, 
        System.Boolean m_bInProgress, System.Boolean m_bHasInAny, 
          object m_aInParam, System.Int32 m_lReferenceID, 
            System.Int32 m_tsExecutionTime, System.Int32 m_lMethodID, 
              System.Int32 m_lResultCode, System.Boolean m_bHasOutAny, 
                object m_aOutParam)
    {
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
