/*
 * Carries one query entry of three integers that the IDL declares unsigned but this struct holds
 * in signed Int32 and Int16 fields. For example, an unsigned short 40000 reads here as -25536.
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
  [RepositoryIDAttribute("IDL:tGEventManagement/SEvtQueryEntry:1.0")]
  [ExplicitSerializationOrdered]
  public struct SEvtQueryEntry : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: unsigned long ulCatClass;
    [ExplicitSerializationOrderNr(0)]
    public Int32 ulCatClass;
            
    //IDL: unsigned short usSeverity;
    [ExplicitSerializationOrderNr(1)]
    public Int16 usSeverity;
            
    //IDL: unsigned short usSendCriteria;
    [ExplicitSerializationOrderNr(2)]
    public Int16 usSendCriteria;
    
    /// <summary>
    /// Each parameter maps one-to-one onto its field with no range check, so callers must pass the
    /// bit patterns they want on the wire.
    /// </summary>
    public SEvtQueryEntry(int ulCatClass, short usSeverity, short usSendCriteria)
    {
                this.ulCatClass = ulCatClass;
                this.usSeverity = usSeverity;
                this.usSendCriteria = usSendCriteria;
    }
  }
}
