/*
 * Holds one IDL struct for IIOP: a narrow string, an Int32 and an unbounded SRawEvent sequence,
 * marshalled in order numbers 0, 1, 2.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered, 
     RepositoryID("IDL:tGEventManagement/RawEventPackage:1.0")]
    public struct RawEventPackage: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0), StringValue(), WideChar(false)]
     public string uuidME;
     [ExplicitSerializationOrderNr(1)]
     public System.Int32 lPackageID;
     [ExplicitSerializationOrderNr(2), IdlSequence(0)]
     public SRawEvent[] rawEventSet;
    
     //Constructor
     public RawEventPackage(string uuidME, System.Int32 lPackageID, SRawEvent[] rawEventSet){
      this.uuidME = uuidME;
      this.lPackageID = lPackageID;
      // The array reference is stored, not copied, so later edits to the caller's array show here.
      this.rawEventSet = rawEventSet;
     }
    
    }
}
