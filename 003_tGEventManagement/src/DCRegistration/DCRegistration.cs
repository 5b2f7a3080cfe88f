/*
 * Maps five IDL structs of the DCRegistration module to .NET value types for IIOP.NET, so they can
 * cross CORBA calls as plain data with no behaviour of their own. Each RepositoryID attribute ties
 * a struct to its IDL type. The ExplicitSerializationOrderNr numbers fix the order in which fields
 * are written to and read from the stream, so the Auto memory layout never affects the wire
 * format. SDCDataType nests an any and an unbounded sequence of DataTypeInfo, and
 * tGAMServer.DTInformation reuses DataTypeInfo the same way. Every constructor assigns each field
 * in serialization order and checks nothing.
 */
namespace DCRegistration {

  /// <summary>
  /// Serializable also allows ordinary .NET serialization. LayoutKind.Auto lets the runtime arrange
  /// fields in memory as it likes, which is harmless here because IIOP.NET marshals by the order
  /// numbers below. Renumbering or reordering them changes the byte layout that peers built from
  /// the same IDL expect.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SStatValCounterInfo:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SStatValCounterInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// A C# int is marshalled as a 32-bit IDL long, and a short as a 16-bit IDL short.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public int lCounterID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public int lCategoryID;
    
    /// <summary>
    /// StringValue sends the field as a plain IDL string type rather than a boxed value, and
    /// WideChar(true) makes that type wstring.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public string wstrName;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    public string wstrDefinition;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
    public int sMinSampleRate;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
    public int sMinSampleRateReporting;
    
    /// <summary>
    /// Unlike the three other strings in this struct, strCounterUnit has WideChar(false), so it
    /// travels as a narrow IDL string, not a wstring.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(6)]
    public string strCounterUnit;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(7)]
    public short m_Flags;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(8)]
    public int lNominatorID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(9)]
    public int lDenominatorID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(10)]
    public int lReportingType;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(11)]
    public string wstrCategoryName;
    
    /// <summary>
    /// Parameters follow the serialization order 0 to 11. The implicit parameterless constructor
    /// would instead leave all four strings null and every number zero.
    /// </summary>
    public SStatValCounterInfo(int lCounterID, int lCategoryID, string wstrName, string wstrDefinition, int sMinSampleRate, int sMinSampleRateReporting, string strCounterUnit, short m_Flags, int lNominatorID, int lDenominatorID, int lReportingType, string wstrCategoryName) {
      this.lCounterID = lCounterID;
      this.lCategoryID = lCategoryID;
      this.wstrName = wstrName;
      this.wstrDefinition = wstrDefinition;
      this.sMinSampleRate = sMinSampleRate;
      this.sMinSampleRateReporting = sMinSampleRateReporting;
      this.strCounterUnit = strCounterUnit;
      this.m_Flags = m_Flags;
      this.lNominatorID = lNominatorID;
      this.lDenominatorID = lDenominatorID;
      this.lReportingType = lReportingType;
      this.wstrCategoryName = wstrCategoryName;
    }
  }
  
  /// <summary>
  /// Four fields; strName and strDescription are wide strings.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SDCInfo:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SDCInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public string strName;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public string strDescription;
    
    /// <summary>
    /// sVersion is marshalled in place at position 2, using whatever IDL mapping tGCommon.SVersion
    /// carries.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public tGCommon.SVersion sVersion;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    public short nDefaultIcon;
    
    public SDCInfo(string strName, string strDescription, tGCommon.SVersion sVersion, short nDefaultIcon) {
      this.strName = strName;
      this.strDescription = strDescription;
      this.sVersion = sVersion;
      this.nDefaultIcon = nDefaultIcon;
    }
  }
  
  /// <summary>
  /// Eleven fields. Only strDisplayName and strDescription are wide; the three structure and parent
  /// names at positions 6, 7 and 9 are narrow strings.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SMOTInfo:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SMOTInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public string strDisplayName;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public string strDescription;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public tGCommon.SVersion sVersion;
    
    /// <summary>
    /// Each bool is written as a single CDR octet.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    public bool bLicenseRequired;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
    public bool bAutomaticInstanceDetection;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
    public bool bLoginForData;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(6)]
    public string strUniqueMOTStruct;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(7)]
    public string strEventStruct;
    
    /// <summary>
    /// Despite its prefix this is a signed int, so a peer value with the top bit set reads as
    /// negative; for example, 0x80000000 arrives as -2147483648.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(8)]
    public int ulSupportedSeverities;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(9)]
    public string sParentMOT;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(10)]
    public short nDefaultIcon;
    
    public SMOTInfo(string strDisplayName, string strDescription, tGCommon.SVersion sVersion, bool bLicenseRequired, bool bAutomaticInstanceDetection, bool bLoginForData, string strUniqueMOTStruct, string strEventStruct, int ulSupportedSeverities, string sParentMOT, short nDefaultIcon) {
      this.strDisplayName = strDisplayName;
      this.strDescription = strDescription;
      this.sVersion = sVersion;
      this.bLicenseRequired = bLicenseRequired;
      this.bAutomaticInstanceDetection = bAutomaticInstanceDetection;
      this.bLoginForData = bLoginForData;
      this.strUniqueMOTStruct = strUniqueMOTStruct;
      this.strEventStruct = strEventStruct;
      this.ulSupportedSeverities = ulSupportedSeverities;
      this.sParentMOT = sParentMOT;
      this.nDefaultIcon = nDefaultIcon;
    }
  }
  
  /// <summary>
  /// One entry of the unbounded sequences in SDCDataType and tGAMServer.DTInformation.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/DataTypeInfo:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct DataTypeInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public string strDisplayName;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public string strValidationExpr;
    
    /// <summary>
    /// ulFieldProperties and ulKind are signed 32-bit ints, like ulSupportedSeverities above.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public int ulFieldProperties;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    public int ulKind;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
    public string strMemberName;
    
    public DataTypeInfo(string strDisplayName, string strValidationExpr, int ulFieldProperties, int ulKind, string strMemberName) {
      this.strDisplayName = strDisplayName;
      this.strValidationExpr = strValidationExpr;
      this.ulFieldProperties = ulFieldProperties;
      this.ulKind = ulKind;
      this.strMemberName = strMemberName;
    }
  }
  
  /// <summary>
  /// Pairs a display name with a self-describing any and a list of DataTypeInfo entries.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SDCDataType:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SDCDataType : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public string strDisplayName;
    
    /// <summary>
    /// The object is marshalled as a CORBA any, which carries its own type code, so the receiver
    /// learns the value's type only at run time.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public object datatype;
    
    /// <summary>
    /// IdlSequence(0) makes this an unbounded IDL sequence. CDR writes the element count first, so
    /// an empty array goes out as count 0 with no elements.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public DCRegistration.DataTypeInfo[] seqDataTypeInfos;
    
    /// <summary>
    /// The array parameter is stored by reference, so later changes to the caller's array show
    /// through this struct.
    /// </summary>
    public SDCDataType(string strDisplayName, object datatype, DCRegistration.DataTypeInfo[] seqDataTypeInfos) {
      this.strDisplayName = strDisplayName;
      this.datatype = datatype;
      this.seqDataTypeInfos = seqDataTypeInfos;
    }
  }
}
