/*
 * Holds one object as an IDL struct for IIOP.NET. Besides its own uuid, name and descriptions, it
 * links to its object type and its component instance only through their uuid strings, not through
 * embedded structs.
 */
using System;

namespace IDMObjectMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMObjectMgmnt/SObject:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SObject : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidObject;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrName;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    /// <summary>
    /// Same name and narrow string type as the first field of SObjectType.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public string m_uuidObjectType;
    

    /// <summary>
    /// Likewise a narrow string, matching the first field of SComponentInstance.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public string m_uuidComponentInstance;
    
    /// <summary>
    /// Stores each argument as given, arrays by reference. A default struct instead leaves every
    /// string null, which IDL strings cannot carry.
    /// </summary>
    public SObject(System.String m_uuidObject, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.String m_uuidObjectType, System.String m_uuidComponentInstance) {
      this.m_uuidObject = m_uuidObject;
      this.m_wstrName = m_wstrName;
      this.m_seqDescriptions = m_seqDescriptions;
      this.m_uuidObjectType = m_uuidObjectType;
      this.m_uuidComponentInstance = m_uuidComponentInstance;
    }
  }

  #endregion STRUCTS

}
