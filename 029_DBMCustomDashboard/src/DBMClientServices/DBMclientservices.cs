/*
 * Declares the value types exchanged with a CORBA peer through the IIOP.NET library. Each struct
 * is an IDL struct with a repository ID, and its fields are marshalled in the order set by
 * ExplicitSerializationOrderNr, not by declaration or memory layout. Strings flagged
 * WideCharAttribute(true) travel as IDL wstring and those flagged false as narrow IDL string;
 * arrays flagged IdlSequenceAttribute(0) travel as unbounded sequences. SEventInfo nests
 * SClassIdNameCategory arrays, so both definitions must match the peer's. Each constructor only
 * copies its arguments into the same-named fields.
 */
namespace DBMClientServices {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.MessageHandling;
  using Ch.Elca.Iiop.Services;
  using Ch.Elca.Iiop.Idl;
  using omg.org.CORBA;
  using Ch.Elca.Iiop.Util;
  using Ch.Elca.Iiop.Cdr;
  
  
  /// <summary>
  /// The repository ID string identifies the type on the wire, so changing it or any field's order
  /// number breaks agreement with a peer built from the same IDL.
  /// </summary>
  [RepositoryIDAttribute("IDL:DBMClientServices/SDatabaseInfo:1.0")]
  [Serializable()]
  [IdlStructAttribute()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  public struct SDatabaseInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    /// <summary>
    /// Order numbers start at 0 and run without gaps. CDR encoding carries no field tags, so the
    /// receiver relies on this order alone.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    [StringValueAttribute()]
    [WideCharAttribute(true)]
    public string m_wstrDbHost;
    
    [ExplicitSerializationOrderNr(1)]
    [StringValueAttribute()]
    [WideCharAttribute(true)]
    public string m_wstrDbInstance;
    
    [StringValueAttribute()]
    [ExplicitSerializationOrderNr(2)]
    [WideCharAttribute(true)]
    public string m_wstrAmDbName;
    
    /// <summary>
    /// The parameter names shadow the fields, which is why each assignment goes through this. The
    /// parameterless default constructor leaves all three strings null.
    /// </summary>
    public SDatabaseInfo(
                string m_wstrDbHost, 
                string m_wstrDbInstance, 
                string m_wstrAmDbName) {
      this.m_wstrDbHost = m_wstrDbHost;
      this.m_wstrDbInstance = m_wstrDbInstance;
      this.m_wstrAmDbName = m_wstrAmDbName;
    }
  }
  
  [IdlStructAttribute()]
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:DBMClientServices/SStatValErrorMessage:1.0")]
  [ExplicitSerializationOrdered()]
  public struct SStatValErrorMessage : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// Order numbers 0 to 3 put the two 32-bit integers on the wire first, ahead of the two wide
    /// strings.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    public int m_lErrorCode;
    
    [ExplicitSerializationOrderNr(1)]
    public int m_lSeverity;
    
    /// <summary>
    /// The order in which attributes are written on a field has no meaning; only the order number
    /// decides where the value is marshalled.
    /// </summary>
    [StringValueAttribute()]
    [ExplicitSerializationOrderNr(2)]
    [WideCharAttribute(true)]
    public string m_wstrShortName;
    
    [StringValueAttribute()]
    [ExplicitSerializationOrderNr(3)]
    [WideCharAttribute(true)]
    public string m_wstrDescription;
    
    public SStatValErrorMessage(
                int m_lErrorCode, 
                int m_lSeverity, 
                string m_wstrShortName, 
                string m_wstrDescription) {
      this.m_lErrorCode = m_lErrorCode;
      this.m_lSeverity = m_lSeverity;
      this.m_wstrShortName = m_wstrShortName;
      this.m_wstrDescription = m_wstrDescription;
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMClientServices/SClassIdNameCategory:1.0")]
  [Serializable()]
  [IdlStructAttribute()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  public struct SClassIdNameCategory : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// Class ID and category ID are both 32-bit integers, and the wide-string name is marshalled
    /// between them.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    public int m_lClassId;
    
    [ExplicitSerializationOrderNr(1)]
    [StringValueAttribute()]
    [WideCharAttribute(true)]
    public string m_wstrClassName;
    
    [ExplicitSerializationOrderNr(2)]
    public int m_lCategoryId;
    
    public SClassIdNameCategory(
                int m_lClassId, 
                string m_wstrClassName, 
                int m_lCategoryId) {
      this.m_lClassId = m_lClassId;
      this.m_wstrClassName = m_wstrClassName;
      this.m_lCategoryId = m_lCategoryId;
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMClientServices/SEventInfo:1.0")]
  [Serializable()]
  [IdlStructAttribute()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  public struct SEventInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public int m_lAmDatabaseHandle;
    
    /// <summary>
    /// Unlike the wstr-prefixed fields, this string is narrow (WideCharAttribute(false)), so it is
    /// sent as an IDL string rather than a wstring.
    /// </summary>
    [ExplicitSerializationOrderNr(1)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string m_uuidManagedObjectType;
    
    /// <summary>
    /// Three unbounded sequences follow the handle and the type string. The two
    /// SClassIdNameCategory arrays share one element type but are separate fields at positions 3
    /// and 4.
    /// </summary>
    [IdlSequenceAttribute(0)]
    [ExplicitSerializationOrderNr(2)]
    public DBMCommon.SIdNamePair[] m_seqCategories;
    
    [ExplicitSerializationOrderNr(3)]
    [IdlSequenceAttribute(0)]
    public SClassIdNameCategory[] m_seqEventClasses;
    
    [ExplicitSerializationOrderNr(4)]
    [IdlSequenceAttribute(0)]
    public SClassIdNameCategory[] m_seqCounterClasses;
    
    public SEventInfo(
                int m_lAmDatabaseHandle, 
                string m_uuidManagedObjectType, 
                DBMCommon.SIdNamePair[] m_seqCategories, 
                SClassIdNameCategory[] m_seqEventClasses, 
                SClassIdNameCategory[] m_seqCounterClasses) {
      this.m_lAmDatabaseHandle = m_lAmDatabaseHandle;
      this.m_uuidManagedObjectType = m_uuidManagedObjectType;
      this.m_seqCategories = m_seqCategories;
      this.m_seqEventClasses = m_seqEventClasses;
      this.m_seqCounterClasses = m_seqCounterClasses;
    }
  }
  
  [StructLayout(LayoutKind.Auto)]
  [IdlStructAttribute()]
  [Serializable()]
  [RepositoryIDAttribute("IDL:DBMClientServices/SManagedObjectTypeCategory:1.0")]
  [ExplicitSerializationOrdered()]
  public struct SManagedObjectTypeCategory : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    [WideCharAttribute(false)]
    [StringValueAttribute()]
    public string m_uuidManagedObjectType;
    
    /// <summary>
    /// Both identifier strings are narrow and only the display name is wide. Flipping any
    /// WideCharAttribute flag changes the wire encoding of that field.
    /// </summary>
    [WideCharAttribute(false)]
    [ExplicitSerializationOrderNr(1)]
    [StringValueAttribute()]
    public string m_strCategoryId;
    
    [WideCharAttribute(true)]
    [ExplicitSerializationOrderNr(2)]
    [StringValueAttribute()]
    public string m_wstrDisplayName;
    
    public SManagedObjectTypeCategory(
                string m_uuidManagedObjectType, 
                string m_strCategoryId, 
                string m_wstrDisplayName) {
      this.m_uuidManagedObjectType = m_uuidManagedObjectType;
      this.m_strCategoryId = m_strCategoryId;
      this.m_wstrDisplayName = m_wstrDisplayName;
    }
  }
}
