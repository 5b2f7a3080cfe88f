/*
 * Maps the IDL struct SStatValQuerySet: an Int32 policy number then an unbounded sequence of
 * SCounter, laid out like SEvtQuerySet but with counters in place of query entries.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered,
     RepositoryID("IDL:tGEventManagement/SStatValQuerySet:1.0")]
    public struct SStatValQuerySet: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0)]
     public System.Int32 m_lPolicyID;
     [ExplicitSerializationOrderNr(1), IdlSequence(0)]
     public SCounter[] m_QueryEntries;
    
     //Constructor
     public SStatValQuerySet(System.Int32 m_lPolicyID, SCounter[] m_QueryEntries){
      this.m_lPolicyID = m_lPolicyID;
      this.m_QueryEntries = m_QueryEntries;
     }

    }
}
