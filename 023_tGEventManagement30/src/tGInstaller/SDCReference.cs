/*
 * Maps the IDL struct SDCReference: an eReferalsDC value, then an unbounded sequence of
 * SIdWNamePair, marshalled in that order, with the constructor storing both as given.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
using tGCommon;

namespace tGInstaller{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered,
     RepositoryID("IDL:tGInstaller/SDCReference:1.0")]
    public struct SDCReference: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0)]
     public eReferalsDC refType;
     /// <summary>
     /// seqRefObjects keeps the caller's array reference rather than a copy.
     /// </summary>
     [ExplicitSerializationOrderNr(1), IdlSequence(0)]
     public SIdWNamePair[] seqRefObjects;
        
     //Constructor
     public SDCReference(eReferalsDC refType, SIdWNamePair[] seqRefObjects){
        this.refType = refType;
        this.seqRefObjects = seqRefObjects;
     }
    
    }
}
