/*
 * Pairs a short tag with a CORBA any payload in one IDL struct. Marshalling writes TypeID first
 * and the any second, as the order numbers fix.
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

namespace tGAMServer
{
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGAMServer/SapInfoNutShell:1.0")]
  [ExplicitSerializationOrdered]
  public struct SapInfoNutShell : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: short TypeID;
    [ExplicitSerializationOrderNr(0)]
    public Int16 TypeID;
            
    //IDL: any ConcreteSapInfoSeq;
    [ObjectIdlType(IdlTypeObject.Any)]
    [ExplicitSerializationOrderNr(1)]
    public object ConcreteSapInfoSeq;
    
    /// <summary>
    /// The payload is typed object, so any marshallable value can be passed. Nothing here checks
    /// that it matches TypeID.
    /// </summary>
    public SapInfoNutShell(short TypeID, object ConcreteSapInfoSeq)
    {
                this.TypeID = TypeID;
                this.ConcreteSapInfoSeq = ConcreteSapInfoSeq;
    }
  }
}
