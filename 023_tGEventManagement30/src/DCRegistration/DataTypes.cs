/*
 * Declares two CORBA IDL structs for IIOP.NET marshalling. The IIOP.NET attributes bind each
 * struct to its IDL repository ID and fix the order of its fields on the wire. SDCDataType nests
 * an array of DataTypeInfo as an IDL sequence, so both types have to stay in step with the IDL
 * that remote peers use.
 */
namespace DCRegistration
{
  /// <summary>
  /// The repository ID ties this struct to its IDL type, and ExplicitSerializationOrdered makes
  /// IIOP.NET write the fields in order-number order (0 to 4). Auto layout lets the runtime place
  /// fields in memory as it likes, so only those numbers set the wire order.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/DataTypeInfo:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct DataTypeInfo : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    /// <summary>
    /// WideCharAttribute(true) marshals this field as an IDL wstring. The other string fields pass
    /// false and go as narrow IDL strings.
    /// </summary>
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.String strDisplayName;
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.String strValidationExpr;
    /// <summary>
    /// Each System.Int32 here is a 32-bit IDL long on the wire.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public System.Int32 ulFieldProperties;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public System.Int32 ulKind;
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public System.String strMemberName;
    /// <summary>
    /// Sets all five fields. A struct made with default instead leaves the three strings null.
    /// </summary>
    public DataTypeInfo(System.String strDisplayName, 
      System.String strValidationExpr, System.Int32 ulFieldProperties, 
        System.Int32 ulKind, System.String strMemberName)
    {
      this.strDisplayName = strDisplayName;
      this.strValidationExpr = strValidationExpr;
      this.ulFieldProperties = ulFieldProperties;
      this.ulKind = ulKind;
      this.strMemberName = strMemberName;
    }
  }

  /// <summary>
  /// Fields go out in the order display name, then the any, then the DataTypeInfo sequence, set by
  /// order numbers 0 to 2.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SDCDataType:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct SDCDataType : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.String strDisplayName;
    /// <summary>
    /// Declared as object but marshalled as a CORBA any, so the runtime type of the assigned value
    /// decides the TypeCode that is sent.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public object datatype;
    /// <summary>
    /// IdlSequenceAttribute maps this array to an IDL sequence of DataTypeInfo, so each element is
    /// marshalled with DataTypeInfo's field order.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public DCRegistration.DataTypeInfo[] seqDataTypeInfos;
    public SDCDataType(System.String strDisplayName, object datatype, 
      DCRegistration.DataTypeInfo[] seqDataTypeInfos)
    {
      this.strDisplayName = strDisplayName;
      this.datatype = datatype;
      this.seqDataTypeInfos = seqDataTypeInfos;
    }
  }
}
