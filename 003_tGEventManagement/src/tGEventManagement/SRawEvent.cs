/*
 * Describes one event as an IDL struct of eight fields, marshalled in the order 0 to 7. They are a
 * short info word, category and class numbers, a severity, a wide message, a creation time, an
 * occurrence count and an any extension.
 */
using System;
using Ch.Elca.Iiop.Idl;
using System.Runtime.InteropServices;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGEventManagement
{
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGEventManagement/SRawEvent:1.0")]
  [ExplicitSerializationOrdered]
  public struct SRawEvent : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: short nEventInfo;
    [ExplicitSerializationOrderNr(0)]
    public short nEventInfo;
            
    //IDL: long nCategoryID;
    [ExplicitSerializationOrderNr(1)]
    public Int32 nCategoryID;
            
    //IDL: long nClassID;
    [ExplicitSerializationOrderNr(2)]
    public Int32 nClassID;
            
    //IDL: unsigned short usSeverity;
    [ExplicitSerializationOrderNr(3)]
    public Int16 usSeverity;
            
    //IDL: wstring strMessage;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(4)]
    [StringValue()]
    public string strMessage;
            
    //IDL: unsigned long creationTime;
    [ExplicitSerializationOrderNr(5)]
    public Int32 creationTime;
            
    //IDL: unsigned short nTimesOccured;
    [ExplicitSerializationOrderNr(6)]
    public Int16 nTimesOccured;
            
    //IDL: any aExtension;
    [ObjectIdlType(IdlTypeObject.Any)]
    [ExplicitSerializationOrderNr(7)]
    public object aExtension;
    
    /// <summary>
    /// nEventInfo is a plain short, and the InfoMask constants cover separate bits of it: 9 AND 12
    /// gives 8, and 9 AND 1 gives 1. The creation time and occurrence count are unsigned in IDL but
    /// signed here, so 65535 occurrences read as -1. aExtension accepts any marshallable object.
    /// </summary>
    public SRawEvent(short nEventInfo, int nCategoryID, int nClassID, short usSeverity, string strMessage, int creationTime, short nTimesOccured, object aExtension)
    {
                this.nEventInfo = nEventInfo;
                this.nCategoryID = nCategoryID;
                this.nClassID = nClassID;
                this.usSeverity = usSeverity;
                this.strMessage = strMessage;
                this.creationTime = creationTime;
                this.nTimesOccured = nTimesOccured;
                this.aExtension = aExtension;
    }
  }
}
