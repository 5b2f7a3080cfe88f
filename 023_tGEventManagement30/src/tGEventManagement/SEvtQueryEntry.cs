/*
 * Maps the IDL struct SEvtQueryEntry, three integers marshalled in the order 0, 1, 2 set by
 * ExplicitSerializationOrderNr; the constructor only copies its arguments, with no range checks.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered, 
     RepositoryID("IDL:tGEventManagement/SEvtQueryEntry:1.0")]
    public struct SEvtQueryEntry: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0)]
     public System.Int32 ulCatClass;
     /// <summary>
     /// Both usSeverity and usSendCriteria are signed Int16, so each holds -32768 to 32767.
     /// </summary>
     [ExplicitSerializationOrderNr(1)]
     public System.Int16 usSeverity;
     [ExplicitSerializationOrderNr(2)]
     public System.Int16 usSendCriteria;
    
     //Constructor
     public SEvtQueryEntry(System.Int32 ulCatClass, System.Int16 usSeverity, System.Int16 usSendCriteria){
      this.ulCatClass = ulCatClass;
      this.usSeverity = usSeverity;
      this.usSendCriteria = usSendCriteria;
     }
    
    }
}
