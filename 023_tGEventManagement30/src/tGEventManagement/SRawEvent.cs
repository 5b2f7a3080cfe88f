/*
 * Maps the IDL struct SRawEvent, the element type of RawEventPackage.rawEventSet; its eight fields
 * go on the wire in the order 0 to 7 that ExplicitSerializationOrderNr gives, so those numbers,
 * not the declaration order, fix the layout a peer must match.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    [Serializable(),StructLayout(LayoutKind.Auto),IdlStruct(),ExplicitSerializationOrdered, 
     RepositoryID("IDL:tGEventManagement/SRawEvent:1.0")]
    public struct SRawEvent: IIdlEntity {
    
     //CORBA Struct
     [ExplicitSerializationOrderNr(0)]
     public System.Int16 nEventInfo;
     [ExplicitSerializationOrderNr(1)]
     public System.Int32 nCategoryID;
     [ExplicitSerializationOrderNr(2)]
     public System.Int32 nClassID;
     [ExplicitSerializationOrderNr(3)]
     public System.Int16 usSeverity;
     /// <summary>
     /// WideChar(true) sends strMessage as an IDL wstring, unlike the narrow strings elsewhere in
     /// these structs.
     /// </summary>
     [ExplicitSerializationOrderNr(4), StringValue(), WideChar(true)]
     public string strMessage;
     [ExplicitSerializationOrderNr(5)]
     public System.Int32 creationTime;
     [ExplicitSerializationOrderNr(6)]
     public System.Int16 nTimesOccured;
     /// <summary>
     /// ObjectIdlType(Any) marshals aExtension as a CORBA any, so its type travels with the value.
     /// </summary>
     [ExplicitSerializationOrderNr(7), ObjectIdlType( IdlTypeObject.Any)]
     public System.Object aExtension;
    
     //Constructor
     public SRawEvent(System.Int16 nEventInfo,
      System.Int32 nCategoryID,
      System.Int32 nClassID,
      System.Int16 usSeverity,
      string strMessage,
      System.Int32 creationTime,
      System.Int16 nTimesOccured,
      System.Object aExtension) {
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
