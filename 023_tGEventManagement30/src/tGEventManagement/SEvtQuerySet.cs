/*
 * Maps the IDL struct SEvtQuerySet: an Int32 policy number followed by an unbounded sequence of
 * SEvtQueryEntry, marshalled in that order.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered, 
     RepositoryID("IDL:tGEventManagement/SEvtQuerySet:1.0")]
    public struct SEvtQuerySet: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0)]
     public System.Int32 lPolicyID;
     /// <summary>
     /// IdlSequence(0) sets no upper bound on the sequence length.
     /// </summary>
     [ExplicitSerializationOrderNr(1), IdlSequence(0)]
     public SEvtQueryEntry[] queryEntries;
    
     //Constructor
     public SEvtQuerySet(System.Int32 lPolicyID, SEvtQueryEntry[] queryEntries){
      this.lPolicyID = lPolicyID;
      this.queryEntries = queryEntries;
     }
    
    }
}
